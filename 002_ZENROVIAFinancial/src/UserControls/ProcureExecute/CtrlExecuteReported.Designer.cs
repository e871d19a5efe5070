namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    partial class CtrlExecuteReported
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gdcExecuteOrders = new DevExpress.XtraGrid.GridControl();
            this.gvwExecuteOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPurPlanName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExeSitOrderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrderUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReportTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPlanCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcViewOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkViewOrder = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcReportAgain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkReportAgain = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.detOrderEnd = new DevExpress.XtraEditors.DateEdit();
            this.detOrderBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblFillDate = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnResetOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchOrder = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gpcProcPlanList = new DevExpress.XtraEditors.GroupControl();
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.gvwItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCheckExecute = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurchaseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBudgetSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgProp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSingUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAgency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrganMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrganForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHandMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSignDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkViewExecute = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcSendBack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkSendBack = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.pnlExecuteOperator = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gpcProcEctQuery = new DevExpress.XtraEditors.GroupControl();
            this.imgcboPurAgentType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnResetExecute = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchExecute = new DevExpress.XtraEditors.SimpleButton();
            this.imgcboOrgFrom = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboPurWay = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.detEnd = new DevExpress.XtraEditors.DateEdit();
            this.detBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblAgent = new DevExpress.XtraEditors.LabelControl();
            this.lblContractName = new DevExpress.XtraEditors.LabelControl();
            this.lblOrgFrom = new DevExpress.XtraEditors.LabelControl();
            this.txtContractName = new DevExpress.XtraEditors.TextEdit();
            this.lblPurWay = new DevExpress.XtraEditors.LabelControl();
            this.lblContractCode = new DevExpress.XtraEditors.LabelControl();
            this.txtContractCode = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcExecuteOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwExecuteOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkReportAgain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detOrderEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detOrderEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detOrderBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detOrderBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcProcPlanList)).BeginInit();
            this.gpcProcPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckExecute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewExecute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkSendBack)).BeginInit();
            this.pnlExecuteOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcProcEctQuery)).BeginInit();
            this.gpcProcEctQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurAgentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurWay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(850, 400);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.AutoScroll = true;
            this.xtraTabPage1.AutoScrollMinSize = new System.Drawing.Size(841, 368);
            this.xtraTabPage1.Controls.Add(this.groupControl2);
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(841, 368);
            this.xtraTabPage1.Text = "采购申请执行情况单列表";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gdcExecuteOrders);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 60);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(841, 308);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "已上报采购申请执行情况单列表";
            // 
            // gdcExecuteOrders
            // 
            this.gdcExecuteOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcExecuteOrders.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcExecuteOrders.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcExecuteOrders.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcExecuteOrders.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcExecuteOrders.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcExecuteOrders.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcExecuteOrders.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcExecuteOrders.EmbeddedNavigator.Name = "";
            this.gdcExecuteOrders.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcExecuteOrders.Location = new System.Drawing.Point(2, 21);
            this.gdcExecuteOrders.MainView = this.gvwExecuteOrders;
            this.gdcExecuteOrders.Name = "gdcExecuteOrders";
            this.gdcExecuteOrders.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.linkViewOrder,
            this.linkReportAgain});
            this.gdcExecuteOrders.Size = new System.Drawing.Size(837, 285);
            this.gdcExecuteOrders.TabIndex = 0;
            this.gdcExecuteOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwExecuteOrders});
            // 
            // gvwExecuteOrders
            // 
            this.gvwExecuteOrders.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwExecuteOrders.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwExecuteOrders.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwExecuteOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPurPlanName,
            this.gcExeSitOrderCode,
            this.gcOrderUnitName,
            this.gcReportTime,
            this.gcPlanCount,
            this.gcViewOrder,
            this.gcReportAgain});
            this.gvwExecuteOrders.GridControl = this.gdcExecuteOrders;
            this.gvwExecuteOrders.Name = "gvwExecuteOrders";
            this.gvwExecuteOrders.OptionsCustomization.AllowColumnMoving = false;
            this.gvwExecuteOrders.OptionsMenu.EnableColumnMenu = false;
            this.gvwExecuteOrders.OptionsMenu.EnableFooterMenu = false;
            this.gvwExecuteOrders.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwExecuteOrders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwExecuteOrders.OptionsSelection.UseIndicatorForSelection = false;
            this.gvwExecuteOrders.OptionsView.ColumnAutoWidth = false;
            this.gvwExecuteOrders.OptionsView.ShowGroupPanel = false;
            this.gvwExecuteOrders.OptionsView.ShowIndicator = false;
            this.gvwExecuteOrders.DoubleClick += new System.EventHandler(this.gvwExecuteOrders_DoubleClick);
            // 
            // gcPurPlanName
            // 
            this.gcPurPlanName.AppearanceCell.Options.UseTextOptions = true;
            this.gcPurPlanName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurPlanName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPurPlanName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurPlanName.Caption = "序号";
            this.gcPurPlanName.FieldName = "PURCHASE_PLAN_NAME";
            this.gcPurPlanName.Name = "gcPurPlanName";
            this.gcPurPlanName.OptionsColumn.AllowEdit = false;
            this.gcPurPlanName.OptionsColumn.AllowFocus = false;
            this.gcPurPlanName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcPurPlanName.Width = 36;
            // 
            // gcExeSitOrderCode
            // 
            this.gcExeSitOrderCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcExeSitOrderCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcExeSitOrderCode.Caption = "执行情况单号";
            this.gcExeSitOrderCode.FieldName = "EXE_SIT_ORDERS_CODE";
            this.gcExeSitOrderCode.MinWidth = 120;
            this.gcExeSitOrderCode.Name = "gcExeSitOrderCode";
            this.gcExeSitOrderCode.OptionsColumn.AllowEdit = false;
            this.gcExeSitOrderCode.Visible = true;
            this.gcExeSitOrderCode.VisibleIndex = 0;
            this.gcExeSitOrderCode.Width = 120;
            // 
            // gcOrderUnitName
            // 
            this.gcOrderUnitName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOrderUnitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOrderUnitName.Caption = "上报单位";
            this.gcOrderUnitName.FieldName = "UNIT_NAME";
            this.gcOrderUnitName.MinWidth = 120;
            this.gcOrderUnitName.Name = "gcOrderUnitName";
            this.gcOrderUnitName.OptionsColumn.AllowEdit = false;
            this.gcOrderUnitName.Visible = true;
            this.gcOrderUnitName.VisibleIndex = 1;
            this.gcOrderUnitName.Width = 120;
            // 
            // gcReportTime
            // 
            this.gcReportTime.AppearanceCell.Options.UseTextOptions = true;
            this.gcReportTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcReportTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gcReportTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcReportTime.Caption = "上报日期";
            this.gcReportTime.FieldName = "REPORT_TIME";
            this.gcReportTime.MinWidth = 100;
            this.gcReportTime.Name = "gcReportTime";
            this.gcReportTime.OptionsColumn.AllowEdit = false;
            this.gcReportTime.Visible = true;
            this.gcReportTime.VisibleIndex = 2;
            this.gcReportTime.Width = 100;
            // 
            // gcPlanCount
            // 
            this.gcPlanCount.AppearanceCell.Options.UseTextOptions = true;
            this.gcPlanCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcPlanCount.Caption = "采购申请执行数量";
            this.gcPlanCount.DisplayFormat.FormatString = "d";
            this.gcPlanCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPlanCount.FieldName = "ExecutionCount";
            this.gcPlanCount.MinWidth = 140;
            this.gcPlanCount.Name = "gcPlanCount";
            this.gcPlanCount.OptionsColumn.AllowEdit = false;
            this.gcPlanCount.Visible = true;
            this.gcPlanCount.VisibleIndex = 3;
            this.gcPlanCount.Width = 140;
            // 
            // gcViewOrder
            // 
            this.gcViewOrder.AppearanceCell.Options.UseTextOptions = true;
            this.gcViewOrder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcViewOrder.AppearanceHeader.Options.UseTextOptions = true;
            this.gcViewOrder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcViewOrder.Caption = "查看";
            this.gcViewOrder.ColumnEdit = this.linkViewOrder;
            this.gcViewOrder.MinWidth = 40;
            this.gcViewOrder.Name = "gcViewOrder";
            this.gcViewOrder.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcViewOrder.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcViewOrder.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcViewOrder.OptionsFilter.AllowAutoFilter = false;
            this.gcViewOrder.OptionsFilter.AllowFilter = false;
            this.gcViewOrder.Visible = true;
            this.gcViewOrder.VisibleIndex = 4;
            this.gcViewOrder.Width = 40;
            // 
            // linkViewOrder
            // 
            this.linkViewOrder.AutoHeight = false;
            this.linkViewOrder.Caption = "查看";
            this.linkViewOrder.Name = "linkViewOrder";
            this.linkViewOrder.NullText = "查看";
            this.linkViewOrder.SingleClick = true;
            this.linkViewOrder.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkViewOrder_OpenLink);
            // 
            // gcReportAgain
            // 
            this.gcReportAgain.AppearanceCell.Options.UseTextOptions = true;
            this.gcReportAgain.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcReportAgain.Caption = "重新上报";
            this.gcReportAgain.ColumnEdit = this.linkReportAgain;
            this.gcReportAgain.MinWidth = 60;
            this.gcReportAgain.Name = "gcReportAgain";
            this.gcReportAgain.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcReportAgain.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcReportAgain.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcReportAgain.OptionsFilter.AllowAutoFilter = false;
            this.gcReportAgain.OptionsFilter.AllowFilter = false;
            this.gcReportAgain.Visible = true;
            this.gcReportAgain.VisibleIndex = 5;
            this.gcReportAgain.Width = 60;
            // 
            // linkReportAgain
            // 
            this.linkReportAgain.AutoHeight = false;
            this.linkReportAgain.Caption = "重新上报";
            this.linkReportAgain.Name = "linkReportAgain";
            this.linkReportAgain.NullText = "重新上报";
            this.linkReportAgain.SingleClick = true;
            this.linkReportAgain.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkReportAgain_OpenLink);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.detOrderEnd);
            this.groupControl1.Controls.Add(this.detOrderBegin);
            this.groupControl1.Controls.Add(this.lblFillDate);
            this.groupControl1.Controls.Add(this.txtOrderCode);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnResetOrder);
            this.groupControl1.Controls.Add(this.btnSearchOrder);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(841, 60);
            this.groupControl1.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(496, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(8, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "--";
            // 
            // detOrderEnd
            // 
            this.detOrderEnd.EditValue = null;
            this.detOrderEnd.Location = new System.Drawing.Point(510, 30);
            this.detOrderEnd.Name = "detOrderEnd";
            this.detOrderEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detOrderEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detOrderEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detOrderEnd.Size = new System.Drawing.Size(120, 21);
            this.detOrderEnd.TabIndex = 7;
            // 
            // detOrderBegin
            // 
            this.detOrderBegin.EditValue = null;
            this.detOrderBegin.Location = new System.Drawing.Point(370, 30);
            this.detOrderBegin.Name = "detOrderBegin";
            this.detOrderBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detOrderBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detOrderBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detOrderBegin.Size = new System.Drawing.Size(120, 21);
            this.detOrderBegin.TabIndex = 5;
            // 
            // lblFillDate
            // 
            this.lblFillDate.Location = new System.Drawing.Point(304, 33);
            this.lblFillDate.Name = "lblFillDate";
            this.lblFillDate.Size = new System.Drawing.Size(60, 14);
            this.lblFillDate.TabIndex = 4;
            this.lblFillDate.Text = "上报日期：";
            // 
            // txtOrderCode
            // 
            this.txtOrderCode.Location = new System.Drawing.Point(110, 30);
            this.txtOrderCode.Name = "txtOrderCode";
            this.txtOrderCode.Properties.MaxLength = 64;
            this.txtOrderCode.Size = new System.Drawing.Size(160, 21);
            this.txtOrderCode.TabIndex = 1;
            this.txtOrderCode.Leave += new System.EventHandler(this.txtOrderCode_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "执行情况单号：";
            // 
            // btnResetOrder
            // 
            this.btnResetOrder.Location = new System.Drawing.Point(751, 29);
            this.btnResetOrder.Name = "btnResetOrder";
            this.btnResetOrder.Size = new System.Drawing.Size(75, 23);
            this.btnResetOrder.TabIndex = 9;
            this.btnResetOrder.Text = "重置";
            this.btnResetOrder.Click += new System.EventHandler(this.btnResetOrder_Click);
            // 
            // btnSearchOrder
            // 
            this.btnSearchOrder.Location = new System.Drawing.Point(670, 29);
            this.btnSearchOrder.Name = "btnSearchOrder";
            this.btnSearchOrder.Size = new System.Drawing.Size(75, 23);
            this.btnSearchOrder.TabIndex = 8;
            this.btnSearchOrder.Text = "查询";
            this.btnSearchOrder.Click += new System.EventHandler(this.btnSearchOrder_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.AutoScroll = true;
            this.xtraTabPage2.AutoScrollMinSize = new System.Drawing.Size(890, 368);
            this.xtraTabPage2.Controls.Add(this.gpcProcPlanList);
            this.xtraTabPage2.Controls.Add(this.gpcProcEctQuery);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageEnabled = false;
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(841, 368);
            this.xtraTabPage2.Text = "采购申请执行情况列表(已禁用)";
            // 
            // gpcProcPlanList
            // 
            this.gpcProcPlanList.Controls.Add(this.gridControlItems);
            this.gpcProcPlanList.Controls.Add(this.pnlExecuteOperator);
            this.gpcProcPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcProcPlanList.Location = new System.Drawing.Point(0, 90);
            this.gpcProcPlanList.Name = "gpcProcPlanList";
            this.gpcProcPlanList.Size = new System.Drawing.Size(890, 278);
            this.gpcProcPlanList.TabIndex = 1;
            this.gpcProcPlanList.Text = "采购申请执行情况列表 ";
            // 
            // gridControlItems
            // 
            this.gridControlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlItems.EmbeddedNavigator.Name = "";
            this.gridControlItems.Location = new System.Drawing.Point(2, 51);
            this.gridControlItems.MainView = this.gvwItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCheckExecute,
            this.linkViewExecute,
            this.linkSendBack});
            this.gridControlItems.Size = new System.Drawing.Size(886, 225);
            this.gridControlItems.TabIndex = 1;
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwItems});
            // 
            // gvwItems
            // 
            this.gvwItems.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwItems.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwItems.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCheck,
            this.gcOrgCode,
            this.gcUnitName,
            this.gcUnitCode,
            this.gcPurchaseDate,
            this.gcContractCode,
            this.gcContractName,
            this.gcContractMoney,
            this.gcBudgetSum,
            this.gcOrgProp,
            this.gcOrgGrade,
            this.gcOrgSystem,
            this.gcSingUnit,
            this.gcAgency,
            this.gcOrganMode,
            this.gcOrganForm,
            this.gcHandMan,
            this.gcEntryDate,
            this.gcSignDate,
            this.gcMemo,
            this.gcView,
            this.gcSendBack});
            this.gvwItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvwItems.GridControl = this.gridControlItems;
            this.gvwItems.Name = "gvwItems";
            this.gvwItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwItems.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvwItems.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvwItems.OptionsSelection.UseIndicatorForSelection = false;
            this.gvwItems.OptionsView.ColumnAutoWidth = false;
            this.gvwItems.OptionsView.ShowGroupPanel = false;
            this.gvwItems.OptionsView.ShowIndicator = false;
            // 
            // gcCheck
            // 
            this.gcCheck.Caption = "选择";
            this.gcCheck.ColumnEdit = this.chkCheckExecute;
            this.gcCheck.FieldName = "_chk";
            this.gcCheck.Name = "gcCheck";
            this.gcCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCheck.OptionsFilter.AllowAutoFilter = false;
            this.gcCheck.OptionsFilter.AllowFilter = false;
            this.gcCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gcCheck.Visible = true;
            this.gcCheck.VisibleIndex = 0;
            this.gcCheck.Width = 36;
            // 
            // chkCheckExecute
            // 
            this.chkCheckExecute.AutoHeight = false;
            this.chkCheckExecute.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.chkCheckExecute.Name = "chkCheckExecute";
            this.chkCheckExecute.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gcOrgCode
            // 
            this.gcOrgCode.Caption = "单位编码";
            this.gcOrgCode.FieldName = "ORG_CODE";
            this.gcOrgCode.Name = "gcOrgCode";
            this.gcOrgCode.OptionsColumn.AllowEdit = false;
            this.gcOrgCode.OptionsColumn.AllowFocus = false;
            this.gcOrgCode.OptionsColumn.ReadOnly = true;
            this.gcOrgCode.Visible = true;
            this.gcOrgCode.VisibleIndex = 1;
            this.gcOrgCode.Width = 60;
            // 
            // gcUnitName
            // 
            this.gcUnitName.Caption = "采购单位名称";
            this.gcUnitName.FieldName = "UNIT_NAME";
            this.gcUnitName.Name = "gcUnitName";
            this.gcUnitName.OptionsColumn.AllowEdit = false;
            this.gcUnitName.OptionsColumn.AllowFocus = false;
            this.gcUnitName.OptionsColumn.ReadOnly = true;
            this.gcUnitName.Visible = true;
            this.gcUnitName.VisibleIndex = 2;
            this.gcUnitName.Width = 84;
            // 
            // gcUnitCode
            // 
            this.gcUnitCode.Caption = "采购委托人单位";
            this.gcUnitCode.FieldName = "PUR_UNIT_ID";
            this.gcUnitCode.Name = "gcUnitCode";
            this.gcUnitCode.OptionsColumn.AllowEdit = false;
            this.gcUnitCode.OptionsColumn.AllowFocus = false;
            this.gcUnitCode.OptionsColumn.ReadOnly = true;
            this.gcUnitCode.Visible = true;
            this.gcUnitCode.VisibleIndex = 3;
            this.gcUnitCode.Width = 96;
            // 
            // gcPurchaseDate
            // 
            this.gcPurchaseDate.Caption = "采购日期";
            this.gcPurchaseDate.FieldName = "PURCHASE_DATE";
            this.gcPurchaseDate.Name = "gcPurchaseDate";
            this.gcPurchaseDate.OptionsColumn.AllowEdit = false;
            this.gcPurchaseDate.OptionsColumn.AllowFocus = false;
            this.gcPurchaseDate.OptionsColumn.ReadOnly = true;
            this.gcPurchaseDate.Visible = true;
            this.gcPurchaseDate.VisibleIndex = 4;
            this.gcPurchaseDate.Width = 60;
            // 
            // gcContractCode
            // 
            this.gcContractCode.Caption = "采购合同编号";
            this.gcContractCode.FieldName = "CONTRACT_CODE";
            this.gcContractCode.Name = "gcContractCode";
            this.gcContractCode.OptionsColumn.AllowEdit = false;
            this.gcContractCode.OptionsColumn.AllowFocus = false;
            this.gcContractCode.OptionsColumn.ReadOnly = true;
            this.gcContractCode.Visible = true;
            this.gcContractCode.VisibleIndex = 5;
            this.gcContractCode.Width = 84;
            // 
            // gcContractName
            // 
            this.gcContractName.Caption = "合同名称";
            this.gcContractName.FieldName = "CONTRACT_NAME";
            this.gcContractName.Name = "gcContractName";
            this.gcContractName.OptionsColumn.AllowEdit = false;
            this.gcContractName.OptionsColumn.AllowFocus = false;
            this.gcContractName.OptionsColumn.ReadOnly = true;
            this.gcContractName.Visible = true;
            this.gcContractName.VisibleIndex = 6;
            this.gcContractName.Width = 60;
            // 
            // gcContractMoney
            // 
            this.gcContractMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcContractMoney.Caption = "实际采购金额";
            this.gcContractMoney.FieldName = "CONTRACT_MONEY";
            this.gcContractMoney.Name = "gcContractMoney";
            this.gcContractMoney.OptionsColumn.AllowEdit = false;
            this.gcContractMoney.OptionsColumn.AllowFocus = false;
            this.gcContractMoney.OptionsColumn.ReadOnly = true;
            this.gcContractMoney.Visible = true;
            this.gcContractMoney.VisibleIndex = 7;
            this.gcContractMoney.Width = 84;
            // 
            // gcBudgetSum
            // 
            this.gcBudgetSum.Caption = "采购预算金额";
            this.gcBudgetSum.FieldName = "BUDGET_MONEY_SUM";
            this.gcBudgetSum.Name = "gcBudgetSum";
            this.gcBudgetSum.OptionsColumn.AllowEdit = false;
            this.gcBudgetSum.OptionsColumn.AllowFocus = false;
            this.gcBudgetSum.OptionsColumn.ReadOnly = true;
            this.gcBudgetSum.Visible = true;
            this.gcBudgetSum.VisibleIndex = 8;
            this.gcBudgetSum.Width = 84;
            // 
            // gcOrgProp
            // 
            this.gcOrgProp.Caption = "单位性质";
            this.gcOrgProp.FieldName = "ORG_PROP";
            this.gcOrgProp.Name = "gcOrgProp";
            this.gcOrgProp.OptionsColumn.AllowEdit = false;
            this.gcOrgProp.OptionsColumn.AllowFocus = false;
            this.gcOrgProp.OptionsColumn.ReadOnly = true;
            this.gcOrgProp.Visible = true;
            this.gcOrgProp.VisibleIndex = 9;
            this.gcOrgProp.Width = 60;
            // 
            // gcOrgGrade
            // 
            this.gcOrgGrade.Caption = "单位级别";
            this.gcOrgGrade.FieldName = "ORG_GRADE";
            this.gcOrgGrade.Name = "gcOrgGrade";
            this.gcOrgGrade.OptionsColumn.AllowEdit = false;
            this.gcOrgGrade.OptionsColumn.AllowFocus = false;
            this.gcOrgGrade.OptionsColumn.ReadOnly = true;
            this.gcOrgGrade.Visible = true;
            this.gcOrgGrade.VisibleIndex = 10;
            this.gcOrgGrade.Width = 60;
            // 
            // gcOrgSystem
            // 
            this.gcOrgSystem.Caption = "所属系统";
            this.gcOrgSystem.FieldName = "HOST_ORG";
            this.gcOrgSystem.Name = "gcOrgSystem";
            this.gcOrgSystem.OptionsColumn.AllowEdit = false;
            this.gcOrgSystem.OptionsColumn.AllowFocus = false;
            this.gcOrgSystem.OptionsColumn.ReadOnly = true;
            this.gcOrgSystem.Visible = true;
            this.gcOrgSystem.VisibleIndex = 11;
            this.gcOrgSystem.Width = 60;
            // 
            // gcSingUnit
            // 
            this.gcSingUnit.Caption = "采购单位";
            this.gcSingUnit.FieldName = "SIGN_UNIT";
            this.gcSingUnit.Name = "gcSingUnit";
            this.gcSingUnit.OptionsColumn.AllowEdit = false;
            this.gcSingUnit.OptionsColumn.AllowFocus = false;
            this.gcSingUnit.OptionsColumn.ReadOnly = true;
            this.gcSingUnit.Width = 60;
            // 
            // gcAgency
            // 
            this.gcAgency.Caption = "采购机构";
            this.gcAgency.FieldName = "PROCUREMENT_AGENCY";
            this.gcAgency.Name = "gcAgency";
            this.gcAgency.OptionsColumn.AllowEdit = false;
            this.gcAgency.OptionsColumn.AllowFocus = false;
            this.gcAgency.OptionsColumn.ReadOnly = true;
            this.gcAgency.Visible = true;
            this.gcAgency.VisibleIndex = 12;
            this.gcAgency.Width = 60;
            // 
            // gcOrganMode
            // 
            this.gcOrganMode.Caption = "采购方式";
            this.gcOrganMode.FieldName = "ORGAN_MODE";
            this.gcOrganMode.Name = "gcOrganMode";
            this.gcOrganMode.OptionsColumn.AllowEdit = false;
            this.gcOrganMode.OptionsColumn.AllowFocus = false;
            this.gcOrganMode.OptionsColumn.ReadOnly = true;
            this.gcOrganMode.Visible = true;
            this.gcOrganMode.VisibleIndex = 13;
            this.gcOrganMode.Width = 60;
            // 
            // gcOrganForm
            // 
            this.gcOrganForm.Caption = "组织形式";
            this.gcOrganForm.FieldName = "ORGAN_FORM";
            this.gcOrganForm.Name = "gcOrganForm";
            this.gcOrganForm.OptionsColumn.AllowEdit = false;
            this.gcOrganForm.OptionsColumn.AllowFocus = false;
            this.gcOrganForm.OptionsColumn.ReadOnly = true;
            this.gcOrganForm.Visible = true;
            this.gcOrganForm.VisibleIndex = 14;
            this.gcOrganForm.Width = 60;
            // 
            // gcHandMan
            // 
            this.gcHandMan.Caption = "经办人";
            this.gcHandMan.FieldName = "HAND_MAN";
            this.gcHandMan.Name = "gcHandMan";
            this.gcHandMan.OptionsColumn.AllowEdit = false;
            this.gcHandMan.OptionsColumn.AllowFocus = false;
            this.gcHandMan.OptionsColumn.ReadOnly = true;
            this.gcHandMan.Visible = true;
            this.gcHandMan.VisibleIndex = 15;
            this.gcHandMan.Width = 48;
            // 
            // gcEntryDate
            // 
            this.gcEntryDate.Caption = "录入日期";
            this.gcEntryDate.FieldName = "ENTRY_DATE";
            this.gcEntryDate.Name = "gcEntryDate";
            this.gcEntryDate.OptionsColumn.AllowEdit = false;
            this.gcEntryDate.OptionsColumn.AllowFocus = false;
            this.gcEntryDate.OptionsColumn.ReadOnly = true;
            this.gcEntryDate.Visible = true;
            this.gcEntryDate.VisibleIndex = 17;
            this.gcEntryDate.Width = 60;
            // 
            // gcSignDate
            // 
            this.gcSignDate.Caption = "填报日期";
            this.gcSignDate.FieldName = "SIGN_DATE";
            this.gcSignDate.Name = "gcSignDate";
            this.gcSignDate.OptionsColumn.AllowEdit = false;
            this.gcSignDate.OptionsColumn.AllowFocus = false;
            this.gcSignDate.OptionsColumn.ReadOnly = true;
            this.gcSignDate.Visible = true;
            this.gcSignDate.VisibleIndex = 18;
            this.gcSignDate.Width = 60;
            // 
            // gcMemo
            // 
            this.gcMemo.Caption = "备注";
            this.gcMemo.FieldName = "PROCUREMENT_MEMO";
            this.gcMemo.Name = "gcMemo";
            this.gcMemo.OptionsColumn.AllowEdit = false;
            this.gcMemo.OptionsColumn.AllowFocus = false;
            this.gcMemo.OptionsColumn.ReadOnly = true;
            this.gcMemo.Visible = true;
            this.gcMemo.VisibleIndex = 16;
            this.gcMemo.Width = 36;
            // 
            // gcView
            // 
            this.gcView.AppearanceCell.Options.UseTextOptions = true;
            this.gcView.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcView.Caption = "查看";
            this.gcView.ColumnEdit = this.linkViewExecute;
            this.gcView.Name = "gcView";
            this.gcView.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcView.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcView.OptionsFilter.AllowAutoFilter = false;
            this.gcView.OptionsFilter.AllowFilter = false;
            this.gcView.Visible = true;
            this.gcView.VisibleIndex = 19;
            this.gcView.Width = 36;
            // 
            // linkViewExecute
            // 
            this.linkViewExecute.AutoHeight = false;
            this.linkViewExecute.Caption = "查看";
            this.linkViewExecute.Name = "linkViewExecute";
            this.linkViewExecute.NullText = "查看";
            this.linkViewExecute.SingleClick = true;
            this.linkViewExecute.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkViewExecute_OpenLink);
            // 
            // gcSendBack
            // 
            this.gcSendBack.Caption = "退回";
            this.gcSendBack.Name = "gcSendBack";
            this.gcSendBack.Width = 36;
            // 
            // linkSendBack
            // 
            this.linkSendBack.AutoHeight = false;
            this.linkSendBack.Caption = "退回";
            this.linkSendBack.Name = "linkSendBack";
            this.linkSendBack.NullText = "退回";
            this.linkSendBack.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkExecutionSendBack_OpenLink);
            // 
            // pnlExecuteOperator
            // 
            this.pnlExecuteOperator.Controls.Add(this.btnReEdit);
            this.pnlExecuteOperator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExecuteOperator.Location = new System.Drawing.Point(2, 21);
            this.pnlExecuteOperator.Name = "pnlExecuteOperator";
            this.pnlExecuteOperator.Size = new System.Drawing.Size(886, 30);
            this.pnlExecuteOperator.TabIndex = 0;
            // 
            // btnReEdit
            // 
            this.btnReEdit.Location = new System.Drawing.Point(3, 3);
            this.btnReEdit.Name = "btnReEdit";
            this.btnReEdit.Size = new System.Drawing.Size(75, 23);
            this.btnReEdit.TabIndex = 0;
            this.btnReEdit.Text = "重新编辑";
            this.btnReEdit.Click += new System.EventHandler(this.btnReEdit_Click);
            // 
            // gpcProcEctQuery
            // 
            this.gpcProcEctQuery.Controls.Add(this.imgcboPurAgentType);
            this.gpcProcEctQuery.Controls.Add(this.btnResetExecute);
            this.gpcProcEctQuery.Controls.Add(this.btnSearchExecute);
            this.gpcProcEctQuery.Controls.Add(this.imgcboOrgFrom);
            this.gpcProcEctQuery.Controls.Add(this.imgcboPurWay);
            this.gpcProcEctQuery.Controls.Add(this.labelControl2);
            this.gpcProcEctQuery.Controls.Add(this.detEnd);
            this.gpcProcEctQuery.Controls.Add(this.detBegin);
            this.gpcProcEctQuery.Controls.Add(this.labelControl5);
            this.gpcProcEctQuery.Controls.Add(this.lblAgent);
            this.gpcProcEctQuery.Controls.Add(this.lblContractName);
            this.gpcProcEctQuery.Controls.Add(this.lblOrgFrom);
            this.gpcProcEctQuery.Controls.Add(this.txtContractName);
            this.gpcProcEctQuery.Controls.Add(this.lblPurWay);
            this.gpcProcEctQuery.Controls.Add(this.lblContractCode);
            this.gpcProcEctQuery.Controls.Add(this.txtContractCode);
            this.gpcProcEctQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcProcEctQuery.Location = new System.Drawing.Point(0, 0);
            this.gpcProcEctQuery.Name = "gpcProcEctQuery";
            this.gpcProcEctQuery.Size = new System.Drawing.Size(890, 90);
            this.gpcProcEctQuery.TabIndex = 0;
            // 
            // imgcboPurAgentType
            // 
            this.imgcboPurAgentType.Location = new System.Drawing.Point(510, 57);
            this.imgcboPurAgentType.Name = "imgcboPurAgentType";
            this.imgcboPurAgentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurAgentType.Size = new System.Drawing.Size(260, 21);
            this.imgcboPurAgentType.TabIndex = 13;
            // 
            // btnResetExecute
            // 
            this.btnResetExecute.Location = new System.Drawing.Point(800, 29);
            this.btnResetExecute.Name = "btnResetExecute";
            this.btnResetExecute.Size = new System.Drawing.Size(75, 23);
            this.btnResetExecute.TabIndex = 15;
            this.btnResetExecute.Text = "重置";
            this.btnResetExecute.Click += new System.EventHandler(this.btnResetExecute_Click);
            // 
            // btnSearchExecute
            // 
            this.btnSearchExecute.Location = new System.Drawing.Point(800, 56);
            this.btnSearchExecute.Name = "btnSearchExecute";
            this.btnSearchExecute.Size = new System.Drawing.Size(75, 23);
            this.btnSearchExecute.TabIndex = 14;
            this.btnSearchExecute.Text = "查询";
            this.btnSearchExecute.Click += new System.EventHandler(this.btnSearchExecute_Click);
            // 
            // imgcboOrgFrom
            // 
            this.imgcboOrgFrom.EditValue = 0;
            this.imgcboOrgFrom.Location = new System.Drawing.Point(300, 57);
            this.imgcboOrgFrom.Name = "imgcboOrgFrom";
            this.imgcboOrgFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgFrom.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("集中采购", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("部门集中采购", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("分散采购", 3, -1)});
            this.imgcboOrgFrom.Size = new System.Drawing.Size(120, 21);
            this.imgcboOrgFrom.TabIndex = 11;
            // 
            // imgcboPurWay
            // 
            this.imgcboPurWay.EditValue = 0;
            this.imgcboPurWay.Location = new System.Drawing.Point(90, 57);
            this.imgcboPurWay.Name = "imgcboPurWay";
            this.imgcboPurWay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurWay.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("公开招标", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("邀请招标", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("询价", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("单一来源", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("竞争性谈判", 5, -1)});
            this.imgcboPurWay.Size = new System.Drawing.Size(120, 21);
            this.imgcboPurWay.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(636, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(8, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "--";
            // 
            // detEnd
            // 
            this.detEnd.EditValue = null;
            this.detEnd.Location = new System.Drawing.Point(650, 30);
            this.detEnd.Name = "detEnd";
            this.detEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEnd.Size = new System.Drawing.Size(120, 21);
            this.detEnd.TabIndex = 7;
            // 
            // detBegin
            // 
            this.detBegin.EditValue = null;
            this.detBegin.Location = new System.Drawing.Point(510, 30);
            this.detBegin.Name = "detBegin";
            this.detBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detBegin.Size = new System.Drawing.Size(120, 21);
            this.detBegin.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(444, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "填报日期：";
            // 
            // lblAgent
            // 
            this.lblAgent.Location = new System.Drawing.Point(444, 60);
            this.lblAgent.Name = "lblAgent";
            this.lblAgent.Size = new System.Drawing.Size(60, 14);
            this.lblAgent.TabIndex = 12;
            this.lblAgent.Text = "采购机构：";
            // 
            // lblContractName
            // 
            this.lblContractName.Location = new System.Drawing.Point(234, 33);
            this.lblContractName.Name = "lblContractName";
            this.lblContractName.Size = new System.Drawing.Size(60, 14);
            this.lblContractName.TabIndex = 2;
            this.lblContractName.Text = "合同名称：";
            // 
            // lblOrgFrom
            // 
            this.lblOrgFrom.Location = new System.Drawing.Point(234, 60);
            this.lblOrgFrom.Name = "lblOrgFrom";
            this.lblOrgFrom.Size = new System.Drawing.Size(60, 14);
            this.lblOrgFrom.TabIndex = 10;
            this.lblOrgFrom.Text = "组织形式：";
            // 
            // txtContractName
            // 
            this.txtContractName.Location = new System.Drawing.Point(300, 30);
            this.txtContractName.Name = "txtContractName";
            this.txtContractName.Size = new System.Drawing.Size(120, 21);
            this.txtContractName.TabIndex = 3;
            this.txtContractName.Leave += new System.EventHandler(this.txtContractName_Leave);
            // 
            // lblPurWay
            // 
            this.lblPurWay.Location = new System.Drawing.Point(24, 60);
            this.lblPurWay.Name = "lblPurWay";
            this.lblPurWay.Size = new System.Drawing.Size(60, 14);
            this.lblPurWay.TabIndex = 8;
            this.lblPurWay.Text = "采购方式：";
            // 
            // lblContractCode
            // 
            this.lblContractCode.Location = new System.Drawing.Point(24, 33);
            this.lblContractCode.Name = "lblContractCode";
            this.lblContractCode.Size = new System.Drawing.Size(60, 14);
            this.lblContractCode.TabIndex = 0;
            this.lblContractCode.Text = "合同编号：";
            // 
            // txtContractCode
            // 
            this.txtContractCode.Location = new System.Drawing.Point(90, 30);
            this.txtContractCode.Name = "txtContractCode";
            this.txtContractCode.Size = new System.Drawing.Size(120, 21);
            this.txtContractCode.TabIndex = 1;
            this.txtContractCode.Leave += new System.EventHandler(this.txtContractCode_Leave);
            // 
            // CtrlExecuteReported
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "CtrlExecuteReported";
            this.Size = new System.Drawing.Size(850, 400);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcExecuteOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwExecuteOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkReportAgain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detOrderEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detOrderEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detOrderBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detOrderBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcProcPlanList)).EndInit();
            this.gpcProcPlanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckExecute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewExecute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkSendBack)).EndInit();
            this.pnlExecuteOperator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcProcEctQuery)).EndInit();
            this.gpcProcEctQuery.ResumeLayout(false);
            this.gpcProcEctQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurAgentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurWay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gdcExecuteOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwExecuteOrders;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurPlanName;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrderUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcExeSitOrderCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcReportTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcViewOrder;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkViewOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gcReportAgain;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkReportAgain;
        private DevExpress.XtraEditors.SimpleButton btnResetOrder;
        private DevExpress.XtraEditors.SimpleButton btnSearchOrder;
        private DevExpress.XtraEditors.TextEdit txtOrderCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit detOrderEnd;
        private DevExpress.XtraEditors.DateEdit detOrderBegin;
        private DevExpress.XtraEditors.LabelControl lblFillDate;
        private DevExpress.XtraEditors.GroupControl gpcProcPlanList;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwItems;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCheckExecute;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurchaseDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractName;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcBudgetSum;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgProp;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgGrade;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgSystem;
        private DevExpress.XtraGrid.Columns.GridColumn gcSingUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcAgency;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrganMode;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrganForm;
        private DevExpress.XtraGrid.Columns.GridColumn gcHandMan;
        private DevExpress.XtraGrid.Columns.GridColumn gcEntryDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcSignDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcMemo;
        private System.Windows.Forms.FlowLayoutPanel pnlExecuteOperator;
        private DevExpress.XtraEditors.SimpleButton btnReEdit;
        private DevExpress.XtraEditors.GroupControl gpcProcEctQuery;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurAgentType;
        private DevExpress.XtraEditors.SimpleButton btnResetExecute;
        private DevExpress.XtraEditors.SimpleButton btnSearchExecute;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgFrom;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurWay;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit detEnd;
        private DevExpress.XtraEditors.DateEdit detBegin;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblAgent;
        private DevExpress.XtraEditors.LabelControl lblContractName;
        private DevExpress.XtraEditors.LabelControl lblOrgFrom;
        private DevExpress.XtraEditors.TextEdit txtContractName;
        private DevExpress.XtraEditors.LabelControl lblPurWay;
        private DevExpress.XtraEditors.LabelControl lblContractCode;
        private DevExpress.XtraEditors.TextEdit txtContractCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcView;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkViewExecute;
        private DevExpress.XtraGrid.Columns.GridColumn gcSendBack;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkSendBack;
        private DevExpress.XtraGrid.Columns.GridColumn gcPlanCount;
    }
}
