namespace ZENROVIA.Financial.UserControls.ProcurePlan.Ministrys
{
    partial class CtrlPlanCollectList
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
            this.tcCollectPlan = new DevExpress.XtraTab.XtraTabControl();
            this.tpBatchPlan = new DevExpress.XtraTab.XtraTabPage();
            this.gpcBatchPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.gdcBatchPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gdvBatchPurPlanList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PurPlanListCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PURCHASE_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TOTAL_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLAN_PURCHASE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPILE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_MET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_LOCAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_IMPORT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PLAN_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnlinkView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.pnlBatchAction = new DevExpress.XtraEditors.PanelControl();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.btnBatchCollect = new DevExpress.XtraEditors.SimpleButton();
            this.gpcBatchSearchManage = new DevExpress.XtraEditors.GroupControl();
            this.btnBatchPurItemName = new ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem();
            this.lblBatchPurItemName = new DevExpress.XtraEditors.LabelControl();
            this.detBatchBegin = new ZENROVIA.Comm.DateEditEx();
            this.btnResetBatch = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchBatch = new DevExpress.XtraEditors.SimpleButton();
            this.lblBatchDateRegion = new DevExpress.XtraEditors.LabelControl();
            this.tpPurPlan = new DevExpress.XtraTab.XtraTabPage();
            this.gpcPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gdvPurPlanList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkPurPlanList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.purchasePlanCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purchaseAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purchaseTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.planPurchaseTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purMet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orgForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.compileTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isImport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purPlanState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.pnlAction = new DevExpress.XtraEditors.PanelControl();
            this.lblJEDW1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCollect = new DevExpress.XtraEditors.SimpleButton();
            this.gpcSearchManage = new DevExpress.XtraEditors.GroupControl();
            this.btnPurItemName = new ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem();
            this.lblPurItemName = new DevExpress.XtraEditors.LabelControl();
            this.detBegin = new ZENROVIA.Comm.DateEditEx();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblDateRegion = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tcCollectPlan)).BeginInit();
            this.tcCollectPlan.SuspendLayout();
            this.tpBatchPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBatchPurPlanList)).BeginInit();
            this.gpcBatchPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcBatchPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvBatchPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBatchAction)).BeginInit();
            this.pnlBatchAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBatchSearchManage)).BeginInit();
            this.gpcBatchSearchManage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBatchPurItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBatchBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBatchBegin.Properties)).BeginInit();
            this.tpPurPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanList)).BeginInit();
            this.gpcPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAction)).BeginInit();
            this.pnlAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSearchManage)).BeginInit();
            this.gpcSearchManage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPurItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tcCollectPlan
            // 
            this.tcCollectPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcCollectPlan.Location = new System.Drawing.Point(0, 0);
            this.tcCollectPlan.Name = "tcCollectPlan";
            this.tcCollectPlan.SelectedTabPage = this.tpBatchPlan;
            this.tcCollectPlan.Size = new System.Drawing.Size(800, 600);
            this.tcCollectPlan.TabIndex = 0;
            this.tcCollectPlan.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpBatchPlan,
            this.tpPurPlan});
            this.tcCollectPlan.Text = "xtraTabControl1";
            // 
            // tpBatchPlan
            // 
            this.tpBatchPlan.Controls.Add(this.gpcBatchPurPlanList);
            this.tpBatchPlan.Controls.Add(this.gpcBatchSearchManage);
            this.tpBatchPlan.Name = "tpBatchPlan";
            this.tpBatchPlan.Size = new System.Drawing.Size(791, 568);
            this.tpBatchPlan.Text = "待汇总采购申请—批量采购";
            // 
            // gpcBatchPurPlanList
            // 
            this.gpcBatchPurPlanList.Controls.Add(this.gdcBatchPurPlanList);
            this.gpcBatchPurPlanList.Controls.Add(this.pnlBatchAction);
            this.gpcBatchPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcBatchPurPlanList.Location = new System.Drawing.Point(0, 71);
            this.gpcBatchPurPlanList.Name = "gpcBatchPurPlanList";
            this.gpcBatchPurPlanList.Size = new System.Drawing.Size(791, 497);
            this.gpcBatchPurPlanList.TabIndex = 1;
            this.gpcBatchPurPlanList.Text = "待汇总采购申请列表";
            // 
            // gdcBatchPurPlanList
            // 
            this.gdcBatchPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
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
            this.repositoryItemCheckEdit1,
            this.btnlinkView});
            this.gdcBatchPurPlanList.Size = new System.Drawing.Size(787, 440);
            this.gdcBatchPurPlanList.TabIndex = 2;
            this.gdcBatchPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvBatchPurPlanList});
            // 
            // gdvBatchPurPlanList
            // 
            this.gdvBatchPurPlanList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gdvBatchPurPlanList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PurPlanListCheckBox,
            this.PURCHASE_PLAN_CODE,
            this.PUR_ITEM_NAME,
            this.PURCHASE_AMOUNT,
            this.PURCHASE_TOTAL_AMOUNT,
            this.PLAN_PURCHASE_TIME,
            this.COMPILE_TIME,
            this.UNIT_NAME,
            this.PUR_ITEM_CODE,
            this.ORG_FORM,
            this.PUR_FORM,
            this.PUR_MET,
            this.IS_LOCAL,
            this.IS_IMPORT,
            this.PUR_PLAN_STATE});
            this.gdvBatchPurPlanList.GridControl = this.gdcBatchPurPlanList;
            this.gdvBatchPurPlanList.IndicatorWidth = 30;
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
            // PurPlanListCheckBox
            // 
            this.PurPlanListCheckBox.AppearanceCell.Options.UseTextOptions = true;
            this.PurPlanListCheckBox.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PurPlanListCheckBox.AppearanceHeader.Options.UseTextOptions = true;
            this.PurPlanListCheckBox.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PurPlanListCheckBox.Caption = "选择";
            this.PurPlanListCheckBox.ColumnEdit = this.repositoryItemCheckEdit1;
            this.PurPlanListCheckBox.Name = "PurPlanListCheckBox";
            this.PurPlanListCheckBox.Visible = true;
            this.PurPlanListCheckBox.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // PURCHASE_PLAN_CODE
            // 
            this.PURCHASE_PLAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_PLAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_PLAN_CODE.Caption = "采购申请编码";
            this.PURCHASE_PLAN_CODE.FieldName = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.Name = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowEdit = false;
            this.PURCHASE_PLAN_CODE.Visible = true;
            this.PURCHASE_PLAN_CODE.VisibleIndex = 1;
            this.PURCHASE_PLAN_CODE.Width = 100;
            // 
            // PUR_ITEM_NAME
            // 
            this.PUR_ITEM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_NAME.Caption = "品目\u200C名称";
            this.PUR_ITEM_NAME.FieldName = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.Name = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAME.Visible = true;
            this.PUR_ITEM_NAME.VisibleIndex = 2;
            // 
            // PURCHASE_AMOUNT
            // 
            this.PURCHASE_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_AMOUNT.Caption = "采购数量";
            this.PURCHASE_AMOUNT.Name = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_AMOUNT.Visible = true;
            this.PURCHASE_AMOUNT.VisibleIndex = 3;
            // 
            // PURCHASE_TOTAL_AMOUNT
            // 
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_TOTAL_AMOUNT.Caption = "采购金额";
            this.PURCHASE_TOTAL_AMOUNT.FieldName = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.Name = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TOTAL_AMOUNT.Visible = true;
            this.PURCHASE_TOTAL_AMOUNT.VisibleIndex = 4;
            // 
            // PLAN_PURCHASE_TIME
            // 
            this.PLAN_PURCHASE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.PLAN_PURCHASE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PLAN_PURCHASE_TIME.Caption = "计划采购日期";
            this.PLAN_PURCHASE_TIME.FieldName = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.Name = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.OptionsColumn.AllowEdit = false;
            this.PLAN_PURCHASE_TIME.Visible = true;
            this.PLAN_PURCHASE_TIME.VisibleIndex = 5;
            this.PLAN_PURCHASE_TIME.Width = 100;
            // 
            // COMPILE_TIME
            // 
            this.COMPILE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.COMPILE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.COMPILE_TIME.Caption = "填报日期";
            this.COMPILE_TIME.FieldName = "COMPILE_TIME";
            this.COMPILE_TIME.Name = "COMPILE_TIME";
            this.COMPILE_TIME.OptionsColumn.AllowEdit = false;
            this.COMPILE_TIME.Visible = true;
            this.COMPILE_TIME.VisibleIndex = 6;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "采购单位名称";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.Width = 100;
            // 
            // PUR_ITEM_CODE
            // 
            this.PUR_ITEM_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_CODE.Caption = "品目编号";
            this.PUR_ITEM_CODE.Name = "PUR_ITEM_CODE";
            this.PUR_ITEM_CODE.OptionsColumn.AllowEdit = false;
            // 
            // ORG_FORM
            // 
            this.ORG_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORG_FORM.Caption = "组织形式";
            this.ORG_FORM.FieldName = "ORG_FORM";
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
            this.PUR_FORM.FieldName = "PUR_FORM";
            this.PUR_FORM.Name = "PUR_FORM";
            this.PUR_FORM.OptionsColumn.AllowEdit = false;
            this.PUR_FORM.Width = 101;
            // 
            // PUR_MET
            // 
            this.PUR_MET.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_MET.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_MET.Caption = "采购方式";
            this.PUR_MET.FieldName = "PUR_MET";
            this.PUR_MET.Name = "PUR_MET";
            this.PUR_MET.OptionsColumn.AllowEdit = false;
            // 
            // IS_LOCAL
            // 
            this.IS_LOCAL.AppearanceHeader.Options.UseTextOptions = true;
            this.IS_LOCAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IS_LOCAL.Caption = "是否进口";
            this.IS_LOCAL.Name = "IS_LOCAL";
            this.IS_LOCAL.OptionsColumn.AllowEdit = false;
            // 
            // IS_IMPORT
            // 
            this.IS_IMPORT.AppearanceHeader.Options.UseTextOptions = true;
            this.IS_IMPORT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IS_IMPORT.Caption = "是否属地化";
            this.IS_IMPORT.Name = "IS_IMPORT";
            this.IS_IMPORT.OptionsColumn.AllowEdit = false;
            // 
            // PUR_PLAN_STATE
            // 
            this.PUR_PLAN_STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PLAN_STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PLAN_STATE.Caption = "采购申请状态";
            this.PUR_PLAN_STATE.Name = "PUR_PLAN_STATE";
            this.PUR_PLAN_STATE.OptionsColumn.AllowEdit = false;
            // 
            // btnlinkView
            // 
            this.btnlinkView.AutoHeight = false;
            this.btnlinkView.Name = "btnlinkView";
            // 
            // pnlBatchAction
            // 
            this.pnlBatchAction.Controls.Add(this.lblJEDW);
            this.pnlBatchAction.Controls.Add(this.btnBatchCollect);
            this.pnlBatchAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBatchAction.Location = new System.Drawing.Point(2, 21);
            this.pnlBatchAction.Name = "pnlBatchAction";
            this.pnlBatchAction.Size = new System.Drawing.Size(787, 34);
            this.pnlBatchAction.TabIndex = 0;
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(666, 8);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 213;
            this.lblJEDW.Text = "金额单位：";
            // 
            // btnBatchCollect
            // 
            this.btnBatchCollect.Location = new System.Drawing.Point(5, 5);
            this.btnBatchCollect.Name = "btnBatchCollect";
            this.btnBatchCollect.Size = new System.Drawing.Size(75, 22);
            this.btnBatchCollect.TabIndex = 0;
            this.btnBatchCollect.Text = "汇总";
            this.btnBatchCollect.Click += new System.EventHandler(this.btnBatchCollect_Click);
            // 
            // gpcBatchSearchManage
            // 
            this.gpcBatchSearchManage.Controls.Add(this.btnBatchPurItemName);
            this.gpcBatchSearchManage.Controls.Add(this.lblBatchPurItemName);
            this.gpcBatchSearchManage.Controls.Add(this.detBatchBegin);
            this.gpcBatchSearchManage.Controls.Add(this.btnResetBatch);
            this.gpcBatchSearchManage.Controls.Add(this.btnSearchBatch);
            this.gpcBatchSearchManage.Controls.Add(this.lblBatchDateRegion);
            this.gpcBatchSearchManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcBatchSearchManage.Location = new System.Drawing.Point(0, 0);
            this.gpcBatchSearchManage.Name = "gpcBatchSearchManage";
            this.gpcBatchSearchManage.Size = new System.Drawing.Size(791, 71);
            this.gpcBatchSearchManage.TabIndex = 0;
            this.gpcBatchSearchManage.Text = "待汇总采购申请查询管理";
            // 
            // btnBatchPurItemName
            // 
            this.btnBatchPurItemName.Location = new System.Drawing.Point(73, 35);
            this.btnBatchPurItemName.Name = "btnBatchPurItemName";
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.btnBatchPurItemName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.btnBatchPurItemName.Size = new System.Drawing.Size(150, 21);
            this.btnBatchPurItemName.TabIndex = 212;
            // 
            // lblBatchPurItemName
            // 
            this.lblBatchPurItemName.Location = new System.Drawing.Point(14, 38);
            this.lblBatchPurItemName.Name = "lblBatchPurItemName";
            this.lblBatchPurItemName.Size = new System.Drawing.Size(60, 14);
            this.lblBatchPurItemName.TabIndex = 211;
            this.lblBatchPurItemName.Text = "品目名称：";
            // 
            // detBatchBegin
            // 
            this.detBatchBegin.DateMode = ZENROVIA.Comm.DateEditEx.DateResultModeEnum.YearMonth;
            this.detBatchBegin.EditValue = null;
            this.detBatchBegin.Location = new System.Drawing.Point(322, 35);
            this.detBatchBegin.Name = "detBatchBegin";
            this.detBatchBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detBatchBegin.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.detBatchBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detBatchBegin.Properties.Mask.EditMask = "yyyy-MM";
            this.detBatchBegin.Properties.ShowToday = false;
            this.detBatchBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.detBatchBegin.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.detBatchBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detBatchBegin.Size = new System.Drawing.Size(150, 21);
            this.detBatchBegin.TabIndex = 41;
            // 
            // btnResetBatch
            // 
            this.btnResetBatch.Location = new System.Drawing.Point(626, 33);
            this.btnResetBatch.Name = "btnResetBatch";
            this.btnResetBatch.Size = new System.Drawing.Size(75, 23);
            this.btnResetBatch.TabIndex = 40;
            this.btnResetBatch.Text = "重置";
            this.btnResetBatch.Click += new System.EventHandler(this.btnResetBatch_Click);
            // 
            // btnSearchBatch
            // 
            this.btnSearchBatch.Location = new System.Drawing.Point(545, 33);
            this.btnSearchBatch.Name = "btnSearchBatch";
            this.btnSearchBatch.Size = new System.Drawing.Size(75, 23);
            this.btnSearchBatch.TabIndex = 36;
            this.btnSearchBatch.Text = "查询";
            this.btnSearchBatch.Click += new System.EventHandler(this.btnSearchBatch_Click);
            // 
            // lblBatchDateRegion
            // 
            this.lblBatchDateRegion.Location = new System.Drawing.Point(239, 38);
            this.lblBatchDateRegion.Name = "lblBatchDateRegion";
            this.lblBatchDateRegion.Size = new System.Drawing.Size(84, 14);
            this.lblBatchDateRegion.TabIndex = 35;
            this.lblBatchDateRegion.Text = "计划采购日期：";
            // 
            // tpPurPlan
            // 
            this.tpPurPlan.Controls.Add(this.gpcPurPlanList);
            this.tpPurPlan.Controls.Add(this.gpcSearchManage);
            this.tpPurPlan.Name = "tpPurPlan";
            this.tpPurPlan.Size = new System.Drawing.Size(791, 568);
            this.tpPurPlan.Text = "待汇总采购申请—普通采购";
            // 
            // gpcPurPlanList
            // 
            this.gpcPurPlanList.Controls.Add(this.gdcPurPlanList);
            this.gpcPurPlanList.Controls.Add(this.pnlAction);
            this.gpcPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPurPlanList.Location = new System.Drawing.Point(0, 71);
            this.gpcPurPlanList.Name = "gpcPurPlanList";
            this.gpcPurPlanList.Size = new System.Drawing.Size(791, 497);
            this.gpcPurPlanList.TabIndex = 2;
            this.gpcPurPlanList.Text = "待汇总采购申请列表";
            // 
            // gdcPurPlanList
            // 
            this.gdcPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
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
            this.repositoryItemCheckEdit2,
            this.repositoryItemHyperLinkEdit1});
            this.gdcPurPlanList.Size = new System.Drawing.Size(787, 440);
            this.gdcPurPlanList.TabIndex = 2;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvPurPlanList});
            // 
            // gdvPurPlanList
            // 
            this.gdvPurPlanList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gdvPurPlanList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.chkPurPlanList,
            this.purchasePlanCode,
            this.purItemName,
            this.purchaseAmount,
            this.purchaseTotalAmount,
            this.planPurchaseTime,
            this.purMet,
            this.orgForm,
            this.compileTime,
            this.unitName,
            this.purItemCode,
            this.purForm,
            this.isImport,
            this.isLocal,
            this.purPlanState});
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
            // 
            // chkPurPlanList
            // 
            this.chkPurPlanList.AppearanceCell.Options.UseTextOptions = true;
            this.chkPurPlanList.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkPurPlanList.AppearanceHeader.Options.UseTextOptions = true;
            this.chkPurPlanList.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkPurPlanList.Caption = "选择";
            this.chkPurPlanList.ColumnEdit = this.repositoryItemCheckEdit2;
            this.chkPurPlanList.Name = "chkPurPlanList";
            this.chkPurPlanList.Visible = true;
            this.chkPurPlanList.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // purchasePlanCode
            // 
            this.purchasePlanCode.AppearanceHeader.Options.UseTextOptions = true;
            this.purchasePlanCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purchasePlanCode.Caption = "采购申请编码";
            this.purchasePlanCode.FieldName = "PURCHASE_PLAN_CODE";
            this.purchasePlanCode.Name = "purchasePlanCode";
            this.purchasePlanCode.OptionsColumn.AllowEdit = false;
            this.purchasePlanCode.Visible = true;
            this.purchasePlanCode.VisibleIndex = 1;
            this.purchasePlanCode.Width = 100;
            // 
            // purItemName
            // 
            this.purItemName.AppearanceHeader.Options.UseTextOptions = true;
            this.purItemName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purItemName.Caption = "品目名称";
            this.purItemName.FieldName = "PUR_ITEM_NAME";
            this.purItemName.Name = "purItemName";
            this.purItemName.OptionsColumn.AllowEdit = false;
            this.purItemName.Visible = true;
            this.purItemName.VisibleIndex = 2;
            // 
            // purchaseAmount
            // 
            this.purchaseAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.purchaseAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purchaseAmount.Caption = "采购数量";
            this.purchaseAmount.FieldName = "PURCHASE_AMOUNT";
            this.purchaseAmount.Name = "purchaseAmount";
            this.purchaseAmount.OptionsColumn.AllowEdit = false;
            this.purchaseAmount.Visible = true;
            this.purchaseAmount.VisibleIndex = 3;
            // 
            // purchaseTotalAmount
            // 
            this.purchaseTotalAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.purchaseTotalAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purchaseTotalAmount.Caption = "采购金额";
            this.purchaseTotalAmount.FieldName = "PURCHASE_TOTAL_AMOUNT";
            this.purchaseTotalAmount.Name = "purchaseTotalAmount";
            this.purchaseTotalAmount.OptionsColumn.AllowEdit = false;
            this.purchaseTotalAmount.Visible = true;
            this.purchaseTotalAmount.VisibleIndex = 4;
            // 
            // planPurchaseTime
            // 
            this.planPurchaseTime.AppearanceHeader.Options.UseTextOptions = true;
            this.planPurchaseTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.planPurchaseTime.Caption = "计划采购日期";
            this.planPurchaseTime.FieldName = "PLAN_PURCHASE_TIME";
            this.planPurchaseTime.Name = "planPurchaseTime";
            this.planPurchaseTime.OptionsColumn.AllowEdit = false;
            this.planPurchaseTime.Visible = true;
            this.planPurchaseTime.VisibleIndex = 5;
            this.planPurchaseTime.Width = 100;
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
            // compileTime
            // 
            this.compileTime.AppearanceHeader.Options.UseTextOptions = true;
            this.compileTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.compileTime.Caption = "填报日期";
            this.compileTime.FieldName = "COMPILE_TIME";
            this.compileTime.Name = "compileTime";
            this.compileTime.OptionsColumn.AllowEdit = false;
            this.compileTime.Visible = true;
            this.compileTime.VisibleIndex = 8;
            // 
            // unitName
            // 
            this.unitName.AppearanceHeader.Options.UseTextOptions = true;
            this.unitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.unitName.Caption = "采购单位名称";
            this.unitName.FieldName = "UNIT_NAME";
            this.unitName.Name = "unitName";
            this.unitName.OptionsColumn.AllowEdit = false;
            this.unitName.Width = 100;
            // 
            // purItemCode
            // 
            this.purItemCode.AppearanceHeader.Options.UseTextOptions = true;
            this.purItemCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purItemCode.Caption = "品目编号";
            this.purItemCode.FieldName = "PUR_ITEM_CODE";
            this.purItemCode.Name = "purItemCode";
            this.purItemCode.OptionsColumn.AllowEdit = false;
            // 
            // purForm
            // 
            this.purForm.AppearanceHeader.Options.UseTextOptions = true;
            this.purForm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purForm.Caption = "采购实施形式";
            this.purForm.FieldName = "PUR_FORM";
            this.purForm.Name = "purForm";
            this.purForm.OptionsColumn.AllowEdit = false;
            this.purForm.Width = 101;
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
            // isLocal
            // 
            this.isLocal.AppearanceHeader.Options.UseTextOptions = true;
            this.isLocal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.isLocal.Caption = "是否属地化";
            this.isLocal.FieldName = "IS_LOCAL";
            this.isLocal.Name = "isLocal";
            this.isLocal.OptionsColumn.AllowEdit = false;
            // 
            // purPlanState
            // 
            this.purPlanState.AppearanceHeader.Options.UseTextOptions = true;
            this.purPlanState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purPlanState.Caption = "采购申请状态";
            this.purPlanState.FieldName = "PUR_PLAN_STATE";
            this.purPlanState.Name = "purPlanState";
            this.purPlanState.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // pnlAction
            // 
            this.pnlAction.Controls.Add(this.lblJEDW1);
            this.pnlAction.Controls.Add(this.btnCollect);
            this.pnlAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAction.Location = new System.Drawing.Point(2, 21);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new System.Drawing.Size(787, 34);
            this.pnlAction.TabIndex = 0;
            // 
            // lblJEDW1
            // 
            this.lblJEDW1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW1.Appearance.Options.UseFont = true;
            this.lblJEDW1.Location = new System.Drawing.Point(677, 13);
            this.lblJEDW1.Name = "lblJEDW1";
            this.lblJEDW1.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW1.TabIndex = 214;
            this.lblJEDW1.Text = "金额单位：";
            // 
            // btnCollect
            // 
            this.btnCollect.Location = new System.Drawing.Point(5, 5);
            this.btnCollect.Name = "btnCollect";
            this.btnCollect.Size = new System.Drawing.Size(75, 22);
            this.btnCollect.TabIndex = 0;
            this.btnCollect.Text = "汇总";
            this.btnCollect.Click += new System.EventHandler(this.btnCollect_Click);
            // 
            // gpcSearchManage
            // 
            this.gpcSearchManage.Controls.Add(this.btnPurItemName);
            this.gpcSearchManage.Controls.Add(this.lblPurItemName);
            this.gpcSearchManage.Controls.Add(this.detBegin);
            this.gpcSearchManage.Controls.Add(this.btnReset);
            this.gpcSearchManage.Controls.Add(this.btnSearch);
            this.gpcSearchManage.Controls.Add(this.lblDateRegion);
            this.gpcSearchManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcSearchManage.Location = new System.Drawing.Point(0, 0);
            this.gpcSearchManage.Name = "gpcSearchManage";
            this.gpcSearchManage.Size = new System.Drawing.Size(791, 71);
            this.gpcSearchManage.TabIndex = 1;
            this.gpcSearchManage.Text = "待汇总采购申请查询管理";
            // 
            // btnPurItemName
            // 
            this.btnPurItemName.Location = new System.Drawing.Point(73, 35);
            this.btnPurItemName.Name = "btnPurItemName";
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject2.Options.UseForeColor = true;
            this.btnPurItemName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2)});
            this.btnPurItemName.Size = new System.Drawing.Size(150, 21);
            this.btnPurItemName.TabIndex = 214;
            // 
            // lblPurItemName
            // 
            this.lblPurItemName.Location = new System.Drawing.Point(14, 38);
            this.lblPurItemName.Name = "lblPurItemName";
            this.lblPurItemName.Size = new System.Drawing.Size(60, 14);
            this.lblPurItemName.TabIndex = 213;
            this.lblPurItemName.Text = "品目名称：";
            // 
            // detBegin
            // 
            this.detBegin.DateMode = ZENROVIA.Comm.DateEditEx.DateResultModeEnum.YearMonth;
            this.detBegin.EditValue = null;
            this.detBegin.Location = new System.Drawing.Point(322, 35);
            this.detBegin.Name = "detBegin";
            this.detBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detBegin.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.detBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detBegin.Properties.Mask.EditMask = "yyyy-MM";
            this.detBegin.Properties.ShowToday = false;
            this.detBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.detBegin.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.detBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detBegin.Size = new System.Drawing.Size(150, 21);
            this.detBegin.TabIndex = 47;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(626, 33);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 40;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(545, 33);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 36;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblDateRegion
            // 
            this.lblDateRegion.Location = new System.Drawing.Point(239, 38);
            this.lblDateRegion.Name = "lblDateRegion";
            this.lblDateRegion.Size = new System.Drawing.Size(84, 14);
            this.lblDateRegion.TabIndex = 35;
            this.lblDateRegion.Text = "计划采购日期：";
            // 
            // CtrlPlanCollectList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcCollectPlan);
            this.Name = "CtrlPlanCollectList";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.CtrlPlanCollectList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tcCollectPlan)).EndInit();
            this.tcCollectPlan.ResumeLayout(false);
            this.tpBatchPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcBatchPurPlanList)).EndInit();
            this.gpcBatchPurPlanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcBatchPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvBatchPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBatchAction)).EndInit();
            this.pnlBatchAction.ResumeLayout(false);
            this.pnlBatchAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBatchSearchManage)).EndInit();
            this.gpcBatchSearchManage.ResumeLayout(false);
            this.gpcBatchSearchManage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBatchPurItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBatchBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBatchBegin.Properties)).EndInit();
            this.tpPurPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanList)).EndInit();
            this.gpcPurPlanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAction)).EndInit();
            this.pnlAction.ResumeLayout(false);
            this.pnlAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSearchManage)).EndInit();
            this.gpcSearchManage.ResumeLayout(false);
            this.gpcSearchManage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPurItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tcCollectPlan;
        private DevExpress.XtraTab.XtraTabPage tpPurPlan;
        private DevExpress.XtraTab.XtraTabPage tpBatchPlan;
        private DevExpress.XtraEditors.GroupControl gpcBatchSearchManage;
        private DevExpress.XtraEditors.SimpleButton btnResetBatch;
        private DevExpress.XtraEditors.SimpleButton btnSearchBatch;
        private DevExpress.XtraEditors.LabelControl lblBatchDateRegion;
        private DevExpress.XtraEditors.GroupControl gpcBatchPurPlanList;
        private DevExpress.XtraEditors.PanelControl pnlBatchAction;
        private DevExpress.XtraEditors.SimpleButton btnBatchCollect;
        private DevExpress.XtraGrid.GridControl gdcBatchPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvBatchPurPlanList;
        private DevExpress.XtraGrid.Columns.GridColumn PurPlanListCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_PLAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TOTAL_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_MET;
        private DevExpress.XtraGrid.Columns.GridColumn PLAN_PURCHASE_TIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnlinkView;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn IS_LOCAL;
        private DevExpress.XtraGrid.Columns.GridColumn IS_IMPORT;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PLAN_STATE;
        private Common.DevGridHeaderCheck m_BatchDevGridHeaderCheck = null;//全选全不选的check按钮
        private DevExpress.XtraEditors.GroupControl gpcSearchManage;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl lblDateRegion;
        private DevExpress.XtraEditors.GroupControl gpcPurPlanList;
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvPurPlanList;
        private DevExpress.XtraGrid.Columns.GridColumn chkPurPlanList;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn purchasePlanCode;
        private DevExpress.XtraGrid.Columns.GridColumn unitName;
        private DevExpress.XtraGrid.Columns.GridColumn purItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn purItemName;
        private DevExpress.XtraGrid.Columns.GridColumn purchaseTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn purchaseAmount;
        private DevExpress.XtraGrid.Columns.GridColumn planPurchaseTime;
        private DevExpress.XtraGrid.Columns.GridColumn orgForm;
        private DevExpress.XtraGrid.Columns.GridColumn purForm;
        private DevExpress.XtraGrid.Columns.GridColumn purMet;
        private DevExpress.XtraGrid.Columns.GridColumn isImport;
        private DevExpress.XtraGrid.Columns.GridColumn isLocal;
        private DevExpress.XtraGrid.Columns.GridColumn purPlanState;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.PanelControl pnlAction;
        private DevExpress.XtraEditors.SimpleButton btnCollect;
        private Common.DevGridHeaderCheck m_DevGridHeaderCheck = null;//全选全不选的check按钮
        private Comm.DateEditEx detBatchBegin;
        private Comm.DateEditEx detBegin;
        private DevExpress.XtraGrid.Columns.GridColumn COMPILE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn compileTime;
        private BaseDataManage.General.ButtonEditPurItem btnBatchPurItemName;
        private DevExpress.XtraEditors.LabelControl lblBatchPurItemName;
        private BaseDataManage.General.ButtonEditPurItem btnPurItemName;
        private DevExpress.XtraEditors.LabelControl lblPurItemName;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private DevExpress.XtraEditors.LabelControl lblJEDW1;
    }
}
