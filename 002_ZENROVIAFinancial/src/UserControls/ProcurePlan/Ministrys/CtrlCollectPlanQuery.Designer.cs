namespace ZENROVIA.Financial.UserControls.ProcurePlan.Ministrys
{
    partial class CtrlCollectPlanQuery
    {
        private System.ComponentModel.IContainer components = null;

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlCollectPlan = new DevExpress.XtraEditors.PanelControl();
            this.gpcGatPurPlanManage = new DevExpress.XtraEditors.GroupControl();
            this.xscCollectQuery = new DevExpress.XtraEditors.XtraScrollableControl();
            this.btnPurItemName = new ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem();
            this.txtGatPurPlanCode = new DevExpress.XtraEditors.TextEdit();
            this.lblGatPurPlanCode = new DevExpress.XtraEditors.LabelControl();
            this.detPurchaseTime = new ZENROVIA.Comm.DateEditEx();
            this.lblDateRegion = new DevExpress.XtraEditors.LabelControl();
            this.lblPurItemName = new DevExpress.XtraEditors.LabelControl();
            this.imgcboPurMet = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboOrgForm = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblOrgForms = new DevExpress.XtraEditors.LabelControl();
            this.lblSuggestPurForms = new DevExpress.XtraEditors.LabelControl();
            this.gpcGatPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gdvPurPlanList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SelectedItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gatPlanCheckRecords = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GAT_PUR_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GAT_PUR_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GAT_BGT_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLAN_PURCHASE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_MET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GAT_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PLAN_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.operate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.view = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_UNIT_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AGENCY_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_LOCAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_IMPORT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PLAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MEASURE_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GAT_USE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GAT_SELF_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCollectPlan)).BeginInit();
            this.pnlCollectPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcGatPurPlanManage)).BeginInit();
            this.gpcGatPurPlanManage.SuspendLayout();
            this.xscCollectQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPurItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGatPurPlanCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPurchaseTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPurchaseTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurMet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcGatPurPlanList)).BeginInit();
            this.gpcGatPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gatPlanCheckRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCollectPlan
            // 
            this.pnlCollectPlan.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCollectPlan.Controls.Add(this.gpcGatPurPlanManage);
            this.pnlCollectPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCollectPlan.Location = new System.Drawing.Point(0, 0);
            this.pnlCollectPlan.Name = "pnlCollectPlan";
            this.pnlCollectPlan.Size = new System.Drawing.Size(800, 600);
            this.pnlCollectPlan.TabIndex = 6;
            // 
            // gpcGatPurPlanManage
            // 
            this.gpcGatPurPlanManage.Controls.Add(this.xscCollectQuery);
            this.gpcGatPurPlanManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcGatPurPlanManage.Location = new System.Drawing.Point(0, 0);
            this.gpcGatPurPlanManage.Name = "gpcGatPurPlanManage";
            this.gpcGatPurPlanManage.Size = new System.Drawing.Size(800, 600);
            this.gpcGatPurPlanManage.TabIndex = 16;
            this.gpcGatPurPlanManage.Text = "汇总采购申请查询管理";
            // 
            // xscCollectQuery
            // 
            this.xscCollectQuery.Controls.Add(this.btnPurItemName);
            this.xscCollectQuery.Controls.Add(this.txtGatPurPlanCode);
            this.xscCollectQuery.Controls.Add(this.lblGatPurPlanCode);
            this.xscCollectQuery.Controls.Add(this.detPurchaseTime);
            this.xscCollectQuery.Controls.Add(this.lblDateRegion);
            this.xscCollectQuery.Controls.Add(this.lblPurItemName);
            this.xscCollectQuery.Controls.Add(this.imgcboPurMet);
            this.xscCollectQuery.Controls.Add(this.imgcboOrgForm);
            this.xscCollectQuery.Controls.Add(this.lblOrgForms);
            this.xscCollectQuery.Controls.Add(this.lblSuggestPurForms);
            this.xscCollectQuery.Controls.Add(this.gpcGatPurPlanList);
            this.xscCollectQuery.Controls.Add(this.btnReset);
            this.xscCollectQuery.Controls.Add(this.btnQuery);
            this.xscCollectQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xscCollectQuery.Location = new System.Drawing.Point(2, 21);
            this.xscCollectQuery.Name = "xscCollectQuery";
            this.xscCollectQuery.Size = new System.Drawing.Size(796, 577);
            this.xscCollectQuery.TabIndex = 108;
            // 
            // btnPurItemName
            // 
            this.btnPurItemName.Location = new System.Drawing.Point(342, 11);
            this.btnPurItemName.Name = "btnPurItemName";
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.btnPurItemName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.btnPurItemName.Size = new System.Drawing.Size(150, 21);
            this.btnPurItemName.TabIndex = 223;
            // 
            // txtGatPurPlanCode
            // 
            this.txtGatPurPlanCode.Location = new System.Drawing.Point(116, 11);
            this.txtGatPurPlanCode.Name = "txtGatPurPlanCode";
            this.txtGatPurPlanCode.Size = new System.Drawing.Size(150, 21);
            this.txtGatPurPlanCode.TabIndex = 222;
            this.txtGatPurPlanCode.Leave += new System.EventHandler(this.txtGatPurPlanCode_Leave);
            // 
            // lblGatPurPlanCode
            // 
            this.lblGatPurPlanCode.Location = new System.Drawing.Point(9, 14);
            this.lblGatPurPlanCode.Name = "lblGatPurPlanCode";
            this.lblGatPurPlanCode.Size = new System.Drawing.Size(108, 14);
            this.lblGatPurPlanCode.TabIndex = 221;
            this.lblGatPurPlanCode.Text = "汇总采购申请编码：";
            // 
            // detPurchaseTime
            // 
            this.detPurchaseTime.DateMode = ZENROVIA.Comm.DateEditEx.DateResultModeEnum.YearMonth;
            this.detPurchaseTime.EditValue = null;
            this.detPurchaseTime.Location = new System.Drawing.Point(593, 11);
            this.detPurchaseTime.Name = "detPurchaseTime";
            this.detPurchaseTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPurchaseTime.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.detPurchaseTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detPurchaseTime.Properties.Mask.EditMask = "yyyy-MM";
            this.detPurchaseTime.Properties.ShowToday = false;
            this.detPurchaseTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.detPurchaseTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.detPurchaseTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detPurchaseTime.Size = new System.Drawing.Size(150, 21);
            this.detPurchaseTime.TabIndex = 220;
            // 
            // lblDateRegion
            // 
            this.lblDateRegion.Location = new System.Drawing.Point(510, 14);
            this.lblDateRegion.Name = "lblDateRegion";
            this.lblDateRegion.Size = new System.Drawing.Size(84, 14);
            this.lblDateRegion.TabIndex = 214;
            this.lblDateRegion.Text = "计划采购日期：";
            // 
            // lblPurItemName
            // 
            this.lblPurItemName.Location = new System.Drawing.Point(283, 14);
            this.lblPurItemName.Name = "lblPurItemName";
            this.lblPurItemName.Size = new System.Drawing.Size(60, 14);
            this.lblPurItemName.TabIndex = 215;
            this.lblPurItemName.Text = "品目名称：";
            // 
            // imgcboPurMet
            // 
            this.imgcboPurMet.Location = new System.Drawing.Point(342, 42);
            this.imgcboPurMet.Name = "imgcboPurMet";
            this.imgcboPurMet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurMet.Properties.NullText = "全部";
            this.imgcboPurMet.Size = new System.Drawing.Size(150, 21);
            this.imgcboPurMet.TabIndex = 219;
            // 
            // imgcboOrgForm
            // 
            this.imgcboOrgForm.Location = new System.Drawing.Point(116, 42);
            this.imgcboOrgForm.Name = "imgcboOrgForm";
            this.imgcboOrgForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgForm.Properties.NullText = "全部";
            this.imgcboOrgForm.Size = new System.Drawing.Size(150, 21);
            this.imgcboOrgForm.TabIndex = 218;
            // 
            // lblOrgForms
            // 
            this.lblOrgForms.Location = new System.Drawing.Point(57, 45);
            this.lblOrgForms.Name = "lblOrgForms";
            this.lblOrgForms.Size = new System.Drawing.Size(60, 14);
            this.lblOrgForms.TabIndex = 216;
            this.lblOrgForms.Text = "组织形式：";
            // 
            // lblSuggestPurForms
            // 
            this.lblSuggestPurForms.Location = new System.Drawing.Point(283, 45);
            this.lblSuggestPurForms.Name = "lblSuggestPurForms";
            this.lblSuggestPurForms.Size = new System.Drawing.Size(60, 14);
            this.lblSuggestPurForms.TabIndex = 217;
            this.lblSuggestPurForms.Text = "采购方式：";
            // 
            // gpcGatPurPlanList
            // 
            this.gpcGatPurPlanList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcGatPurPlanList.Controls.Add(this.lblJEDW);
            this.gpcGatPurPlanList.Controls.Add(this.gdcPurPlanList);
            this.gpcGatPurPlanList.Controls.Add(this.flowLayoutPanel1);
            this.gpcGatPurPlanList.Location = new System.Drawing.Point(2, 72);
            this.gpcGatPurPlanList.Name = "gpcGatPurPlanList";
            this.gpcGatPurPlanList.Size = new System.Drawing.Size(794, 505);
            this.gpcGatPurPlanList.TabIndex = 17;
            this.gpcGatPurPlanList.Text = "汇总采购申请列表";
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(681, 28);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 214;
            this.lblJEDW.Text = "金额单位：";
            this.lblJEDW.Click += new System.EventHandler(this.lblJEDW_Click);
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
            this.gdcPurPlanList.Location = new System.Drawing.Point(2, 55);
            this.gdcPurPlanList.MainView = this.gdvPurPlanList;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gatPlanCheckRecords,
            this.view});
            this.gdcPurPlanList.Size = new System.Drawing.Size(790, 448);
            this.gdcPurPlanList.TabIndex = 0;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvPurPlanList});
            // 
            // gdvPurPlanList
            // 
            this.gdvPurPlanList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gdvPurPlanList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SelectedItems,
            this.GAT_PUR_PLAN_CODE,
            this.PUR_ITEM_NAME,
            this.GAT_PUR_AMOUNT,
            this.GAT_BGT_AMT,
            this.PLAN_PURCHASE_TIME,
            this.PUR_MET,
            this.ORG_FORM,
            this.GAT_TIME,
            this.PUR_PLAN_STATE,
            this.operate,
            this.UNIT_NAME,
            this.PUR_UNIT_ID,
            this.PUR_ITEM_CODE,
            this.AGENCY_CODE,
            this.ORG_NAME,
            this.IS_LOCAL,
            this.IS_IMPORT,
            this.PUR_PLAN_TYPE,
            this.MEASURE_UNIT,
            this.GAT_USE_AMOUNT,
            this.GAT_SELF_AMOUNT,
            this.PUR_FORM});
            this.gdvPurPlanList.GridControl = this.gdcPurPlanList;
            this.gdvPurPlanList.IndicatorWidth = 30;
            this.gdvPurPlanList.Name = "gdvPurPlanList";
            this.gdvPurPlanList.OptionsCustomization.AllowColumnMoving = false;
            this.gdvPurPlanList.OptionsCustomization.AllowRowSizing = true;
            this.gdvPurPlanList.OptionsNavigation.AutoFocusNewRow = true;
            this.gdvPurPlanList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gdvPurPlanList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvPurPlanList.OptionsView.ColumnAutoWidth = false;
            this.gdvPurPlanList.OptionsView.ShowGroupPanel = false;
            this.gdvPurPlanList.OptionsView.ShowIndicator = false;
            this.gdvPurPlanList.DoubleClick += new System.EventHandler(this.gdvPurPlanList_DoubleClick);
            this.gdvPurPlanList.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gdvPurPlanList_CustomDrawRowIndicator);
            // 
            // SelectedItems
            // 
            this.SelectedItems.AppearanceCell.Options.UseTextOptions = true;
            this.SelectedItems.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SelectedItems.AppearanceHeader.Options.UseTextOptions = true;
            this.SelectedItems.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SelectedItems.ColumnEdit = this.gatPlanCheckRecords;
            this.SelectedItems.Name = "SelectedItems";
            this.SelectedItems.OptionsColumn.ShowCaption = false;
            this.SelectedItems.Width = 50;
            // 
            // gatPlanCheckRecords
            // 
            this.gatPlanCheckRecords.AutoHeight = false;
            this.gatPlanCheckRecords.Name = "gatPlanCheckRecords";
            this.gatPlanCheckRecords.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // GAT_PUR_PLAN_CODE
            // 
            this.GAT_PUR_PLAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.GAT_PUR_PLAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GAT_PUR_PLAN_CODE.Caption = "汇总采购申请编码";
            this.GAT_PUR_PLAN_CODE.MinWidth = 100;
            this.GAT_PUR_PLAN_CODE.Name = "GAT_PUR_PLAN_CODE";
            this.GAT_PUR_PLAN_CODE.OptionsColumn.AllowEdit = false;
            this.GAT_PUR_PLAN_CODE.Visible = true;
            this.GAT_PUR_PLAN_CODE.VisibleIndex = 0;
            this.GAT_PUR_PLAN_CODE.Width = 150;
            // 
            // PUR_ITEM_NAME
            // 
            this.PUR_ITEM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_NAME.Caption = "品目名称";
            this.PUR_ITEM_NAME.MinWidth = 100;
            this.PUR_ITEM_NAME.Name = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAME.Visible = true;
            this.PUR_ITEM_NAME.VisibleIndex = 1;
            this.PUR_ITEM_NAME.Width = 114;
            // 
            // GAT_PUR_AMOUNT
            // 
            this.GAT_PUR_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.GAT_PUR_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GAT_PUR_AMOUNT.Caption = "采购数量";
            this.GAT_PUR_AMOUNT.MinWidth = 70;
            this.GAT_PUR_AMOUNT.Name = "GAT_PUR_AMOUNT";
            this.GAT_PUR_AMOUNT.OptionsColumn.AllowEdit = false;
            this.GAT_PUR_AMOUNT.Visible = true;
            this.GAT_PUR_AMOUNT.VisibleIndex = 2;
            this.GAT_PUR_AMOUNT.Width = 80;
            // 
            // GAT_BGT_AMT
            // 
            this.GAT_BGT_AMT.AppearanceHeader.Options.UseTextOptions = true;
            this.GAT_BGT_AMT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GAT_BGT_AMT.Caption = "采购金额";
            this.GAT_BGT_AMT.MinWidth = 100;
            this.GAT_BGT_AMT.Name = "GAT_BGT_AMT";
            this.GAT_BGT_AMT.OptionsColumn.AllowEdit = false;
            this.GAT_BGT_AMT.Visible = true;
            this.GAT_BGT_AMT.VisibleIndex = 3;
            this.GAT_BGT_AMT.Width = 125;
            // 
            // PLAN_PURCHASE_TIME
            // 
            this.PLAN_PURCHASE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.PLAN_PURCHASE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PLAN_PURCHASE_TIME.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.PLAN_PURCHASE_TIME.Caption = "计划采购日期";
            this.PLAN_PURCHASE_TIME.Name = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.OptionsColumn.AllowEdit = false;
            this.PLAN_PURCHASE_TIME.Visible = true;
            this.PLAN_PURCHASE_TIME.VisibleIndex = 4;
            this.PLAN_PURCHASE_TIME.Width = 98;
            // 
            // PUR_MET
            // 
            this.PUR_MET.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_MET.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_MET.Caption = "采购方式";
            this.PUR_MET.Name = "PUR_MET";
            this.PUR_MET.OptionsColumn.AllowEdit = false;
            this.PUR_MET.Visible = true;
            this.PUR_MET.VisibleIndex = 5;
            this.PUR_MET.Width = 94;
            // 
            // ORG_FORM
            // 
            this.ORG_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORG_FORM.Caption = "组织形式";
            this.ORG_FORM.Name = "ORG_FORM";
            this.ORG_FORM.OptionsColumn.AllowEdit = false;
            this.ORG_FORM.Visible = true;
            this.ORG_FORM.VisibleIndex = 6;
            this.ORG_FORM.Width = 70;
            // 
            // GAT_TIME
            // 
            this.GAT_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.GAT_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GAT_TIME.Caption = "汇总日期";
            this.GAT_TIME.MinWidth = 100;
            this.GAT_TIME.Name = "GAT_TIME";
            this.GAT_TIME.OptionsColumn.AllowEdit = false;
            this.GAT_TIME.Visible = true;
            this.GAT_TIME.VisibleIndex = 7;
            this.GAT_TIME.Width = 100;
            // 
            // PUR_PLAN_STATE
            // 
            this.PUR_PLAN_STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PLAN_STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PLAN_STATE.Caption = "状态";
            this.PUR_PLAN_STATE.Name = "PUR_PLAN_STATE";
            this.PUR_PLAN_STATE.OptionsColumn.AllowEdit = false;
            this.PUR_PLAN_STATE.Visible = true;
            this.PUR_PLAN_STATE.VisibleIndex = 8;
            this.PUR_PLAN_STATE.Width = 50;
            // 
            // operate
            // 
            this.operate.AppearanceCell.Options.UseTextOptions = true;
            this.operate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.operate.AppearanceHeader.Options.UseTextOptions = true;
            this.operate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.operate.Caption = "查看";
            this.operate.ColumnEdit = this.view;
            this.operate.FieldName = "operate";
            this.operate.Name = "operate";
            this.operate.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.operate.Visible = true;
            this.operate.VisibleIndex = 9;
            this.operate.Width = 50;
            // 
            // view
            // 
            this.view.AutoHeight = false;
            this.view.Caption = "查看";
            this.view.Name = "view";
            this.view.NullText = "查看";
            this.view.Click += new System.EventHandler(this.view_Click);
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "采购单位名称";
            this.UNIT_NAME.MinWidth = 100;
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.Width = 150;
            // 
            // PUR_UNIT_ID
            // 
            this.PUR_UNIT_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_UNIT_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_UNIT_ID.Caption = "采购单位编码";
            this.PUR_UNIT_ID.MinWidth = 100;
            this.PUR_UNIT_ID.Name = "PUR_UNIT_ID";
            this.PUR_UNIT_ID.OptionsColumn.AllowEdit = false;
            this.PUR_UNIT_ID.Width = 100;
            // 
            // PUR_ITEM_CODE
            // 
            this.PUR_ITEM_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_CODE.Caption = "品目编码";
            this.PUR_ITEM_CODE.MinWidth = 100;
            this.PUR_ITEM_CODE.Name = "PUR_ITEM_CODE";
            this.PUR_ITEM_CODE.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_CODE.Width = 100;
            // 
            // AGENCY_CODE
            // 
            this.AGENCY_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.AGENCY_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AGENCY_CODE.Caption = "代理机构编码";
            this.AGENCY_CODE.Name = "AGENCY_CODE";
            this.AGENCY_CODE.OptionsColumn.AllowEdit = false;
            // 
            // ORG_NAME
            // 
            this.ORG_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORG_NAME.Caption = "代理机构";
            this.ORG_NAME.Name = "ORG_NAME";
            this.ORG_NAME.OptionsColumn.AllowEdit = false;
            // 
            // IS_LOCAL
            // 
            this.IS_LOCAL.AppearanceHeader.Options.UseTextOptions = true;
            this.IS_LOCAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IS_LOCAL.Caption = "是否属地化采购";
            this.IS_LOCAL.Name = "IS_LOCAL";
            this.IS_LOCAL.OptionsColumn.AllowEdit = false;
            this.IS_LOCAL.Width = 105;
            // 
            // IS_IMPORT
            // 
            this.IS_IMPORT.AppearanceHeader.Options.UseTextOptions = true;
            this.IS_IMPORT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IS_IMPORT.Caption = "是否进口";
            this.IS_IMPORT.Name = "IS_IMPORT";
            this.IS_IMPORT.OptionsColumn.AllowEdit = false;
            // 
            // PUR_PLAN_TYPE
            // 
            this.PUR_PLAN_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PLAN_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PLAN_TYPE.Caption = "采购申请类型";
            this.PUR_PLAN_TYPE.MinWidth = 100;
            this.PUR_PLAN_TYPE.Name = "PUR_PLAN_TYPE";
            this.PUR_PLAN_TYPE.OptionsColumn.AllowEdit = false;
            this.PUR_PLAN_TYPE.Width = 100;
            // 
            // MEASURE_UNIT
            // 
            this.MEASURE_UNIT.AppearanceHeader.Options.UseTextOptions = true;
            this.MEASURE_UNIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MEASURE_UNIT.Caption = "计量单位";
            this.MEASURE_UNIT.Name = "MEASURE_UNIT";
            this.MEASURE_UNIT.OptionsColumn.AllowEdit = false;
            // 
            // GAT_USE_AMOUNT
            // 
            this.GAT_USE_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.GAT_USE_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GAT_USE_AMOUNT.Caption = "预算金额";
            this.GAT_USE_AMOUNT.Name = "GAT_USE_AMOUNT";
            this.GAT_USE_AMOUNT.OptionsColumn.AllowEdit = false;
            // 
            // GAT_SELF_AMOUNT
            // 
            this.GAT_SELF_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.GAT_SELF_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GAT_SELF_AMOUNT.Caption = "自筹金额";
            this.GAT_SELF_AMOUNT.Name = "GAT_SELF_AMOUNT";
            this.GAT_SELF_AMOUNT.OptionsColumn.AllowEdit = false;
            // 
            // PUR_FORM
            // 
            this.PUR_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_FORM.Caption = "实施形式";
            this.PUR_FORM.Name = "PUR_FORM";
            this.PUR_FORM.OptionsColumn.AllowEdit = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(790, 34);
            this.flowLayoutPanel1.TabIndex = 215;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(668, 40);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 86;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(587, 40);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 43;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // CtrlCollectPlanQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCollectPlan);
            this.Name = "CtrlCollectPlanQuery";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.CtrlCollectPlanQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCollectPlan)).EndInit();
            this.pnlCollectPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcGatPurPlanManage)).EndInit();
            this.gpcGatPurPlanManage.ResumeLayout(false);
            this.xscCollectQuery.ResumeLayout(false);
            this.xscCollectQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPurItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGatPurPlanCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPurchaseTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPurchaseTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurMet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcGatPurPlanList)).EndInit();
            this.gpcGatPurPlanList.ResumeLayout(false);
            this.gpcGatPurPlanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gatPlanCheckRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlCollectPlan;
        private DevExpress.XtraEditors.GroupControl gpcGatPurPlanList;
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvPurPlanList;
        private DevExpress.XtraGrid.Columns.GridColumn SelectedItems;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gatPlanCheckRecords;
        private DevExpress.XtraGrid.Columns.GridColumn GAT_PUR_PLAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn GAT_BGT_AMT;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_UNIT_ID;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn GAT_PUR_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn GAT_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn PLAN_PURCHASE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn AGENCY_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn IS_LOCAL;
        private DevExpress.XtraGrid.Columns.GridColumn IS_IMPORT;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_MET;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PLAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PLAN_STATE;
        private DevExpress.XtraGrid.Columns.GridColumn MEASURE_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn GAT_USE_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn GAT_SELF_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_FORM;
        private DevExpress.XtraEditors.GroupControl gpcGatPurPlanManage;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.Columns.GridColumn operate;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit view;
        private DevExpress.XtraEditors.XtraScrollableControl xscCollectQuery;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem btnPurItemName;
        private DevExpress.XtraEditors.TextEdit txtGatPurPlanCode;
        private DevExpress.XtraEditors.LabelControl lblGatPurPlanCode;
        private ZENROVIA.Comm.DateEditEx detPurchaseTime;
        private DevExpress.XtraEditors.LabelControl lblDateRegion;
        private DevExpress.XtraEditors.LabelControl lblPurItemName;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurMet;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgForm;
        private DevExpress.XtraEditors.LabelControl lblOrgForms;
        private DevExpress.XtraEditors.LabelControl lblSuggestPurForms;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
