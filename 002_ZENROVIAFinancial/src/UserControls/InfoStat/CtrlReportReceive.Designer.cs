using ZENROVIA.Financial.UserControls.BaseDataManage.Common;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReportReceive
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
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imgcboState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.view = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATA_LEVEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REPORT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RECEIVE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.linkAudit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.linkViewAppFile = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.linkViewReason = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.pnlPurPlanManage = new DevExpress.XtraEditors.PanelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpReceive = new System.Windows.Forms.FlowLayoutPanel();
            this.btnImprot = new DevExpress.XtraEditors.SimpleButton();
            this.btnRecieve = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.flpanleSum = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSum = new DevExpress.XtraEditors.SimpleButton();
            this.btnSum2 = new DevExpress.XtraEditors.SimpleButton();
            this.flpType = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPurchasePlanCode = new DevExpress.XtraEditors.LabelControl();
            this.rbMonth = new System.Windows.Forms.RadioButton();
            this.rbQuarter = new System.Windows.Forms.RadioButton();
            this.rbYear = new System.Windows.Forms.RadioButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtYear = new System.Windows.Forms.DateTimePicker();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbPeriod = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.spliter = new DevExpress.XtraEditors.SplitContainerControl();
            this.ctrlBudgetUnitTree1 = new ZENROVIA.Financial.UserControls.BaseDataManage.Common.CtrlBudgetUnitTree();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewAppFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurPlanManage)).BeginInit();
            this.pnlPurPlanManage.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flpReceive.SuspendLayout();
            this.flpanleSum.SuspendLayout();
            this.flpType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spliter)).BeginInit();
            this.spliter.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // imgcboState
            // 
            this.imgcboState.AutoHeight = false;
            this.imgcboState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboState.Name = "imgcboState";
            this.imgcboState.PopupFormMinSize = new System.Drawing.Size(150, 20);
            // 
            // view
            // 
            this.view.AutoHeight = false;
            this.view.Caption = "查看";
            this.view.Name = "view";
            this.view.NullText = "查看";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.pnlPurPlanManage);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(837, 407);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "接收下级单位上报数据";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gdcPurPlanList);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(2, 59);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(833, 346);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "信息统计列表";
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
            this.gdcPurPlanList.Location = new System.Drawing.Point(2, 21);
            this.gdcPurPlanList.MainView = this.gridView1;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.linkView,
            this.linkAudit,
            this.linkViewAppFile,
            this.linkViewReason});
            this.gdcPurPlanList.Size = new System.Drawing.Size(829, 323);
            this.gdcPurPlanList.TabIndex = 2;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gdcPurPlanList.DoubleClick += new System.EventHandler(this.linkView_Click);
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCheck,
            this.colIndex,
            this.STATE,
            this.ORG_CODE,
            this.UNIT_NAME,
            this.DATA_LEVEL,
            this.REPORT_DATE,
            this.RECEIVE_DATE,
            this.colView});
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
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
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
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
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
            // STATE
            // 
            this.STATE.Caption = "状态";
            this.STATE.FieldName = "STATE";
            this.STATE.Name = "STATE";
            this.STATE.OptionsColumn.AllowEdit = false;
            this.STATE.OptionsColumn.AllowFocus = false;
            this.STATE.OptionsColumn.ReadOnly = true;
            this.STATE.Visible = true;
            this.STATE.VisibleIndex = 2;
            this.STATE.Width = 50;
            // 
            // ORG_CODE
            // 
            this.ORG_CODE.Caption = "单位编码";
            this.ORG_CODE.FieldName = "ORG_CODE";
            this.ORG_CODE.Name = "ORG_CODE";
            this.ORG_CODE.OptionsColumn.AllowEdit = false;
            this.ORG_CODE.OptionsColumn.AllowFocus = false;
            this.ORG_CODE.Visible = true;
            this.ORG_CODE.VisibleIndex = 3;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "单位名称";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.MinWidth = 101;
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.Visible = true;
            this.UNIT_NAME.VisibleIndex = 4;
            this.UNIT_NAME.Width = 101;
            // 
            // DATA_LEVEL
            // 
            this.DATA_LEVEL.Caption = "统计范围";
            this.DATA_LEVEL.FieldName = "DATA_LEVEL";
            this.DATA_LEVEL.Name = "DATA_LEVEL";
            this.DATA_LEVEL.OptionsColumn.AllowEdit = false;
            this.DATA_LEVEL.OptionsColumn.AllowFocus = false;
            this.DATA_LEVEL.Visible = true;
            this.DATA_LEVEL.VisibleIndex = 5;
            // 
            // REPORT_DATE
            // 
            this.REPORT_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.REPORT_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REPORT_DATE.Caption = "上报时间";
            this.REPORT_DATE.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.REPORT_DATE.FieldName = "REPORT_DATE";
            this.REPORT_DATE.MinWidth = 114;
            this.REPORT_DATE.Name = "REPORT_DATE";
            this.REPORT_DATE.OptionsColumn.AllowEdit = false;
            this.REPORT_DATE.OptionsColumn.AllowFocus = false;
            this.REPORT_DATE.Visible = true;
            this.REPORT_DATE.VisibleIndex = 6;
            this.REPORT_DATE.Width = 114;
            // 
            // RECEIVE_DATE
            // 
            this.RECEIVE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.RECEIVE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RECEIVE_DATE.Caption = "接收日期";
            this.RECEIVE_DATE.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.RECEIVE_DATE.FieldName = "RECEIVE_DATE";
            this.RECEIVE_DATE.MinWidth = 75;
            this.RECEIVE_DATE.Name = "RECEIVE_DATE";
            this.RECEIVE_DATE.OptionsColumn.AllowEdit = false;
            this.RECEIVE_DATE.OptionsColumn.AllowFocus = false;
            this.RECEIVE_DATE.Visible = true;
            this.RECEIVE_DATE.VisibleIndex = 7;
            // 
            // colView
            // 
            this.colView.AppearanceCell.Options.UseTextOptions = true;
            this.colView.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colView.AppearanceHeader.Options.UseTextOptions = true;
            this.colView.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colView.Caption = "查看";
            this.colView.ColumnEdit = this.linkView;
            this.colView.Name = "colView";
            this.colView.Visible = true;
            this.colView.VisibleIndex = 8;
            // 
            // linkView
            // 
            this.linkView.AutoHeight = false;
            this.linkView.Caption = "查看";
            this.linkView.DisplayFormat.FormatString = "查看";
            this.linkView.Name = "linkView";
            this.linkView.NullText = "查看";
            this.linkView.Click += new System.EventHandler(this.linkView_Click);
            // 
            // linkAudit
            // 
            this.linkAudit.AutoHeight = false;
            this.linkAudit.Caption = "审核";
            this.linkAudit.DisplayFormat.FormatString = "审核";
            this.linkAudit.Name = "linkAudit";
            this.linkAudit.NullText = "审核";
            // 
            // linkViewAppFile
            // 
            this.linkViewAppFile.AutoHeight = false;
            this.linkViewAppFile.Caption = "查看批复函";
            this.linkViewAppFile.DisplayFormat.FormatString = "查看批复函";
            this.linkViewAppFile.Name = "linkViewAppFile";
            this.linkViewAppFile.NullText = "查看批复函";
            // 
            // linkViewReason
            // 
            this.linkViewReason.AutoHeight = false;
            this.linkViewReason.Caption = "退回原因";
            this.linkViewReason.DisplayFormat.FormatString = "退回原因";
            this.linkViewReason.Name = "linkViewReason";
            this.linkViewReason.NullText = "退回原因";
            // 
            // pnlPurPlanManage
            // 
            this.pnlPurPlanManage.Controls.Add(this.flowLayoutPanel1);
            this.pnlPurPlanManage.Controls.Add(this.btnClose);
            this.pnlPurPlanManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPurPlanManage.Location = new System.Drawing.Point(2, 21);
            this.pnlPurPlanManage.Name = "pnlPurPlanManage";
            this.pnlPurPlanManage.Size = new System.Drawing.Size(833, 38);
            this.pnlPurPlanManage.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.flpReceive);
            this.flowLayoutPanel1.Controls.Add(this.flpanleSum);
            this.flowLayoutPanel1.Controls.Add(this.flpType);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(541, 34);
            this.flowLayoutPanel1.TabIndex = 13;
            // 
            // flpReceive
            // 
            this.flpReceive.AutoSize = true;
            this.flpReceive.Controls.Add(this.btnImprot);
            this.flpReceive.Controls.Add(this.btnRecieve);
            this.flpReceive.Controls.Add(this.btnBack);
            this.flpReceive.Location = new System.Drawing.Point(3, 3);
            this.flpReceive.Name = "flpReceive";
            this.flpReceive.Size = new System.Drawing.Size(243, 29);
            this.flpReceive.TabIndex = 120;
            // 
            // btnImprot
            // 
            this.btnImprot.Location = new System.Drawing.Point(3, 3);
            this.btnImprot.Name = "btnImprot";
            this.btnImprot.Size = new System.Drawing.Size(75, 23);
            this.btnImprot.TabIndex = 12;
            this.btnImprot.Text = "导入";
            this.btnImprot.Click += new System.EventHandler(this.btnImprot_Click);
            // 
            // btnRecieve
            // 
            this.btnRecieve.Location = new System.Drawing.Point(84, 3);
            this.btnRecieve.Name = "btnRecieve";
            this.btnRecieve.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnRecieve.Size = new System.Drawing.Size(75, 23);
            this.btnRecieve.TabIndex = 10;
            this.btnRecieve.Text = "接收";
            this.btnRecieve.Click += new System.EventHandler(this.btnRecieve_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(165, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 11;
            this.btnBack.Text = "退回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // flpanleSum
            // 
            this.flpanleSum.AutoSize = true;
            this.flpanleSum.Controls.Add(this.btnSum);
            this.flpanleSum.Controls.Add(this.btnSum2);
            this.flpanleSum.Location = new System.Drawing.Point(252, 3);
            this.flpanleSum.Name = "flpanleSum";
            this.flpanleSum.Size = new System.Drawing.Size(162, 29);
            this.flpanleSum.TabIndex = 121;
            // 
            // btnSum
            // 
            this.btnSum.Location = new System.Drawing.Point(3, 3);
            this.btnSum.Name = "btnSum";
            this.btnSum.Size = new System.Drawing.Size(75, 23);
            this.btnSum.TabIndex = 11;
            this.btnSum.Text = "汇总";
            this.btnSum.Click += new System.EventHandler(this.btnSum_Click);
            // 
            // btnSum2
            // 
            this.btnSum2.Location = new System.Drawing.Point(84, 3);
            this.btnSum2.Name = "btnSum2";
            this.btnSum2.Size = new System.Drawing.Size(75, 23);
            this.btnSum2.TabIndex = 12;
            this.btnSum2.Text = "按明细汇总";
            this.btnSum2.Visible = false;
            this.btnSum2.Click += new System.EventHandler(this.btnSum2_Click);
            // 
            // flpType
            // 
            this.flpType.AutoSize = true;
            this.flpType.Controls.Add(this.lblPurchasePlanCode);
            this.flpType.Controls.Add(this.rbMonth);
            this.flpType.Controls.Add(this.rbQuarter);
            this.flpType.Controls.Add(this.rbYear);
            this.flpType.Controls.Add(this.labelControl2);
            this.flpType.Controls.Add(this.dtYear);
            this.flpType.Controls.Add(this.labelControl1);
            this.flpType.Controls.Add(this.cbPeriod);
            this.flpType.Location = new System.Drawing.Point(3, 38);
            this.flpType.Name = "flpType";
            this.flpType.Size = new System.Drawing.Size(438, 27);
            this.flpType.TabIndex = 122;
            // 
            // lblPurchasePlanCode
            // 
            this.lblPurchasePlanCode.Location = new System.Drawing.Point(3, 3);
            this.lblPurchasePlanCode.Name = "lblPurchasePlanCode";
            this.lblPurchasePlanCode.Size = new System.Drawing.Size(60, 14);
            this.lblPurchasePlanCode.TabIndex = 23;
            this.lblPurchasePlanCode.Text = "期间类型：";
            // 
            // rbMonth
            // 
            this.rbMonth.AutoSize = true;
            this.rbMonth.Checked = true;
            this.rbMonth.Location = new System.Drawing.Point(69, 3);
            this.rbMonth.Name = "rbMonth";
            this.rbMonth.Size = new System.Drawing.Size(47, 16);
            this.rbMonth.TabIndex = 25;
            this.rbMonth.TabStop = true;
            this.rbMonth.Tag = "0";
            this.rbMonth.Text = "月报";
            this.rbMonth.UseVisualStyleBackColor = true;
            this.rbMonth.CheckedChanged += new System.EventHandler(this.rbMonth_CheckedChanged);
            // 
            // rbQuarter
            // 
            this.rbQuarter.AutoSize = true;
            this.rbQuarter.Location = new System.Drawing.Point(122, 3);
            this.rbQuarter.Name = "rbQuarter";
            this.rbQuarter.Size = new System.Drawing.Size(47, 16);
            this.rbQuarter.TabIndex = 24;
            this.rbQuarter.Tag = "1";
            this.rbQuarter.Text = "季报";
            this.rbQuarter.UseVisualStyleBackColor = true;
            this.rbQuarter.CheckedChanged += new System.EventHandler(this.rbQuarter_CheckedChanged);
            // 
            // rbYear
            // 
            this.rbYear.AutoSize = true;
            this.rbYear.Location = new System.Drawing.Point(175, 3);
            this.rbYear.Name = "rbYear";
            this.rbYear.Size = new System.Drawing.Size(47, 16);
            this.rbYear.TabIndex = 26;
            this.rbYear.Tag = "2";
            this.rbYear.Text = "年报";
            this.rbYear.UseVisualStyleBackColor = true;
            this.rbYear.CheckedChanged += new System.EventHandler(this.rbYear_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(228, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 125;
            this.labelControl2.Text = "年度：";
            // 
            // dtYear
            // 
            this.dtYear.CustomFormat = "yyyy";
            this.dtYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtYear.Location = new System.Drawing.Point(270, 3);
            this.dtYear.Name = "dtYear";
            this.dtYear.ShowUpDown = true;
            this.dtYear.Size = new System.Drawing.Size(56, 21);
            this.dtYear.TabIndex = 27;
            this.dtYear.ValueChanged += new System.EventHandler(this.dtYear_ValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(332, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 123;
            this.labelControl1.Text = "期间：";
            // 
            // cbPeriod
            // 
            this.cbPeriod.EditValue = 1;
            this.cbPeriod.Location = new System.Drawing.Point(374, 3);
            this.cbPeriod.Name = "cbPeriod";
            this.cbPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPeriod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第一季", 1, -1)});
            this.cbPeriod.Size = new System.Drawing.Size(61, 21);
            this.cbPeriod.TabIndex = 124;
            this.cbPeriod.SelectedValueChanged += new System.EventHandler(this.dtYear_ValueChanged);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(563, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 122;
            this.btnClose.Text = "返回";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // spliter
            // 
            this.spliter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spliter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.spliter.Location = new System.Drawing.Point(0, 0);
            this.spliter.Name = "spliter";
            // 
            // spliter.Panel1
            // 
            this.spliter.Panel1.Controls.Add(this.ctrlBudgetUnitTree1);
            this.spliter.Panel1.MinSize = 30;
            this.spliter.Panel1.ShowCaption = true;
            this.spliter.Panel1.Text = "组织机构";
            // 
            // spliter.Panel2
            // 
            this.spliter.Panel2.Controls.Add(this.groupControl1);
            this.spliter.Panel2.Text = "Panel2";
            this.spliter.Size = new System.Drawing.Size(1087, 411);
            this.spliter.SplitterPosition = 240;
            this.spliter.TabIndex = 3;
            this.spliter.Text = "splitContainerControl1";
            // 
            // ctrlBudgetUnitTree1
            // 
            this.ctrlBudgetUnitTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBudgetUnitTree1.Location = new System.Drawing.Point(0, 0);
            this.ctrlBudgetUnitTree1.Name = "ctrlBudgetUnitTree1";
            this.ctrlBudgetUnitTree1.Size = new System.Drawing.Size(236, 388);
            this.ctrlBudgetUnitTree1.TabIndex = 1;
            this.ctrlBudgetUnitTree1.Load += new System.EventHandler(this.ctrlBudgetUnitTree1_Load);
            // 
            // CtrlReportReceive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.spliter);
            this.Name = "CtrlReportReceive";
            this.Size = new System.Drawing.Size(1087, 411);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewAppFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurPlanManage)).EndInit();
            this.pnlPurPlanManage.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flpReceive.ResumeLayout(false);
            this.flpanleSum.ResumeLayout(false);
            this.flpType.ResumeLayout(false);
            this.flpType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spliter)).EndInit();
            this.spliter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENROVIA.Financial.Common.DevGridHeaderCheck _devGridHeaderCheck;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.PanelControl pnlPurPlanManage;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboState;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit view;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnImprot;
        private DevExpress.XtraEditors.SimpleButton btnRecieve;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colIndex;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn REPORT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn RECEIVE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn STATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkView;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkAudit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkViewAppFile;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkViewReason;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_CODE;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flpReceive;
        private System.Windows.Forms.FlowLayoutPanel flpanleSum;
        private DevExpress.XtraEditors.SimpleButton btnSum;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SplitContainerControl spliter;
        private CtrlBudgetUnitTree ctrlBudgetUnitTree1;
        private System.Windows.Forms.FlowLayoutPanel flpType;
        private DevExpress.XtraEditors.LabelControl lblPurchasePlanCode;
        private System.Windows.Forms.RadioButton rbYear;
        private System.Windows.Forms.RadioButton rbQuarter;
        private System.Windows.Forms.DateTimePicker dtYear;
        private DevExpress.XtraGrid.Columns.GridColumn colView;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbPeriod;
        private System.Windows.Forms.RadioButton rbMonth;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn DATA_LEVEL;
        private DevExpress.XtraEditors.SimpleButton btnSum2;
    }
}
