namespace ZENROVIA.Financial.UserControls.IndicatorManage.Adjust
{
    partial class CtrlAdjustBudgetInfo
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
            this.txtUsableService = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtUsableProject = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtUsableGoods = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labUsableProject = new DevExpress.XtraEditors.LabelControl();
            this.labUsableServer = new DevExpress.XtraEditors.LabelControl();
            this.labUsableGoods = new DevExpress.XtraEditors.LabelControl();
            this.txtBudgetSum = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtService = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtProject = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtGoods = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.ppcFunSubName = new DevExpress.XtraEditors.PopupContainerControl();
            this.tlFunSubName = new DevExpress.XtraTreeList.TreeList();
            this.tlcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labProject = new DevExpress.XtraEditors.LabelControl();
            this.labBudgetSum = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gpcIndicatorBaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrgCode = new DevExpress.XtraEditors.TextEdit();
            this.labOrgCode = new DevExpress.XtraEditors.LabelControl();
            this.imgCboIndicatorSelfType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.imgCboYear = new DevExpress.XtraEditors.TextEdit();
            this.labYear = new DevExpress.XtraEditors.LabelControl();
            this.labEcoSubName = new DevExpress.XtraEditors.LabelControl();
            this.labPurPro = new DevExpress.XtraEditors.LabelControl();
            this.imgCboFundType = new DevExpress.XtraEditors.TextEdit();
            this.labFundType = new DevExpress.XtraEditors.LabelControl();
            this.txtPurPro = new DevExpress.XtraEditors.TextEdit();
            this.txtIndicatorNo = new DevExpress.XtraEditors.TextEdit();
            this.imgCboExpensesType = new DevExpress.XtraEditors.TextEdit();
            this.imgCboIndicatorSource = new DevExpress.XtraEditors.TextEdit();
            this.labExpensesType = new DevExpress.XtraEditors.LabelControl();
            this.labFunSubName = new DevExpress.XtraEditors.LabelControl();
            this.labIndicatorSource = new DevExpress.XtraEditors.LabelControl();
            this.labIndicatorNo = new DevExpress.XtraEditors.LabelControl();
            this.labDeptName = new DevExpress.XtraEditors.LabelControl();
            this.txtDeptName = new DevExpress.XtraEditors.TextEdit();
            this.labServer = new DevExpress.XtraEditors.LabelControl();
            this.gpcPurItemInfo = new DevExpress.XtraEditors.GroupControl();
            this.ctrlZenroviaMoneyWithUnit1 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.ctrlZenroviaMoneyWithUnit4 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.ctrlZenroviaMoneyWithUnit5 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.ctrlZenroviaMoneyWithUnit2 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.ctrlZenroviaMoneyWithUnit6 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.ctrlZenroviaMoneyWithUnit7 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.ctrlZenroviaMoneyWithUnit3 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ppcEcoSubName = new DevExpress.XtraEditors.PopupContainerControl();
            this.tlEcoSubName = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labGoods = new DevExpress.XtraEditors.LabelControl();
            this.FILE_PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.FILE_SIZE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.SUFFIX_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.gdcGroupList = new DevExpress.XtraGrid.GridControl();
            this.gdvGroupList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pcAudit = new DevExpress.XtraEditors.PanelControl();
            this.lbMemo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.memoAuditOpinion = new DevExpress.XtraEditors.MemoEdit();
            this.imgcbolblIsPass = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtAuditDate = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditor = new DevExpress.XtraEditors.TextEdit();
            this.lblAuditDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditOpinion = new DevExpress.XtraEditors.LabelControl();
            this.lblIsPass = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditor = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.dxeErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ppcFunSubName)).BeginInit();
            this.ppcFunSubName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlFunSubName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcIndicatorBaseInfo)).BeginInit();
            this.gpcIndicatorBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboIndicatorSelfType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboFundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndicatorNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboExpensesType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboIndicatorSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurItemInfo)).BeginInit();
            this.gpcPurItemInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppcEcoSubName)).BeginInit();
            this.ppcEcoSubName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlEcoSubName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).BeginInit();
            this.gpPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcAudit)).BeginInit();
            this.pcAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxeErrorCheck)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtUsableService
            // 
            this.txtUsableService.Enabled = false;
            this.txtUsableService.Location = new System.Drawing.Point(554, 199);
            this.txtUsableService.MaxValue = null;
            this.txtUsableService.MoneyText = "0";
            this.txtUsableService.Name = "txtUsableService";
            this.txtUsableService.ReadOnly = true;
            this.txtUsableService.Size = new System.Drawing.Size(225, 23);
            this.txtUsableService.TabIndex = 29;
            // 
            // txtUsableProject
            // 
            this.txtUsableProject.Enabled = false;
            this.txtUsableProject.Location = new System.Drawing.Point(554, 172);
            this.txtUsableProject.MaxValue = null;
            this.txtUsableProject.MoneyText = "0";
            this.txtUsableProject.Name = "txtUsableProject";
            this.txtUsableProject.ReadOnly = true;
            this.txtUsableProject.Size = new System.Drawing.Size(225, 23);
            this.txtUsableProject.TabIndex = 27;
            // 
            // txtUsableGoods
            // 
            this.txtUsableGoods.Enabled = false;
            this.txtUsableGoods.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUsableGoods.Location = new System.Drawing.Point(554, 145);
            this.txtUsableGoods.MaxValue = null;
            this.txtUsableGoods.MoneyText = "0";
            this.txtUsableGoods.Name = "txtUsableGoods";
            this.txtUsableGoods.ReadOnly = true;
            this.txtUsableGoods.Size = new System.Drawing.Size(225, 23);
            this.txtUsableGoods.TabIndex = 25;
            // 
            // labUsableProject
            // 
            this.labUsableProject.Location = new System.Drawing.Point(440, 177);
            this.labUsableProject.Name = "labUsableProject";
            this.labUsableProject.Size = new System.Drawing.Size(108, 14);
            this.labUsableProject.TabIndex = 40;
            this.labUsableProject.Text = "工程预算剩余金额：";
            // 
            // labUsableServer
            // 
            this.labUsableServer.Location = new System.Drawing.Point(440, 204);
            this.labUsableServer.Name = "labUsableServer";
            this.labUsableServer.Size = new System.Drawing.Size(108, 14);
            this.labUsableServer.TabIndex = 42;
            this.labUsableServer.Text = "服务预算剩余金额：";
            // 
            // labUsableGoods
            // 
            this.labUsableGoods.Location = new System.Drawing.Point(440, 150);
            this.labUsableGoods.Name = "labUsableGoods";
            this.labUsableGoods.Size = new System.Drawing.Size(108, 14);
            this.labUsableGoods.TabIndex = 41;
            this.labUsableGoods.Text = "货物预算剩余金额：";
            // 
            // txtBudgetSum
            // 
            this.txtBudgetSum.Enabled = false;
            this.txtBudgetSum.Location = new System.Drawing.Point(148, 35);
            this.txtBudgetSum.MaxLength = 17;
            this.txtBudgetSum.MaxValue = null;
            this.txtBudgetSum.MoneyText = "0";
            this.txtBudgetSum.Name = "txtBudgetSum";
            this.txtBudgetSum.ReadOnly = true;
            this.txtBudgetSum.Size = new System.Drawing.Size(225, 23);
            this.txtBudgetSum.TabIndex = 16;
            // 
            // txtService
            // 
            this.txtService.Location = new System.Drawing.Point(148, 116);
            this.txtService.MaxValue = null;
            this.txtService.MoneyText = "0";
            this.txtService.Name = "txtService";
            this.txtService.ReadOnly = true;
            this.txtService.Size = new System.Drawing.Size(225, 23);
            this.txtService.TabIndex = 22;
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
            // txtProject
            // 
            this.txtProject.Location = new System.Drawing.Point(148, 89);
            this.txtProject.MaxValue = null;
            this.txtProject.MoneyText = "0";
            this.txtProject.Name = "txtProject";
            this.txtProject.ReadOnly = true;
            this.txtProject.Size = new System.Drawing.Size(225, 23);
            this.txtProject.TabIndex = 20;
            // 
            // txtGoods
            // 
            this.txtGoods.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtGoods.Location = new System.Drawing.Point(148, 62);
            this.txtGoods.MaxValue = null;
            this.txtGoods.MoneyText = "0";
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.ReadOnly = true;
            this.txtGoods.Size = new System.Drawing.Size(225, 23);
            this.txtGoods.TabIndex = 18;
            // 
            // ppcFunSubName
            // 
            this.ppcFunSubName.Controls.Add(this.tlFunSubName);
            this.ppcFunSubName.Location = new System.Drawing.Point(167, 288);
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
            // labProject
            // 
            this.labProject.Location = new System.Drawing.Point(46, 94);
            this.labProject.Name = "labProject";
            this.labProject.Size = new System.Drawing.Size(96, 14);
            this.labProject.TabIndex = 2;
            this.labProject.Text = "工程支出总金额：";
            // 
            // labBudgetSum
            // 
            this.labBudgetSum.Location = new System.Drawing.Point(46, 40);
            this.labBudgetSum.Name = "labBudgetSum";
            this.labBudgetSum.Size = new System.Drawing.Size(96, 14);
            this.labBudgetSum.TabIndex = 2;
            this.labBudgetSum.Text = "政府采购总金额：";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(443, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gpcIndicatorBaseInfo
            // 
            this.gpcIndicatorBaseInfo.Controls.Add(this.textEdit7);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl4);
            this.gpcIndicatorBaseInfo.Controls.Add(this.textEdit6);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl3);
            this.gpcIndicatorBaseInfo.Controls.Add(this.textEdit5);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl2);
            this.gpcIndicatorBaseInfo.Controls.Add(this.textEdit4);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl1);
            this.gpcIndicatorBaseInfo.Controls.Add(this.txtOrgCode);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labOrgCode);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboIndicatorSelfType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl7);
            this.gpcIndicatorBaseInfo.Controls.Add(this.textEdit3);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labelControl5);
            this.gpcIndicatorBaseInfo.Controls.Add(this.textEdit2);
            this.gpcIndicatorBaseInfo.Controls.Add(this.textEdit1);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboYear);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labYear);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labEcoSubName);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labPurPro);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboFundType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labFundType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.txtPurPro);
            this.gpcIndicatorBaseInfo.Controls.Add(this.txtIndicatorNo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboExpensesType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.imgCboIndicatorSource);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labExpensesType);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labFunSubName);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labIndicatorSource);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labIndicatorNo);
            this.gpcIndicatorBaseInfo.Controls.Add(this.labDeptName);
            this.gpcIndicatorBaseInfo.Controls.Add(this.txtDeptName);
            this.gpcIndicatorBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcIndicatorBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.gpcIndicatorBaseInfo.Name = "gpcIndicatorBaseInfo";
            this.gpcIndicatorBaseInfo.Size = new System.Drawing.Size(817, 257);
            this.gpcIndicatorBaseInfo.TabIndex = 36;
            this.gpcIndicatorBaseInfo.Text = "预算指标信息";
            // 
            // textEdit7
            // 
            this.textEdit7.Location = new System.Drawing.Point(554, 199);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.MaxLength = 64;
            this.textEdit7.Properties.ReadOnly = true;
            this.textEdit7.Size = new System.Drawing.Size(225, 21);
            this.textEdit7.TabIndex = 13;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(488, 202);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 60;
            this.labelControl4.Text = "单位类型：";
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(148, 170);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.MaxLength = 64;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(225, 21);
            this.textEdit6.TabIndex = 10;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(58, 173);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 58;
            this.labelControl3.Text = "是否财政下发：";
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(148, 199);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.MaxLength = 64;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(225, 21);
            this.textEdit5.TabIndex = 12;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(82, 202);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 56;
            this.labelControl2.Text = "项目名称：";
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(554, 170);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.MaxLength = 64;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(225, 21);
            this.textEdit4.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(488, 173);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "指标类型：";
            // 
            // txtOrgCode
            // 
            this.txtOrgCode.Location = new System.Drawing.Point(554, 35);
            this.txtOrgCode.Name = "txtOrgCode";
            this.txtOrgCode.Properties.MaxLength = 64;
            this.txtOrgCode.Properties.ReadOnly = true;
            this.txtOrgCode.Size = new System.Drawing.Size(225, 21);
            this.txtOrgCode.TabIndex = 1;
            // 
            // labOrgCode
            // 
            this.labOrgCode.Location = new System.Drawing.Point(464, 38);
            this.labOrgCode.Name = "labOrgCode";
            this.labOrgCode.Size = new System.Drawing.Size(84, 14);
            this.labOrgCode.TabIndex = 52;
            this.labOrgCode.Text = "组织机构编码：";
            // 
            // imgCboIndicatorSelfType
            // 
            this.imgCboIndicatorSelfType.Location = new System.Drawing.Point(554, 116);
            this.imgCboIndicatorSelfType.Name = "imgCboIndicatorSelfType";
            this.imgCboIndicatorSelfType.Properties.ReadOnly = true;
            this.imgCboIndicatorSelfType.Size = new System.Drawing.Size(225, 21);
            this.imgCboIndicatorSelfType.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(476, 119);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 49;
            this.labelControl7.Text = "预算子类型：";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(554, 89);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.MaxLength = 64;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(225, 21);
            this.textEdit3.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(464, 92);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 14);
            this.labelControl5.TabIndex = 46;
            this.labelControl5.Text = "功能科目编号：";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(148, 228);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.MaxLength = 64;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(225, 21);
            this.textEdit2.TabIndex = 14;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(148, 89);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 64;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(225, 21);
            this.textEdit1.TabIndex = 4;
            // 
            // imgCboYear
            // 
            this.imgCboYear.Location = new System.Drawing.Point(148, 62);
            this.imgCboYear.Name = "imgCboYear";
            this.imgCboYear.Properties.ReadOnly = true;
            this.imgCboYear.Size = new System.Drawing.Size(225, 21);
            this.imgCboYear.TabIndex = 2;
            // 
            // labYear
            // 
            this.labYear.Location = new System.Drawing.Point(106, 65);
            this.labYear.Name = "labYear";
            this.labYear.Size = new System.Drawing.Size(36, 14);
            this.labYear.TabIndex = 38;
            this.labYear.Text = "年度：";
            // 
            // labEcoSubName
            // 
            this.labEcoSubName.Location = new System.Drawing.Point(58, 231);
            this.labEcoSubName.Name = "labEcoSubName";
            this.labEcoSubName.Size = new System.Drawing.Size(84, 14);
            this.labEcoSubName.TabIndex = 34;
            this.labEcoSubName.Text = "二级项目分类：";
            // 
            // labPurPro
            // 
            this.labPurPro.Location = new System.Drawing.Point(488, 231);
            this.labPurPro.Name = "labPurPro";
            this.labPurPro.Size = new System.Drawing.Size(60, 14);
            this.labPurPro.TabIndex = 7;
            this.labPurPro.Text = "项目编号：";
            // 
            // imgCboFundType
            // 
            this.imgCboFundType.Location = new System.Drawing.Point(148, 143);
            this.imgCboFundType.Name = "imgCboFundType";
            this.imgCboFundType.Properties.ReadOnly = true;
            this.imgCboFundType.Size = new System.Drawing.Size(225, 21);
            this.imgCboFundType.TabIndex = 8;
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
            this.txtPurPro.Location = new System.Drawing.Point(554, 228);
            this.txtPurPro.Name = "txtPurPro";
            this.txtPurPro.Properties.ReadOnly = true;
            this.txtPurPro.Size = new System.Drawing.Size(225, 21);
            this.txtPurPro.TabIndex = 15;
            // 
            // txtIndicatorNo
            // 
            this.txtIndicatorNo.Location = new System.Drawing.Point(554, 62);
            this.txtIndicatorNo.Name = "txtIndicatorNo";
            this.txtIndicatorNo.Properties.MaxLength = 64;
            this.txtIndicatorNo.Properties.ReadOnly = true;
            this.txtIndicatorNo.Size = new System.Drawing.Size(225, 21);
            this.txtIndicatorNo.TabIndex = 3;
            // 
            // imgCboExpensesType
            // 
            this.imgCboExpensesType.Location = new System.Drawing.Point(554, 143);
            this.imgCboExpensesType.Name = "imgCboExpensesType";
            this.imgCboExpensesType.Properties.ReadOnly = true;
            this.imgCboExpensesType.Size = new System.Drawing.Size(225, 21);
            this.imgCboExpensesType.TabIndex = 9;
            // 
            // imgCboIndicatorSource
            // 
            this.imgCboIndicatorSource.Location = new System.Drawing.Point(148, 116);
            this.imgCboIndicatorSource.Name = "imgCboIndicatorSource";
            this.imgCboIndicatorSource.Properties.ReadOnly = true;
            this.imgCboIndicatorSource.Size = new System.Drawing.Size(225, 21);
            this.imgCboIndicatorSource.TabIndex = 6;
            // 
            // labExpensesType
            // 
            this.labExpensesType.Location = new System.Drawing.Point(488, 146);
            this.labExpensesType.Name = "labExpensesType";
            this.labExpensesType.Size = new System.Drawing.Size(60, 14);
            this.labExpensesType.TabIndex = 2;
            this.labExpensesType.Text = "支出类型：";
            // 
            // labFunSubName
            // 
            this.labFunSubName.Location = new System.Drawing.Point(58, 92);
            this.labFunSubName.Name = "labFunSubName";
            this.labFunSubName.Size = new System.Drawing.Size(84, 14);
            this.labFunSubName.TabIndex = 2;
            this.labFunSubName.Text = "功能科目名称：";
            // 
            // labIndicatorSource
            // 
            this.labIndicatorSource.Location = new System.Drawing.Point(82, 119);
            this.labIndicatorSource.Name = "labIndicatorSource";
            this.labIndicatorSource.Size = new System.Drawing.Size(60, 14);
            this.labIndicatorSource.TabIndex = 2;
            this.labIndicatorSource.Text = "预算来源：";
            // 
            // labIndicatorNo
            // 
            this.labIndicatorNo.Location = new System.Drawing.Point(454, 65);
            this.labIndicatorNo.Name = "labIndicatorNo";
            this.labIndicatorNo.Size = new System.Drawing.Size(94, 14);
            this.labIndicatorNo.TabIndex = 2;
            this.labIndicatorNo.Text = "预算码(预算司)：";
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
            this.txtDeptName.Size = new System.Drawing.Size(225, 21);
            this.txtDeptName.TabIndex = 0;
            // 
            // labServer
            // 
            this.labServer.Location = new System.Drawing.Point(46, 121);
            this.labServer.Name = "labServer";
            this.labServer.Size = new System.Drawing.Size(96, 14);
            this.labServer.TabIndex = 2;
            this.labServer.Text = "服务支出总金额：";
            // 
            // gpcPurItemInfo
            // 
            this.gpcPurItemInfo.Controls.Add(this.ctrlZenroviaMoneyWithUnit1);
            this.gpcPurItemInfo.Controls.Add(this.ctrlZenroviaMoneyWithUnit4);
            this.gpcPurItemInfo.Controls.Add(this.ctrlZenroviaMoneyWithUnit5);
            this.gpcPurItemInfo.Controls.Add(this.ctrlZenroviaMoneyWithUnit2);
            this.gpcPurItemInfo.Controls.Add(this.ctrlZenroviaMoneyWithUnit6);
            this.gpcPurItemInfo.Controls.Add(this.ctrlZenroviaMoneyWithUnit7);
            this.gpcPurItemInfo.Controls.Add(this.ctrlZenroviaMoneyWithUnit3);
            this.gpcPurItemInfo.Controls.Add(this.labelControl12);
            this.gpcPurItemInfo.Controls.Add(this.labelControl13);
            this.gpcPurItemInfo.Controls.Add(this.labelControl6);
            this.gpcPurItemInfo.Controls.Add(this.labelControl14);
            this.gpcPurItemInfo.Controls.Add(this.labelControl15);
            this.gpcPurItemInfo.Controls.Add(this.labelControl8);
            this.gpcPurItemInfo.Controls.Add(this.txtUsableService);
            this.gpcPurItemInfo.Controls.Add(this.txtUsableProject);
            this.gpcPurItemInfo.Controls.Add(this.labelControl11);
            this.gpcPurItemInfo.Controls.Add(this.txtUsableGoods);
            this.gpcPurItemInfo.Controls.Add(this.labUsableProject);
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
            this.gpcPurItemInfo.Location = new System.Drawing.Point(0, 257);
            this.gpcPurItemInfo.Name = "gpcPurItemInfo";
            this.gpcPurItemInfo.Size = new System.Drawing.Size(817, 235);
            this.gpcPurItemInfo.TabIndex = 37;
            this.gpcPurItemInfo.Text = "预算金额";
            // 
            // ctrlZenroviaMoneyWithUnit1
            // 
            this.ctrlZenroviaMoneyWithUnit1.Enabled = false;
            this.ctrlZenroviaMoneyWithUnit1.Location = new System.Drawing.Point(148, 199);
            this.ctrlZenroviaMoneyWithUnit1.MaxValue = null;
            this.ctrlZenroviaMoneyWithUnit1.MoneyText = "0";
            this.ctrlZenroviaMoneyWithUnit1.Name = "ctrlZenroviaMoneyWithUnit1";
            this.ctrlZenroviaMoneyWithUnit1.ReadOnly = true;
            this.ctrlZenroviaMoneyWithUnit1.Size = new System.Drawing.Size(225, 23);
            this.ctrlZenroviaMoneyWithUnit1.TabIndex = 28;
            // 
            // ctrlZenroviaMoneyWithUnit4
            // 
            this.ctrlZenroviaMoneyWithUnit4.Enabled = false;
            this.ctrlZenroviaMoneyWithUnit4.Location = new System.Drawing.Point(554, 35);
            this.ctrlZenroviaMoneyWithUnit4.MaxLength = 17;
            this.ctrlZenroviaMoneyWithUnit4.MaxValue = null;
            this.ctrlZenroviaMoneyWithUnit4.MoneyText = "0";
            this.ctrlZenroviaMoneyWithUnit4.Name = "ctrlZenroviaMoneyWithUnit4";
            this.ctrlZenroviaMoneyWithUnit4.ReadOnly = true;
            this.ctrlZenroviaMoneyWithUnit4.Size = new System.Drawing.Size(225, 23);
            this.ctrlZenroviaMoneyWithUnit4.TabIndex = 17;
            // 
            // ctrlZenroviaMoneyWithUnit5
            // 
            this.ctrlZenroviaMoneyWithUnit5.Location = new System.Drawing.Point(554, 116);
            this.ctrlZenroviaMoneyWithUnit5.MaxValue = null;
            this.ctrlZenroviaMoneyWithUnit5.MoneyText = "0";
            this.ctrlZenroviaMoneyWithUnit5.Name = "ctrlZenroviaMoneyWithUnit5";
            this.ctrlZenroviaMoneyWithUnit5.Size = new System.Drawing.Size(225, 23);
            this.ctrlZenroviaMoneyWithUnit5.TabIndex = 23;
            this.ctrlZenroviaMoneyWithUnit5.EditValueChanged += new System.EventHandler(this.ctrlZenroviaMoneyWithUnit5_EditValueChanged);
            // 
            // ctrlZenroviaMoneyWithUnit2
            // 
            this.ctrlZenroviaMoneyWithUnit2.Enabled = false;
            this.ctrlZenroviaMoneyWithUnit2.Location = new System.Drawing.Point(148, 172);
            this.ctrlZenroviaMoneyWithUnit2.MaxValue = null;
            this.ctrlZenroviaMoneyWithUnit2.MoneyText = "0";
            this.ctrlZenroviaMoneyWithUnit2.Name = "ctrlZenroviaMoneyWithUnit2";
            this.ctrlZenroviaMoneyWithUnit2.ReadOnly = true;
            this.ctrlZenroviaMoneyWithUnit2.Size = new System.Drawing.Size(225, 23);
            this.ctrlZenroviaMoneyWithUnit2.TabIndex = 26;
            // 
            // ctrlZenroviaMoneyWithUnit6
            // 
            this.ctrlZenroviaMoneyWithUnit6.Location = new System.Drawing.Point(554, 89);
            this.ctrlZenroviaMoneyWithUnit6.MaxValue = null;
            this.ctrlZenroviaMoneyWithUnit6.MoneyText = "0";
            this.ctrlZenroviaMoneyWithUnit6.Name = "ctrlZenroviaMoneyWithUnit6";
            this.ctrlZenroviaMoneyWithUnit6.Size = new System.Drawing.Size(225, 23);
            this.ctrlZenroviaMoneyWithUnit6.TabIndex = 21;
            this.ctrlZenroviaMoneyWithUnit6.EditValueChanged += new System.EventHandler(this.ctrlZenroviaMoneyWithUnit6_EditValueChanged);
            // 
            // ctrlZenroviaMoneyWithUnit7
            // 
            this.ctrlZenroviaMoneyWithUnit7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ctrlZenroviaMoneyWithUnit7.Location = new System.Drawing.Point(554, 62);
            this.ctrlZenroviaMoneyWithUnit7.MaxValue = null;
            this.ctrlZenroviaMoneyWithUnit7.MoneyText = "0";
            this.ctrlZenroviaMoneyWithUnit7.Name = "ctrlZenroviaMoneyWithUnit7";
            this.ctrlZenroviaMoneyWithUnit7.Size = new System.Drawing.Size(225, 23);
            this.ctrlZenroviaMoneyWithUnit7.TabIndex = 19;
            this.ctrlZenroviaMoneyWithUnit7.EditValueChanged += new System.EventHandler(this.ctrlZenroviaMoneyWithUnit7_EditValueChanged);
            // 
            // ctrlZenroviaMoneyWithUnit3
            // 
            this.ctrlZenroviaMoneyWithUnit3.Enabled = false;
            this.ctrlZenroviaMoneyWithUnit3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ctrlZenroviaMoneyWithUnit3.Location = new System.Drawing.Point(148, 145);
            this.ctrlZenroviaMoneyWithUnit3.MaxValue = null;
            this.ctrlZenroviaMoneyWithUnit3.MoneyText = "0";
            this.ctrlZenroviaMoneyWithUnit3.Name = "ctrlZenroviaMoneyWithUnit3";
            this.ctrlZenroviaMoneyWithUnit3.ReadOnly = true;
            this.ctrlZenroviaMoneyWithUnit3.Size = new System.Drawing.Size(225, 23);
            this.ctrlZenroviaMoneyWithUnit3.TabIndex = 24;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(416, 94);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(132, 14);
            this.labelControl12.TabIndex = 45;
            this.labelControl12.Text = "调剂后工程总支出金额：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(416, 40);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(132, 14);
            this.labelControl13.TabIndex = 44;
            this.labelControl13.Text = "政府采购调剂后总金额：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(46, 177);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(96, 14);
            this.labelControl6.TabIndex = 54;
            this.labelControl6.Text = "工程已支出金额：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(416, 121);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(132, 14);
            this.labelControl14.TabIndex = 46;
            this.labelControl14.Text = "调剂后服务总支出金额：";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(416, 67);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(132, 14);
            this.labelControl15.TabIndex = 47;
            this.labelControl15.Text = "调剂后货物总支出金额：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(46, 204);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(96, 14);
            this.labelControl8.TabIndex = 56;
            this.labelControl8.Text = "服务已支出金额：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(46, 150);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(96, 14);
            this.labelControl11.TabIndex = 55;
            this.labelControl11.Text = "货物已支出金额：";
            // 
            // ppcEcoSubName
            // 
            this.ppcEcoSubName.Controls.Add(this.tlEcoSubName);
            this.ppcEcoSubName.Location = new System.Drawing.Point(492, 288);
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
            // labGoods
            // 
            this.labGoods.Location = new System.Drawing.Point(46, 67);
            this.labGoods.Name = "labGoods";
            this.labGoods.Size = new System.Drawing.Size(96, 14);
            this.labGoods.TabIndex = 2;
            this.labGoods.Text = "货物支出总金额：";
            // 
            // FILE_PATH
            // 
            this.FILE_PATH.Caption = "路径";
            this.FILE_PATH.FieldName = "FILE_PATH";
            this.FILE_PATH.Name = "FILE_PATH";
            // 
            // btnView
            // 
            this.btnView.AutoHeight = false;
            this.btnView.DisplayFormat.FormatString = "查看";
            this.btnView.Name = "btnView";
            this.btnView.NullText = "查看";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // FILE_SIZE
            // 
            this.FILE_SIZE.Caption = "附件大小";
            this.FILE_SIZE.FieldName = "FILE_SIZE";
            this.FILE_SIZE.Name = "FILE_SIZE";
            // 
            // gcview
            // 
            this.gcview.AppearanceCell.Options.UseTextOptions = true;
            this.gcview.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcview.AppearanceHeader.Options.UseTextOptions = true;
            this.gcview.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcview.Caption = "查看";
            this.gcview.ColumnEdit = this.btnView;
            this.gcview.DisplayFormat.FormatString = "查看";
            this.gcview.MinWidth = 75;
            this.gcview.Name = "gcview";
            this.gcview.Visible = true;
            this.gcview.VisibleIndex = 3;
            this.gcview.Width = 91;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl24);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.labelControl16);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 107);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(813, 51);
            this.panel1.TabIndex = 34;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(187, 31);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(186, 14);
            this.labelControl24.TabIndex = 62;
            this.labelControl24.Text = "支持多附件上传，按Ctrl键可以多选";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(94, 12);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 33;
            this.simpleButton2.Text = "删除";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(3, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 33;
            this.simpleButton1.Text = "上传";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(187, 3);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(568, 28);
            this.labelControl16.TabIndex = 61;
            this.labelControl16.Text = "可上传文件不得超过5M！（本系统为非涉密系统，请用户在上传资料前确认文件为非涉密文件。涉密预算、\r\n批复等标记有涉密等级的文件资料一律不允许上传！） 注意：请勿上传涉密文件！ ";
            // 
            // SUFFIX_NAME
            // 
            this.SUFFIX_NAME.Caption = "后缀名";
            this.SUFFIX_NAME.FieldName = "SUFFIX_NAME";
            this.SUFFIX_NAME.Name = "SUFFIX_NAME";
            this.SUFFIX_NAME.Visible = true;
            this.SUFFIX_NAME.VisibleIndex = 2;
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
            // gpPurPlanList
            // 
            this.gpPurPlanList.Controls.Add(this.gdcGroupList);
            this.gpPurPlanList.Controls.Add(this.pcAudit);
            this.gpPurPlanList.Controls.Add(this.panel1);
            this.gpPurPlanList.Controls.Add(this.panelControl1);
            this.gpPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPurPlanList.Location = new System.Drawing.Point(0, 492);
            this.gpPurPlanList.Name = "gpPurPlanList";
            this.gpPurPlanList.Size = new System.Drawing.Size(817, 400);
            this.gpPurPlanList.TabIndex = 38;
            this.gpPurPlanList.Text = "预算附件列表";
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
            this.gdcGroupList.Location = new System.Drawing.Point(2, 158);
            this.gdcGroupList.MainView = this.gdvGroupList;
            this.gdcGroupList.Name = "gdcGroupList";
            this.gdcGroupList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.btnView});
            this.gdcGroupList.Size = new System.Drawing.Size(813, 94);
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
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // pcAudit
            // 
            this.pcAudit.Controls.Add(this.lbMemo);
            this.pcAudit.Controls.Add(this.labelControl9);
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
            this.pcAudit.Size = new System.Drawing.Size(813, 146);
            this.pcAudit.TabIndex = 54;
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
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(699, 23);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 42;
            this.labelControl9.Text = "*";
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.memoEdit1);
            this.panelControl1.Controls.Add(this.labelControl25);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(813, 86);
            this.panelControl1.TabIndex = 53;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(93, 5);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(684, 75);
            this.memoEdit1.TabIndex = 1;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(27, 33);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(60, 14);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "调剂说明：";
            // 
            // dxeErrorCheck
            // 
            this.dxeErrorCheck.ContainerControl = this;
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
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnReset);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 892);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(817, 32);
            this.panel2.TabIndex = 39;
            // 
            // CtrlAdjustBudgetInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(0, 400);
            this.Controls.Add(this.gpPurPlanList);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gpcPurItemInfo);
            this.Controls.Add(this.gpcIndicatorBaseInfo);
            this.Name = "CtrlAdjustBudgetInfo";
            this.Size = new System.Drawing.Size(817, 670);
            this.Load += new System.EventHandler(this.CtrlAdjustBudgetInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ppcFunSubName)).EndInit();
            this.ppcFunSubName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlFunSubName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcIndicatorBaseInfo)).EndInit();
            this.gpcIndicatorBaseInfo.ResumeLayout(false);
            this.gpcIndicatorBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboIndicatorSelfType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboFundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndicatorNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboExpensesType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboIndicatorSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurItemInfo)).EndInit();
            this.gpcPurItemInfo.ResumeLayout(false);
            this.gpcPurItemInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppcEcoSubName)).EndInit();
            this.ppcEcoSubName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlEcoSubName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).EndInit();
            this.gpPurPlanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcAudit)).EndInit();
            this.pcAudit.ResumeLayout(false);
            this.pcAudit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxeErrorCheck)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtUsableService;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtUsableProject;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtUsableGoods;
        private DevExpress.XtraEditors.LabelControl labUsableProject;
        private DevExpress.XtraEditors.LabelControl labUsableServer;
        private DevExpress.XtraEditors.LabelControl labUsableGoods;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtBudgetSum;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtService;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtProject;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtGoods;
        private DevExpress.XtraEditors.PopupContainerControl ppcFunSubName;
        private DevExpress.XtraTreeList.TreeList tlFunSubName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcID;
        private DevExpress.XtraEditors.LabelControl labProject;
        private DevExpress.XtraEditors.LabelControl labBudgetSum;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl gpcIndicatorBaseInfo;
        private DevExpress.XtraEditors.TextEdit imgCboIndicatorSelfType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit imgCboYear;
        private DevExpress.XtraEditors.LabelControl labYear;
        private DevExpress.XtraEditors.LabelControl labEcoSubName;
        private DevExpress.XtraEditors.LabelControl labPurPro;
        private DevExpress.XtraEditors.TextEdit imgCboFundType;
        private DevExpress.XtraEditors.LabelControl labFundType;
        private DevExpress.XtraEditors.TextEdit txtPurPro;
        private DevExpress.XtraEditors.TextEdit txtIndicatorNo;
        private DevExpress.XtraEditors.TextEdit imgCboExpensesType;
        private DevExpress.XtraEditors.TextEdit imgCboIndicatorSource;
        private DevExpress.XtraEditors.LabelControl labExpensesType;
        private DevExpress.XtraEditors.LabelControl labFunSubName;
        private DevExpress.XtraEditors.LabelControl labIndicatorSource;
        private DevExpress.XtraEditors.LabelControl labIndicatorNo;
        private DevExpress.XtraEditors.LabelControl labDeptName;
        private DevExpress.XtraEditors.TextEdit txtDeptName;
        private DevExpress.XtraEditors.LabelControl labServer;
        private DevExpress.XtraEditors.GroupControl gpcPurItemInfo;
        private DevExpress.XtraEditors.PopupContainerControl ppcEcoSubName;
        private DevExpress.XtraTreeList.TreeList tlEcoSubName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.LabelControl labGoods;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_PATH;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnView;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_SIZE;
        private DevExpress.XtraGrid.Columns.GridColumn gcview;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn SUFFIX_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_NAME;
        private DevExpress.XtraEditors.GroupControl gpPurPlanList;
        private DevExpress.XtraGrid.GridControl gdcGroupList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvGroupList;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn colChk;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxeErrorCheck;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.TextEdit txtOrgCode;
        private DevExpress.XtraEditors.LabelControl labOrgCode;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit ctrlZenroviaMoneyWithUnit1;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit ctrlZenroviaMoneyWithUnit4;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit ctrlZenroviaMoneyWithUnit5;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit ctrlZenroviaMoneyWithUnit2;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit ctrlZenroviaMoneyWithUnit6;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit ctrlZenroviaMoneyWithUnit7;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit ctrlZenroviaMoneyWithUnit3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.PanelControl pcAudit;
        private DevExpress.XtraEditors.LabelControl lbMemo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit memoAuditOpinion;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcbolblIsPass;
        private DevExpress.XtraEditors.TextEdit txtAuditDate;
        private DevExpress.XtraEditors.TextEdit txtAuditor;
        private DevExpress.XtraEditors.LabelControl lblAuditDate;
        private DevExpress.XtraEditors.LabelControl lblAuditOpinion;
        private DevExpress.XtraEditors.LabelControl lblIsPass;
        private DevExpress.XtraEditors.LabelControl lblAuditor;
    }
}
