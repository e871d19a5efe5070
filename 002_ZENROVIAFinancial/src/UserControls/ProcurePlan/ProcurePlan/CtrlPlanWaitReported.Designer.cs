namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    partial class CtrlPlanWaitReported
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPlanWaitReported));
            this.tabWaitReported = new DevExpress.XtraTab.XtraTabControl();
            this.tpWaitReportedO = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControlO = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblPurItemO = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditPurItemO = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPlanPurchaseTimeO = new DevExpress.XtraEditors.LabelControl();
            this.detPlanPurchaseTime1 = new DevExpress.XtraEditors.DateEdit();
            this.cbIsBatch = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.imgcboReportType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblYearO = new DevExpress.XtraEditors.LabelControl();
            this.imgcboPurYear = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboPurdate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnResetO = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeachO = new DevExpress.XtraEditors.SimpleButton();
            this.pnlActionO = new DevExpress.XtraEditors.PanelControl();
            this.btnListUpdateO = new DevExpress.XtraEditors.SimpleButton();
            this.btnListReportO = new DevExpress.XtraEditors.SimpleButton();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.gdcPlanWaitReportedO = new DevExpress.XtraGrid.GridControl();
            this.gdvPurPlanListO = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PurPlanListCheckBoxO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditO = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PurPlanListNumO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_PLAN_CODEO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAMEO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAMEO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_AMOUNTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TOTAL_AMOUNTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TIMEO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FORMO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_FORMO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_METO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REPORT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsBatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPILE_TIMEO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcViewO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkViewO = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.tpWaitReportedP = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.lblReportUnitName = new DevExpress.XtraEditors.LabelControl();
            this.txtReportUnitName = new DevExpress.XtraEditors.TextEdit();
            this.lblPurItem = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditPurItem = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPlanPurchaseTime = new DevExpress.XtraEditors.LabelControl();
            this.detPlanPurchaseTime = new DevExpress.XtraEditors.DateEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pnlActionP = new DevExpress.XtraEditors.PanelControl();
            this.btnListUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnListReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.lblJEDW1 = new DevExpress.XtraEditors.LabelControl();
            this.gpcPlanWaitReported = new DevExpress.XtraGrid.GridControl();
            this.gdvPurPlanList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PurPlanListCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PurPlanListNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TOTAL_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLAN_PURCHASE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_MET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPILE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcViewP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkViewP = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.tpWaitReportedC = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControlC = new DevExpress.XtraEditors.XtraScrollableControl();
            this.lblReportUnitNameC = new DevExpress.XtraEditors.LabelControl();
            this.txtReportUnitNameC = new DevExpress.XtraEditors.TextEdit();
            this.lblPurItemC = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditPurItemC = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPlanPurchaseTimeC = new DevExpress.XtraEditors.LabelControl();
            this.detPlanPurchaseTimeC = new DevExpress.XtraEditors.DateEdit();
            this.btnResetC = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchC = new DevExpress.XtraEditors.SimpleButton();
            this.pnlActionC = new DevExpress.XtraEditors.PanelControl();
            this.btnListUpdateC = new DevExpress.XtraEditors.SimpleButton();
            this.btnListReportC = new DevExpress.XtraEditors.SimpleButton();
            this.lblJEDW2 = new DevExpress.XtraEditors.LabelControl();
            this.gdcPlanWaitReportedC = new DevExpress.XtraGrid.GridControl();
            this.gdvPurPlanListC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PurPlanListCheckBoxC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditC = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PURCHASE_PLAN_CODEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAMEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAMEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_AMOUNTC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TOTAL_AMOUNTC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLAN_PURCHASE_TIMEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FORMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_METC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPILE_TIMEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcViewC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkViewC = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.ilstImage = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabWaitReported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPurItemO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPlanWaitReportedO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanListO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPurItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPlanWaitReported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportUnitNameC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPurItemC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTimeC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPlanWaitReportedC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanListC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewC)).BeginInit();
            this.tabWaitReported.SuspendLayout();
            this.tpWaitReportedO.SuspendLayout();
            this.tpWaitReportedP.SuspendLayout();
            this.tpWaitReportedC.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabWaitReported
            // 
            this.tabWaitReported.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWaitReported.Location = new System.Drawing.Point(0, 0);
            this.tabWaitReported.Name = "tabWaitReported";
            this.tabWaitReported.SelectedTabPage = this.tpWaitReportedO;
            this.tabWaitReported.Size = new System.Drawing.Size(960, 600);
            this.tabWaitReported.TabIndex = 0;
            this.tabWaitReported.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpWaitReportedO,
            this.tpWaitReportedP,
            this.tpWaitReportedC});
            // 
            // tpWaitReportedO
            // 
            this.tpWaitReportedO.Controls.Add(this.gdcPlanWaitReportedO);
            this.tpWaitReportedO.Controls.Add(this.pnlActionO);
            this.tpWaitReportedO.Controls.Add(this.xtraScrollableControlO);
            this.tpWaitReportedO.Name = "tpWaitReportedO";
            this.tpWaitReportedO.Size = new System.Drawing.Size(954, 571);
            this.tpWaitReportedO.Text = "待上报采购申请";
            // 
            // xtraScrollableControlO
            // 
            this.xtraScrollableControlO.Controls.Add(this.panelControl1);
            this.xtraScrollableControlO.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraScrollableControlO.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControlO.Name = "xtraScrollableControlO";
            this.xtraScrollableControlO.Size = new System.Drawing.Size(954, 75);
            this.xtraScrollableControlO.TabIndex = 0;
            this.xtraScrollableControlO.Click += new System.EventHandler(this.xtraScrollableControlO_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSeachO);
            this.panelControl1.Controls.Add(this.btnResetO);
            this.panelControl1.Controls.Add(this.imgcboPurdate);
            this.panelControl1.Controls.Add(this.imgcboPurYear);
            this.panelControl1.Controls.Add(this.lblYearO);
            this.panelControl1.Controls.Add(this.imgcboReportType);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cbIsBatch);
            this.panelControl1.Controls.Add(this.detPlanPurchaseTime1);
            this.panelControl1.Controls.Add(this.lblPlanPurchaseTimeO);
            this.panelControl1.Controls.Add(this.buttonEditPurItemO);
            this.panelControl1.Controls.Add(this.lblPurItemO);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(954, 75);
            this.panelControl1.TabIndex = 0;
            // 
            // lblPurItemO
            // 
            this.lblPurItemO.Location = new System.Drawing.Point(10, 14);
            this.lblPurItemO.Name = "lblPurItemO";
            this.lblPurItemO.Text = "品目名称：";
            // 
            // buttonEditPurItemO
            // 
            this.buttonEditPurItemO.Location = new System.Drawing.Point(75, 11);
            this.buttonEditPurItemO.Name = "buttonEditPurItemO";
            this.buttonEditPurItemO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditPurItemO.Size = new System.Drawing.Size(150, 21);
            this.buttonEditPurItemO.TabIndex = 0;
            // 
            // lblPlanPurchaseTimeO
            // 
            this.lblPlanPurchaseTimeO.Location = new System.Drawing.Point(240, 14);
            this.lblPlanPurchaseTimeO.Name = "lblPlanPurchaseTimeO";
            this.lblPlanPurchaseTimeO.Text = "计划采购日期：";
            // 
            // detPlanPurchaseTime1
            // 
            this.detPlanPurchaseTime1.Location = new System.Drawing.Point(330, 11);
            this.detPlanPurchaseTime1.Name = "detPlanPurchaseTime1";
            this.detPlanPurchaseTime1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPlanPurchaseTime1.Size = new System.Drawing.Size(120, 21);
            this.detPlanPurchaseTime1.TabIndex = 1;
            // 
            // cbIsBatch
            // 
            this.cbIsBatch.Location = new System.Drawing.Point(470, 11);
            this.cbIsBatch.Name = "cbIsBatch";
            this.cbIsBatch.Properties.Caption = "批量采购";
            this.cbIsBatch.Size = new System.Drawing.Size(80, 19);
            this.cbIsBatch.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "报送类型：";
            // 
            // imgcboReportType
            // 
            this.imgcboReportType.Location = new System.Drawing.Point(75, 41);
            this.imgcboReportType.Name = "imgcboReportType";
            this.imgcboReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboReportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("季报", "0", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("月报", "1", -1)});
            this.imgcboReportType.Size = new System.Drawing.Size(80, 21);
            this.imgcboReportType.TabIndex = 3;
            // 
            // lblYearO
            // 
            this.lblYearO.Location = new System.Drawing.Point(240, 44);
            this.lblYearO.Name = "lblYearO";
            this.lblYearO.Text = "年度：";
            // 
            // imgcboPurYear
            // 
            this.imgcboPurYear.Location = new System.Drawing.Point(330, 41);
            this.imgcboPurYear.Name = "imgcboPurYear";
            this.imgcboPurYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurYear.Size = new System.Drawing.Size(80, 21);
            this.imgcboPurYear.TabIndex = 4;
            // 
            // imgcboPurdate
            // 
            this.imgcboPurdate.Location = new System.Drawing.Point(415, 41);
            this.imgcboPurdate.Name = "imgcboPurdate";
            this.imgcboPurdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurdate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第一季度", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第二季度", "2", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第三季度", "3", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第四季度", "4", -1)});
            this.imgcboPurdate.Size = new System.Drawing.Size(80, 21);
            this.imgcboPurdate.TabIndex = 5;
            // 
            // btnResetO
            // 
            this.btnResetO.Location = new System.Drawing.Point(600, 41);
            this.btnResetO.Name = "btnResetO";
            this.btnResetO.Size = new System.Drawing.Size(75, 23);
            this.btnResetO.Text = "重置";
            this.btnResetO.Click += new System.EventHandler(this.btnResetO_Click);
            this.btnResetO.TabIndex = 6;
            // 
            // btnSeachO
            // 
            this.btnSeachO.Location = new System.Drawing.Point(681, 41);
            this.btnSeachO.Name = "btnSeachO";
            this.btnSeachO.Size = new System.Drawing.Size(75, 23);
            this.btnSeachO.Text = "查询";
            this.btnSeachO.Click += new System.EventHandler(this.btnSearchO_Click);
            this.btnSeachO.TabIndex = 7;
            // 
            // pnlActionO
            // 
            this.pnlActionO.Controls.Add(this.lblJEDW);
            this.pnlActionO.Controls.Add(this.btnListReportO);
            this.pnlActionO.Controls.Add(this.btnListUpdateO);
            this.pnlActionO.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlActionO.Location = new System.Drawing.Point(0, 75);
            this.pnlActionO.Name = "pnlActionO";
            this.pnlActionO.Size = new System.Drawing.Size(954, 35);
            this.pnlActionO.TabIndex = 1;
            // 
            // btnListUpdateO
            // 
            this.btnListUpdateO.Location = new System.Drawing.Point(10, 6);
            this.btnListUpdateO.Name = "btnListUpdateO";
            this.btnListUpdateO.Size = new System.Drawing.Size(75, 23);
            this.btnListUpdateO.TabIndex = 0;
            this.btnListUpdateO.Text = "重新编辑";
            this.btnListUpdateO.Click += new System.EventHandler(this.btnListUpdateO_Click);
            // 
            // btnListReportO
            // 
            this.btnListReportO.Location = new System.Drawing.Point(91, 6);
            this.btnListReportO.Name = "btnListReportO";
            this.btnListReportO.Size = new System.Drawing.Size(75, 23);
            this.btnListReportO.TabIndex = 1;
            this.btnListReportO.Text = "上报";
            this.btnListReportO.Click += new System.EventHandler(this.btnListReportO_Click);
            // 
            // lblJEDW
            // 
            this.lblJEDW.Location = new System.Drawing.Point(190, 10);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Text = "金额单位：";
            // 
            // gdcPlanWaitReportedO
            // 
            this.gdcPlanWaitReportedO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcPlanWaitReportedO.Location = new System.Drawing.Point(0, 110);
            this.gdcPlanWaitReportedO.MainView = this.gdvPurPlanListO;
            this.gdcPlanWaitReportedO.Name = "gdcPlanWaitReportedO";
            this.gdcPlanWaitReportedO.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditO,
            this.linkViewO});
            this.gdcPlanWaitReportedO.Size = new System.Drawing.Size(954, 461);
            this.gdcPlanWaitReportedO.TabIndex = 2;
            this.gdcPlanWaitReportedO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvPurPlanListO});
            // 
            // gdvPurPlanListO
            // 
            this.gdvPurPlanListO.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PurPlanListCheckBoxO,
            this.PurPlanListNumO,
            this.PURCHASE_PLAN_CODEO,
            this.UNIT_NAMEO,
            this.PUR_ITEM_NAMEO,
            this.PURCHASE_AMOUNTO,
            this.PURCHASE_TOTAL_AMOUNTO,
            this.PURCHASE_TIMEO,
            this.ORG_FORMO,
            this.PUR_FORMO,
            this.PUR_METO,
            this.REPORT_TYPE,
            this.IsBatch,
            this.COMPILE_TIMEO,
            this.colorO,
            this.gcViewO});
            this.gdvPurPlanListO.GridControl = this.gdcPlanWaitReportedO;
            this.gdvPurPlanListO.Name = "gdvPurPlanListO";
            this.gdvPurPlanListO.OptionsCustomization.AllowGroup = false;
            this.gdvPurPlanListO.OptionsView.ColumnAutoWidth = false;
            this.gdvPurPlanListO.OptionsView.ShowFooter = true;
            this.gdvPurPlanListO.OptionsView.ShowGroupPanel = false;
            this.gdvPurPlanListO.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gdvPurPlanListO_CustomDrawCell);
            this.gdvPurPlanListO.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gdvPurPlanListO_CustomDrawRowIndicator);
            this.gdvPurPlanListO.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gdvPurPlanListO_CustomSummaryCalculate);
            this.gdvPurPlanListO.DoubleClick += new System.EventHandler(this.gdvPurPlanListO_DoubleClick);
            // 
            // PurPlanListCheckBoxO
            // 
            this.PurPlanListCheckBoxO.ColumnEdit = this.repositoryItemCheckEditO;
            this.PurPlanListCheckBoxO.Name = "PurPlanListCheckBoxO";
            this.PurPlanListCheckBoxO.Visible = true;
            this.PurPlanListCheckBoxO.VisibleIndex = 0;
            this.PurPlanListCheckBoxO.Width = 30;
            // 
            // repositoryItemCheckEditO
            // 
            this.repositoryItemCheckEditO.AutoHeight = false;
            this.repositoryItemCheckEditO.Name = "repositoryItemCheckEditO";
            // 
            // PurPlanListNumO
            // 
            this.PurPlanListNumO.Caption = "序号";
            this.PurPlanListNumO.Name = "PurPlanListNumO";
            this.PurPlanListNumO.OptionsColumn.AllowEdit = false;
            this.PurPlanListNumO.Visible = true;
            this.PurPlanListNumO.VisibleIndex = 1;
            this.PurPlanListNumO.Width = 40;
            // 
            // PURCHASE_PLAN_CODEO
            // 
            this.PURCHASE_PLAN_CODEO.Caption = "采购申请编码";
            this.PURCHASE_PLAN_CODEO.FieldName = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODEO.Name = "PURCHASE_PLAN_CODEO";
            this.PURCHASE_PLAN_CODEO.OptionsColumn.AllowEdit = false;
            this.PURCHASE_PLAN_CODEO.Visible = true;
            this.PURCHASE_PLAN_CODEO.VisibleIndex = 2;
            this.PURCHASE_PLAN_CODEO.Width = 130;
            // 
            // UNIT_NAMEO
            // 
            this.UNIT_NAMEO.Caption = "采购单位";
            this.UNIT_NAMEO.FieldName = "UNIT_NAME";
            this.UNIT_NAMEO.Name = "UNIT_NAMEO";
            this.UNIT_NAMEO.OptionsColumn.AllowEdit = false;
            this.UNIT_NAMEO.Visible = true;
            this.UNIT_NAMEO.VisibleIndex = 3;
            this.UNIT_NAMEO.Width = 150;
            // 
            // PUR_ITEM_NAMEO
            // 
            this.PUR_ITEM_NAMEO.Caption = "品目名称";
            this.PUR_ITEM_NAMEO.FieldName = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAMEO.Name = "PUR_ITEM_NAMEO";
            this.PUR_ITEM_NAMEO.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAMEO.Visible = true;
            this.PUR_ITEM_NAMEO.VisibleIndex = 4;
            this.PUR_ITEM_NAMEO.Width = 120;
            // 
            // PURCHASE_AMOUNTO
            // 
            this.PURCHASE_AMOUNTO.Caption = "采购数量";
            this.PURCHASE_AMOUNTO.FieldName = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNTO.Name = "PURCHASE_AMOUNTO";
            this.PURCHASE_AMOUNTO.OptionsColumn.AllowEdit = false;
            this.PURCHASE_AMOUNTO.Visible = true;
            this.PURCHASE_AMOUNTO.VisibleIndex = 5;
            this.PURCHASE_AMOUNTO.Width = 70;
            // 
            // PURCHASE_TOTAL_AMOUNTO
            // 
            this.PURCHASE_TOTAL_AMOUNTO.Caption = "采购金额";
            this.PURCHASE_TOTAL_AMOUNTO.FieldName = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNTO.Name = "PURCHASE_TOTAL_AMOUNTO";
            this.PURCHASE_TOTAL_AMOUNTO.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TOTAL_AMOUNTO.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.PURCHASE_TOTAL_AMOUNTO.Visible = true;
            this.PURCHASE_TOTAL_AMOUNTO.VisibleIndex = 6;
            this.PURCHASE_TOTAL_AMOUNTO.Width = 100;
            // 
            // PURCHASE_TIMEO
            // 
            this.PURCHASE_TIMEO.Caption = "计划采购时间";
            this.PURCHASE_TIMEO.FieldName = "PURCHASE_TIME";
            this.PURCHASE_TIMEO.Name = "PURCHASE_TIMEO";
            this.PURCHASE_TIMEO.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TIMEO.Visible = true;
            this.PURCHASE_TIMEO.VisibleIndex = 7;
            this.PURCHASE_TIMEO.Width = 100;
            // 
            // ORG_FORMO
            // 
            this.ORG_FORMO.Caption = "组织形式";
            this.ORG_FORMO.FieldName = "ORG_FORM";
            this.ORG_FORMO.Name = "ORG_FORMO";
            this.ORG_FORMO.OptionsColumn.AllowEdit = false;
            this.ORG_FORMO.Visible = true;
            this.ORG_FORMO.VisibleIndex = 8;
            this.ORG_FORMO.Width = 80;
            // 
            // PUR_FORMO
            // 
            this.PUR_FORMO.Caption = "实施形式";
            this.PUR_FORMO.FieldName = "PUR_FORM";
            this.PUR_FORMO.Name = "PUR_FORMO";
            this.PUR_FORMO.OptionsColumn.AllowEdit = false;
            this.PUR_FORMO.Visible = true;
            this.PUR_FORMO.VisibleIndex = 9;
            this.PUR_FORMO.Width = 80;
            // 
            // PUR_METO
            // 
            this.PUR_METO.Caption = "采购方式";
            this.PUR_METO.FieldName = "PUR_MET";
            this.PUR_METO.Name = "PUR_METO";
            this.PUR_METO.OptionsColumn.AllowEdit = false;
            this.PUR_METO.Visible = true;
            this.PUR_METO.VisibleIndex = 10;
            this.PUR_METO.Width = 80;
            // 
            // REPORT_TYPE
            // 
            this.REPORT_TYPE.Caption = "报送类型";
            this.REPORT_TYPE.FieldName = "REPORT_TYPE";
            this.REPORT_TYPE.Name = "REPORT_TYPE";
            this.REPORT_TYPE.OptionsColumn.AllowEdit = false;
            this.REPORT_TYPE.Visible = true;
            this.REPORT_TYPE.VisibleIndex = 11;
            this.REPORT_TYPE.Width = 70;
            // 
            // IsBatch
            // 
            this.IsBatch.Caption = "是否批量";
            this.IsBatch.FieldName = "IsBatch";
            this.IsBatch.Name = "IsBatch";
            this.IsBatch.OptionsColumn.AllowEdit = false;
            this.IsBatch.Visible = true;
            this.IsBatch.VisibleIndex = 12;
            this.IsBatch.Width = 70;
            // 
            // COMPILE_TIMEO
            // 
            this.COMPILE_TIMEO.Caption = "编制时间";
            this.COMPILE_TIMEO.FieldName = "COMPILE_TIME";
            this.COMPILE_TIMEO.Name = "COMPILE_TIMEO";
            this.COMPILE_TIMEO.OptionsColumn.AllowEdit = false;
            this.COMPILE_TIMEO.Visible = true;
            this.COMPILE_TIMEO.VisibleIndex = 13;
            this.COMPILE_TIMEO.Width = 90;
            // 
            // colorO
            // 
            this.colorO.FieldName = "color";
            this.colorO.Name = "colorO";
            // 
            // gcViewO
            // 
            this.gcViewO.Caption = "查看";
            this.gcViewO.ColumnEdit = this.linkViewO;
            this.gcViewO.Name = "gcViewO";
            this.gcViewO.Visible = true;
            this.gcViewO.VisibleIndex = 14;
            this.gcViewO.Width = 50;
            // 
            // linkViewO
            // 
            this.linkViewO.AutoHeight = false;
            this.linkViewO.Caption = "查看";
            this.linkViewO.Name = "linkViewO";
            this.linkViewO.NullText = "查看";
            this.linkViewO.Click += new System.EventHandler(this.linkViewO_Click);
            // 
            // tpWaitReportedP
            // 
            this.tpWaitReportedP.Controls.Add(this.gpcPlanWaitReported);
            this.tpWaitReportedP.Controls.Add(this.pnlActionP);
            this.tpWaitReportedP.Controls.Add(this.xtraScrollableControl1);
            this.tpWaitReportedP.Name = "tpWaitReportedP";
            this.tpWaitReportedP.Size = new System.Drawing.Size(954, 571);
            this.tpWaitReportedP.Text = "生成订单";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.btnSearch);
            this.xtraScrollableControl1.Controls.Add(this.btnReset);
            this.xtraScrollableControl1.Controls.Add(this.detPlanPurchaseTime);
            this.xtraScrollableControl1.Controls.Add(this.lblPlanPurchaseTime);
            this.xtraScrollableControl1.Controls.Add(this.buttonEditPurItem);
            this.xtraScrollableControl1.Controls.Add(this.lblPurItem);
            this.xtraScrollableControl1.Controls.Add(this.txtReportUnitName);
            this.xtraScrollableControl1.Controls.Add(this.lblReportUnitName);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(954, 45);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // lblReportUnitName
            // 
            this.lblReportUnitName.Location = new System.Drawing.Point(10, 14);
            this.lblReportUnitName.Name = "lblReportUnitName";
            this.lblReportUnitName.Text = "上报单位：";
            // 
            // txtReportUnitName
            // 
            this.txtReportUnitName.Location = new System.Drawing.Point(75, 11);
            this.txtReportUnitName.Name = "txtReportUnitName";
            this.txtReportUnitName.Size = new System.Drawing.Size(150, 21);
            this.txtReportUnitName.TabIndex = 0;
            this.txtReportUnitName.Leave += new System.EventHandler(this.txtReportUnitName_Leave);
            // 
            // lblPurItem
            // 
            this.lblPurItem.Location = new System.Drawing.Point(240, 14);
            this.lblPurItem.Name = "lblPurItem";
            this.lblPurItem.Text = "品目名称：";
            // 
            // buttonEditPurItem
            // 
            this.buttonEditPurItem.Location = new System.Drawing.Point(305, 11);
            this.buttonEditPurItem.Name = "buttonEditPurItem";
            this.buttonEditPurItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditPurItem.Size = new System.Drawing.Size(150, 21);
            this.buttonEditPurItem.TabIndex = 1;
            // 
            // lblPlanPurchaseTime
            // 
            this.lblPlanPurchaseTime.Location = new System.Drawing.Point(470, 14);
            this.lblPlanPurchaseTime.Name = "lblPlanPurchaseTime";
            this.lblPlanPurchaseTime.Text = "计划采购日期：";
            // 
            // detPlanPurchaseTime
            // 
            this.detPlanPurchaseTime.Location = new System.Drawing.Point(560, 11);
            this.detPlanPurchaseTime.Name = "detPlanPurchaseTime";
            this.detPlanPurchaseTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPlanPurchaseTime.Size = new System.Drawing.Size(120, 21);
            this.detPlanPurchaseTime.TabIndex = 2;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(700, 11);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.btnReset.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(781, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.TabIndex = 4;
            // 
            // pnlActionP
            // 
            this.pnlActionP.Controls.Add(this.lblJEDW1);
            this.pnlActionP.Controls.Add(this.btnListReport);
            this.pnlActionP.Controls.Add(this.btnListUpdate);
            this.pnlActionP.Controls.Add(this.btnImport);
            this.pnlActionP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlActionP.Location = new System.Drawing.Point(0, 45);
            this.pnlActionP.Name = "pnlActionP";
            this.pnlActionP.Size = new System.Drawing.Size(954, 35);
            this.pnlActionP.TabIndex = 1;
            // 
            // btnListUpdate
            // 
            this.btnListUpdate.Location = new System.Drawing.Point(10, 6);
            this.btnListUpdate.Name = "btnListUpdate";
            this.btnListUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnListUpdate.TabIndex = 0;
            this.btnListUpdate.Text = "退回";
            this.btnListUpdate.Click += new System.EventHandler(this.btnListUpdate_Click);
            // 
            // btnListReport
            // 
            this.btnListReport.Location = new System.Drawing.Point(91, 6);
            this.btnListReport.Name = "btnListReport";
            this.btnListReport.Size = new System.Drawing.Size(75, 23);
            this.btnListReport.TabIndex = 1;
            this.btnListReport.Text = "生成订单";
            this.btnListReport.Click += new System.EventHandler(this.btnListReport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(172, 6);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // lblJEDW1
            // 
            this.lblJEDW1.Location = new System.Drawing.Point(271, 10);
            this.lblJEDW1.Name = "lblJEDW1";
            this.lblJEDW1.Text = "金额单位：";
            // 
            // gpcPlanWaitReported
            // 
            this.gpcPlanWaitReported.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPlanWaitReported.Location = new System.Drawing.Point(0, 80);
            this.gpcPlanWaitReported.MainView = this.gdvPurPlanList;
            this.gpcPlanWaitReported.Name = "gpcPlanWaitReported";
            this.gpcPlanWaitReported.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.linkViewP});
            this.gpcPlanWaitReported.Size = new System.Drawing.Size(954, 491);
            this.gpcPlanWaitReported.TabIndex = 2;
            this.gpcPlanWaitReported.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvPurPlanList});
            // 
            // gdvPurPlanList
            // 
            this.gdvPurPlanList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PurPlanListCheckBox,
            this.PurPlanListNum,
            this.PURCHASE_PLAN_CODE,
            this.UNIT_NAME,
            this.PUR_ITEM_NAME,
            this.PURCHASE_AMOUNT,
            this.PURCHASE_TOTAL_AMOUNT,
            this.PLAN_PURCHASE_TIME,
            this.ORG_FORM,
            this.PUR_FORM,
            this.PUR_MET,
            this.COMPILE_TIME,
            this.gcViewP});
            this.gdvPurPlanList.GridControl = this.gpcPlanWaitReported;
            this.gdvPurPlanList.Name = "gdvPurPlanList";
            this.gdvPurPlanList.OptionsCustomization.AllowGroup = false;
            this.gdvPurPlanList.OptionsView.ColumnAutoWidth = false;
            this.gdvPurPlanList.OptionsView.ShowGroupPanel = false;
            this.gdvPurPlanList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gdvPurPlanList_CustomDrawCell);
            this.gdvPurPlanList.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gdvPurPlanList_CustomDrawRowIndicator);
            this.gdvPurPlanList.DoubleClick += new System.EventHandler(this.gdvPurPlanList_DoubleClick);
            // 
            // PurPlanListCheckBox
            // 
            this.PurPlanListCheckBox.ColumnEdit = this.repositoryItemCheckEdit1;
            this.PurPlanListCheckBox.Name = "PurPlanListCheckBox";
            this.PurPlanListCheckBox.Visible = true;
            this.PurPlanListCheckBox.VisibleIndex = 0;
            this.PurPlanListCheckBox.Width = 30;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // PurPlanListNum
            // 
            this.PurPlanListNum.Caption = "序号";
            this.PurPlanListNum.Name = "PurPlanListNum";
            this.PurPlanListNum.OptionsColumn.AllowEdit = false;
            this.PurPlanListNum.Visible = true;
            this.PurPlanListNum.VisibleIndex = 1;
            this.PurPlanListNum.Width = 40;
            // 
            // PURCHASE_PLAN_CODE
            // 
            this.PURCHASE_PLAN_CODE.Caption = "采购申请编码";
            this.PURCHASE_PLAN_CODE.FieldName = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.Name = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowEdit = false;
            this.PURCHASE_PLAN_CODE.Visible = true;
            this.PURCHASE_PLAN_CODE.VisibleIndex = 2;
            this.PURCHASE_PLAN_CODE.Width = 130;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.Caption = "采购单位";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.Visible = true;
            this.UNIT_NAME.VisibleIndex = 3;
            this.UNIT_NAME.Width = 150;
            // 
            // PUR_ITEM_NAME
            // 
            this.PUR_ITEM_NAME.Caption = "品目名称";
            this.PUR_ITEM_NAME.FieldName = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.Name = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAME.Visible = true;
            this.PUR_ITEM_NAME.VisibleIndex = 4;
            this.PUR_ITEM_NAME.Width = 120;
            // 
            // PURCHASE_AMOUNT
            // 
            this.PURCHASE_AMOUNT.Caption = "采购数量";
            this.PURCHASE_AMOUNT.FieldName = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.Name = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_AMOUNT.Visible = true;
            this.PURCHASE_AMOUNT.VisibleIndex = 5;
            this.PURCHASE_AMOUNT.Width = 70;
            // 
            // PURCHASE_TOTAL_AMOUNT
            // 
            this.PURCHASE_TOTAL_AMOUNT.Caption = "采购金额";
            this.PURCHASE_TOTAL_AMOUNT.FieldName = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.Name = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TOTAL_AMOUNT.Visible = true;
            this.PURCHASE_TOTAL_AMOUNT.VisibleIndex = 6;
            this.PURCHASE_TOTAL_AMOUNT.Width = 100;
            // 
            // PLAN_PURCHASE_TIME
            // 
            this.PLAN_PURCHASE_TIME.Caption = "计划采购日期";
            this.PLAN_PURCHASE_TIME.FieldName = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.Name = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.OptionsColumn.AllowEdit = false;
            this.PLAN_PURCHASE_TIME.Visible = true;
            this.PLAN_PURCHASE_TIME.VisibleIndex = 7;
            this.PLAN_PURCHASE_TIME.Width = 100;
            // 
            // ORG_FORM
            // 
            this.ORG_FORM.Caption = "组织形式";
            this.ORG_FORM.FieldName = "ORG_FORM";
            this.ORG_FORM.Name = "ORG_FORM";
            this.ORG_FORM.OptionsColumn.AllowEdit = false;
            this.ORG_FORM.Visible = true;
            this.ORG_FORM.VisibleIndex = 8;
            this.ORG_FORM.Width = 80;
            // 
            // PUR_FORM
            // 
            this.PUR_FORM.Caption = "实施形式";
            this.PUR_FORM.FieldName = "PUR_FORM";
            this.PUR_FORM.Name = "PUR_FORM";
            this.PUR_FORM.OptionsColumn.AllowEdit = false;
            this.PUR_FORM.Visible = true;
            this.PUR_FORM.VisibleIndex = 9;
            this.PUR_FORM.Width = 80;
            // 
            // PUR_MET
            // 
            this.PUR_MET.Caption = "采购方式";
            this.PUR_MET.FieldName = "PUR_MET";
            this.PUR_MET.Name = "PUR_MET";
            this.PUR_MET.OptionsColumn.AllowEdit = false;
            this.PUR_MET.Visible = true;
            this.PUR_MET.VisibleIndex = 10;
            this.PUR_MET.Width = 80;
            // 
            // COMPILE_TIME
            // 
            this.COMPILE_TIME.Caption = "编制时间";
            this.COMPILE_TIME.FieldName = "COMPILE_TIME";
            this.COMPILE_TIME.Name = "COMPILE_TIME";
            this.COMPILE_TIME.OptionsColumn.AllowEdit = false;
            this.COMPILE_TIME.Visible = true;
            this.COMPILE_TIME.VisibleIndex = 11;
            this.COMPILE_TIME.Width = 90;
            // 
            // gcViewP
            // 
            this.gcViewP.Caption = "查看";
            this.gcViewP.ColumnEdit = this.linkViewP;
            this.gcViewP.Name = "gcViewP";
            this.gcViewP.Visible = true;
            this.gcViewP.VisibleIndex = 12;
            this.gcViewP.Width = 50;
            // 
            // linkViewP
            // 
            this.linkViewP.AutoHeight = false;
            this.linkViewP.Caption = "查看";
            this.linkViewP.Name = "linkViewP";
            this.linkViewP.NullText = "查看";
            this.linkViewP.Click += new System.EventHandler(this.linkViewP_Click);
            // 
            // tpWaitReportedC
            // 
            this.tpWaitReportedC.Controls.Add(this.gdcPlanWaitReportedC);
            this.tpWaitReportedC.Controls.Add(this.pnlActionC);
            this.tpWaitReportedC.Controls.Add(this.xtraScrollableControlC);
            this.tpWaitReportedC.Name = "tpWaitReportedC";
            this.tpWaitReportedC.Size = new System.Drawing.Size(954, 571);
            this.tpWaitReportedC.Text = "已变更采购申请";
            // 
            // xtraScrollableControlC
            // 
            this.xtraScrollableControlC.Controls.Add(this.btnSearchC);
            this.xtraScrollableControlC.Controls.Add(this.btnResetC);
            this.xtraScrollableControlC.Controls.Add(this.detPlanPurchaseTimeC);
            this.xtraScrollableControlC.Controls.Add(this.lblPlanPurchaseTimeC);
            this.xtraScrollableControlC.Controls.Add(this.buttonEditPurItemC);
            this.xtraScrollableControlC.Controls.Add(this.lblPurItemC);
            this.xtraScrollableControlC.Controls.Add(this.txtReportUnitNameC);
            this.xtraScrollableControlC.Controls.Add(this.lblReportUnitNameC);
            this.xtraScrollableControlC.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraScrollableControlC.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControlC.Name = "xtraScrollableControlC";
            this.xtraScrollableControlC.Size = new System.Drawing.Size(954, 45);
            this.xtraScrollableControlC.TabIndex = 0;
            // 
            // lblReportUnitNameC
            // 
            this.lblReportUnitNameC.Location = new System.Drawing.Point(10, 14);
            this.lblReportUnitNameC.Name = "lblReportUnitNameC";
            this.lblReportUnitNameC.Text = "采购单位：";
            // 
            // txtReportUnitNameC
            // 
            this.txtReportUnitNameC.Location = new System.Drawing.Point(75, 11);
            this.txtReportUnitNameC.Name = "txtReportUnitNameC";
            this.txtReportUnitNameC.Size = new System.Drawing.Size(150, 21);
            this.txtReportUnitNameC.TabIndex = 0;
            this.txtReportUnitNameC.Leave += new System.EventHandler(this.txtReportUnitNameC_Leave);
            // 
            // lblPurItemC
            // 
            this.lblPurItemC.Location = new System.Drawing.Point(240, 14);
            this.lblPurItemC.Name = "lblPurItemC";
            this.lblPurItemC.Text = "品目名称：";
            // 
            // buttonEditPurItemC
            // 
            this.buttonEditPurItemC.Location = new System.Drawing.Point(305, 11);
            this.buttonEditPurItemC.Name = "buttonEditPurItemC";
            this.buttonEditPurItemC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditPurItemC.Size = new System.Drawing.Size(150, 21);
            this.buttonEditPurItemC.TabIndex = 1;
            // 
            // lblPlanPurchaseTimeC
            // 
            this.lblPlanPurchaseTimeC.Location = new System.Drawing.Point(470, 14);
            this.lblPlanPurchaseTimeC.Name = "lblPlanPurchaseTimeC";
            this.lblPlanPurchaseTimeC.Text = "计划采购日期：";
            // 
            // detPlanPurchaseTimeC
            // 
            this.detPlanPurchaseTimeC.Location = new System.Drawing.Point(560, 11);
            this.detPlanPurchaseTimeC.Name = "detPlanPurchaseTimeC";
            this.detPlanPurchaseTimeC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPlanPurchaseTimeC.Size = new System.Drawing.Size(120, 21);
            this.detPlanPurchaseTimeC.TabIndex = 2;
            // 
            // btnResetC
            // 
            this.btnResetC.Location = new System.Drawing.Point(700, 11);
            this.btnResetC.Name = "btnResetC";
            this.btnResetC.Size = new System.Drawing.Size(75, 23);
            this.btnResetC.Text = "重置";
            this.btnResetC.Click += new System.EventHandler(this.btnResetC_Click);
            this.btnResetC.TabIndex = 3;
            // 
            // btnSearchC
            // 
            this.btnSearchC.Location = new System.Drawing.Point(781, 11);
            this.btnSearchC.Name = "btnSearchC";
            this.btnSearchC.Size = new System.Drawing.Size(75, 23);
            this.btnSearchC.Text = "查询";
            this.btnSearchC.Click += new System.EventHandler(this.btnSearchC_Click);
            this.btnSearchC.TabIndex = 4;
            // 
            // pnlActionC
            // 
            this.pnlActionC.Controls.Add(this.lblJEDW2);
            this.pnlActionC.Controls.Add(this.btnListReportC);
            this.pnlActionC.Controls.Add(this.btnListUpdateC);
            this.pnlActionC.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlActionC.Location = new System.Drawing.Point(0, 45);
            this.pnlActionC.Name = "pnlActionC";
            this.pnlActionC.Size = new System.Drawing.Size(954, 35);
            this.pnlActionC.TabIndex = 1;
            // 
            // btnListUpdateC
            // 
            this.btnListUpdateC.Location = new System.Drawing.Point(10, 6);
            this.btnListUpdateC.Name = "btnListUpdateC";
            this.btnListUpdateC.Size = new System.Drawing.Size(75, 23);
            this.btnListUpdateC.TabIndex = 0;
            this.btnListUpdateC.Text = "退回";
            this.btnListUpdateC.Click += new System.EventHandler(this.btnListUpdateC_Click);
            // 
            // btnListReportC
            // 
            this.btnListReportC.Location = new System.Drawing.Point(91, 6);
            this.btnListReportC.Name = "btnListReportC";
            this.btnListReportC.Size = new System.Drawing.Size(75, 23);
            this.btnListReportC.TabIndex = 1;
            this.btnListReportC.Text = "生成订单";
            this.btnListReportC.Click += new System.EventHandler(this.btnListReportC_Click);
            // 
            // lblJEDW2
            // 
            this.lblJEDW2.Location = new System.Drawing.Point(190, 10);
            this.lblJEDW2.Name = "lblJEDW2";
            this.lblJEDW2.Text = "金额单位：";
            // 
            // gdcPlanWaitReportedC
            // 
            this.gdcPlanWaitReportedC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcPlanWaitReportedC.Location = new System.Drawing.Point(0, 80);
            this.gdcPlanWaitReportedC.MainView = this.gdvPurPlanListC;
            this.gdcPlanWaitReportedC.Name = "gdcPlanWaitReportedC";
            this.gdcPlanWaitReportedC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditC,
            this.linkViewC});
            this.gdcPlanWaitReportedC.Size = new System.Drawing.Size(954, 491);
            this.gdcPlanWaitReportedC.TabIndex = 2;
            this.gdcPlanWaitReportedC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvPurPlanListC});
            // 
            // gdvPurPlanListC
            // 
            this.gdvPurPlanListC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PurPlanListCheckBoxC,
            this.PURCHASE_PLAN_CODEC,
            this.UNIT_NAMEC,
            this.PUR_ITEM_NAMEC,
            this.PURCHASE_AMOUNTC,
            this.PURCHASE_TOTAL_AMOUNTC,
            this.PLAN_PURCHASE_TIMEC,
            this.ORG_FORMC,
            this.PUR_METC,
            this.COMPILE_TIMEC,
            this.gcViewC});
            this.gdvPurPlanListC.GridControl = this.gdcPlanWaitReportedC;
            this.gdvPurPlanListC.Name = "gdvPurPlanListC";
            this.gdvPurPlanListC.OptionsCustomization.AllowGroup = false;
            this.gdvPurPlanListC.OptionsView.ColumnAutoWidth = false;
            this.gdvPurPlanListC.OptionsView.ShowGroupPanel = false;
            this.gdvPurPlanListC.DoubleClick += new System.EventHandler(this.gdvPurPlanListC_DoubleClick);
            // 
            // PurPlanListCheckBoxC
            // 
            this.PurPlanListCheckBoxC.ColumnEdit = this.repositoryItemCheckEditC;
            this.PurPlanListCheckBoxC.Name = "PurPlanListCheckBoxC";
            this.PurPlanListCheckBoxC.Visible = true;
            this.PurPlanListCheckBoxC.VisibleIndex = 0;
            this.PurPlanListCheckBoxC.Width = 30;
            // 
            // repositoryItemCheckEditC
            // 
            this.repositoryItemCheckEditC.AutoHeight = false;
            this.repositoryItemCheckEditC.Name = "repositoryItemCheckEditC";
            // 
            // PURCHASE_PLAN_CODEC
            // 
            this.PURCHASE_PLAN_CODEC.Caption = "采购申请编码";
            this.PURCHASE_PLAN_CODEC.FieldName = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODEC.Name = "PURCHASE_PLAN_CODEC";
            this.PURCHASE_PLAN_CODEC.OptionsColumn.AllowEdit = false;
            this.PURCHASE_PLAN_CODEC.Visible = true;
            this.PURCHASE_PLAN_CODEC.VisibleIndex = 1;
            this.PURCHASE_PLAN_CODEC.Width = 130;
            // 
            // UNIT_NAMEC
            // 
            this.UNIT_NAMEC.Caption = "采购单位";
            this.UNIT_NAMEC.FieldName = "UNIT_NAME";
            this.UNIT_NAMEC.Name = "UNIT_NAMEC";
            this.UNIT_NAMEC.OptionsColumn.AllowEdit = false;
            this.UNIT_NAMEC.Visible = true;
            this.UNIT_NAMEC.VisibleIndex = 2;
            this.UNIT_NAMEC.Width = 150;
            // 
            // PUR_ITEM_NAMEC
            // 
            this.PUR_ITEM_NAMEC.Caption = "品目名称";
            this.PUR_ITEM_NAMEC.FieldName = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAMEC.Name = "PUR_ITEM_NAMEC";
            this.PUR_ITEM_NAMEC.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAMEC.Visible = true;
            this.PUR_ITEM_NAMEC.VisibleIndex = 3;
            this.PUR_ITEM_NAMEC.Width = 120;
            // 
            // PURCHASE_AMOUNTC
            // 
            this.PURCHASE_AMOUNTC.Caption = "采购数量";
            this.PURCHASE_AMOUNTC.FieldName = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNTC.Name = "PURCHASE_AMOUNTC";
            this.PURCHASE_AMOUNTC.OptionsColumn.AllowEdit = false;
            this.PURCHASE_AMOUNTC.Visible = true;
            this.PURCHASE_AMOUNTC.VisibleIndex = 4;
            this.PURCHASE_AMOUNTC.Width = 70;
            // 
            // PURCHASE_TOTAL_AMOUNTC
            // 
            this.PURCHASE_TOTAL_AMOUNTC.Caption = "采购金额";
            this.PURCHASE_TOTAL_AMOUNTC.FieldName = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNTC.Name = "PURCHASE_TOTAL_AMOUNTC";
            this.PURCHASE_TOTAL_AMOUNTC.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TOTAL_AMOUNTC.Visible = true;
            this.PURCHASE_TOTAL_AMOUNTC.VisibleIndex = 5;
            this.PURCHASE_TOTAL_AMOUNTC.Width = 100;
            // 
            // PLAN_PURCHASE_TIMEC
            // 
            this.PLAN_PURCHASE_TIMEC.Caption = "计划采购日期";
            this.PLAN_PURCHASE_TIMEC.FieldName = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIMEC.Name = "PLAN_PURCHASE_TIMEC";
            this.PLAN_PURCHASE_TIMEC.OptionsColumn.AllowEdit = false;
            this.PLAN_PURCHASE_TIMEC.Visible = true;
            this.PLAN_PURCHASE_TIMEC.VisibleIndex = 6;
            this.PLAN_PURCHASE_TIMEC.Width = 100;
            // 
            // ORG_FORMC
            // 
            this.ORG_FORMC.Caption = "组织形式";
            this.ORG_FORMC.FieldName = "ORG_FORM";
            this.ORG_FORMC.Name = "ORG_FORMC";
            this.ORG_FORMC.OptionsColumn.AllowEdit = false;
            this.ORG_FORMC.Visible = true;
            this.ORG_FORMC.VisibleIndex = 7;
            this.ORG_FORMC.Width = 80;
            // 
            // PUR_METC
            // 
            this.PUR_METC.Caption = "采购方式";
            this.PUR_METC.FieldName = "PUR_MET";
            this.PUR_METC.Name = "PUR_METC";
            this.PUR_METC.OptionsColumn.AllowEdit = false;
            this.PUR_METC.Visible = true;
            this.PUR_METC.VisibleIndex = 8;
            this.PUR_METC.Width = 80;
            // 
            // COMPILE_TIMEC
            // 
            this.COMPILE_TIMEC.Caption = "编制时间";
            this.COMPILE_TIMEC.FieldName = "COMPILE_TIME";
            this.COMPILE_TIMEC.Name = "COMPILE_TIMEC";
            this.COMPILE_TIMEC.OptionsColumn.AllowEdit = false;
            this.COMPILE_TIMEC.Visible = true;
            this.COMPILE_TIMEC.VisibleIndex = 9;
            this.COMPILE_TIMEC.Width = 90;
            // 
            // gcViewC
            // 
            this.gcViewC.Caption = "查看";
            this.gcViewC.ColumnEdit = this.linkViewC;
            this.gcViewC.Name = "gcViewC";
            this.gcViewC.Visible = true;
            this.gcViewC.VisibleIndex = 10;
            this.gcViewC.Width = 50;
            // 
            // linkViewC
            // 
            this.linkViewC.AutoHeight = false;
            this.linkViewC.Caption = "查看";
            this.linkViewC.Name = "linkViewC";
            this.linkViewC.NullText = "查看";
            this.linkViewC.Click += new System.EventHandler(this.linkViewC_Click);
            // 
            // ilstImage
            // 
            this.ilstImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstImage.ImageStream")));
            this.ilstImage.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstImage.Images.SetKeyName(0, "Flag2Yellow.png");
            this.ilstImage.Images.SetKeyName(1, "Flag2.png");
            // 
            // CtrlPlanWaitReported
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabWaitReported);
            this.Name = "CtrlPlanWaitReported";
            this.Size = new System.Drawing.Size(960, 600);
            this.Load += new System.EventHandler(this.CtrlPlanWaitReported_Load);
            this.Disposed += new System.EventHandler(this.CtrlPlanWaitReported_Disposed);
            ((System.ComponentModel.ISupportInitialize)(this.tabWaitReported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPurItemO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPlanWaitReportedO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanListO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPurItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPlanWaitReported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportUnitNameC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPurItemC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTimeC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPlanWaitReportedC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanListC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewC)).EndInit();
            this.tpWaitReportedO.ResumeLayout(false);
            this.tpWaitReportedP.ResumeLayout(false);
            this.tpWaitReportedC.ResumeLayout(false);
            this.tabWaitReported.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabWaitReported;
        private DevExpress.XtraTab.XtraTabPage tpWaitReportedO;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlO;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblPurItemO;
        private DevExpress.XtraEditors.ButtonEdit buttonEditPurItemO;
        private DevExpress.XtraEditors.LabelControl lblPlanPurchaseTimeO;
        private DevExpress.XtraEditors.DateEdit detPlanPurchaseTime1;
        private DevExpress.XtraEditors.CheckEdit cbIsBatch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboReportType;
        private DevExpress.XtraEditors.LabelControl lblYearO;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurYear;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurdate;
        private DevExpress.XtraEditors.SimpleButton btnResetO;
        private DevExpress.XtraEditors.SimpleButton btnSeachO;
        private DevExpress.XtraEditors.PanelControl pnlActionO;
        private DevExpress.XtraEditors.SimpleButton btnListUpdateO;
        private DevExpress.XtraEditors.SimpleButton btnListReportO;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private DevExpress.XtraGrid.GridControl gdcPlanWaitReportedO;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvPurPlanListO;
        private DevExpress.XtraGrid.Columns.GridColumn PurPlanListCheckBoxO;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditO;
        private DevExpress.XtraGrid.Columns.GridColumn PurPlanListNumO;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_PLAN_CODEO;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAMEO;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAMEO;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_AMOUNTO;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TOTAL_AMOUNTO;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TIMEO;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_FORMO;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_FORMO;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_METO;
        private DevExpress.XtraGrid.Columns.GridColumn REPORT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn IsBatch;
        private DevExpress.XtraGrid.Columns.GridColumn COMPILE_TIMEO;
        private DevExpress.XtraGrid.Columns.GridColumn colorO;
        private DevExpress.XtraGrid.Columns.GridColumn gcViewO;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkViewO;
        private DevExpress.XtraTab.XtraTabPage tpWaitReportedP;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl lblReportUnitName;
        private DevExpress.XtraEditors.TextEdit txtReportUnitName;
        private DevExpress.XtraEditors.LabelControl lblPurItem;
        private DevExpress.XtraEditors.ButtonEdit buttonEditPurItem;
        private DevExpress.XtraEditors.LabelControl lblPlanPurchaseTime;
        private DevExpress.XtraEditors.DateEdit detPlanPurchaseTime;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.PanelControl pnlActionP;
        private DevExpress.XtraEditors.SimpleButton btnListUpdate;
        private DevExpress.XtraEditors.SimpleButton btnListReport;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.LabelControl lblJEDW1;
        private DevExpress.XtraGrid.GridControl gpcPlanWaitReported;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvPurPlanList;
        private DevExpress.XtraGrid.Columns.GridColumn PurPlanListCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn PurPlanListNum;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_PLAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TOTAL_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn PLAN_PURCHASE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_MET;
        private DevExpress.XtraGrid.Columns.GridColumn COMPILE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn gcViewP;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkViewP;
        private DevExpress.XtraTab.XtraTabPage tpWaitReportedC;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlC;
        private DevExpress.XtraEditors.LabelControl lblReportUnitNameC;
        private DevExpress.XtraEditors.TextEdit txtReportUnitNameC;
        private DevExpress.XtraEditors.LabelControl lblPurItemC;
        private DevExpress.XtraEditors.ButtonEdit buttonEditPurItemC;
        private DevExpress.XtraEditors.LabelControl lblPlanPurchaseTimeC;
        private DevExpress.XtraEditors.DateEdit detPlanPurchaseTimeC;
        private DevExpress.XtraEditors.SimpleButton btnResetC;
        private DevExpress.XtraEditors.SimpleButton btnSearchC;
        private DevExpress.XtraEditors.PanelControl pnlActionC;
        private DevExpress.XtraEditors.SimpleButton btnListUpdateC;
        private DevExpress.XtraEditors.SimpleButton btnListReportC;
        private DevExpress.XtraEditors.LabelControl lblJEDW2;
        private DevExpress.XtraGrid.GridControl gdcPlanWaitReportedC;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvPurPlanListC;
        private DevExpress.XtraGrid.Columns.GridColumn PurPlanListCheckBoxC;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditC;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_PLAN_CODEC;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAMEC;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAMEC;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_AMOUNTC;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TOTAL_AMOUNTC;
        private DevExpress.XtraGrid.Columns.GridColumn PLAN_PURCHASE_TIMEC;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_FORMC;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_METC;
        private DevExpress.XtraGrid.Columns.GridColumn COMPILE_TIMEC;
        private DevExpress.XtraGrid.Columns.GridColumn gcViewC;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkViewC;
        private System.Windows.Forms.ImageList ilstImage;
    }
}
