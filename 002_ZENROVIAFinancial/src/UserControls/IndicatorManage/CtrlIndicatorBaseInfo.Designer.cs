namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    partial class CtrlIndicatorBaseInfo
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gpcIndicatorBaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.imgCboPurPro2 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtBudgetCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.imgCboIndicatorSelfType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.imgCboSubBudgetType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labSubBudgetType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.imgCboYear = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labYear = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labEcoSubName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labPurPro = new DevExpress.XtraEditors.LabelControl();
            this.imgCboFundType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labFundType = new DevExpress.XtraEditors.LabelControl();
            this.txtPurPro = new DevExpress.XtraEditors.ButtonEdit();
            this.txtIndicatorNo = new DevExpress.XtraEditors.TextEdit();
            this.imgCboExpensesType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgCboSecurityLevelType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgCboIndicatorSource = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labExpensesType = new DevExpress.XtraEditors.LabelControl();
            this.labFunSubName = new DevExpress.XtraEditors.LabelControl();
            this.labSecurityLevelType = new DevExpress.XtraEditors.LabelControl();
            this.imgCboIndicatorType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labIndicatorSource = new DevExpress.XtraEditors.LabelControl();
            this.labIndicatorNo = new DevExpress.XtraEditors.LabelControl();
            this.labIndicatorType = new DevExpress.XtraEditors.LabelControl();
            this.labDeptName = new DevExpress.XtraEditors.LabelControl();
            this.txtDeptName = new DevExpress.XtraEditors.TextEdit();
            this.ppcEcoSubName = new DevExpress.XtraEditors.PopupContainerControl();
            this.tlEcoSubName = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ppcFunSubName = new DevExpress.XtraEditors.PopupContainerControl();
            this.tlFunSubName = new DevExpress.XtraTreeList.TreeList();
            this.tlcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gpcPurItemInfo = new DevExpress.XtraEditors.GroupControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtBudgetInfoSum = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtUsableAmount = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtUsableService = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtUsableProject = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtUsableGoods = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labUsableProject = new DevExpress.XtraEditors.LabelControl();
            this.labUsableAmount = new DevExpress.XtraEditors.LabelControl();
            this.labUsableServer = new DevExpress.XtraEditors.LabelControl();
            this.labUsableGoods = new DevExpress.XtraEditors.LabelControl();
            this.txtBudgetSum = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtService = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtProject = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtGoods = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labProject = new DevExpress.XtraEditors.LabelControl();
            this.labBudgetSum = new DevExpress.XtraEditors.LabelControl();
            this.labServer = new DevExpress.XtraEditors.LabelControl();
            this.labGoods = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.dxeErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.gpPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gdcGroupList = new DevExpress.XtraGrid.GridControl();
            this.gdvGroupList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUFFIX_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.FILE_PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_SIZE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.pcAudit = new DevExpress.XtraEditors.PanelControl();
            this.lbMemo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.memoAuditOpinion = new DevExpress.XtraEditors.MemoEdit();
            this.imgcbolblIsPass = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtAuditDate = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditor = new DevExpress.XtraEditors.TextEdit();
            this.lblAuditDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditOpinion = new DevExpress.XtraEditors.LabelControl();
            this.lblIsPass = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditor = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcIndicatorBaseInfo)).BeginInit();
            this.gpcIndicatorBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboPurPro2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBudgetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboIndicatorSelfType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboSubBudgetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboFundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndicatorNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboExpensesType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboSecurityLevelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboIndicatorSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboIndicatorType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppcEcoSubName)).BeginInit();
            this.ppcEcoSubName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlEcoSubName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppcFunSubName)).BeginInit();
            this.ppcFunSubName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlFunSubName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurItemInfo)).BeginInit();
            this.gpcPurItemInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxeErrorCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).BeginInit();
            this.gpPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcAudit)).BeginInit();
            this.pcAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // btnView
            // 
            this.btnView.AutoHeight = false;
            this.btnView.DisplayFormat.FormatString = "查看";
            this.btnView.Name = "btnView";
            this.btnView.NullText = "查看";
            // 
            // gpcIndicatorBaseInfo
            // 
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl14);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboPurPro2);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl13);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl12);
            this.gpcIndicatorBaseInfo.Controls.Add(this.txtBudgetCode);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl11);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl8);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboIndicatorSelfType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl7);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl6);
            this.gpcIndicatorBaseInfo.Controls.Add(this.textEdit3);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl5);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl4);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl3);
            this.gpcIndicatorBaseInfo.Controls.Add(this.textEdit2);
            this.gpcIndicatorBaseInfo.Controls.Add(this.textEdit1);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboSubBudgetType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labSubBudgetType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl2);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboYear);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labYear);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl1);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labEcoSubName);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl18);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl23);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl22);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl21);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl20);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl17);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl16);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labPurPro);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboFundType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labFundType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.txtPurPro);
            this.gpcIndicatorBaseInfo.Controls.Add(this.txtIndicatorNo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboExpensesType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboSecurityLevelType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboIndicatorSource);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labExpensesType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labFunSubName);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labSecurityLevelType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboIndicatorType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labIndicatorSource);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labIndicatorNo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labIndicatorType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labDeptName);
            this.gpcIndicatorBaseInfo.Controls.Add(this.txtDeptName);
            this.gpcIndicatorBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcIndicatorBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.gpcIndicatorBaseInfo.Name = "gpcIndicatorBaseInfo";
            this.gpcIndicatorBaseInfo.Size = new System.Drawing.Size(786, 254);
            this.gpcIndicatorBaseInfo.TabIndex = 0;
            this.gpcIndicatorBaseInfo.Text = "增加预算指标信息";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(379, 227);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(7, 14);
            this.labelControl14.TabIndex = 57;
            this.labelControl14.Text = "*";
            // 
            // imgCboPurPro2
            // 
            this.imgCboPurPro2.Location = new System.Drawing.Point(148, 224);
            this.imgCboPurPro2.Name = "imgCboPurPro2";
            this.imgCboPurPro2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboPurPro2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("选择", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("年初预算", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调整追加预算", 1, -1)});
            this.imgCboPurPro2.Size = new System.Drawing.Size(225, 21);
            this.imgCboPurPro2.TabIndex = 56;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(58, 227);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(84, 14);
            this.labelControl13.TabIndex = 55;
            this.labelControl13.Text = "二级项目分类：";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(749, 119);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 54;
            this.labelControl12.Text = "*";
            this.labelControl12.Visible = false;
            // 
            // txtBudgetCode
            // 
            this.txtBudgetCode.Location = new System.Drawing.Point(519, 116);
            this.txtBudgetCode.Name = "txtBudgetCode";
            this.txtBudgetCode.Properties.MaxLength = 64;
            this.txtBudgetCode.Size = new System.Drawing.Size(225, 21);
            this.txtBudgetCode.TabIndex = 53;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(395, 119);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(118, 14);
            this.labelControl11.TabIndex = 52;
            this.labelControl11.Text = "(预算司)单位预算码：";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(379, 119);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 14);
            this.labelControl8.TabIndex = 51;
            this.labelControl8.Text = "*";
            // 
            // imgCboIndicatorSelfType
            // 
            this.imgCboIndicatorSelfType.Location = new System.Drawing.Point(148, 116);
            this.imgCboIndicatorSelfType.Name = "imgCboIndicatorSelfType";
            this.imgCboIndicatorSelfType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboIndicatorSelfType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("一般预算", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("基金", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("预算外", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("国有资本经营预算", 4, -1)});
            this.imgCboIndicatorSelfType.Size = new System.Drawing.Size(225, 21);
            this.imgCboIndicatorSelfType.TabIndex = 50;
            this.imgCboIndicatorSelfType.SelectedValueChanged += new System.EventHandler(this.imgCboIndicatorSelfType_SelectedValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(34, 119);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(108, 14);
            this.labelControl7.TabIndex = 49;
            this.labelControl7.Text = "手工录入预算类型：";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(750, 173);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 48;
            this.labelControl6.Text = "*";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(519, 170);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.MaxLength = 64;
            this.textEdit3.Size = new System.Drawing.Size(225, 21);
            this.textEdit3.TabIndex = 47;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(429, 173);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 14);
            this.labelControl5.TabIndex = 46;
            this.labelControl5.Text = "功能科目编号：";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(750, 65);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 45;
            this.labelControl4.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(379, 200);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 44;
            this.labelControl3.Text = "*";
            this.labelControl3.Visible = false;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(148, 197);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.MaxLength = 64;
            this.textEdit2.Size = new System.Drawing.Size(225, 21);
            this.textEdit2.TabIndex = 43;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(148, 170);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 64;
            this.textEdit1.Size = new System.Drawing.Size(225, 21);
            this.textEdit1.TabIndex = 42;
            // 
            // imgCboSubBudgetType
            // 
            this.imgCboSubBudgetType.Location = new System.Drawing.Point(519, 224);
            this.imgCboSubBudgetType.Name = "imgCboSubBudgetType";
            this.imgCboSubBudgetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboSubBudgetType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("选择", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("年初预算", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调整追加预算", 1, -1)});
            this.imgCboSubBudgetType.Size = new System.Drawing.Size(225, 21);
            this.imgCboSubBudgetType.TabIndex = 11;
            // 
            // labSubBudgetType
            // 
            this.labSubBudgetType.Location = new System.Drawing.Point(441, 227);
            this.labSubBudgetType.Name = "labSubBudgetType";
            this.labSubBudgetType.Size = new System.Drawing.Size(72, 14);
            this.labSubBudgetType.TabIndex = 41;
            this.labSubBudgetType.Text = "指标子类型：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(750, 150);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 40;
            this.labelControl2.Text = "*";
            this.labelControl2.Visible = false;
            // 
            // imgCboYear
            // 
            this.imgCboYear.Location = new System.Drawing.Point(519, 143);
            this.imgCboYear.Name = "imgCboYear";
            this.imgCboYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboYear.Size = new System.Drawing.Size(225, 21);
            this.imgCboYear.TabIndex = 7;
            this.imgCboYear.SelectedIndexChanged += new System.EventHandler(this.imgCboYear_SelectedIndexChanged);
            // 
            // labYear
            // 
            this.labYear.Location = new System.Drawing.Point(477, 146);
            this.labYear.Name = "labYear";
            this.labYear.Size = new System.Drawing.Size(36, 14);
            this.labYear.TabIndex = 38;
            this.labYear.Text = "年度：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(750, 200);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 37;
            this.labelControl1.Text = "*";
            this.labelControl1.Visible = false;
            // 
            // labEcoSubName
            // 
            this.labEcoSubName.Location = new System.Drawing.Point(58, 200);
            this.labEcoSubName.Name = "labEcoSubName";
            this.labEcoSubName.Size = new System.Drawing.Size(84, 14);
            this.labEcoSubName.TabIndex = 34;
            this.labEcoSubName.Text = "预算项目名称：";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(379, 150);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(7, 14);
            this.labelControl18.TabIndex = 33;
            this.labelControl18.Text = "*";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Location = new System.Drawing.Point(379, 173);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(7, 14);
            this.labelControl23.TabIndex = 33;
            this.labelControl23.Text = "*";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl22.Appearance.Options.UseForeColor = true;
            this.labelControl22.Location = new System.Drawing.Point(750, 262);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(7, 14);
            this.labelControl22.TabIndex = 33;
            this.labelControl22.Text = "*";
            this.labelControl22.Visible = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Location = new System.Drawing.Point(379, 96);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(7, 14);
            this.labelControl21.TabIndex = 33;
            this.labelControl21.Text = "*";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Location = new System.Drawing.Point(379, 69);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(7, 14);
            this.labelControl20.TabIndex = 33;
            this.labelControl20.Text = "*";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(750, 92);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(7, 14);
            this.labelControl17.TabIndex = 33;
            this.labelControl17.Text = "*";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(749, 38);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(7, 14);
            this.labelControl16.TabIndex = 33;
            this.labelControl16.Text = "*";
            // 
            // labPurPro
            // 
            this.labPurPro.Location = new System.Drawing.Point(429, 200);
            this.labPurPro.Name = "labPurPro";
            this.labPurPro.Size = new System.Drawing.Size(84, 14);
            this.labPurPro.TabIndex = 7;
            this.labPurPro.Text = "预算项目编号：";
            // 
            // imgCboFundType
            // 
            this.imgCboFundType.Location = new System.Drawing.Point(148, 143);
            this.imgCboFundType.Name = "imgCboFundType";
            this.imgCboFundType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboFundType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("一般预算", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("基金", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("预算外", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("国有资本经营预算", 4, -1)});
            this.imgCboFundType.Size = new System.Drawing.Size(225, 21);
            this.imgCboFundType.TabIndex = 6;
            // 
            // labFundType
            // 
            this.labFundType.Location = new System.Drawing.Point(82, 146);
            this.labFundType.Name = "labFundType";
            this.labFundType.Size = new System.Drawing.Size(60, 14);
            this.labFundType.TabIndex = 7;
            this.labFundType.Text = "资金性质：";
            // 
            // txtPurPro
            // 
            this.txtPurPro.Location = new System.Drawing.Point(519, 197);
            this.txtPurPro.Name = "txtPurPro";
            this.txtPurPro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPurPro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnPurPro_Click);
            this.txtPurPro.Size = new System.Drawing.Size(225, 21);
            this.txtPurPro.TabIndex = 8;
            // 
            // txtIndicatorNo
            // 
            this.txtIndicatorNo.Location = new System.Drawing.Point(519, 62);
            this.txtIndicatorNo.Name = "txtIndicatorNo";
            this.txtIndicatorNo.Properties.MaxLength = 64;
            this.txtIndicatorNo.Size = new System.Drawing.Size(225, 21);
            this.txtIndicatorNo.TabIndex = 2;
            // 
            // imgCboExpensesType
            // 
            this.imgCboExpensesType.Location = new System.Drawing.Point(519, 89);
            this.imgCboExpensesType.Name = "imgCboExpensesType";
            this.imgCboExpensesType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboExpensesType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("选择", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("基本支出", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("项目支出", 1, -1)});
            this.imgCboExpensesType.Size = new System.Drawing.Size(225, 21);
            this.imgCboExpensesType.TabIndex = 4;
            this.imgCboExpensesType.SelectedValueChanged += new System.EventHandler(this.imgCboExpensesType_SelectedValueChanged);
            // 
            // imgCboSecurityLevelType
            // 
            this.imgCboSecurityLevelType.EditValue = 0;
            this.imgCboSecurityLevelType.Location = new System.Drawing.Point(519, 255);
            this.imgCboSecurityLevelType.Name = "imgCboSecurityLevelType";
            this.imgCboSecurityLevelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboSecurityLevelType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("选择", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非密", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("秘密", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("机密", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("绝密", 3, -1)});
            this.imgCboSecurityLevelType.Size = new System.Drawing.Size(225, 21);
            this.imgCboSecurityLevelType.TabIndex = 5;
            this.imgCboSecurityLevelType.Visible = false;
            // 
            // imgCboIndicatorSource
            // 
            this.imgCboIndicatorSource.Location = new System.Drawing.Point(148, 89);
            this.imgCboIndicatorSource.Name = "imgCboIndicatorSource";
            this.imgCboIndicatorSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboIndicatorSource.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("选择", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("当年预算 ", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("上年结余", 1, -1)});
            this.imgCboIndicatorSource.Size = new System.Drawing.Size(225, 21);
            this.imgCboIndicatorSource.TabIndex = 3;
            // 
            // labExpensesType
            // 
            this.labExpensesType.Location = new System.Drawing.Point(453, 92);
            this.labExpensesType.Name = "labExpensesType";
            this.labExpensesType.Size = new System.Drawing.Size(60, 14);
            this.labExpensesType.TabIndex = 2;
            this.labExpensesType.Text = "支出类型：";
            // 
            // labFunSubName
            // 
            this.labFunSubName.Location = new System.Drawing.Point(58, 173);
            this.labFunSubName.Name = "labFunSubName";
            this.labFunSubName.Size = new System.Drawing.Size(84, 14);
            this.labFunSubName.TabIndex = 2;
            this.labFunSubName.Text = "功能科目名称：";
            // 
            // labSecurityLevelType
            // 
            this.labSecurityLevelType.Location = new System.Drawing.Point(477, 258);
            this.labSecurityLevelType.Name = "labSecurityLevelType";
            this.labSecurityLevelType.Size = new System.Drawing.Size(36, 14);
            this.labSecurityLevelType.TabIndex = 2;
            this.labSecurityLevelType.Text = "密级：";
            this.labSecurityLevelType.Visible = false;
            // 
            // imgCboIndicatorType
            // 
            this.imgCboIndicatorType.EditValue = 0;
            this.imgCboIndicatorType.Location = new System.Drawing.Point(148, 62);
            this.imgCboIndicatorType.Name = "imgCboIndicatorType";
            this.imgCboIndicatorType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboIndicatorType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("选择", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("预算数", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("二上预算数", 1, -1)});
            this.imgCboIndicatorType.Size = new System.Drawing.Size(225, 21);
            this.imgCboIndicatorType.TabIndex = 1;
            this.imgCboIndicatorType.SelectedValueChanged += new System.EventHandler(this.imgCboIndicatorType_SelectedValueChanged);
            // 
            // labIndicatorSource
            // 
            this.labIndicatorSource.Location = new System.Drawing.Point(82, 92);
            this.labIndicatorSource.Name = "labIndicatorSource";
            this.labIndicatorSource.Size = new System.Drawing.Size(60, 14);
            this.labIndicatorSource.TabIndex = 2;
            this.labIndicatorSource.Text = "预算来源：";
            // 
            // labIndicatorNo
            // 
            this.labIndicatorNo.Location = new System.Drawing.Point(453, 65);
            this.labIndicatorNo.Name = "labIndicatorNo";
            this.labIndicatorNo.Size = new System.Drawing.Size(60, 14);
            this.labIndicatorNo.TabIndex = 2;
            this.labIndicatorNo.Text = "指标文号：";
            // 
            // labIndicatorType
            // 
            this.labIndicatorType.Location = new System.Drawing.Point(82, 65);
            this.labIndicatorType.Name = "labIndicatorType";
            this.labIndicatorType.Size = new System.Drawing.Size(60, 14);
            this.labIndicatorType.TabIndex = 2;
            this.labIndicatorType.Text = "指标类型：";
            // 
            // labDeptName
            // 
            this.labDeptName.Location = new System.Drawing.Point(82, 38);
            this.labDeptName.Name = "labDeptName";
            this.labDeptName.Size = new System.Drawing.Size(60, 14);
            this.labDeptName.TabIndex = 1;
            this.labDeptName.Text = "单位名称：";
            // 
            // txtDeptName
            // 
            this.txtDeptName.EditValue = "示例单位";
            this.txtDeptName.Location = new System.Drawing.Point(148, 35);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.Properties.ReadOnly = true;
            this.txtDeptName.Size = new System.Drawing.Size(596, 21);
            this.txtDeptName.TabIndex = 0;
            // 
            // ppcEcoSubName
            // 
            this.ppcEcoSubName.Controls.Add(this.tlEcoSubName);
            this.ppcEcoSubName.Location = new System.Drawing.Point(535, 191);
            this.ppcEcoSubName.Name = "ppcEcoSubName";
            this.ppcEcoSubName.Size = new System.Drawing.Size(222, 180);
            this.ppcEcoSubName.TabIndex = 34;
            // 
            // tlEcoSubName
            // 
            this.tlEcoSubName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlEcoSubName.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.tlEcoSubName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlEcoSubName.Location = new System.Drawing.Point(0, 0);
            this.tlEcoSubName.Name = "tlEcoSubName";
            this.tlEcoSubName.OptionsBehavior.Editable = false;
            this.tlEcoSubName.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlEcoSubName.OptionsView.AutoWidth = false;
            this.tlEcoSubName.OptionsView.ShowColumns = false;
            this.tlEcoSubName.OptionsView.ShowHorzLines = false;
            this.tlEcoSubName.OptionsView.ShowIndicator = false;
            this.tlEcoSubName.OptionsView.ShowVertLines = false;
            this.tlEcoSubName.Size = new System.Drawing.Size(222, 180);
            this.tlEcoSubName.TabIndex = 0;
            this.tlEcoSubName.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.tlEcoSubName_AfterCollapse);
            this.tlEcoSubName.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.tlEcoSubName_AfterExpand);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 200;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn1";
            this.treeListColumn2.FieldName = "treeListColumn1";
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // ppcFunSubName
            // 
            this.ppcFunSubName.Controls.Add(this.tlFunSubName);
            this.ppcFunSubName.Location = new System.Drawing.Point(5, 191);
            this.ppcFunSubName.Name = "ppcFunSubName";
            this.ppcFunSubName.Size = new System.Drawing.Size(222, 180);
            this.ppcFunSubName.TabIndex = 33;
            // 
            // tlFunSubName
            // 
            this.tlFunSubName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlFunSubName.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcName,
            this.tlcID});
            this.tlFunSubName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlFunSubName.Location = new System.Drawing.Point(0, 0);
            this.tlFunSubName.Name = "tlFunSubName";
            this.tlFunSubName.OptionsBehavior.Editable = false;
            this.tlFunSubName.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlFunSubName.OptionsView.AutoWidth = false;
            this.tlFunSubName.OptionsView.ShowColumns = false;
            this.tlFunSubName.OptionsView.ShowHorzLines = false;
            this.tlFunSubName.OptionsView.ShowIndicator = false;
            this.tlFunSubName.OptionsView.ShowVertLines = false;
            this.tlFunSubName.Size = new System.Drawing.Size(222, 180);
            this.tlFunSubName.TabIndex = 0;
            this.tlFunSubName.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.tlFunSubName_AfterCollapse);
            this.tlFunSubName.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.tlFunSubName_AfterExpand);
            // 
            // tlcName
            // 
            this.tlcName.Caption = "treeListColumn1";
            this.tlcName.FieldName = "treeListColumn1";
            this.tlcName.Name = "tlcName";
            this.tlcName.Visible = true;
            this.tlcName.VisibleIndex = 0;
            this.tlcName.Width = 200;
            // 
            // tlcID
            // 
            this.tlcID.Caption = "treeListColumn1";
            this.tlcID.FieldName = "treeListColumn1";
            this.tlcID.Name = "tlcID";
            // 
            // gpcPurItemInfo
            // 
            this.gpcPurItemInfo.Controls.Add(this.labelControl19);
            this.gpcPurItemInfo.Controls.Add(this.txtBudgetInfoSum);
            this.gpcPurItemInfo.Controls.Add(this.labelControl15);
            this.gpcPurItemInfo.Controls.Add(this.txtUsableAmount);
            this.gpcPurItemInfo.Controls.Add(this.txtUsableService);
            this.gpcPurItemInfo.Controls.Add(this.txtUsableProject);
            this.gpcPurItemInfo.Controls.Add(this.txtUsableGoods);
            this.gpcPurItemInfo.Controls.Add(this.labUsableProject);
            this.gpcPurItemInfo.Controls.Add(this.labUsableAmount);
            this.gpcPurItemInfo.Controls.Add(this.labUsableServer);
            this.gpcPurItemInfo.Controls.Add(this.labUsableGoods);
            this.gpcPurItemInfo.Controls.Add(this.txtBudgetSum);
            this.gpcPurItemInfo.Controls.Add(this.txtService);
            this.gpcPurItemInfo.Controls.Add(this.txtProject);
            this.gpcPurItemInfo.Controls.Add(this.txtGoods);
            this.gpcPurItemInfo.Controls.Add(this.ppcEcoSubName);
            this.gpcPurItemInfo.Controls.Add(this.ppcFunSubName);
            this.gpcPurItemInfo.Controls.Add(this.labProject);
            this.gpcPurItemInfo.Controls.Add(this.labBudgetSum);
            this.gpcPurItemInfo.Controls.Add(this.labServer);
            this.gpcPurItemInfo.Controls.Add(this.labGoods);
            this.gpcPurItemInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcPurItemInfo.Location = new System.Drawing.Point(0, 254);
            this.gpcPurItemInfo.Name = "gpcPurItemInfo";
            this.gpcPurItemInfo.Size = new System.Drawing.Size(786, 165);
            this.gpcPurItemInfo.TabIndex = 1;
            this.gpcPurItemInfo.Text = "采购预算部分";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(395, 32);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(320, 14);
            this.labelControl19.TabIndex = 45;
            this.labelControl19.Text = "注：预算总金额(录入)不能小于政府采购资金总额(自动计算)";
            // 
            // txtBudgetInfoSum
            // 
            this.txtBudgetInfoSum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBudgetInfoSum.Location = new System.Drawing.Point(148, 27);
            this.txtBudgetInfoSum.MaxValue = null;
            this.txtBudgetInfoSum.MoneyText = "0";
            this.txtBudgetInfoSum.Name = "txtBudgetInfoSum";
            this.txtBudgetInfoSum.Size = new System.Drawing.Size(225, 23);
            this.txtBudgetInfoSum.TabIndex = 44;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(70, 32);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 14);
            this.labelControl15.TabIndex = 43;
            this.labelControl15.Text = "预算总金额：";
            // 
            // txtUsableAmount
            // 
            this.txtUsableAmount.Enabled = false;
            this.txtUsableAmount.Location = new System.Drawing.Point(519, 56);
            this.txtUsableAmount.MaxLength = 17;
            this.txtUsableAmount.MaxValue = null;
            this.txtUsableAmount.MoneyText = "0";
            this.txtUsableAmount.Name = "txtUsableAmount";
            this.txtUsableAmount.Size = new System.Drawing.Size(225, 23);
            this.txtUsableAmount.TabIndex = 8;
            // 
            // txtUsableService
            // 
            this.txtUsableService.Enabled = false;
            this.txtUsableService.Location = new System.Drawing.Point(519, 137);
            this.txtUsableService.MaxValue = null;
            this.txtUsableService.MoneyText = "0";
            this.txtUsableService.Name = "txtUsableService";
            this.txtUsableService.Size = new System.Drawing.Size(225, 23);
            this.txtUsableService.TabIndex = 6;
            // 
            // txtUsableProject
            // 
            this.txtUsableProject.Enabled = false;
            this.txtUsableProject.Location = new System.Drawing.Point(519, 110);
            this.txtUsableProject.MaxValue = null;
            this.txtUsableProject.MoneyText = "0";
            this.txtUsableProject.Name = "txtUsableProject";
            this.txtUsableProject.Size = new System.Drawing.Size(225, 23);
            this.txtUsableProject.TabIndex = 4;
            // 
            // txtUsableGoods
            // 
            this.txtUsableGoods.Enabled = false;
            this.txtUsableGoods.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUsableGoods.Location = new System.Drawing.Point(519, 83);
            this.txtUsableGoods.MaxValue = null;
            this.txtUsableGoods.MoneyText = "0";
            this.txtUsableGoods.Name = "txtUsableGoods";
            this.txtUsableGoods.Size = new System.Drawing.Size(225, 23);
            this.txtUsableGoods.TabIndex = 2;
            // 
            // labUsableProject
            // 
            this.labUsableProject.Location = new System.Drawing.Point(417, 115);
            this.labUsableProject.Name = "labUsableProject";
            this.labUsableProject.Size = new System.Drawing.Size(96, 14);
            this.labUsableProject.TabIndex = 40;
            this.labUsableProject.Text = "可用工程类金额：";
            // 
            // labUsableAmount
            // 
            this.labUsableAmount.Location = new System.Drawing.Point(429, 61);
            this.labUsableAmount.Name = "labUsableAmount";
            this.labUsableAmount.Size = new System.Drawing.Size(84, 14);
            this.labUsableAmount.TabIndex = 39;
            this.labUsableAmount.Text = "剩余可用金额：";
            // 
            // labUsableServer
            // 
            this.labUsableServer.Location = new System.Drawing.Point(417, 142);
            this.labUsableServer.Name = "labUsableServer";
            this.labUsableServer.Size = new System.Drawing.Size(96, 14);
            this.labUsableServer.TabIndex = 42;
            this.labUsableServer.Text = "可用服务类金额：";
            // 
            // labUsableGoods
            // 
            this.labUsableGoods.Location = new System.Drawing.Point(417, 88);
            this.labUsableGoods.Name = "labUsableGoods";
            this.labUsableGoods.Size = new System.Drawing.Size(96, 14);
            this.labUsableGoods.TabIndex = 41;
            this.labUsableGoods.Text = "可用货物类金额：";
            // 
            // txtBudgetSum
            // 
            this.txtBudgetSum.Enabled = false;
            this.txtBudgetSum.Location = new System.Drawing.Point(148, 56);
            this.txtBudgetSum.MaxLength = 17;
            this.txtBudgetSum.MaxValue = null;
            this.txtBudgetSum.MoneyText = "0";
            this.txtBudgetSum.Name = "txtBudgetSum";
            this.txtBudgetSum.Size = new System.Drawing.Size(225, 23);
            this.txtBudgetSum.TabIndex = 7;
            // 
            // txtService
            // 
            this.txtService.Location = new System.Drawing.Point(148, 137);
            this.txtService.MaxValue = null;
            this.txtService.MoneyText = "0";
            this.txtService.Name = "txtService";
            this.txtService.Size = new System.Drawing.Size(225, 23);
            this.txtService.TabIndex = 5;
            this.txtService.Leave += new System.EventHandler(this.txtService_Leave);
            // 
            // txtProject
            // 
            this.txtProject.Location = new System.Drawing.Point(148, 110);
            this.txtProject.MaxValue = null;
            this.txtProject.MoneyText = "0";
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new System.Drawing.Size(225, 23);
            this.txtProject.TabIndex = 3;
            this.txtProject.Leave += new System.EventHandler(this.txtProject_Leave);
            // 
            // txtGoods
            // 
            this.txtGoods.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtGoods.Location = new System.Drawing.Point(148, 83);
            this.txtGoods.MaxValue = null;
            this.txtGoods.MoneyText = "0";
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.Size = new System.Drawing.Size(225, 23);
            this.txtGoods.TabIndex = 1;
            this.txtGoods.Leave += new System.EventHandler(this.txtGoods_Leave);
            // 
            // labProject
            // 
            this.labProject.Location = new System.Drawing.Point(70, 115);
            this.labProject.Name = "labProject";
            this.labProject.Size = new System.Drawing.Size(72, 14);
            this.labProject.TabIndex = 2;
            this.labProject.Text = "工程类金额：";
            // 
            // labBudgetSum
            // 
            this.labBudgetSum.Location = new System.Drawing.Point(34, 61);
            this.labBudgetSum.Name = "labBudgetSum";
            this.labBudgetSum.Size = new System.Drawing.Size(108, 14);
            this.labBudgetSum.TabIndex = 2;
            this.labBudgetSum.Text = "政府采购资金总额：";
            // 
            // labServer
            // 
            this.labServer.Location = new System.Drawing.Point(70, 142);
            this.labServer.Name = "labServer";
            this.labServer.Size = new System.Drawing.Size(72, 14);
            this.labServer.TabIndex = 2;
            this.labServer.Text = "服务类金额：";
            // 
            // labGoods
            // 
            this.labGoods.Location = new System.Drawing.Point(70, 88);
            this.labGoods.Name = "labGoods";
            this.labGoods.Size = new System.Drawing.Size(72, 14);
            this.labGoods.TabIndex = 2;
            this.labGoods.Text = "货物类金额：";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(350, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 32;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(443, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(252, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dxeErrorCheck
            // 
            this.dxeErrorCheck.ContainerControl = this;
            // 
            // gpPurPlanList
            // 
            this.gpPurPlanList.Controls.Add(this.labelControl9);
            this.gpPurPlanList.Controls.Add(this.gdcGroupList);
            this.gpPurPlanList.Controls.Add(this.panel1);
            this.gpPurPlanList.Controls.Add(this.pcAudit);
            this.gpPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPurPlanList.Location = new System.Drawing.Point(0, 419);
            this.gpPurPlanList.Name = "gpPurPlanList";
            this.gpPurPlanList.Size = new System.Drawing.Size(786, 400);
            this.gpPurPlanList.TabIndex = 3;
            this.gpPurPlanList.Text = "预算附件列表";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(82, 6);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 52;
            this.labelControl9.Text = "*";
            // 
            // gdcGroupList
            // 
            this.gdcGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcGroupList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcGroupList.EmbeddedNavigator.Name = "";
            this.gdcGroupList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcGroupList.Location = new System.Drawing.Point(2, 72);
            this.gdcGroupList.MainView = this.gdvGroupList;
            this.gdcGroupList.Name = "gdcGroupList";
            this.gdcGroupList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.gdcGroupList.Size = new System.Drawing.Size(782, 180);
            this.gdcGroupList.TabIndex = 35;
            this.gdcGroupList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvGroupList});
            // 
            // gdvGroupList
            // 
            this.gdvGroupList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gdvGroupList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.colChk,
            this.FILE_NAME,
            this.SUFFIX_NAME,
            this.gcview,
            this.FILE_PATH,
            this.FILE_SIZE});
            this.gdvGroupList.GridControl = this.gdcGroupList;
            this.gdvGroupList.Name = "gdvGroupList";
            this.gdvGroupList.OptionsCustomization.AllowColumnMoving = false;
            this.gdvGroupList.OptionsCustomization.AllowFilter = false;
            this.gdvGroupList.OptionsCustomization.AllowGroup = false;
            this.gdvGroupList.OptionsCustomization.AllowRowSizing = true;
            this.gdvGroupList.OptionsNavigation.AutoFocusNewRow = true;
            this.gdvGroupList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gdvGroupList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvGroupList.OptionsView.ColumnAutoWidth = false;
            this.gdvGroupList.OptionsView.ShowGroupPanel = false;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // colChk
            // 
            this.colChk.AppearanceCell.Options.UseTextOptions = true;
            this.colChk.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChk.AppearanceHeader.Options.UseTextOptions = true;
            this.colChk.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChk.Caption = "CHK";
            this.colChk.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colChk.FieldName = "_chk";
            this.colChk.MinWidth = 50;
            this.colChk.Name = "colChk";
            this.colChk.OptionsColumn.AllowSize = false;
            this.colChk.OptionsColumn.FixedWidth = true;
            this.colChk.OptionsColumn.ShowCaption = false;
            this.colChk.Visible = true;
            this.colChk.VisibleIndex = 0;
            this.colChk.Width = 50;
            // 
            // FILE_NAME
            // 
            this.FILE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.FILE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FILE_NAME.Caption = "文件名";
            this.FILE_NAME.FieldName = "FILE_NAME";
            this.FILE_NAME.MinWidth = 500;
            this.FILE_NAME.Name = "FILE_NAME";
            this.FILE_NAME.OptionsColumn.AllowEdit = false;
            this.FILE_NAME.OptionsColumn.AllowFocus = false;
            this.FILE_NAME.SummaryItem.FieldName = "PURCHASE_AMOUNT";
            this.FILE_NAME.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.FILE_NAME.Visible = true;
            this.FILE_NAME.VisibleIndex = 1;
            this.FILE_NAME.Width = 538;
            // 
            // SUFFIX_NAME
            // 
            this.SUFFIX_NAME.Caption = "后缀名";
            this.SUFFIX_NAME.FieldName = "SUFFIX_NAME";
            this.SUFFIX_NAME.Name = "SUFFIX_NAME";
            this.SUFFIX_NAME.Visible = true;
            this.SUFFIX_NAME.VisibleIndex = 2;
            // 
            // gcview
            // 
            this.gcview.AppearanceCell.Options.UseTextOptions = true;
            this.gcview.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcview.AppearanceHeader.Options.UseTextOptions = true;
            this.gcview.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcview.Caption = "查看";
            this.gcview.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gcview.DisplayFormat.FormatString = "查看";
            this.gcview.MinWidth = 75;
            this.gcview.Name = "gcview";
            this.gcview.Visible = true;
            this.gcview.VisibleIndex = 3;
            this.gcview.Width = 91;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.NullText = "查看";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // FILE_PATH
            // 
            this.FILE_PATH.Caption = "路径";
            this.FILE_PATH.FieldName = "FILE_PATH";
            this.FILE_PATH.Name = "FILE_PATH";
            // 
            // FILE_SIZE
            // 
            this.FILE_SIZE.Caption = "附件大小";
            this.FILE_SIZE.FieldName = "FILE_SIZE";
            this.FILE_SIZE.Name = "FILE_SIZE";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl24);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(782, 51);
            this.panel1.TabIndex = 34;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(184, 31);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(186, 14);
            this.labelControl24.TabIndex = 58;
            this.labelControl24.Text = "支持多附件上传，按Ctrl键可以多选";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(184, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(568, 28);
            this.labelControl10.TabIndex = 53;
            this.labelControl10.Text = "可上传文件不得超过5M！（本系统为非涉密系统，请用户在上传资料前确认文件为非涉密文件。涉密预算、\r\n批复等标记有涉密等级的文件资料一律不允许上传！） 注意：请勿上传涉密文件！ ";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(84, 12);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 33;
            this.simpleButton2.Text = "删除";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(1, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 33;
            this.simpleButton1.Text = "上传";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // pcAudit
            // 
            this.pcAudit.Controls.Add(this.lbMemo);
            this.pcAudit.Controls.Add(this.labelControl25);
            this.pcAudit.Controls.Add(this.memoAuditOpinion);
            this.pcAudit.Controls.Add(this.imgcbolblIsPass);
            this.pcAudit.Controls.Add(this.txtAuditDate);
            this.pcAudit.Controls.Add(this.txtAuditor);
            this.pcAudit.Controls.Add(this.lblAuditDate);
            this.pcAudit.Controls.Add(this.lblAuditOpinion);
            this.pcAudit.Controls.Add(this.lblIsPass);
            this.pcAudit.Controls.Add(this.lblAuditor);
            this.pcAudit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pcAudit.Location = new System.Drawing.Point(2, 252);
            this.pcAudit.Name = "pcAudit";
            this.pcAudit.Size = new System.Drawing.Size(782, 146);
            this.pcAudit.TabIndex = 53;
            this.pcAudit.Visible = false;
            // 
            // lbMemo
            // 
            this.lbMemo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbMemo.Appearance.Options.UseForeColor = true;
            this.lbMemo.Location = new System.Drawing.Point(699, 49);
            this.lbMemo.Name = "lbMemo";
            this.lbMemo.Size = new System.Drawing.Size(7, 14);
            this.lbMemo.TabIndex = 45;
            this.lbMemo.Text = "*";
            this.lbMemo.Visible = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            this.labelControl25.Location = new System.Drawing.Point(699, 23);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(7, 14);
            this.labelControl25.TabIndex = 42;
            this.labelControl25.Text = "*";
            // 
            // memoAuditOpinion
            // 
            this.memoAuditOpinion.EditValue = "";
            this.memoAuditOpinion.Location = new System.Drawing.Point(189, 46);
            this.memoAuditOpinion.Name = "memoAuditOpinion";
            this.memoAuditOpinion.Properties.MaxLength = 500;
            this.memoAuditOpinion.Size = new System.Drawing.Size(504, 85);
            this.memoAuditOpinion.TabIndex = 44;
            // 
            // imgcbolblIsPass
            // 
            this.imgcbolblIsPass.Location = new System.Drawing.Point(573, 16);
            this.imgcbolblIsPass.Name = "imgcbolblIsPass";
            this.imgcbolblIsPass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcbolblIsPass.Size = new System.Drawing.Size(120, 21);
            this.imgcbolblIsPass.TabIndex = 41;
            this.imgcbolblIsPass.SelectedIndexChanged += new System.EventHandler(this.imgcbolblIsPass_SelectedIndexChanged);
            // 
            // txtAuditDate
            // 
            this.txtAuditDate.EditValue = "";
            this.txtAuditDate.Location = new System.Drawing.Point(381, 16);
            this.txtAuditDate.Name = "txtAuditDate";
            this.txtAuditDate.Properties.ReadOnly = true;
            this.txtAuditDate.Size = new System.Drawing.Size(120, 21);
            this.txtAuditDate.TabIndex = 39;
            // 
            // txtAuditor
            // 
            this.txtAuditor.EditValue = "";
            this.txtAuditor.Location = new System.Drawing.Point(189, 16);
            this.txtAuditor.Name = "txtAuditor";
            this.txtAuditor.Properties.ReadOnly = true;
            this.txtAuditor.Size = new System.Drawing.Size(120, 21);
            this.txtAuditor.TabIndex = 37;
            // 
            // lblAuditDate
            // 
            this.lblAuditDate.Location = new System.Drawing.Point(315, 19);
            this.lblAuditDate.Name = "lblAuditDate";
            this.lblAuditDate.Size = new System.Drawing.Size(60, 14);
            this.lblAuditDate.TabIndex = 38;
            this.lblAuditDate.Text = "审核时间：";
            // 
            // lblAuditOpinion
            // 
            this.lblAuditOpinion.Location = new System.Drawing.Point(120, 49);
            this.lblAuditOpinion.Name = "lblAuditOpinion";
            this.lblAuditOpinion.Size = new System.Drawing.Size(60, 14);
            this.lblAuditOpinion.TabIndex = 43;
            this.lblAuditOpinion.Text = "审核意见：";
            // 
            // lblIsPass
            // 
            this.lblIsPass.Location = new System.Drawing.Point(507, 19);
            this.lblIsPass.Name = "lblIsPass";
            this.lblIsPass.Size = new System.Drawing.Size(60, 14);
            this.lblIsPass.TabIndex = 40;
            this.lblIsPass.Text = "是否通过：";
            // 
            // lblAuditor
            // 
            this.lblAuditor.Location = new System.Drawing.Point(133, 19);
            this.lblAuditor.Name = "lblAuditor";
            this.lblAuditor.Size = new System.Drawing.Size(48, 14);
            this.lblAuditor.TabIndex = 36;
            this.lblAuditor.Text = "审核人：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnReset);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 819);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(786, 32);
            this.panel2.TabIndex = 35;
            // 
            // CtrlIndicatorBaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(0, 400);
            this.Controls.Add(this.gpPurPlanList);
            this.Controls.Add(this.gpcPurItemInfo);
            this.Controls.Add(this.gpcIndicatorBaseInfo);
            this.Controls.Add(this.panel2);
            this.Name = "CtrlIndicatorBaseInfo";
            this.Size = new System.Drawing.Size(786, 670);
            this.Load += new System.EventHandler(this.CtrlIndicatorBaseInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcIndicatorBaseInfo)).EndInit();
            this.gpcIndicatorBaseInfo.ResumeLayout(false);
            this.gpcIndicatorBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboPurPro2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBudgetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboIndicatorSelfType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboSubBudgetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboFundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndicatorNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboExpensesType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboSecurityLevelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboIndicatorSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboIndicatorType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppcEcoSubName)).EndInit();
            this.ppcEcoSubName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlEcoSubName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppcFunSubName)).EndInit();
            this.ppcFunSubName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlFunSubName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurItemInfo)).EndInit();
            this.gpcPurItemInfo.ResumeLayout(false);
            this.gpcPurItemInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxeErrorCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).EndInit();
            this.gpPurPlanList.ResumeLayout(false);
            this.gpPurPlanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcAudit)).EndInit();
            this.pcAudit.ResumeLayout(false);
            this.pcAudit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gpcIndicatorBaseInfo;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboIndicatorType;
        private DevExpress.XtraEditors.LabelControl labIndicatorType;
        private DevExpress.XtraEditors.LabelControl labDeptName;
        private DevExpress.XtraEditors.TextEdit txtDeptName;
        private DevExpress.XtraEditors.TextEdit txtIndicatorNo;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboExpensesType;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboSecurityLevelType;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboIndicatorSource;
        private DevExpress.XtraEditors.LabelControl labExpensesType;
        private DevExpress.XtraEditors.LabelControl labSecurityLevelType;
        private DevExpress.XtraEditors.LabelControl labIndicatorSource;
        private DevExpress.XtraEditors.LabelControl labIndicatorNo;
        private DevExpress.XtraEditors.LabelControl labPurPro;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboFundType;
        private DevExpress.XtraEditors.LabelControl labFundType;
        private DevExpress.XtraEditors.LabelControl labFunSubName;
        private DevExpress.XtraEditors.GroupControl gpcPurItemInfo;
        private DevExpress.XtraEditors.LabelControl labGoods;
        private DevExpress.XtraEditors.LabelControl labProject;
        private DevExpress.XtraEditors.LabelControl labBudgetSum;
        private DevExpress.XtraEditors.LabelControl labServer;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxeErrorCheck;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ButtonEdit txtPurPro;
        private DevExpress.XtraEditors.LabelControl labEcoSubName;
        private DevExpress.XtraEditors.PopupContainerControl ppcFunSubName;
        private DevExpress.XtraTreeList.TreeList tlFunSubName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcID;
        private DevExpress.XtraEditors.PopupContainerControl ppcEcoSubName;
        private DevExpress.XtraTreeList.TreeList tlEcoSubName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboYear;
        private DevExpress.XtraEditors.LabelControl labYear;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboSubBudgetType;
        private DevExpress.XtraEditors.LabelControl labSubBudgetType;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtBudgetSum;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtService;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtProject;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtGoods;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtUsableAmount;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtUsableService;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtUsableProject;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtUsableGoods;
        private DevExpress.XtraEditors.LabelControl labUsableAmount;
        private DevExpress.XtraEditors.LabelControl labUsableServer;
        private DevExpress.XtraEditors.LabelControl labUsableGoods;
        private DevExpress.XtraEditors.LabelControl labUsableProject;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl gpPurPlanList;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboIndicatorSelfType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gdcGroupList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvGroupList;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn colChk;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SUFFIX_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn gcview;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_PATH;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_SIZE;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtBudgetCode;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboPurPro2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtBudgetInfoSum;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.PanelControl pcAudit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnView;
        private DevExpress.XtraEditors.LabelControl lbMemo;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.MemoEdit memoAuditOpinion;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcbolblIsPass;
        private DevExpress.XtraEditors.TextEdit txtAuditDate;
        private DevExpress.XtraEditors.TextEdit txtAuditor;
        private DevExpress.XtraEditors.LabelControl lblAuditDate;
        private DevExpress.XtraEditors.LabelControl lblAuditOpinion;
        private DevExpress.XtraEditors.LabelControl lblIsPass;
        private DevExpress.XtraEditors.LabelControl lblAuditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
    }
}
