namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    partial class CtrlExecuteCreatePlan
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpcPurBaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.imgcboPurchaseOrg = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboYear = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPurPlanCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gpBudgetList = new DevExpress.XtraEditors.GroupControl();
            this.lblBudgetMoneyUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtMoneyBugetAmount = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcBugetPuer = new DevExpress.XtraGrid.GridControl();
            this.gvwBugetPuer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRelationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcIndexFileCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFundType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgcboFundType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcPayKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgcboPayKind = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcBudgetType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgcboBudgetType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcMakeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNumAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gpcItem = new DevExpress.XtraEditors.GroupControl();
            this.btnPurItem = new ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem();
            this.txtItemUnit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtPurAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtPurItemCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.imgcboSuggestPurForms = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboPurImpForms = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblPurImpForms = new DevExpress.XtraEditors.LabelControl();
            this.imgcboOrgForms = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblSuggestPurForms = new DevExpress.XtraEditors.LabelControl();
            this.lblOrgForms = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurBaseInfo)).BeginInit();
            this.gpcPurBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurchaseOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPlanCode.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpBudgetList)).BeginInit();
            this.gpBudgetList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBugetPuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwBugetPuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboFundType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPayKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboBudgetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcItem)).BeginInit();
            this.gpcItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPurItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboSuggestPurForms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurImpForms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcPurBaseInfo
            // 
            this.gpcPurBaseInfo.Controls.Add(this.imgcboPurchaseOrg);
            this.gpcPurBaseInfo.Controls.Add(this.imgcboYear);
            this.gpcPurBaseInfo.Controls.Add(this.labelControl10);
            this.gpcPurBaseInfo.Controls.Add(this.labelControl5);
            this.gpcPurBaseInfo.Controls.Add(this.labelControl1);
            this.gpcPurBaseInfo.Controls.Add(this.txtPurPlanCode);
            this.gpcPurBaseInfo.Controls.Add(this.labelControl2);
            this.gpcPurBaseInfo.Controls.Add(this.labelControl3);
            this.gpcPurBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPurBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.gpcPurBaseInfo.Margin = new System.Windows.Forms.Padding(0);
            this.gpcPurBaseInfo.Name = "gpcPurBaseInfo";
            this.gpcPurBaseInfo.Size = new System.Drawing.Size(800, 90);
            this.gpcPurBaseInfo.TabIndex = 0;
            this.gpcPurBaseInfo.Text = "采购申请基本信息";
            // 
            // imgcboPurchaseOrg
            // 
            this.imgcboPurchaseOrg.Location = new System.Drawing.Point(120, 57);
            this.imgcboPurchaseOrg.Name = "imgcboPurchaseOrg";
            this.imgcboPurchaseOrg.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboPurchaseOrg.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboPurchaseOrg.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboPurchaseOrg.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboPurchaseOrg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurchaseOrg.Size = new System.Drawing.Size(240, 21);
            this.imgcboPurchaseOrg.TabIndex = 7;
            // 
            // imgcboYear
            // 
            this.imgcboYear.Location = new System.Drawing.Point(540, 30);
            this.imgcboYear.Name = "imgcboYear";
            this.imgcboYear.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboYear.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboYear.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboYear.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboYear.Size = new System.Drawing.Size(90, 21);
            this.imgcboYear.TabIndex = 4;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(636, 33);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "*";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(366, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(498, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "年度：";
            // 
            // txtPurPlanCode
            // 
            this.txtPurPlanCode.Location = new System.Drawing.Point(120, 30);
            this.txtPurPlanCode.Name = "txtPurPlanCode";
            this.txtPurPlanCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtPurPlanCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtPurPlanCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPurPlanCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPurPlanCode.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txtPurPlanCode.Properties.Mask.IgnoreMaskBlank = false;
            this.txtPurPlanCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPurPlanCode.Properties.Mask.ShowPlaceHolders = false;
            this.txtPurPlanCode.Properties.MaxLength = 64;
            this.txtPurPlanCode.Size = new System.Drawing.Size(240, 21);
            this.txtPurPlanCode.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(54, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "采购单位：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "采购申请编码：";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gpBudgetList, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gpcItem, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gpcPurBaseInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupControl5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panelControl1, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(800, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 500);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gpBudgetList
            // 
            this.gpBudgetList.Controls.Add(this.lblBudgetMoneyUnit);
            this.gpBudgetList.Controls.Add(this.txtMoneyBugetAmount);
            this.gpBudgetList.Controls.Add(this.labelControl4);
            this.gpBudgetList.Controls.Add(this.labelControl15);
            this.gpBudgetList.Controls.Add(this.btnDelete);
            this.gpBudgetList.Controls.Add(this.btnAdd);
            this.gpBudgetList.Controls.Add(this.gcBugetPuer);
            this.gpBudgetList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpBudgetList.Location = new System.Drawing.Point(0, 150);
            this.gpBudgetList.Margin = new System.Windows.Forms.Padding(0);
            this.gpBudgetList.Name = "gpBudgetList";
            this.gpBudgetList.Size = new System.Drawing.Size(800, 200);
            this.gpBudgetList.TabIndex = 2;
            this.gpBudgetList.Text = "采购预算信息列表";
            // 
            // lblBudgetMoneyUnit
            // 
            this.lblBudgetMoneyUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBudgetMoneyUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblBudgetMoneyUnit.Appearance.Options.UseFont = true;
            this.lblBudgetMoneyUnit.Location = new System.Drawing.Point(680, 3);
            this.lblBudgetMoneyUnit.Name = "lblBudgetMoneyUnit";
            this.lblBudgetMoneyUnit.Size = new System.Drawing.Size(65, 14);
            this.lblBudgetMoneyUnit.TabIndex = 12;
            this.lblBudgetMoneyUnit.Text = "金额单位：";
            // 
            // txtMoneyBugetAmount
            // 
            this.txtMoneyBugetAmount.Location = new System.Drawing.Point(370, 26);
            this.txtMoneyBugetAmount.MaxValue = null;
            this.txtMoneyBugetAmount.MoneyText = "0";
            this.txtMoneyBugetAmount.Name = "txtMoneyBugetAmount";
            this.txtMoneyBugetAmount.Size = new System.Drawing.Size(170, 21);
            this.txtMoneyBugetAmount.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(316, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "总金额：";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(546, 31);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(7, 14);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "*";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(59, 24);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(50, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(3, 24);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(50, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gcBugetPuer
            // 
            this.gcBugetPuer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Name = "";
            this.gcBugetPuer.Location = new System.Drawing.Point(2, 53);
            this.gcBugetPuer.MainView = this.gvwBugetPuer;
            this.gcBugetPuer.Name = "gcBugetPuer";
            this.gcBugetPuer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCheck,
            this.imgcboFundType,
            this.imgcboPayKind,
            this.imgcboBudgetType,
            this.txtNumAmount});
            this.gcBugetPuer.Size = new System.Drawing.Size(796, 145);
            this.gcBugetPuer.TabIndex = 5;
            this.gcBugetPuer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwBugetPuer});
            // 
            // gvwBugetPuer
            // 
            this.gvwBugetPuer.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwBugetPuer.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwBugetPuer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcRelationCode,
            this.gcCheck,
            this.gcIndexFileCode,
            this.gcFundType,
            this.gcPayKind,
            this.gcBudgetType,
            this.gcMakeAmount});
            this.gvwBugetPuer.GridControl = this.gcBugetPuer;
            this.gvwBugetPuer.Name = "gvwBugetPuer";
            this.gvwBugetPuer.OptionsCustomization.AllowColumnMoving = false;
            this.gvwBugetPuer.OptionsCustomization.AllowFilter = false;
            this.gvwBugetPuer.OptionsCustomization.AllowGroup = false;
            this.gvwBugetPuer.OptionsMenu.EnableColumnMenu = false;
            this.gvwBugetPuer.OptionsMenu.EnableFooterMenu = false;
            this.gvwBugetPuer.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwBugetPuer.OptionsView.ColumnAutoWidth = false;
            this.gvwBugetPuer.OptionsView.ShowGroupPanel = false;
            this.gvwBugetPuer.OptionsView.ShowIndicator = false;
            this.gvwBugetPuer.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvwBugetPuer_ValidatingEditor);
            this.gvwBugetPuer.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwBugetPuer_CellValueChanged);
            this.gvwBugetPuer.RowCountChanged += new System.EventHandler(this.gvwBugetPuer_RowCountChanged);
            // 
            // gcRelationCode
            // 
            this.gcRelationCode.Caption = "关系编码";
            this.gcRelationCode.FieldName = "RelationCode";
            this.gcRelationCode.Name = "gcRelationCode";
            this.gcRelationCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gcRelationCode.Width = 60;
            // 
            // gcCheck
            // 
            this.gcCheck.Caption = "选择";
            this.gcCheck.ColumnEdit = this.chkCheck;
            this.gcCheck.FieldName = "_chk";
            this.gcCheck.MinWidth = 40;
            this.gcCheck.Name = "gcCheck";
            this.gcCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gcCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCheck.OptionsFilter.AllowFilter = false;
            this.gcCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gcCheck.Visible = true;
            this.gcCheck.VisibleIndex = 0;
            this.gcCheck.Width = 40;
            // 
            // chkCheck
            // 
            this.chkCheck.AutoHeight = false;
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gcIndexFileCode
            // 
            this.gcIndexFileCode.Caption = "指标文号";
            this.gcIndexFileCode.FieldName = "IndexFileCode";
            this.gcIndexFileCode.MinWidth = 100;
            this.gcIndexFileCode.Name = "gcIndexFileCode";
            this.gcIndexFileCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gcIndexFileCode.Visible = true;
            this.gcIndexFileCode.VisibleIndex = 1;
            this.gcIndexFileCode.Width = 100;
            // 
            // gcFundType
            // 
            this.gcFundType.Caption = "资金性质";
            this.gcFundType.ColumnEdit = this.imgcboFundType;
            this.gcFundType.FieldName = "FundType";
            this.gcFundType.MinWidth = 100;
            this.gcFundType.Name = "gcFundType";
            this.gcFundType.Visible = true;
            this.gcFundType.VisibleIndex = 2;
            this.gcFundType.Width = 100;
            // 
            // imgcboFundType
            // 
            this.imgcboFundType.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.imgcboFundType.AutoHeight = false;
            this.imgcboFundType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboFundType.Name = "imgcboFundType";
            // 
            // gcPayKind
            // 
            this.gcPayKind.Caption = "支出类型";
            this.gcPayKind.ColumnEdit = this.imgcboPayKind;
            this.gcPayKind.FieldName = "PayKind";
            this.gcPayKind.MinWidth = 100;
            this.gcPayKind.Name = "gcPayKind";
            this.gcPayKind.Visible = true;
            this.gcPayKind.VisibleIndex = 3;
            this.gcPayKind.Width = 100;
            // 
            // imgcboPayKind
            // 
            this.imgcboPayKind.AutoHeight = false;
            this.imgcboPayKind.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPayKind.Name = "imgcboPayKind";
            // 
            // gcBudgetType
            // 
            this.gcBudgetType.Caption = "指标类型";
            this.gcBudgetType.ColumnEdit = this.imgcboBudgetType;
            this.gcBudgetType.FieldName = "BudgetType";
            this.gcBudgetType.MinWidth = 100;
            this.gcBudgetType.Name = "gcBudgetType";
            this.gcBudgetType.Visible = true;
            this.gcBudgetType.VisibleIndex = 4;
            this.gcBudgetType.Width = 100;
            // 
            // imgcboBudgetType
            // 
            this.imgcboBudgetType.AutoHeight = false;
            this.imgcboBudgetType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboBudgetType.Name = "imgcboBudgetType";
            // 
            // gcMakeAmount
            // 
            this.gcMakeAmount.Caption = "使用金额";
            this.gcMakeAmount.ColumnEdit = this.txtNumAmount;
            this.gcMakeAmount.FieldName = "MakeAmount";
            this.gcMakeAmount.MinWidth = 100;
            this.gcMakeAmount.Name = "gcMakeAmount";
            this.gcMakeAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gcMakeAmount.Visible = true;
            this.gcMakeAmount.VisibleIndex = 5;
            this.gcMakeAmount.Width = 100;
            // 
            // txtNumAmount
            // 
            this.txtNumAmount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtNumAmount.AutoHeight = false;
            this.txtNumAmount.Mask.EditMask = "###,###,###,##0.00";
            this.txtNumAmount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNumAmount.Mask.UseMaskAsDisplayFormat = true;
            this.txtNumAmount.Name = "txtNumAmount";
            // 
            // gpcItem
            // 
            this.gpcItem.Controls.Add(this.btnPurItem);
            this.gpcItem.Controls.Add(this.txtItemUnit);
            this.gpcItem.Controls.Add(this.labelControl11);
            this.gpcItem.Controls.Add(this.txtPurAmount);
            this.gpcItem.Controls.Add(this.txtPurItemCode);
            this.gpcItem.Controls.Add(this.labelControl6);
            this.gpcItem.Controls.Add(this.labelControl7);
            this.gpcItem.Controls.Add(this.labelControl8);
            this.gpcItem.Controls.Add(this.labelControl9);
            this.gpcItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcItem.Location = new System.Drawing.Point(0, 90);
            this.gpcItem.Margin = new System.Windows.Forms.Padding(0);
            this.gpcItem.Name = "gpcItem";
            this.gpcItem.Size = new System.Drawing.Size(800, 60);
            this.gpcItem.TabIndex = 1;
            this.gpcItem.Text = "采购品目信息";
            // 
            // btnPurItem
            // 
            this.btnPurItem.Location = new System.Drawing.Point(120, 30);
            this.btnPurItem.Name = "btnPurItem";
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.btnPurItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.btnPurItem.Size = new System.Drawing.Size(160, 21);
            this.btnPurItem.TabIndex = 9;
            // 
            // txtItemUnit
            // 
            this.txtItemUnit.EditValue = "";
            this.txtItemUnit.Location = new System.Drawing.Point(710, 30);
            this.txtItemUnit.Name = "txtItemUnit";
            this.txtItemUnit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtItemUnit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtItemUnit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtItemUnit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtItemUnit.Properties.ReadOnly = true;
            this.txtItemUnit.Size = new System.Drawing.Size(50, 21);
            this.txtItemUnit.TabIndex = 8;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(286, 33);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "*";
            // 
            // txtPurAmount
            // 
            this.txtPurAmount.EditValue = "";
            this.txtPurAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPurAmount.Location = new System.Drawing.Point(540, 30);
            this.txtPurAmount.Name = "txtPurAmount";
            this.txtPurAmount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtPurAmount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtPurAmount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPurAmount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPurAmount.Properties.Mask.EditMask = "########";
            this.txtPurAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPurAmount.Size = new System.Drawing.Size(90, 21);
            this.txtPurAmount.TabIndex = 6;
            // 
            // txtPurItemCode
            // 
            this.txtPurItemCode.EditValue = "";
            this.txtPurItemCode.Location = new System.Drawing.Point(370, 30);
            this.txtPurItemCode.Name = "txtPurItemCode";
            this.txtPurItemCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtPurItemCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtPurItemCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPurItemCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPurItemCode.Properties.ReadOnly = true;
            this.txtPurItemCode.Size = new System.Drawing.Size(90, 21);
            this.txtPurItemCode.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(304, 33);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "品目编码：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(30, 33);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(84, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "采购品目名称：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(644, 33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "计量单位：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(474, 33);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 5;
            this.labelControl9.Text = "采购数量：";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.imgcboSuggestPurForms);
            this.groupControl5.Controls.Add(this.imgcboPurImpForms);
            this.groupControl5.Controls.Add(this.labelControl14);
            this.groupControl5.Controls.Add(this.labelControl13);
            this.groupControl5.Controls.Add(this.labelControl12);
            this.groupControl5.Controls.Add(this.lblPurImpForms);
            this.groupControl5.Controls.Add(this.imgcboOrgForms);
            this.groupControl5.Controls.Add(this.lblSuggestPurForms);
            this.groupControl5.Controls.Add(this.lblOrgForms);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Location = new System.Drawing.Point(0, 350);
            this.groupControl5.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(800, 60);
            this.groupControl5.TabIndex = 3;
            this.groupControl5.Text = "其他信息";
            // 
            // imgcboSuggestPurForms
            // 
            this.imgcboSuggestPurForms.Location = new System.Drawing.Point(640, 30);
            this.imgcboSuggestPurForms.Name = "imgcboSuggestPurForms";
            this.imgcboSuggestPurForms.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboSuggestPurForms.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboSuggestPurForms.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboSuggestPurForms.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboSuggestPurForms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboSuggestPurForms.Size = new System.Drawing.Size(120, 21);
            this.imgcboSuggestPurForms.TabIndex = 7;
            // 
            // imgcboPurImpForms
            // 
            this.imgcboPurImpForms.Location = new System.Drawing.Point(400, 30);
            this.imgcboPurImpForms.Name = "imgcboPurImpForms";
            this.imgcboPurImpForms.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboPurImpForms.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboPurImpForms.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboPurImpForms.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboPurImpForms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurImpForms.Size = new System.Drawing.Size(120, 21);
            this.imgcboPurImpForms.TabIndex = 4;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(766, 33);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(7, 14);
            this.labelControl14.TabIndex = 8;
            this.labelControl14.Text = "*";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(526, 33);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Text = "*";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(286, 33);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 2;
            this.labelControl12.Text = "*";
            // 
            // lblPurImpForms
            // 
            this.lblPurImpForms.Location = new System.Drawing.Point(310, 33);
            this.lblPurImpForms.Name = "lblPurImpForms";
            this.lblPurImpForms.Size = new System.Drawing.Size(84, 14);
            this.lblPurImpForms.TabIndex = 3;
            this.lblPurImpForms.Text = "采购实施形式：";
            // 
            // imgcboOrgForms
            // 
            this.imgcboOrgForms.Location = new System.Drawing.Point(120, 30);
            this.imgcboOrgForms.Name = "imgcboOrgForms";
            this.imgcboOrgForms.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboOrgForms.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboOrgForms.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboOrgForms.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboOrgForms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgForms.Size = new System.Drawing.Size(160, 21);
            this.imgcboOrgForms.TabIndex = 1;
            // 
            // lblSuggestPurForms
            // 
            this.lblSuggestPurForms.Appearance.Options.UseTextOptions = true;
            this.lblSuggestPurForms.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSuggestPurForms.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSuggestPurForms.Location = new System.Drawing.Point(547, 33);
            this.lblSuggestPurForms.Name = "lblSuggestPurForms";
            this.lblSuggestPurForms.Size = new System.Drawing.Size(87, 14);
            this.lblSuggestPurForms.TabIndex = 6;
            this.lblSuggestPurForms.Text = "建议采购方式：";
            // 
            // lblOrgForms
            // 
            this.lblOrgForms.Location = new System.Drawing.Point(54, 33);
            this.lblOrgForms.Name = "lblOrgForms";
            this.lblOrgForms.Size = new System.Drawing.Size(60, 14);
            this.lblOrgForms.TabIndex = 0;
            this.lblOrgForms.Text = "组织形式：";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 410);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(800, 90);
            this.panelControl1.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(675, 33);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(594, 33);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 1;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(513, 33);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // CtrlExecuteCreatePlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CtrlExecuteCreatePlan";
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurBaseInfo)).EndInit();
            this.gpcPurBaseInfo.ResumeLayout(false);
            this.gpcPurBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurchaseOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPlanCode.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpBudgetList)).EndInit();
            this.gpBudgetList.ResumeLayout(false);
            this.gpBudgetList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBugetPuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwBugetPuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboFundType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPayKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboBudgetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcItem)).EndInit();
            this.gpcItem.ResumeLayout(false);
            this.gpcItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPurItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboSuggestPurForms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurImpForms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcPurBaseInfo;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboYear;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPurPlanCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl gpcItem;
        private DevExpress.XtraEditors.TextEdit txtItemUnit;
        private DevExpress.XtraEditors.TextEdit txtPurAmount;
        private DevExpress.XtraEditors.TextEdit txtPurItemCode;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboSuggestPurForms;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurImpForms;
        private DevExpress.XtraEditors.LabelControl lblPurImpForms;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgForms;
        private DevExpress.XtraEditors.LabelControl lblSuggestPurForms;
        private DevExpress.XtraEditors.LabelControl lblOrgForms;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.GroupControl gpBudgetList;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurchaseOrg;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl gcBugetPuer;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwBugetPuer;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gcRelationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcIndexFileCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcMakeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcFundType;
        private DevExpress.XtraGrid.Columns.GridColumn gcBudgetType;
        private DevExpress.XtraGrid.Columns.GridColumn gcPayKind;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboFundType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboPayKind;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboBudgetType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtNumAmount;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtMoneyBugetAmount;
        private DevExpress.XtraEditors.LabelControl lblBudgetMoneyUnit;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem btnPurItem;
    }
}
