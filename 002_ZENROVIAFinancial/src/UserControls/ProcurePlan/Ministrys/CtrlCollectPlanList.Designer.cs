namespace ZENROVIA.Financial.UserControls.ProcurePlan.Ministrys
{
    partial class CtrlCollectPlanList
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlBatchCollectPlan = new DevExpress.XtraEditors.PanelControl();
            this.gpcBatchGatPurPlanManage = new DevExpress.XtraEditors.GroupControl();
            this.sclBatchCollect = new DevExpress.XtraEditors.XtraScrollableControl();
            this.btnBatchPurItemName = new ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem();
            this.txtBatchGatPurPlanCode = new DevExpress.XtraEditors.TextEdit();
            this.lblBatchGatPurPlanCode = new DevExpress.XtraEditors.LabelControl();
            this.detBatchPlanPurchaseTime = new ZENROVIA.Comm.DateEditEx();
            this.lblBatchPlanPurchaseTime = new DevExpress.XtraEditors.LabelControl();
            this.lblBatchPurItemName = new DevExpress.XtraEditors.LabelControl();
            this.gpcBatchGatPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.gdcBatchPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gdvBatchPurPlanList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SelectedItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gatPlanCheckRecords = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GAT_PUR_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GAT_PUR_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GAT_BGT_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLAN_PURCHASE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GAT_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_UNIT_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AGENCY_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_LOCAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_IMPORT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_MET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PLAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PLAN_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MEASURE_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GAT_USE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GAT_SELF_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBatchAction = new DevExpress.XtraEditors.PanelControl();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.btnBatchModify = new DevExpress.XtraEditors.SimpleButton();
            this.btnBatchWaitRepord = new DevExpress.XtraEditors.SimpleButton();
            this.btnBatchDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnBatchReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnBatchQuery = new DevExpress.XtraEditors.SimpleButton();
            this.tcGatPlan = new DevExpress.XtraTab.XtraTabControl();
            this.tpBatchCollectPlan = new DevExpress.XtraTab.XtraTabPage();
            this.tpCollectPlan = new DevExpress.XtraTab.XtraTabPage();
            this.pnlCollectPlan = new DevExpress.XtraEditors.PanelControl();
            this.gpcCollectPlan = new DevExpress.XtraEditors.GroupControl();
            this.sclCollect = new DevExpress.XtraEditors.XtraScrollableControl();
            this.imgcboOrgForm = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblOrgForm = new DevExpress.XtraEditors.LabelControl();
            this.btnPurItemName = new ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem();
            this.txtGatPurPlanCode = new DevExpress.XtraEditors.TextEdit();
            this.lblGatPurPlanCode = new DevExpress.XtraEditors.LabelControl();
            this.detPlanPurchaseTime = new ZENROVIA.Comm.DateEditEx();
            this.lblPlanPurchaseTime = new DevExpress.XtraEditors.LabelControl();
            this.lblPurItemName = new DevExpress.XtraEditors.LabelControl();
            this.gpcGatPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gdvPurPlanList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gatPurPlanCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gatPurAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gatBgtAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.planPurChaseTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purMet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orgForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gatTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PurUnitId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.agencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isImport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purPlanType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purPlanState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.measureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlAction = new DevExpress.XtraEditors.PanelControl();
            this.lblJEDW1 = new DevExpress.XtraEditors.LabelControl();
            this.btnModify = new DevExpress.XtraEditors.SimpleButton();
            this.btnWaitRepord = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBatchCollectPlan)).BeginInit();
            this.pnlBatchCollectPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBatchGatPurPlanManage)).BeginInit();
            this.gpcBatchGatPurPlanManage.SuspendLayout();
            this.sclBatchCollect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBatchPurItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchGatPurPlanCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBatchPlanPurchaseTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBatchPlanPurchaseTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBatchGatPurPlanList)).BeginInit();
            this.gpcBatchGatPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcBatchPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvBatchPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gatPlanCheckRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBatchAction)).BeginInit();
            this.pnlBatchAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcGatPlan)).BeginInit();
            this.tcGatPlan.SuspendLayout();
            this.tpBatchCollectPlan.SuspendLayout();
            this.tpCollectPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCollectPlan)).BeginInit();
            this.pnlCollectPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCollectPlan)).BeginInit();
            this.gpcCollectPlan.SuspendLayout();
            this.sclCollect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPurItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGatPurPlanCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcGatPurPlanList)).BeginInit();
            this.gpcGatPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAction)).BeginInit();
            this.pnlAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBatchCollectPlan
            // 
            this.pnlBatchCollectPlan.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBatchCollectPlan.Controls.Add(this.gpcBatchGatPurPlanManage);
            this.pnlBatchCollectPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBatchCollectPlan.Location = new System.Drawing.Point(0, 0);
            this.pnlBatchCollectPlan.Name = "pnlBatchCollectPlan";
            this.pnlBatchCollectPlan.Size = new System.Drawing.Size(791, 558);
            this.pnlBatchCollectPlan.TabIndex = 5;
            // 
            // gpcBatchGatPurPlanManage
            // 
            this.gpcBatchGatPurPlanManage.Controls.Add(this.sclBatchCollect);
            this.gpcBatchGatPurPlanManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcBatchGatPurPlanManage.Location = new System.Drawing.Point(0, 0);
            this.gpcBatchGatPurPlanManage.Name = "gpcBatchGatPurPlanManage";
            this.gpcBatchGatPurPlanManage.Size = new System.Drawing.Size(791, 558);
            this.gpcBatchGatPurPlanManage.TabIndex = 16;
            this.gpcBatchGatPurPlanManage.Text = "汇总采购申请查询管理";
            // 
            // sclBatchCollect
            // 
            this.sclBatchCollect.Controls.Add(this.btnBatchPurItemName);
            this.sclBatchCollect.Controls.Add(this.txtBatchGatPurPlanCode);
            this.sclBatchCollect.Controls.Add(this.lblBatchGatPurPlanCode);
            this.sclBatchCollect.Controls.Add(this.detBatchPlanPurchaseTime);
            this.sclBatchCollect.Controls.Add(this.lblBatchPlanPurchaseTime);
            this.sclBatchCollect.Controls.Add(this.lblBatchPurItemName);
            this.sclBatchCollect.Controls.Add(this.gpcBatchGatPurPlanList);
            this.sclBatchCollect.Controls.Add(this.btnBatchReset);
            this.sclBatchCollect.Controls.Add(this.btnBatchQuery);
            this.sclBatchCollect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sclBatchCollect.Location = new System.Drawing.Point(2, 21);
            this.sclBatchCollect.Name = "sclBatchCollect";
            this.sclBatchCollect.Size = new System.Drawing.Size(787, 535);
            this.sclBatchCollect.TabIndex = 108;
            // 
            // btnBatchPurItemName
            // 
            this.btnBatchPurItemName.Location = new System.Drawing.Point(342, 11);
            this.btnBatchPurItemName.Name = "btnBatchPurItemName";
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.btnBatchPurItemName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.btnBatchPurItemName.Size = new System.Drawing.Size(150, 21);
            this.btnBatchPurItemName.TabIndex = 219;
            // 
            // txtBatchGatPurPlanCode
            // 
            this.txtBatchGatPurPlanCode.Location = new System.Drawing.Point(116, 11);
            this.txtBatchGatPurPlanCode.Name = "txtBatchGatPurPlanCode";
            this.txtBatchGatPurPlanCode.Size = new System.Drawing.Size(150, 21);
            this.txtBatchGatPurPlanCode.TabIndex = 218;
            this.txtBatchGatPurPlanCode.Leave += new System.EventHandler(this.txtBatchGatPurPlanCode_Leave);
            // 
            // lblBatchGatPurPlanCode
            // 
            this.lblBatchGatPurPlanCode.Location = new System.Drawing.Point(9, 14);
            this.lblBatchGatPurPlanCode.Name = "lblBatchGatPurPlanCode";
            this.lblBatchGatPurPlanCode.Size = new System.Drawing.Size(108, 14);
            this.lblBatchGatPurPlanCode.TabIndex = 217;
            this.lblBatchGatPurPlanCode.Text = "汇总采购申请编码：";
            // 
            // detBatchPlanPurchaseTime
            // 
            this.detBatchPlanPurchaseTime.DateMode = ZENROVIA.Comm.DateEditEx.DateResultModeEnum.YearMonth;
            this.detBatchPlanPurchaseTime.EditValue = null;
            this.detBatchPlanPurchaseTime.Location = new System.Drawing.Point(593, 11);
            this.detBatchPlanPurchaseTime.Name = "detBatchPlanPurchaseTime";
            this.detBatchPlanPurchaseTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detBatchPlanPurchaseTime.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.detBatchPlanPurchaseTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detBatchPlanPurchaseTime.Properties.Mask.EditMask = "yyyy-MM";
            this.detBatchPlanPurchaseTime.Properties.ShowToday = false;
            this.detBatchPlanPurchaseTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detBatchPlanPurchaseTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.detBatchPlanPurchaseTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detBatchPlanPurchaseTime.Size = new System.Drawing.Size(150, 21);
            this.detBatchPlanPurchaseTime.TabIndex = 216;
            // 
            // lblBatchPlanPurchaseTime
            // 
            this.lblBatchPlanPurchaseTime.Location = new System.Drawing.Point(510, 14);
            this.lblBatchPlanPurchaseTime.Name = "lblBatchPlanPurchaseTime";
            this.lblBatchPlanPurchaseTime.Size = new System.Drawing.Size(84, 14);
            this.lblBatchPlanPurchaseTime.TabIndex = 214;
            this.lblBatchPlanPurchaseTime.Text = "计划采购日期：";
            // 
            // lblBatchPurItemName
            // 
            this.lblBatchPurItemName.Location = new System.Drawing.Point(283, 14);
            this.lblBatchPurItemName.Name = "lblBatchPurItemName";
            this.lblBatchPurItemName.Size = new System.Drawing.Size(60, 14);
            this.lblBatchPurItemName.TabIndex = 215;
            this.lblBatchPurItemName.Text = "品目名称：";
            // 
            // gpcBatchGatPurPlanList
            // 
            this.gpcBatchGatPurPlanList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcBatchGatPurPlanList.Controls.Add(this.gdcBatchPurPlanList);
            this.gpcBatchGatPurPlanList.Controls.Add(this.pnlBatchAction);
            this.gpcBatchGatPurPlanList.Location = new System.Drawing.Point(-1, 73);
            this.gpcBatchGatPurPlanList.Name = "gpcBatchGatPurPlanList";
            this.gpcBatchGatPurPlanList.Size = new System.Drawing.Size(787, 459);
            this.gpcBatchGatPurPlanList.TabIndex = 17;
            this.gpcBatchGatPurPlanList.Text = "汇总采购申请列表";
            // 
            // gdcBatchPurPlanList
            // 
            this.gdcBatchPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcBatchPurPlanList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcBatchPurPlanList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcBatchPurPlanList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcBatchPurPlanList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcBatchPurPlanList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcBatchPurPlanList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcBatchPurPlanList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcBatchPurPlanList.EmbeddedNavigator.Name = "";
            this.gdcBatchPurPlanList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcBatchPurPlanList.Location = new System.Drawing.Point(2, 55);
            this.gdcBatchPurPlanList.MainView = this.gdvBatchPurPlanList;
            this.gdcBatchPurPlanList.Name = "gdcBatchPurPlanList";
            this.gdcBatchPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gatPlanCheckRecords});
            this.gdcBatchPurPlanList.Size = new System.Drawing.Size(783, 402);
            this.gdcBatchPurPlanList.TabIndex = 0;
            this.gdcBatchPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvBatchPurPlanList});
            // 
            // gdvBatchPurPlanList
            // 
            this.gdvBatchPurPlanList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gdvBatchPurPlanList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SelectedItems,
            this.GAT_PUR_PLAN_CODE,
            this.PUR_ITEM_NAME,
            this.GAT_PUR_AMOUNT,
            this.GAT_BGT_AMT,
            this.PLAN_PURCHASE_TIME,
            this.GAT_TIME,
            this.UNIT_NAME,
            this.PUR_UNIT_ID,
            this.PUR_ITEM_CODE,
            this.ORG_FORM,
            this.PUR_FORM,
            this.AGENCY_CODE,
            this.ORG_NAME,
            this.IS_LOCAL,
            this.IS_IMPORT,
            this.PUR_MET,
            this.PUR_PLAN_TYPE,
            this.PUR_PLAN_STATE,
            this.MEASURE_UNIT,
            this.GAT_USE_AMOUNT,
            this.GAT_SELF_AMOUNT});
            this.gdvBatchPurPlanList.GridControl = this.gdcBatchPurPlanList;
            this.gdvBatchPurPlanList.Name = "gdvBatchPurPlanList";
            this.gdvBatchPurPlanList.OptionsCustomization.AllowColumnMoving = false;
            this.gdvBatchPurPlanList.OptionsCustomization.AllowRowSizing = true;
            this.gdvBatchPurPlanList.OptionsNavigation.AutoFocusNewRow = true;
            this.gdvBatchPurPlanList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gdvBatchPurPlanList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvBatchPurPlanList.OptionsView.ColumnAutoWidth = false;
            this.gdvBatchPurPlanList.OptionsView.ShowGroupPanel = false;
            this.gdvBatchPurPlanList.OptionsView.ShowIndicator = false;
            this.gdvBatchPurPlanList.DoubleClick += new System.EventHandler(this.gdvBatchPurPlanList_DoubleClick);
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
            this.SelectedItems.Visible = true;
            this.SelectedItems.VisibleIndex = 0;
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
            this.GAT_PUR_PLAN_CODE.VisibleIndex = 1;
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
            this.PUR_ITEM_NAME.VisibleIndex = 2;
            this.PUR_ITEM_NAME.Width = 114;
            // 
            // GAT_PUR_AMOUNT
            // 
            this.GAT_PUR_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.GAT_PUR_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GAT_PUR_AMOUNT.Caption = "采购数量";
            this.GAT_PUR_AMOUNT.MinWidth = 100;
            this.GAT_PUR_AMOUNT.Name = "GAT_PUR_AMOUNT";
            this.GAT_PUR_AMOUNT.OptionsColumn.AllowEdit = false;
            this.GAT_PUR_AMOUNT.Visible = true;
            this.GAT_PUR_AMOUNT.VisibleIndex = 3;
            this.GAT_PUR_AMOUNT.Width = 100;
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
            this.GAT_BGT_AMT.VisibleIndex = 4;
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
            this.PLAN_PURCHASE_TIME.VisibleIndex = 5;
            this.PLAN_PURCHASE_TIME.Width = 98;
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
            this.GAT_TIME.VisibleIndex = 6;
            this.GAT_TIME.Width = 100;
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
            // ORG_FORM
            // 
            this.ORG_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORG_FORM.Caption = "组织形式";
            this.ORG_FORM.MinWidth = 80;
            this.ORG_FORM.Name = "ORG_FORM";
            this.ORG_FORM.OptionsColumn.AllowEdit = false;
            this.ORG_FORM.Width = 80;
            // 
            // PUR_FORM
            // 
            this.PUR_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_FORM.Caption = "实施形式";
            this.PUR_FORM.Name = "PUR_FORM";
            this.PUR_FORM.OptionsColumn.AllowEdit = false;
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
            // PUR_MET
            // 
            this.PUR_MET.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_MET.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_MET.Caption = "建议采购方式";
            this.PUR_MET.Name = "PUR_MET";
            this.PUR_MET.OptionsColumn.AllowEdit = false;
            this.PUR_MET.Width = 94;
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
            // PUR_PLAN_STATE
            // 
            this.PUR_PLAN_STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PLAN_STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PLAN_STATE.Caption = "上报状态";
            this.PUR_PLAN_STATE.Name = "PUR_PLAN_STATE";
            this.PUR_PLAN_STATE.OptionsColumn.AllowEdit = false;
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
            // pnlBatchAction
            // 
            this.pnlBatchAction.Controls.Add(this.lblJEDW);
            this.pnlBatchAction.Controls.Add(this.btnBatchModify);
            this.pnlBatchAction.Controls.Add(this.btnBatchWaitRepord);
            this.pnlBatchAction.Controls.Add(this.btnBatchDelete);
            this.pnlBatchAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBatchAction.Location = new System.Drawing.Point(2, 21);
            this.pnlBatchAction.Name = "pnlBatchAction";
            this.pnlBatchAction.Size = new System.Drawing.Size(783, 34);
            this.pnlBatchAction.TabIndex = 42;
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(670, 8);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 218;
            this.lblJEDW.Text = "金额单位：";
            // 
            // btnBatchModify
            // 
            this.btnBatchModify.Location = new System.Drawing.Point(36, 5);
            this.btnBatchModify.Name = "btnBatchModify";
            this.btnBatchModify.Size = new System.Drawing.Size(75, 23);
            this.btnBatchModify.TabIndex = 38;
            this.btnBatchModify.Text = "编辑";
            this.btnBatchModify.Click += new System.EventHandler(this.btnBatchModify_Click);
            // 
            // btnBatchWaitRepord
            // 
            this.btnBatchWaitRepord.Location = new System.Drawing.Point(198, 5);
            this.btnBatchWaitRepord.Name = "btnBatchWaitRepord";
            this.btnBatchWaitRepord.Size = new System.Drawing.Size(75, 23);
            this.btnBatchWaitRepord.TabIndex = 40;
            this.btnBatchWaitRepord.Text = "待上报";
            this.btnBatchWaitRepord.Click += new System.EventHandler(this.btnBatchWaitRepord_Click);
            // 
            // btnBatchDelete
            // 
            this.btnBatchDelete.Location = new System.Drawing.Point(117, 5);
            this.btnBatchDelete.Name = "btnBatchDelete";
            this.btnBatchDelete.Size = new System.Drawing.Size(75, 23);
            this.btnBatchDelete.TabIndex = 41;
            this.btnBatchDelete.Text = "删除";
            this.btnBatchDelete.Click += new System.EventHandler(this.btnBatchDelete_Click);
            // 
            // btnBatchReset
            // 
            this.btnBatchReset.Location = new System.Drawing.Point(668, 40);
            this.btnBatchReset.Name = "btnBatchReset";
            this.btnBatchReset.Size = new System.Drawing.Size(75, 23);
            this.btnBatchReset.TabIndex = 86;
            this.btnBatchReset.Text = "重置";
            this.btnBatchReset.Click += new System.EventHandler(this.btnBatchReset_Click);
            // 
            // btnBatchQuery
            // 
            this.btnBatchQuery.Location = new System.Drawing.Point(587, 40);
            this.btnBatchQuery.Name = "btnBatchQuery";
            this.btnBatchQuery.Size = new System.Drawing.Size(75, 23);
            this.btnBatchQuery.TabIndex = 43;
            this.btnBatchQuery.Text = "查询";
            this.btnBatchQuery.Click += new System.EventHandler(this.btnBatchQuery_Click);
            // 
            // tcGatPlan
            // 
            this.tcGatPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcGatPlan.Location = new System.Drawing.Point(0, 0);
            this.tcGatPlan.Name = "tcGatPlan";
            this.tcGatPlan.SelectedTabPage = this.tpBatchCollectPlan;
            this.tcGatPlan.Size = new System.Drawing.Size(800, 590);
            this.tcGatPlan.TabIndex = 6;
            this.tcGatPlan.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpBatchCollectPlan,
            this.tpCollectPlan});
            this.tcGatPlan.Text = "xtraTabControl1";
            // 
            // tpBatchCollectPlan
            // 
            this.tpBatchCollectPlan.Controls.Add(this.pnlBatchCollectPlan);
            this.tpBatchCollectPlan.Name = "tpBatchCollectPlan";
            this.tpBatchCollectPlan.Size = new System.Drawing.Size(791, 558);
            this.tpBatchCollectPlan.Text = "已汇总采购申请—批量采购";
            // 
            // tpCollectPlan
            // 
            this.tpCollectPlan.Controls.Add(this.pnlCollectPlan);
            this.tpCollectPlan.Name = "tpCollectPlan";
            this.tpCollectPlan.Size = new System.Drawing.Size(791, 558);
            this.tpCollectPlan.Text = "已汇总采购申请—普通采购";
            // 
            // pnlCollectPlan
            // 
            this.pnlCollectPlan.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCollectPlan.Controls.Add(this.gpcCollectPlan);
            this.pnlCollectPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCollectPlan.Location = new System.Drawing.Point(0, 0);
            this.pnlCollectPlan.Name = "pnlCollectPlan";
            this.pnlCollectPlan.Size = new System.Drawing.Size(791, 558);
            this.pnlCollectPlan.TabIndex = 6;
            // 
            // gpcCollectPlan
            // 
            this.gpcCollectPlan.Controls.Add(this.sclCollect);
            this.gpcCollectPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcCollectPlan.Location = new System.Drawing.Point(0, 0);
            this.gpcCollectPlan.Name = "gpcCollectPlan";
            this.gpcCollectPlan.Size = new System.Drawing.Size(791, 558);
            this.gpcCollectPlan.TabIndex = 16;
            this.gpcCollectPlan.Text = "汇总采购申请查询管理";
            // 
            // sclCollect
            // 
            this.sclCollect.Controls.Add(this.imgcboOrgForm);
            this.sclCollect.Controls.Add(this.lblOrgForm);
            this.sclCollect.Controls.Add(this.btnPurItemName);
            this.sclCollect.Controls.Add(this.txtGatPurPlanCode);
            this.sclCollect.Controls.Add(this.lblGatPurPlanCode);
            this.sclCollect.Controls.Add(this.detPlanPurchaseTime);
            this.sclCollect.Controls.Add(this.lblPlanPurchaseTime);
            this.sclCollect.Controls.Add(this.lblPurItemName);
            this.sclCollect.Controls.Add(this.gpcGatPurPlanList);
            this.sclCollect.Controls.Add(this.btnReset);
            this.sclCollect.Controls.Add(this.btnQuery);
            this.sclCollect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sclCollect.Location = new System.Drawing.Point(2, 21);
            this.sclCollect.Name = "sclCollect";
            this.sclCollect.Size = new System.Drawing.Size(787, 535);
            this.sclCollect.TabIndex = 108;
            // 
            // imgcboOrgForm
            // 
            this.imgcboOrgForm.Location = new System.Drawing.Point(116, 42);
            this.imgcboOrgForm.Name = "imgcboOrgForm";
            this.imgcboOrgForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgForm.Size = new System.Drawing.Size(150, 21);
            this.imgcboOrgForm.TabIndex = 221;
            // 
            // lblOrgForm
            // 
            this.lblOrgForm.Location = new System.Drawing.Point(57, 45);
            this.lblOrgForm.Name = "lblOrgForm";
            this.lblOrgForm.Size = new System.Drawing.Size(60, 14);
            this.lblOrgForm.TabIndex = 220;
            this.lblOrgForm.Text = "组织形式：";
            // 
            // btnPurItemName
            // 
            this.btnPurItemName.Location = new System.Drawing.Point(342, 11);
            this.btnPurItemName.Name = "btnPurItemName";
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject2.Options.UseForeColor = true;
            this.btnPurItemName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2)});
            this.btnPurItemName.Size = new System.Drawing.Size(150, 21);
            this.btnPurItemName.TabIndex = 219;
            // 
            // txtGatPurPlanCode
            // 
            this.txtGatPurPlanCode.Location = new System.Drawing.Point(116, 11);
            this.txtGatPurPlanCode.Name = "txtGatPurPlanCode";
            this.txtGatPurPlanCode.Size = new System.Drawing.Size(150, 21);
            this.txtGatPurPlanCode.TabIndex = 218;
            this.txtGatPurPlanCode.Leave += new System.EventHandler(this.txtGatPurPlanCode_Leave);
            // 
            // lblGatPurPlanCode
            // 
            this.lblGatPurPlanCode.Location = new System.Drawing.Point(9, 14);
            this.lblGatPurPlanCode.Name = "lblGatPurPlanCode";
            this.lblGatPurPlanCode.Size = new System.Drawing.Size(108, 14);
            this.lblGatPurPlanCode.TabIndex = 217;
            this.lblGatPurPlanCode.Text = "汇总采购申请编码：";
            // 
            // detPlanPurchaseTime
            // 
            this.detPlanPurchaseTime.DateMode = ZENROVIA.Comm.DateEditEx.DateResultModeEnum.YearMonth;
            this.detPlanPurchaseTime.EditValue = null;
            this.detPlanPurchaseTime.Location = new System.Drawing.Point(593, 11);
            this.detPlanPurchaseTime.Name = "detPlanPurchaseTime";
            this.detPlanPurchaseTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPlanPurchaseTime.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.detPlanPurchaseTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detPlanPurchaseTime.Properties.Mask.EditMask = "yyyy-MM";
            this.detPlanPurchaseTime.Properties.ShowToday = false;
            this.detPlanPurchaseTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detPlanPurchaseTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.detPlanPurchaseTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detPlanPurchaseTime.Size = new System.Drawing.Size(150, 21);
            this.detPlanPurchaseTime.TabIndex = 216;
            // 
            // lblPlanPurchaseTime
            // 
            this.lblPlanPurchaseTime.Location = new System.Drawing.Point(510, 14);
            this.lblPlanPurchaseTime.Name = "lblPlanPurchaseTime";
            this.lblPlanPurchaseTime.Size = new System.Drawing.Size(84, 14);
            this.lblPlanPurchaseTime.TabIndex = 214;
            this.lblPlanPurchaseTime.Text = "计划采购日期：";
            // 
            // lblPurItemName
            // 
            this.lblPurItemName.Location = new System.Drawing.Point(283, 14);
            this.lblPurItemName.Name = "lblPurItemName";
            this.lblPurItemName.Size = new System.Drawing.Size(60, 14);
            this.lblPurItemName.TabIndex = 215;
            this.lblPurItemName.Text = "品目名称：";
            // 
            // gpcGatPurPlanList
            // 
            this.gpcGatPurPlanList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcGatPurPlanList.Controls.Add(this.gdcPurPlanList);
            this.gpcGatPurPlanList.Controls.Add(this.pnlAction);
            this.gpcGatPurPlanList.Location = new System.Drawing.Point(-1, 73);
            this.gpcGatPurPlanList.Name = "gpcGatPurPlanList";
            this.gpcGatPurPlanList.Size = new System.Drawing.Size(787, 459);
            this.gpcGatPurPlanList.TabIndex = 17;
            this.gpcGatPurPlanList.Text = "汇总采购申请列表";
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
            this.repositoryItemCheckEdit1});
            this.gdcPurPlanList.Size = new System.Drawing.Size(783, 402);
            this.gdcPurPlanList.TabIndex = 0;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvPurPlanList});
            // 
            // gdvPurPlanList
            // 
            this.gdvPurPlanList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gdvPurPlanList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.chkItem,
            this.gatPurPlanCode,
            this.purItemName,
            this.gatPurAmount,
            this.gatBgtAmt,
            this.planPurChaseTime,
            this.purMet,
            this.orgForm,
            this.gatTime,
            this.unitName,
            this.PurUnitId,
            this.purItemCode,
            this.purForm,
            this.agencyCode,
            this.orgName,
            this.isLocal,
            this.isImport,
            this.purPlanType,
            this.purPlanState,
            this.measureUnit});
            this.gdvPurPlanList.GridControl = this.gdcPurPlanList;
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
            // 
            // chkItem
            // 
            this.chkItem.AppearanceCell.Options.UseTextOptions = true;
            this.chkItem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkItem.ColumnEdit = this.repositoryItemCheckEdit1;
            this.chkItem.Name = "chkItem";
            this.chkItem.OptionsColumn.ShowCaption = false;
            this.chkItem.Visible = true;
            this.chkItem.VisibleIndex = 0;
            this.chkItem.Width = 50;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gatPurPlanCode
            // 
            this.gatPurPlanCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gatPurPlanCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gatPurPlanCode.Caption = "汇总采购申请编码";
            this.gatPurPlanCode.FieldName = "GAT_PUR_PLAN_CODE";
            this.gatPurPlanCode.MinWidth = 100;
            this.gatPurPlanCode.Name = "gatPurPlanCode";
            this.gatPurPlanCode.OptionsColumn.AllowEdit = false;
            this.gatPurPlanCode.Visible = true;
            this.gatPurPlanCode.VisibleIndex = 1;
            this.gatPurPlanCode.Width = 150;
            // 
            // purItemName
            // 
            this.purItemName.AppearanceHeader.Options.UseTextOptions = true;
            this.purItemName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purItemName.Caption = "品目名称";
            this.purItemName.FieldName = "PUR_ITEM_NAME";
            this.purItemName.MinWidth = 100;
            this.purItemName.Name = "purItemName";
            this.purItemName.OptionsColumn.AllowEdit = false;
            this.purItemName.Visible = true;
            this.purItemName.VisibleIndex = 2;
            this.purItemName.Width = 114;
            // 
            // gatPurAmount
            // 
            this.gatPurAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gatPurAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gatPurAmount.Caption = "采购数量";
            this.gatPurAmount.FieldName = "GAT_PUR_AMOUNT";
            this.gatPurAmount.MinWidth = 100;
            this.gatPurAmount.Name = "gatPurAmount";
            this.gatPurAmount.OptionsColumn.AllowEdit = false;
            this.gatPurAmount.Visible = true;
            this.gatPurAmount.VisibleIndex = 3;
            this.gatPurAmount.Width = 100;
            // 
            // gatBgtAmt
            // 
            this.gatBgtAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.gatBgtAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gatBgtAmt.Caption = "采购金额";
            this.gatBgtAmt.FieldName = "GAT_BGT_AMT";
            this.gatBgtAmt.MinWidth = 100;
            this.gatBgtAmt.Name = "gatBgtAmt";
            this.gatBgtAmt.OptionsColumn.AllowEdit = false;
            this.gatBgtAmt.Visible = true;
            this.gatBgtAmt.VisibleIndex = 4;
            this.gatBgtAmt.Width = 125;
            // 
            // planPurChaseTime
            // 
            this.planPurChaseTime.AppearanceHeader.Options.UseTextOptions = true;
            this.planPurChaseTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.planPurChaseTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.planPurChaseTime.Caption = "计划采购日期";
            this.planPurChaseTime.FieldName = "PLAN_PURCHASE_TIME";
            this.planPurChaseTime.Name = "planPurChaseTime";
            this.planPurChaseTime.OptionsColumn.AllowEdit = false;
            this.planPurChaseTime.Visible = true;
            this.planPurChaseTime.VisibleIndex = 5;
            this.planPurChaseTime.Width = 98;
            // 
            // purMet
            // 
            this.purMet.AppearanceHeader.Options.UseTextOptions = true;
            this.purMet.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purMet.Caption = "采购方式";
            this.purMet.FieldName = "PUR_MET";
            this.purMet.Name = "purMet";
            this.purMet.OptionsColumn.AllowEdit = false;
            this.purMet.Visible = true;
            this.purMet.VisibleIndex = 6;
            this.purMet.Width = 94;
            // 
            // orgForm
            // 
            this.orgForm.AppearanceHeader.Options.UseTextOptions = true;
            this.orgForm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.orgForm.Caption = "组织形式";
            this.orgForm.FieldName = "ORG_FORM";
            this.orgForm.MinWidth = 80;
            this.orgForm.Name = "orgForm";
            this.orgForm.OptionsColumn.AllowEdit = false;
            this.orgForm.Visible = true;
            this.orgForm.VisibleIndex = 7;
            this.orgForm.Width = 80;
            // 
            // gatTime
            // 
            this.gatTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gatTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gatTime.Caption = "汇总日期";
            this.gatTime.FieldName = "GAT_TIME";
            this.gatTime.MinWidth = 100;
            this.gatTime.Name = "gatTime";
            this.gatTime.OptionsColumn.AllowEdit = false;
            this.gatTime.Visible = true;
            this.gatTime.VisibleIndex = 8;
            this.gatTime.Width = 100;
            // 
            // unitName
            // 
            this.unitName.AppearanceHeader.Options.UseTextOptions = true;
            this.unitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.unitName.Caption = "采购单位名称";
            this.unitName.FieldName = "UNIT_NAME";
            this.unitName.MinWidth = 100;
            this.unitName.Name = "unitName";
            this.unitName.OptionsColumn.AllowEdit = false;
            this.unitName.Width = 150;
            // 
            // PurUnitId
            // 
            this.PurUnitId.AppearanceHeader.Options.UseTextOptions = true;
            this.PurUnitId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PurUnitId.Caption = "采购单位编码";
            this.PurUnitId.FieldName = "PUR_UNIT_ID";
            this.PurUnitId.MinWidth = 100;
            this.PurUnitId.Name = "PurUnitId";
            this.PurUnitId.OptionsColumn.AllowEdit = false;
            this.PurUnitId.Width = 100;
            // 
            // purItemCode
            // 
            this.purItemCode.AppearanceHeader.Options.UseTextOptions = true;
            this.purItemCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purItemCode.Caption = "品目编码";
            this.purItemCode.FieldName = "PUR_ITEM_CODE";
            this.purItemCode.MinWidth = 100;
            this.purItemCode.Name = "purItemCode";
            this.purItemCode.OptionsColumn.AllowEdit = false;
            this.purItemCode.Width = 100;
            // 
            // purForm
            // 
            this.purForm.AppearanceHeader.Options.UseTextOptions = true;
            this.purForm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purForm.Caption = "实施形式";
            this.purForm.FieldName = "PUR_FORM";
            this.purForm.Name = "purForm";
            this.purForm.OptionsColumn.AllowEdit = false;
            // 
            // agencyCode
            // 
            this.agencyCode.AppearanceHeader.Options.UseTextOptions = true;
            this.agencyCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.agencyCode.Caption = "代理机构编码";
            this.agencyCode.FieldName = "AGENCY_CODE";
            this.agencyCode.Name = "agencyCode";
            this.agencyCode.OptionsColumn.AllowEdit = false;
            // 
            // orgName
            // 
            this.orgName.AppearanceHeader.Options.UseTextOptions = true;
            this.orgName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.orgName.Caption = "代理机构";
            this.orgName.FieldName = "ORG_NAME";
            this.orgName.Name = "orgName";
            this.orgName.OptionsColumn.AllowEdit = false;
            // 
            // isLocal
            // 
            this.isLocal.AppearanceHeader.Options.UseTextOptions = true;
            this.isLocal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.isLocal.Caption = "是否属地化采购";
            this.isLocal.FieldName = "IS_LOCAL";
            this.isLocal.Name = "isLocal";
            this.isLocal.OptionsColumn.AllowEdit = false;
            this.isLocal.Width = 105;
            // 
            // isImport
            // 
            this.isImport.AppearanceHeader.Options.UseTextOptions = true;
            this.isImport.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.isImport.Caption = "是否进口";
            this.isImport.FieldName = "IS_IMPORT";
            this.isImport.Name = "isImport";
            this.isImport.OptionsColumn.AllowEdit = false;
            // 
            // purPlanType
            // 
            this.purPlanType.AppearanceHeader.Options.UseTextOptions = true;
            this.purPlanType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purPlanType.Caption = "采购申请类型";
            this.purPlanType.FieldName = "PUR_PLAN_TYPE";
            this.purPlanType.MinWidth = 100;
            this.purPlanType.Name = "purPlanType";
            this.purPlanType.OptionsColumn.AllowEdit = false;
            this.purPlanType.Width = 100;
            // 
            // purPlanState
            // 
            this.purPlanState.AppearanceHeader.Options.UseTextOptions = true;
            this.purPlanState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purPlanState.Caption = "上报状态";
            this.purPlanState.FieldName = "PUR_PLAN_STATE";
            this.purPlanState.Name = "purPlanState";
            this.purPlanState.OptionsColumn.AllowEdit = false;
            // 
            // measureUnit
            // 
            this.measureUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.measureUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.measureUnit.Caption = "计量单位";
            this.measureUnit.FieldName = "MEASURE_UNIT";
            this.measureUnit.Name = "measureUnit";
            this.measureUnit.OptionsColumn.AllowEdit = false;
            // 
            // pnlAction
            // 
            this.pnlAction.Controls.Add(this.lblJEDW1);
            this.pnlAction.Controls.Add(this.btnModify);
            this.pnlAction.Controls.Add(this.btnWaitRepord);
            this.pnlAction.Controls.Add(this.btnDelete);
            this.pnlAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAction.Location = new System.Drawing.Point(2, 21);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new System.Drawing.Size(783, 34);
            this.pnlAction.TabIndex = 42;
            // 
            // lblJEDW1
            // 
            this.lblJEDW1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW1.Appearance.Options.UseFont = true;
            this.lblJEDW1.Location = new System.Drawing.Point(675, 9);
            this.lblJEDW1.Name = "lblJEDW1";
            this.lblJEDW1.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW1.TabIndex = 218;
            this.lblJEDW1.Text = "金额单位：";
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(36, 5);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 38;
            this.btnModify.Text = "编辑";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnWaitRepord
            // 
            this.btnWaitRepord.Location = new System.Drawing.Point(198, 5);
            this.btnWaitRepord.Name = "btnWaitRepord";
            this.btnWaitRepord.Size = new System.Drawing.Size(75, 23);
            this.btnWaitRepord.TabIndex = 40;
            this.btnWaitRepord.Text = "待上报";
            this.btnWaitRepord.Click += new System.EventHandler(this.btnWaitRepord_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(117, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 41;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            // CtrlCollectPlanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcGatPlan);
            this.Name = "CtrlCollectPlanList";
            this.Size = new System.Drawing.Size(800, 590);
            this.Load += new System.EventHandler(this.CtrlCollectPlanList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBatchCollectPlan)).EndInit();
            this.pnlBatchCollectPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcBatchGatPurPlanManage)).EndInit();
            this.gpcBatchGatPurPlanManage.ResumeLayout(false);
            this.sclBatchCollect.ResumeLayout(false);
            this.sclBatchCollect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBatchPurItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchGatPurPlanCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBatchPlanPurchaseTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBatchPlanPurchaseTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBatchGatPurPlanList)).EndInit();
            this.gpcBatchGatPurPlanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcBatchPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvBatchPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gatPlanCheckRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBatchAction)).EndInit();
            this.pnlBatchAction.ResumeLayout(false);
            this.pnlBatchAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcGatPlan)).EndInit();
            this.tcGatPlan.ResumeLayout(false);
            this.tpBatchCollectPlan.ResumeLayout(false);
            this.tpCollectPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCollectPlan)).EndInit();
            this.pnlCollectPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcCollectPlan)).EndInit();
            this.gpcCollectPlan.ResumeLayout(false);
            this.sclCollect.ResumeLayout(false);
            this.sclCollect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPurItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGatPurPlanCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcGatPurPlanList)).EndInit();
            this.gpcGatPurPlanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAction)).EndInit();
            this.pnlAction.ResumeLayout(false);
            this.pnlAction.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlBatchCollectPlan;
        private DevExpress.XtraEditors.GroupControl gpcBatchGatPurPlanList;
        private DevExpress.XtraEditors.SimpleButton btnBatchDelete;
        private DevExpress.XtraEditors.SimpleButton btnBatchWaitRepord;
        private DevExpress.XtraEditors.SimpleButton btnBatchModify;
        private DevExpress.XtraGrid.GridControl gdcBatchPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvBatchPurPlanList;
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
        private DevExpress.XtraEditors.GroupControl gpcBatchGatPurPlanManage;
        private DevExpress.XtraEditors.SimpleButton btnBatchReset;
        private DevExpress.XtraEditors.SimpleButton btnBatchQuery;
        private DevExpress.XtraEditors.PanelControl pnlBatchAction;
        private DevExpress.XtraEditors.XtraScrollableControl sclBatchCollect;
        private DevExpress.XtraTab.XtraTabControl tcGatPlan;
        private DevExpress.XtraTab.XtraTabPage tpBatchCollectPlan;
        private DevExpress.XtraTab.XtraTabPage tpCollectPlan;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem btnBatchPurItemName;
        private DevExpress.XtraEditors.TextEdit txtBatchGatPurPlanCode;
        private DevExpress.XtraEditors.LabelControl lblBatchGatPurPlanCode;
        private ZENROVIA.Comm.DateEditEx detBatchPlanPurchaseTime;
        private DevExpress.XtraEditors.LabelControl lblBatchPlanPurchaseTime;
        private DevExpress.XtraEditors.LabelControl lblBatchPurItemName;
        private DevExpress.XtraEditors.GroupControl gpcCollectPlan;
        private DevExpress.XtraEditors.XtraScrollableControl sclCollect;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem btnPurItemName;
        private DevExpress.XtraEditors.TextEdit txtGatPurPlanCode;
        private DevExpress.XtraEditors.LabelControl lblGatPurPlanCode;
        private ZENROVIA.Comm.DateEditEx detPlanPurchaseTime;
        private DevExpress.XtraEditors.LabelControl lblPlanPurchaseTime;
        private DevExpress.XtraEditors.LabelControl lblPurItemName;
        private DevExpress.XtraEditors.GroupControl gpcGatPurPlanList;
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvPurPlanList;
        private DevExpress.XtraGrid.Columns.GridColumn chkItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gatPurPlanCode;
        private DevExpress.XtraGrid.Columns.GridColumn gatBgtAmt;
        private DevExpress.XtraGrid.Columns.GridColumn unitName;
        private DevExpress.XtraGrid.Columns.GridColumn PurUnitId;
        private DevExpress.XtraGrid.Columns.GridColumn purItemName;
        private DevExpress.XtraGrid.Columns.GridColumn purItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn gatPurAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gatTime;
        private DevExpress.XtraGrid.Columns.GridColumn planPurChaseTime;
        private DevExpress.XtraGrid.Columns.GridColumn orgForm;
        private DevExpress.XtraGrid.Columns.GridColumn purForm;
        private DevExpress.XtraGrid.Columns.GridColumn agencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn orgName;
        private DevExpress.XtraGrid.Columns.GridColumn isLocal;
        private DevExpress.XtraGrid.Columns.GridColumn isImport;
        private DevExpress.XtraGrid.Columns.GridColumn purMet;
        private DevExpress.XtraGrid.Columns.GridColumn purPlanType;
        private DevExpress.XtraGrid.Columns.GridColumn purPlanState;
        private DevExpress.XtraGrid.Columns.GridColumn measureUnit;
        private DevExpress.XtraEditors.PanelControl pnlAction;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.SimpleButton btnWaitRepord;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.PanelControl pnlCollectPlan;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgForm;
        private DevExpress.XtraEditors.LabelControl lblOrgForm;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private DevExpress.XtraEditors.LabelControl lblJEDW1;
    }
}
