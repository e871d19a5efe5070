namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    partial class CtrlCentralizedPurchasing
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.gpcOtherInfo = new DevExpress.XtraEditors.GroupControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.imgboIsStuOrReg = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.imgcboIsThreeYearServ = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboThreeYearType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.btnTakeGoodsDetail = new DevExpress.XtraEditors.ButtonEdit();
            this.lblTakeGoodsDetailMust = new DevExpress.XtraEditors.LabelControl();
            this.lblConsigneeNameList = new DevExpress.XtraEditors.LabelControl();
            this.lblAgencyValid = new DevExpress.XtraEditors.LabelControl();
            this.txtAgencyName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.lblIsLocalValid = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.imgcboIsImport = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboIsLocal = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lblIsLocal = new DevExpress.XtraEditors.LabelControl();
            this.imgcboSuggestPurForms = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboPurImpForms = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblPurAgent = new DevExpress.XtraEditors.LabelControl();
            this.lblPurImpForms = new DevExpress.XtraEditors.LabelControl();
            this.imgcboOrgForms = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblSuggestPurForms = new DevExpress.XtraEditors.LabelControl();
            this.lblOrgForms = new DevExpress.XtraEditors.LabelControl();
            this.txtCommAudit = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gpcPurItemConfig = new DevExpress.XtraEditors.GroupControl();
            this.lblSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.gpBudgetList = new DevExpress.XtraEditors.GroupControl();
            this.lblUnitBudget = new DevExpress.XtraEditors.LabelControl();
            this.gpcPurBaseInfoAudit = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.isGovChk = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtPurUnitAudit = new DevExpress.XtraEditors.ButtonEdit();
            this.lblUnitNameAudit = new DevExpress.XtraEditors.LabelControl();
            this.lblProjectValid = new DevExpress.XtraEditors.LabelControl();
            this.detPlanPurDateAudit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblProjectAuditValid = new DevExpress.XtraEditors.LabelControl();
            this.txtProjectNameAudit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPurItemNumAudit = new DevExpress.XtraEditors.TextEdit();
            this.lblPurItemNum = new DevExpress.XtraEditors.LabelControl();
            this.lblPurItemCodeAudit = new DevExpress.XtraEditors.LabelControl();
            this.txtPurItemNameAudit = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPurItemNameAudit = new DevExpress.XtraEditors.LabelControl();
            this.lblPlanPurDateAudit = new DevExpress.XtraEditors.LabelControl();
            this.txtPurItemCodeAudit = new DevExpress.XtraEditors.TextEdit();
            this.lblPurUnitName = new DevExpress.XtraEditors.LabelControl();
            this.lblPurPlanCodeAudit = new DevExpress.XtraEditors.LabelControl();
            this.txtPurPlanCodeAudit = new DevExpress.XtraEditors.TextEdit();
            this.gpcAudit = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditTip3 = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditTip2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditTip1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPurTotalAmount = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoAuditOpinion = new DevExpress.XtraEditors.MemoEdit();
            this.txtPurTotalAmountAudit = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.imgcbolblIsPass = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtAuditDate = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditor = new DevExpress.XtraEditors.TextEdit();
            this.lblAuditDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditOpinion = new DevExpress.XtraEditors.LabelControl();
            this.lblIsPass = new DevExpress.XtraEditors.LabelControl();
            this.lblPurTotalAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblPurTotalAmountAudit = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditor = new DevExpress.XtraEditors.LabelControl();
            this.tblContener = new System.Windows.Forms.TableLayoutPanel();
            this.gpcPolicyProperty = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gdcProject = new DevExpress.XtraGrid.GridControl();
            this.gvwProject = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this._chk = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.chkProjectCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PROJECT_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PROJECT_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CREATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PROJECT_YEAR = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PRO_BELONG_UNIT_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imgcboProjectProductArea = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgcboProjectStatIncidator = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.linkProjectPurPlanCode = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.imgcboProjectPurchaseItems = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.txtProjectNumCount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtProjectNumFund = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtProjectRemarks = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pnlProjectOperation = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddProcInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteProcInfo = new DevExpress.XtraEditors.SimpleButton();
            this.gcIsStuOrReg = new DevExpress.XtraEditors.GroupControl();
            this.gdcIsStuOrReg = new DevExpress.XtraGrid.GridControl();
            this.gvwIsStuOrReg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcProjUuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProjCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkProjCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsHome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcGpmsYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcPerformanceIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcFeatureAndUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnWaitReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrePurPlan = new DevExpress.XtraEditors.SimpleButton();
            this.btnTempBudget = new DevExpress.XtraEditors.SimpleButton();
            this.btnT2Main = new DevExpress.XtraEditors.SimpleButton();
            this.BtnProjectSub = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();

            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcOtherInfo)).BeginInit();
            this.gpcOtherInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgboIsStuOrReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsThreeYearServ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboThreeYearType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTakeGoodsDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgencyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboSuggestPurForms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurImpForms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurItemConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpBudgetList)).BeginInit();
            this.gpBudgetList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurBaseInfoAudit)).BeginInit();
            this.gpcPurBaseInfoAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurUnitAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurDateAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNameAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemNumAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemNameAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemCodeAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPlanCodeAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAudit)).BeginInit();
            this.gpcAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).BeginInit();
            this.tblContener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPolicyProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProjectCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectProductArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectStatIncidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkProjectPurPlanCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectPurchaseItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectRemarks)).BeginInit();
            this.pnlProjectOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcIsStuOrReg)).BeginInit();
            this.gcIsStuOrReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcIsStuOrReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwIsStuOrReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProjCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // gpcOtherInfo
            // 
            this.gpcOtherInfo.Controls.Add(this.labelControl16);
            this.gpcOtherInfo.Controls.Add(this.imgboIsStuOrReg);
            this.gpcOtherInfo.Controls.Add(this.labelControl17);
            this.gpcOtherInfo.Controls.Add(this.labelControl15);
            this.gpcOtherInfo.Controls.Add(this.labelControl11);
            this.gpcOtherInfo.Controls.Add(this.labelControl12);
            this.gpcOtherInfo.Controls.Add(this.imgcboIsThreeYearServ);
            this.gpcOtherInfo.Controls.Add(this.imgcboThreeYearType);
            this.gpcOtherInfo.Controls.Add(this.labelControl13);
            this.gpcOtherInfo.Controls.Add(this.labelControl14);
            this.gpcOtherInfo.Controls.Add(this.btnTakeGoodsDetail);
            this.gpcOtherInfo.Controls.Add(this.lblTakeGoodsDetailMust);
            this.gpcOtherInfo.Controls.Add(this.lblConsigneeNameList);
            this.gpcOtherInfo.Controls.Add(this.lblAgencyValid);
            this.gpcOtherInfo.Controls.Add(this.txtAgencyName);
            this.gpcOtherInfo.Controls.Add(this.labelControl47);
            this.gpcOtherInfo.Controls.Add(this.lblIsLocalValid);
            this.gpcOtherInfo.Controls.Add(this.labelControl42);
            this.gpcOtherInfo.Controls.Add(this.imgcboIsImport);
            this.gpcOtherInfo.Controls.Add(this.imgcboIsLocal);
            this.gpcOtherInfo.Controls.Add(this.labelControl22);
            this.gpcOtherInfo.Controls.Add(this.lblIsLocal);
            this.gpcOtherInfo.Controls.Add(this.imgcboSuggestPurForms);
            this.gpcOtherInfo.Controls.Add(this.imgcboPurImpForms);
            this.gpcOtherInfo.Controls.Add(this.lblPurAgent);
            this.gpcOtherInfo.Controls.Add(this.lblPurImpForms);
            this.gpcOtherInfo.Controls.Add(this.imgcboOrgForms);
            this.gpcOtherInfo.Controls.Add(this.lblSuggestPurForms);
            this.gpcOtherInfo.Controls.Add(this.lblOrgForms);
            this.gpcOtherInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcOtherInfo.Location = new System.Drawing.Point(3, 609);
            this.gpcOtherInfo.Name = "gpcOtherInfo";
            this.gpcOtherInfo.Size = new System.Drawing.Size(1074, 134);
            this.gpcOtherInfo.TabIndex = 6;
            this.gpcOtherInfo.Text = "其他信息";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(329, 158);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(7, 14);
            this.labelControl16.TabIndex = 39;
            this.labelControl16.Text = "*";
            // 
            // imgboIsStuOrReg
            // 
            this.imgboIsStuOrReg.Location = new System.Drawing.Point(230, 155);
            this.imgboIsStuOrReg.Name = "imgboIsStuOrReg";
            this.imgboIsStuOrReg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgboIsStuOrReg.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", false, -1)});
            this.imgboIsStuOrReg.Properties.ReadOnly = true;
            this.imgboIsStuOrReg.Size = new System.Drawing.Size(96, 21);
            this.imgboIsStuOrReg.TabIndex = 37;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(51, 148);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(161, 28);
            this.labelControl17.TabIndex = 38;
            this.labelControl17.Text = "是否采购\"中央高校、科研院所\r\n      采购进口科研仪器设备\"：";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(686, 101);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(202, 14);
            this.labelControl15.TabIndex = 9;
            this.labelControl15.Text = "\"服务一签三年\"项目财政部审批状态：";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(324, 101);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 33;
            this.labelControl11.Text = "*";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Enabled = false;
            this.labelControl12.Location = new System.Drawing.Point(648, 102);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 36;
            this.labelControl12.Text = "*";
            // 
            // imgcboIsThreeYearServ
            // 
            this.imgcboIsThreeYearServ.Location = new System.Drawing.Point(225, 98);
            this.imgcboIsThreeYearServ.Name = "imgcboIsThreeYearServ";
            this.imgcboIsThreeYearServ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboIsThreeYearServ.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", false, -1)});
            this.imgcboIsThreeYearServ.Size = new System.Drawing.Size(96, 21);
            this.imgcboIsThreeYearServ.TabIndex = 7;
            this.imgcboIsThreeYearServ.SelectedIndexChanged += new System.EventHandler(this.imgcboIsThreeYearServ_SelectedIndexChanged);
            // 
            // imgcboThreeYearType
            // 
            this.imgcboThreeYearType.Location = new System.Drawing.Point(551, 98);
            this.imgcboThreeYearType.Name = "imgcboThreeYearType";
            this.imgcboThreeYearType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboThreeYearType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全新申请", 1,-1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("续报往年", 2,-1)});
            this.imgcboThreeYearType.Size = new System.Drawing.Size(91, 21);
            this.imgcboThreeYearType.TabIndex = 8;
            this.imgcboThreeYearType.SelectedIndexChanged += new System.EventHandler(this.imgcboThreeYearType_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(65, 102);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(142, 14);
            this.labelControl13.TabIndex = 31;
            this.labelControl13.Text = "是否\"服务一签三年\"项目：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(403, 101);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(142, 14);
            this.labelControl14.TabIndex = 34;
            this.labelControl14.Text = "\"服务一签三年\"项目类型：";
            // 
            // btnTakeGoodsDetail
            // 
            this.btnTakeGoodsDetail.EditValue = "";
            this.btnTakeGoodsDetail.Location = new System.Drawing.Point(550, 62);
            this.btnTakeGoodsDetail.Name = "btnTakeGoodsDetail";
            this.btnTakeGoodsDetail.Properties.Appearance.Options.UseTextOptions = true;
            this.btnTakeGoodsDetail.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.btnTakeGoodsDetail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详细信息", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.btnTakeGoodsDetail.Properties.ReadOnly = true;
            this.btnTakeGoodsDetail.Size = new System.Drawing.Size(404, 21);
            this.btnTakeGoodsDetail.TabIndex = 6;
            this.btnTakeGoodsDetail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnTakeGoodsDetail_ButtonClick);
            // 
            // lblTakeGoodsDetailMust
            // 
            this.lblTakeGoodsDetailMust.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTakeGoodsDetailMust.Appearance.Options.UseForeColor = true;
            this.lblTakeGoodsDetailMust.Location = new System.Drawing.Point(957, 66);
            this.lblTakeGoodsDetailMust.Name = "lblTakeGoodsDetailMust";
            this.lblTakeGoodsDetailMust.Size = new System.Drawing.Size(7, 14);
            this.lblTakeGoodsDetailMust.TabIndex = 29;
            this.lblTakeGoodsDetailMust.Text = "*";
            this.lblTakeGoodsDetailMust.Visible = false;
            // 
            // lblConsigneeNameList
            // 
            this.lblConsigneeNameList.Location = new System.Drawing.Point(500, 65);
            this.lblConsigneeNameList.Name = "lblConsigneeNameList";
            this.lblConsigneeNameList.Size = new System.Drawing.Size(48, 14);
            this.lblConsigneeNameList.TabIndex = 28;
            this.lblConsigneeNameList.Text = "收货人：";
            // 
            // lblAgencyValid
            // 
            this.lblAgencyValid.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAgencyValid.Appearance.Options.UseForeColor = true;
            this.lblAgencyValid.Location = new System.Drawing.Point(959, 36);
            this.lblAgencyValid.Name = "lblAgencyValid";
            this.lblAgencyValid.Size = new System.Drawing.Size(7, 14);
            this.lblAgencyValid.TabIndex = 9;
            this.lblAgencyValid.Text = "*";
            // 
            // txtAgencyName
            // 
            this.txtAgencyName.Location = new System.Drawing.Point(758, 32);
            this.txtAgencyName.Name = "txtAgencyName";
            this.txtAgencyName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtAgencyName.Properties.Appearance.Options.UseForeColor = true;
            this.txtAgencyName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtAgencyName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject2.Options.UseForeColor = true;
            this.txtAgencyName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2)});
            this.txtAgencyName.Properties.ReadOnly = true;
            this.txtAgencyName.Size = new System.Drawing.Size(197, 21);
            this.txtAgencyName.TabIndex = 3;
            this.txtAgencyName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAgencyName_ButtonClick);
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl47.Appearance.Options.UseForeColor = true;
            this.labelControl47.Location = new System.Drawing.Point(225, 69);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(7, 14);
            this.labelControl47.TabIndex = 12;
            this.labelControl47.Text = "*";
            // 
            // lblIsLocalValid
            // 
            this.lblIsLocalValid.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblIsLocalValid.Appearance.Options.UseForeColor = true;
            this.lblIsLocalValid.Enabled = false;
            this.lblIsLocalValid.Location = new System.Drawing.Point(431, 68);
            this.lblIsLocalValid.Name = "lblIsLocalValid";
            this.lblIsLocalValid.Size = new System.Drawing.Size(7, 14);
            this.lblIsLocalValid.TabIndex = 15;
            this.lblIsLocalValid.Text = "*";
            this.lblIsLocalValid.Visible = false;
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl42.Appearance.Options.UseForeColor = true;
            this.labelControl42.Location = new System.Drawing.Point(225, 36);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(7, 14);
            this.labelControl42.TabIndex = 2;
            this.labelControl42.Text = "*";
            // 
            // imgcboIsImport
            // 
            this.imgcboIsImport.Location = new System.Drawing.Point(127, 64);
            this.imgcboIsImport.Name = "imgcboIsImport";
            this.imgcboIsImport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboIsImport.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", 1, -1)});
            this.imgcboIsImport.Size = new System.Drawing.Size(96, 21);
            this.imgcboIsImport.TabIndex = 4;
            this.imgcboIsImport.EditValueChanged += new System.EventHandler(this.imgcboSuggestPurForms_EditValueChanged);
            this.imgcboIsImport.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.imgcboIsImport_CloseUp);
            this.imgcboIsImport.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.imgcboIsImport_EditValueChanging);
            // 
            // imgcboIsLocal
            // 
            this.imgcboIsLocal.Location = new System.Drawing.Point(334, 64);
            this.imgcboIsLocal.Name = "imgcboIsLocal";
            this.imgcboIsLocal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboIsLocal.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", 1, -1)});
            this.imgcboIsLocal.Properties.ReadOnly = true;
            this.imgcboIsLocal.Size = new System.Drawing.Size(91, 21);
            this.imgcboIsLocal.TabIndex = 5;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(64, 67);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 10;
            this.labelControl22.Text = "是否进口：";
            // 
            // lblIsLocal
            // 
            this.lblIsLocal.Location = new System.Drawing.Point(271, 68);
            this.lblIsLocal.Name = "lblIsLocal";
            this.lblIsLocal.Size = new System.Drawing.Size(60, 14);
            this.lblIsLocal.TabIndex = 13;
            this.lblIsLocal.Text = "是否属地：";
            // 
            // imgcboSuggestPurForms
            // 
            this.imgcboSuggestPurForms.Location = new System.Drawing.Point(550, 32);
            this.imgcboSuggestPurForms.Name = "imgcboSuggestPurForms";
            this.imgcboSuggestPurForms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboSuggestPurForms.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("公开招标", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("邀请招标", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("竞争性谈判", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("询价", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("单一来源", 4, -1)});
            this.imgcboSuggestPurForms.Size = new System.Drawing.Size(97, 21);
            this.imgcboSuggestPurForms.TabIndex = 2;
            this.imgcboSuggestPurForms.SelectedValueChanged += new System.EventHandler(this.imgcboPurImpForms_SelectedValueChanged);
            this.imgcboSuggestPurForms.EditValueChanged += new System.EventHandler(this.imgcboSuggestPurForms_EditValueChanged);
            this.imgcboSuggestPurForms.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.imgcboSuggestPurForms_CloseUp);
            this.imgcboSuggestPurForms.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.imgcboSuggestPurForms_EditValueChanging);
            // 
            // imgcboPurImpForms
            // 
            this.imgcboPurImpForms.Location = new System.Drawing.Point(334, 32);
            this.imgcboPurImpForms.Name = "imgcboPurImpForms";
            this.imgcboPurImpForms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurImpForms.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("批量", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("集采", 1, -1)});
            this.imgcboPurImpForms.Size = new System.Drawing.Size(91, 21);
            this.imgcboPurImpForms.TabIndex = 1;
            this.imgcboPurImpForms.SelectedIndexChanged += new System.EventHandler(this.imgcboOrgForms_SelectedIndexChanged);
            this.imgcboPurImpForms.SelectedValueChanged += new System.EventHandler(this.imgcboPurImpForms_SelectedValueChanged);
            // 
            // lblPurAgent
            // 
            this.lblPurAgent.Location = new System.Drawing.Point(671, 35);
            this.lblPurAgent.Name = "lblPurAgent";
            this.lblPurAgent.Size = new System.Drawing.Size(84, 14);
            this.lblPurAgent.TabIndex = 7;
            this.lblPurAgent.Text = "采购代理机构：";
            // 
            // lblPurImpForms
            // 
            this.lblPurImpForms.Location = new System.Drawing.Point(247, 36);
            this.lblPurImpForms.Name = "lblPurImpForms";
            this.lblPurImpForms.Size = new System.Drawing.Size(84, 14);
            this.lblPurImpForms.TabIndex = 3;
            this.lblPurImpForms.Text = "采购实施形式：";
            // 
            // imgcboOrgForms
            // 
            this.imgcboOrgForms.Location = new System.Drawing.Point(127, 32);
            this.imgcboOrgForms.Name = "imgcboOrgForms";
            this.imgcboOrgForms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgForms.Properties.CycleOnDblClick = false;
            this.imgcboOrgForms.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("集中采购", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("部门集中采购", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("分散采购", 3, -1)});
            this.imgcboOrgForms.Properties.NullText = "集中采购";
            this.imgcboOrgForms.Properties.UseCtrlScroll = true;
            this.imgcboOrgForms.Size = new System.Drawing.Size(95, 21);
            this.imgcboOrgForms.TabIndex = 0;
            this.imgcboOrgForms.SelectedIndexChanged += new System.EventHandler(this.imgcboOrgForms_SelectedIndexChanged);
            this.imgcboOrgForms.TextChanged += new System.EventHandler(this.imgcboOrgForms_TextChanged);

            // 
            // lblSuggestPurForms
            // 
            this.lblSuggestPurForms.Appearance.Options.UseTextOptions = true;
            this.lblSuggestPurForms.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSuggestPurForms.Location = new System.Drawing.Point(464, 35);
            this.lblSuggestPurForms.Name = "lblSuggestPurForms";
            this.lblSuggestPurForms.Size = new System.Drawing.Size(84, 14);
            this.lblSuggestPurForms.TabIndex = 5;
            this.lblSuggestPurForms.Text = "建议采购方式：";
            // 
            // lblOrgForms
            // 
            this.lblOrgForms.Location = new System.Drawing.Point(64, 35);
            this.lblOrgForms.Name = "lblOrgForms";
            this.lblOrgForms.Size = new System.Drawing.Size(60, 14);
            this.lblOrgForms.TabIndex = 0;
            this.lblOrgForms.Text = "组织形式：";
            // 
            // txtCommAudit
            // 
            this.txtCommAudit.Location = new System.Drawing.Point(119, 117);
            this.txtCommAudit.Name = "txtCommAudit";
            this.txtCommAudit.Properties.MaxLength = 500;
            this.txtCommAudit.Size = new System.Drawing.Size(824, 95);
            this.txtCommAudit.TabIndex = 9;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(82, 120);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 31;
            this.labelControl9.Text = "备注：";
            // 
            // gpcPurItemConfig
            // 
            this.gpcPurItemConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcPurItemConfig.Location = new System.Drawing.Point(3, 229);
            this.gpcPurItemConfig.Name = "gpcPurItemConfig";
            this.gpcPurItemConfig.Size = new System.Drawing.Size(1074, 123);
            this.gpcPurItemConfig.TabIndex = 6;
            this.gpcPurItemConfig.Text = "配置信息";
            this.gpcPurItemConfig.Visible = false;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblSerialNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSerialNumber.Appearance.Options.UseFont = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(850, 2);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(104, 14);
            this.lblSerialNumber.TabIndex = 0;
            this.lblSerialNumber.Tag = "财政部流水号：{0}";
            this.lblSerialNumber.Text = "财政部流水号:{0}";
            this.lblSerialNumber.Visible = false;
            // 
            // gpBudgetList
            // 
            this.gpBudgetList.Controls.Add(this.lblUnitBudget);
            this.gpBudgetList.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBudgetList.Location = new System.Drawing.Point(3, 358);
            this.gpBudgetList.Name = "gpBudgetList";
            this.gpBudgetList.Size = new System.Drawing.Size(1074, 219);
            this.gpBudgetList.TabIndex = 3;
            this.gpBudgetList.Text = "采购预算信息列表";
            this.gpBudgetList.Click += new System.EventHandler(this.gpBudgetList_Click);
            // 
            // lblUnitBudget
            // 
            this.lblUnitBudget.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblUnitBudget.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnitBudget.Appearance.Options.UseFont = true;
            this.lblUnitBudget.Location = new System.Drawing.Point(950, 3);
            this.lblUnitBudget.Name = "lblUnitBudget";
            this.lblUnitBudget.Size = new System.Drawing.Size(65, 14);
            this.lblUnitBudget.TabIndex = 0;
            this.lblUnitBudget.Text = "金额单位：";
            // 
            // gpcPurBaseInfoAudit
            //
            this.gpcPurBaseInfoAudit.Controls.Add(this.labelControl6);
            this.gpcPurBaseInfoAudit.Controls.Add(this.labelControl5);
            this.gpcPurBaseInfoAudit.Controls.Add(this.txtCommAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.isGovChk);
            this.gpcPurBaseInfoAudit.Controls.Add(this.checkBox1);
            this.gpcPurBaseInfoAudit.Controls.Add(this.labelControl9);
            this.gpcPurBaseInfoAudit.Controls.Add(this.txtPurUnitAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblUnitNameAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblProjectValid);
            this.gpcPurBaseInfoAudit.Controls.Add(this.detPlanPurDateAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblSerialNumber);
            this.gpcPurBaseInfoAudit.Controls.Add(this.labelControl8);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblProjectAuditValid);
            this.gpcPurBaseInfoAudit.Controls.Add(this.txtProjectNameAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.labelControl10);
            this.gpcPurBaseInfoAudit.Controls.Add(this.labelControl7);
            this.gpcPurBaseInfoAudit.Controls.Add(this.labelControl4);
            this.gpcPurBaseInfoAudit.Controls.Add(this.labelControl3);
            this.gpcPurBaseInfoAudit.Controls.Add(this.txtPurItemNumAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblPurItemNum);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblPurItemCodeAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.txtPurItemNameAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblPurItemNameAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblPlanPurDateAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.txtPurItemCodeAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblPurUnitName);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblPurPlanCodeAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.txtPurPlanCodeAudit);
            this.gpcPurBaseInfoAudit.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcPurBaseInfoAudit.Location = new System.Drawing.Point(3, 3);
            this.gpcPurBaseInfoAudit.Name = "gpcPurBaseInfoAudit";
            this.gpcPurBaseInfoAudit.Size = new System.Drawing.Size(1074, 220);
            this.gpcPurBaseInfoAudit.TabIndex = 1;
            this.gpcPurBaseInfoAudit.Text = "采购申请基本信息";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(119, 238);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(276, 14);
            this.labelControl6.TabIndex = 131;
            this.labelControl6.Text = "      如在备注栏填写特殊配置要求，一律不予采纳。";
            this.labelControl6.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(119, 218);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(684, 14);
            this.labelControl5.TabIndex = 130;
            this.labelControl5.Text = "注：采购中央基本配置时，请不要增加其他特殊配置要求。如有其他特殊配置要求，请选择部门配置，并在配置参考中补充说明。";
            this.labelControl5.Visible = false;
            // 
            // isGovChk
            // 
            this.isGovChk.AutoSize = true;
            this.isGovChk.Location = new System.Drawing.Point(363, 88);
            this.isGovChk.Name = "isGovChk";
            this.isGovChk.Size = new System.Drawing.Size(120, 16);
            this.isGovChk.TabIndex = 29;
            this.isGovChk.Text = "政府购买服务试点";
            this.isGovChk.UseVisualStyleBackColor = true;
            this.isGovChk.Visible = false;
            this.isGovChk.CheckedChanged += new System.EventHandler(this.isGovChk_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(960, 60);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 16);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "补报";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // txtPurUnitAudit
            // 
            this.txtPurUnitAudit.EditValue = "";
            this.txtPurUnitAudit.Location = new System.Drawing.Point(122, 30);
            this.txtPurUnitAudit.Name = "txtPurUnitAudit";
            this.txtPurUnitAudit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPurUnitAudit.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            serializableAppearanceObject3.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject3.Options.UseForeColor = true;
            this.txtPurUnitAudit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详细信息", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3)});
            this.txtPurUnitAudit.Properties.ReadOnly = true;
            this.txtPurUnitAudit.Size = new System.Drawing.Size(543, 21);
            this.txtPurUnitAudit.TabIndex = 0;
            this.txtPurUnitAudit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPurUnitAudit_ButtonClick);
            // 
            // lblUnitNameAudit
            // 
            this.lblUnitNameAudit.Location = new System.Drawing.Point(960, 87);
            this.lblUnitNameAudit.Name = "lblUnitNameAudit";
            this.lblUnitNameAudit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblUnitNameAudit.Size = new System.Drawing.Size(58, 14);
            this.lblUnitNameAudit.TabIndex = 26;
            this.lblUnitNameAudit.Text = "(计量单位)";
            // 
            // lblProjectValid
            // 
            this.lblProjectValid.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblProjectValid.Appearance.Options.UseForeColor = true;
            this.lblProjectValid.Location = new System.Drawing.Point(669, 34);
            this.lblProjectValid.Name = "lblProjectValid";
            this.lblProjectValid.Size = new System.Drawing.Size(7, 14);
            this.lblProjectValid.TabIndex = 25;
            this.lblProjectValid.Text = "*";
            // 
            // detPlanPurDateAudit
            // 
            this.detPlanPurDateAudit.Location = new System.Drawing.Point(788, 56);
            this.detPlanPurDateAudit.Name = "detPlanPurDateAudit";
            this.detPlanPurDateAudit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPlanPurDateAudit.Size = new System.Drawing.Size(155, 21);
            this.detPlanPurDateAudit.TabIndex = 3;
            this.detPlanPurDateAudit.SelectedValueChanged += new System.EventHandler(this.detPlanPurDateAudit_SelectedValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(947, 62);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "*";
            // 
            // lblProjectAuditValid
            // 
            this.lblProjectAuditValid.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblProjectAuditValid.Appearance.Options.UseForeColor = true;
            this.lblProjectAuditValid.Location = new System.Drawing.Point(669, 60);
            this.lblProjectAuditValid.Name = "lblProjectAuditValid";
            this.lblProjectAuditValid.Size = new System.Drawing.Size(7, 14);
            this.lblProjectAuditValid.TabIndex = 11;
            this.lblProjectAuditValid.Text = "*";
            // 
            // txtProjectNameAudit
            // 
            this.txtProjectNameAudit.EditValue = "";
            this.txtProjectNameAudit.Location = new System.Drawing.Point(122, 57);
            this.txtProjectNameAudit.Name = "txtProjectNameAudit";
            this.txtProjectNameAudit.Properties.MaxLength = 50;
            this.txtProjectNameAudit.Size = new System.Drawing.Size(541, 21);
            this.txtProjectNameAudit.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(35, 59);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(84, 14);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "采购申请名称：";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(947, 88);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "*";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(669, 88);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(350, 91);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "*";
            // 
            // txtPurItemNumAudit
            // 
            this.txtPurItemNumAudit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPurItemNumAudit.Location = new System.Drawing.Point(788, 84);
            this.txtPurItemNumAudit.Name = "txtPurItemNumAudit";
            this.txtPurItemNumAudit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txtPurItemNumAudit.Properties.Mask.EditMask = "0|[1-9][0-9]{0,7}";
            this.txtPurItemNumAudit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPurItemNumAudit.Properties.Mask.SaveLiteral = false;
            this.txtPurItemNumAudit.Properties.Mask.ShowPlaceHolders = false;
            this.txtPurItemNumAudit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPurItemNumAudit.Size = new System.Drawing.Size(155, 21);
            this.txtPurItemNumAudit.TabIndex = 8;
            this.txtPurItemNumAudit.EditValueChanged += new System.EventHandler(this.txtPurItemNumAudit_EditValueChanged);
            // 
            // lblPurItemNum
            // 
            this.lblPurItemNum.Location = new System.Drawing.Point(725, 87);
            this.lblPurItemNum.Name = "lblPurItemNum";
            this.lblPurItemNum.Size = new System.Drawing.Size(60, 14);
            this.lblPurItemNum.TabIndex = 18;
            this.lblPurItemNum.Text = "采购数量：";
            // 
            // lblPurItemCodeAudit
            // 
            this.lblPurItemCodeAudit.Location = new System.Drawing.Point(489, 87);
            this.lblPurItemCodeAudit.Name = "lblPurItemCodeAudit";
            this.lblPurItemCodeAudit.Size = new System.Drawing.Size(60, 14);
            this.lblPurItemCodeAudit.TabIndex = 15;
            this.lblPurItemCodeAudit.Text = "品目编码：";
            // 
            // txtPurItemNameAudit
            // 
            this.txtPurItemNameAudit.EditValue = "";
            this.txtPurItemNameAudit.Location = new System.Drawing.Point(122, 84);
            this.txtPurItemNameAudit.Name = "txtPurItemNameAudit";
            this.txtPurItemNameAudit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPurItemNameAudit.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            serializableAppearanceObject4.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject4.Options.UseForeColor = true;
            this.txtPurItemNameAudit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4)});
            this.txtPurItemNameAudit.Properties.ReadOnly = true;
            this.txtPurItemNameAudit.Size = new System.Drawing.Size(222, 21);
            this.txtPurItemNameAudit.TabIndex = 5;
            this.txtPurItemNameAudit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPurItemName_ButtonClick);
            // 
            // lblPurItemNameAudit
            // 
            this.lblPurItemNameAudit.Location = new System.Drawing.Point(59, 87);
            this.lblPurItemNameAudit.Name = "lblPurItemNameAudit";
            this.lblPurItemNameAudit.Size = new System.Drawing.Size(60, 14);
            this.lblPurItemNameAudit.TabIndex = 12;
            this.lblPurItemNameAudit.Text = "品目名称：";
            // 
            // lblPlanPurDateAudit
            // 
            this.lblPlanPurDateAudit.Location = new System.Drawing.Point(701, 60);
            this.lblPlanPurDateAudit.Name = "lblPlanPurDateAudit";
            this.lblPlanPurDateAudit.Size = new System.Drawing.Size(84, 14);
            this.lblPlanPurDateAudit.TabIndex = 4;
            this.lblPlanPurDateAudit.Text = "计划采购日期：";
            // 
            // txtPurItemCodeAudit
            // 
            this.txtPurItemCodeAudit.Location = new System.Drawing.Point(555, 84);
            this.txtPurItemCodeAudit.Name = "txtPurItemCodeAudit";
            this.txtPurItemCodeAudit.Properties.AllowFocused = false;
            this.txtPurItemCodeAudit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtPurItemCodeAudit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPurItemCodeAudit.Properties.ReadOnly = true;
            this.txtPurItemCodeAudit.Size = new System.Drawing.Size(108, 21);
            this.txtPurItemCodeAudit.TabIndex = 7;
            // 
            // lblPurUnitName
            // 
            this.lblPurUnitName.Location = new System.Drawing.Point(59, 33);
            this.lblPurUnitName.Name = "lblPurUnitName";
            this.lblPurUnitName.Size = new System.Drawing.Size(60, 14);
            this.lblPurUnitName.TabIndex = 2;
            this.lblPurUnitName.Text = "采购单位：";
            // 
            // lblPurPlanCodeAudit
            // 
            this.lblPurPlanCodeAudit.Location = new System.Drawing.Point(701, 32);
            this.lblPurPlanCodeAudit.Name = "lblPurPlanCodeAudit";
            this.lblPurPlanCodeAudit.Size = new System.Drawing.Size(84, 14);
            this.lblPurPlanCodeAudit.TabIndex = 0;
            this.lblPurPlanCodeAudit.Text = "采购申请编码：";
            // 
            // txtPurPlanCodeAudit
            // 
            this.txtPurPlanCodeAudit.EditValue = "";
            this.txtPurPlanCodeAudit.Location = new System.Drawing.Point(788, 30);
            this.txtPurPlanCodeAudit.Name = "txtPurPlanCodeAudit";
            this.txtPurPlanCodeAudit.Properties.AllowFocused = false;
            this.txtPurPlanCodeAudit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtPurPlanCodeAudit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPurPlanCodeAudit.Properties.ReadOnly = true;
            this.txtPurPlanCodeAudit.Size = new System.Drawing.Size(155, 21);
            this.txtPurPlanCodeAudit.TabIndex = 1;
            // 
            // gpcAudit
            //
            this.gpcAudit.Controls.Add(this.simpleButton3);
            this.gpcAudit.Controls.Add(this.labelControl2);
            this.gpcAudit.Controls.Add(this.lblAuditTip3);
            this.gpcAudit.Controls.Add(this.lblAuditTip2);
            this.gpcAudit.Controls.Add(this.lblAuditTip1);
            this.gpcAudit.Controls.Add(this.txtPurTotalAmount);
            this.gpcAudit.Controls.Add(this.labelControl1);
            this.gpcAudit.Controls.Add(this.memoAuditOpinion);
            this.gpcAudit.Controls.Add(this.txtPurTotalAmountAudit);
            this.gpcAudit.Controls.Add(this.imgcbolblIsPass);
            this.gpcAudit.Controls.Add(this.txtAuditDate);
            this.gpcAudit.Controls.Add(this.txtAuditor);
            this.gpcAudit.Controls.Add(this.lblAuditDate);
            this.gpcAudit.Controls.Add(this.lblAuditOpinion);
            this.gpcAudit.Controls.Add(this.lblIsPass);
            this.gpcAudit.Controls.Add(this.lblPurTotalAmount);
            this.gpcAudit.Controls.Add(this.lblPurTotalAmountAudit);
            this.gpcAudit.Controls.Add(this.lblAuditor);
            this.gpcAudit.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcAudit.Location = new System.Drawing.Point(3, 1135);
            this.gpcAudit.Name = "gpcAudit";
            this.gpcAudit.Size = new System.Drawing.Size(1074, 196);
            this.gpcAudit.TabIndex = 9;
            this.gpcAudit.Text = "审核情况";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(657, 73);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(231, 23);
            this.simpleButton3.TabIndex = 17;
            this.simpleButton3.Text = "已审核批量走协议采购申请";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(631, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "*";
            this.labelControl2.Visible = false;
            // 
            // lblAuditTip3
            //
            this.lblAuditTip3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAuditTip3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAuditTip3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAuditTip3.Appearance.Options.UseFont = true;
            this.lblAuditTip3.Appearance.Options.UseForeColor = true;
            this.lblAuditTip3.Appearance.Options.UseTextOptions = true;
            this.lblAuditTip3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAuditTip3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblAuditTip3.Location = new System.Drawing.Point(657, 40);
            this.lblAuditTip3.Name = "lblAuditTip3";
            this.lblAuditTip3.Size = new System.Drawing.Size(392, 26);
            this.lblAuditTip3.TabIndex = 11;
            this.lblAuditTip3.Tag = "1、今年批量集采走协议供货控制数{0}，部门当前已审核通过的数量{1}。";
            this.lblAuditTip3.Text = "1、今年批量集采走协议供货控制数{0}，\r\n部门当前已审核通过的数量{1}。";
            // 
            // lblAuditTip2
            //
            this.lblAuditTip2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAuditTip2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAuditTip2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAuditTip2.Appearance.Options.UseFont = true;
            this.lblAuditTip2.Appearance.Options.UseForeColor = true;
            this.lblAuditTip2.Appearance.Options.UseTextOptions = true;
            this.lblAuditTip2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAuditTip2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblAuditTip2.Location = new System.Drawing.Point(5, 145);
            this.lblAuditTip2.Name = "lblAuditTip2";
            this.lblAuditTip2.Size =  new System.Drawing.Size(392, 44);
            this.lblAuditTip2.TabIndex = 10;
            this.lblAuditTip2.Tag = "2、政府采购总金额{0}，部门已审核通过的扶持中小企业金额数{1}，占政府采购总金额的{2}%。";
            this.lblAuditTip2.Text = "2、政府采购总金额{0}，\r\n部门已审核通过的扶持中小企业金额数{1}，\r\n占政府采购总金额的{2}%。";
            this.lblAuditTip2.Visible = false;
            // 
            // lblAuditTip1
            //
            this.lblAuditTip1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAuditTip1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAuditTip1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAuditTip1.Appearance.Options.UseFont = true;
            this.lblAuditTip1.Appearance.Options.UseForeColor = true;
            this.lblAuditTip1.Location = new System.Drawing.Point(5, 113);
            this.lblAuditTip1.Name = "lblAuditTip1";
            this.lblAuditTip1.Size = new System.Drawing.Size(392, 30);
            this.lblAuditTip1.TabIndex = 7;
            this.lblAuditTip1.Tag = "1、政府采购总金额{0}，政府采购已使用金额{1}。";
            this.lblAuditTip1.Text = "1、政府采购总金额{0}，\r\n政府采购已使用金额{1}。";
            this.lblAuditTip1.Visible = false;
            // 
            // txtPurTotalAmount
            // 
            this.txtPurTotalAmount.Location = new System.Drawing.Point(934, 136);
            this.txtPurTotalAmount.MaxValue = null;
            this.txtPurTotalAmount.MoneyText = "0";
            this.txtPurTotalAmount.Name = "txtPurTotalAmount";
            this.txtPurTotalAmount.Size = new System.Drawing.Size(125, 23);
            this.txtPurTotalAmount.TabIndex = 15;
            this.txtPurTotalAmount.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(631, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "*";
            // 
            // memoAuditOpinion
            // 
            this.memoAuditOpinion.EditValue = "";
            this.memoAuditOpinion.Location = new System.Drawing.Point(121, 70);
            this.memoAuditOpinion.Name = "memoAuditOpinion";
            this.memoAuditOpinion.Properties.MaxLength = 500;
            this.memoAuditOpinion.Size = new System.Drawing.Size(504, 85);
            this.memoAuditOpinion.TabIndex = 9;
            // 
            // txtPurTotalAmountAudit
            // 
            this.txtPurTotalAmountAudit.Location = new System.Drawing.Point(725, 136);
            this.txtPurTotalAmountAudit.MaxValue = null;
            this.txtPurTotalAmountAudit.MoneyText = "0";
            this.txtPurTotalAmountAudit.Name = "txtPurTotalAmountAudit";
            this.txtPurTotalAmountAudit.Size = new System.Drawing.Size(125, 23);
            this.txtPurTotalAmountAudit.TabIndex = 13;
            this.txtPurTotalAmountAudit.Visible = false;
            // 
            // imgcbolblIsPass
            // 
            this.imgcbolblIsPass.Location = new System.Drawing.Point(505, 37);
            this.imgcbolblIsPass.Name = "imgcbolblIsPass";
            this.imgcbolblIsPass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcbolblIsPass.Size = new System.Drawing.Size(120, 21);
            this.imgcbolblIsPass.TabIndex = 5;
            this.imgcbolblIsPass.SelectedIndexChanged += new System.EventHandler(this.imgcbolblIsPass_SelectedIndexChanged);
            // 
            // txtAuditDate
            // 
            this.txtAuditDate.EditValue = "";
            this.txtAuditDate.Location = new System.Drawing.Point(313, 37);
            this.txtAuditDate.Name = "txtAuditDate";
            this.txtAuditDate.Properties.ReadOnly = true;
            this.txtAuditDate.Size = new System.Drawing.Size(120, 21);
            this.txtAuditDate.TabIndex = 3;
            // 
            // txtAuditor
            // 
            this.txtAuditor.EditValue = "";
            this.txtAuditor.Location = new System.Drawing.Point(121, 37);
            this.txtAuditor.Name = "txtAuditor";
            this.txtAuditor.Properties.ReadOnly = true;
            this.txtAuditor.Size = new System.Drawing.Size(120, 21);
            this.txtAuditor.TabIndex = 1;
            // 
            // lblAuditDate
            // 
            this.lblAuditDate.Location = new System.Drawing.Point(251, 40);
            this.lblAuditDate.Name = "lblAuditDate";
            this.lblAuditDate.Size = new System.Drawing.Size(60, 14);
            this.lblAuditDate.TabIndex = 2;
            this.lblAuditDate.Text = "审核时间：";
            // 
            // lblAuditOpinion
            // 
            this.lblAuditOpinion.Location = new System.Drawing.Point(58, 72);
            this.lblAuditOpinion.Name = "lblAuditOpinion";
            this.lblAuditOpinion.Size = new System.Drawing.Size(60, 14);
            this.lblAuditOpinion.TabIndex = 8;
            this.lblAuditOpinion.Text = "审核意见：";
            // 
            // lblIsPass
            // 
            this.lblIsPass.Location = new System.Drawing.Point(443, 40);
            this.lblIsPass.Name = "lblIsPass";
            this.lblIsPass.Size = new System.Drawing.Size(60, 14);
            this.lblIsPass.TabIndex = 4;
            this.lblIsPass.Text = "是否通过：";
            // 
            // lblPurTotalAmount
            // 
            this.lblPurTotalAmount.Location = new System.Drawing.Point(856, 141);
            this.lblPurTotalAmount.Name = "lblPurTotalAmount";
            this.lblPurTotalAmount.Size = new System.Drawing.Size(72, 14);
            this.lblPurTotalAmount.TabIndex = 14;
            this.lblPurTotalAmount.Text = "采购总金额：";
            this.lblPurTotalAmount.Visible = false;
            // 
            // lblPurTotalAmountAudit
            // 
            this.lblPurTotalAmountAudit.Location = new System.Drawing.Point(657, 141);
            this.lblPurTotalAmountAudit.Name = "lblPurTotalAmountAudit";
            this.lblPurTotalAmountAudit.Size = new System.Drawing.Size(72, 14);
            this.lblPurTotalAmountAudit.TabIndex = 12;
            this.lblPurTotalAmountAudit.Text = "采购总金额：";
            this.lblPurTotalAmountAudit.Visible = false;
            // 
            // lblAuditor
            // 
            this.lblAuditor.Location = new System.Drawing.Point(70, 40);
            this.lblAuditor.Name = "lblAuditor";
            this.lblAuditor.Size = new System.Drawing.Size(48, 14);
            this.lblAuditor.TabIndex = 0;
            this.lblAuditor.Text = "审核人：";
            // 
            // tblContener
            //
            this.tblContener.AutoSize = true;
            this.tblContener.AutoScroll = true;
            this.tblContener.ColumnCount = 1;
            this.tblContener.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblContener.Controls.Add(this.gpcAudit, 0, 7);
            this.tblContener.Controls.Add(this.gpcPurBaseInfoAudit, 0, 0);
            this.tblContener.Controls.Add(this.gpBudgetList, 0, 2);
            this.tblContener.Controls.Add(this.gpcPurItemConfig, 0, 1);
            this.tblContener.Controls.Add(this.gpcOtherInfo, 0, 4);
            this.tblContener.Controls.Add(this.gpcPolicyProperty, 0, 3);
            this.tblContener.Controls.Add(this.groupControl1, 0, 5);
            this.tblContener.Controls.Add(this.gcIsStuOrReg, 0, 6);
            this.tblContener.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblContener.Location = new System.Drawing.Point(0, 0);
            this.tblContener.Name = "tblContener";
            this.tblContener.RowCount = 8;
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.Size = new System.Drawing.Size(1080, 1339);
            this.tblContener.TabIndex = 2;
            this.tblContener.Paint += new System.Windows.Forms.PaintEventHandler(this.tblContener_Paint);
            //
            // gpcPolicyProperty
            // 
            this.gpcPolicyProperty.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcPolicyProperty.Location = new System.Drawing.Point(3, 583);
            this.gpcPolicyProperty.Name = "gpcPolicyProperty";
            this.gpcPolicyProperty.Size = new System.Drawing.Size(1074, 20);
            this.gpcPolicyProperty.TabIndex = 7;
            this.gpcPolicyProperty.Text = "政策属性";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gdcProject);
            this.groupControl1.Controls.Add(this.pnlProjectOperation);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(3, 749);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1074, 187);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "\"服务一签三年项目\"信息";
            this.groupControl1.Visible = false;
            // 
            // gdcProject
            // 
            this.gdcProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcProject.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcProject.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcProject.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcProject.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcProject.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcProject.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcProject.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcProject.EmbeddedNavigator.Name = "";
            this.gdcProject.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcProject.Location = new System.Drawing.Point(2, 50);
            this.gdcProject.MainView = this.gvwProject;
            this.gdcProject.Margin = new System.Windows.Forms.Padding(0);
            this.gdcProject.Name = "gdcProject";
            this.gdcProject.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.imgcboProjectProductArea,
            this.imgcboProjectStatIncidator,
            this.chkProjectCheck,
            this.linkProjectPurPlanCode,
            this.imgcboProjectPurchaseItems,
            this.txtProjectNumCount,
            this.txtProjectNumFund,
            this.txtProjectRemarks});
            this.gdcProject.Size = new System.Drawing.Size(1070, 135);
            this.gdcProject.TabIndex = 2;
            this.gdcProject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwProject});
            // 
            // gvwProject
            // 
            this.gvwProject.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwProject.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwProject.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.gvwProject.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwProject.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this._chk,
            this.PROJECT_CODE,
            this.PROJECT_NAME,
            this.CREATE_DATE,
            this.PROJECT_YEAR,
            this.PRO_BELONG_UNIT_NAME,
            this.ID});
            this.gvwProject.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 397, 216, 187);
            this.gvwProject.GridControl = this.gdcProject;
            this.gvwProject.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gvwProject.Name = "gvwProject";
            this.gvwProject.OptionsCustomization.AllowColumnMoving = false;
            this.gvwProject.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvwProject.OptionsFilter.AllowFilterEditor = false;
            this.gvwProject.OptionsFilter.AllowMRUFilterList = false;
            this.gvwProject.OptionsMenu.EnableColumnMenu = false;
            this.gvwProject.OptionsMenu.EnableFooterMenu = false;
            this.gvwProject.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwProject.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwProject.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvwProject.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvwProject.OptionsSelection.UseIndicatorForSelection = false;
            this.gvwProject.OptionsView.ColumnAutoWidth = false;
            this.gvwProject.OptionsView.ShowColumnHeaders = false;
            this.gvwProject.OptionsView.ShowGroupPanel = false;
            this.gvwProject.OptionsView.ShowIndicator = false;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "选择";
            this.gridBand6.Columns.Add(this._chk);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.OptionsBand.AllowMove = false;
            this.gridBand6.Width = 75;
            // 
            // _chk
            // 
            this._chk.Caption = "选择";
            this._chk.ColumnEdit = this.chkProjectCheck;
            this._chk.FieldName = "_chk";
            this._chk.Name = "_chk";
            this._chk.Visible = true;
            // 
            // chkProjectCheck
            // 
            this.chkProjectCheck.AutoHeight = false;
            this.chkProjectCheck.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.chkProjectCheck.Name = "chkProjectCheck";
            this.chkProjectCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "项目编号";
            this.gridBand1.Columns.Add(this.PROJECT_CODE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.Width = 200;
            // 
            // PROJECT_CODE
            // 
            this.PROJECT_CODE.Caption = "项目编号";
            this.PROJECT_CODE.FieldName = "PROJECT_CODE";
            this.PROJECT_CODE.Name = "PROJECT_CODE";
            this.PROJECT_CODE.Visible = true;
            this.PROJECT_CODE.Width = 200;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "项目名称";
            this.gridBand2.Columns.Add(this.PROJECT_NAME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.Width = 200;
            // 
            // PROJECT_NAME
            // 
            this.PROJECT_NAME.Caption = "项目名称";
            this.PROJECT_NAME.FieldName = "PROJECT_NAME";
            this.PROJECT_NAME.Name = "PROJECT_NAME";
            this.PROJECT_NAME.Visible = true;
            this.PROJECT_NAME.Width = 200;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "创建时间";
            this.gridBand3.Columns.Add(this.CREATE_DATE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.Width = 200;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "创建时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.Width = 200;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "项目所属年度";
            this.gridBand4.Columns.Add(this.PROJECT_YEAR);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.AllowMove = false;
            this.gridBand4.Width = 200;
            // 
            // PROJECT_YEAR
            // 
            this.PROJECT_YEAR.Caption = "项目所属年度";
            this.PROJECT_YEAR.FieldName = "PROJECT_YEAR";
            this.PROJECT_YEAR.Name = "PROJECT_YEAR";
            this.PROJECT_YEAR.Visible = true;
            this.PROJECT_YEAR.Width = 200;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "所属单位名称";
            this.gridBand5.Columns.Add(this.PRO_BELONG_UNIT_NAME);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.AllowMove = false;
            this.gridBand5.Width = 200;
            // 
            // PRO_BELONG_UNIT_NAME
            // 
            this.PRO_BELONG_UNIT_NAME.Caption = "项目所属单位名称";
            this.PRO_BELONG_UNIT_NAME.FieldName = "PRO_BELONG_UNIT_NAME";
            this.PRO_BELONG_UNIT_NAME.Name = "PRO_BELONG_UNIT_NAME";
            this.PRO_BELONG_UNIT_NAME.Visible = true;
            this.PRO_BELONG_UNIT_NAME.Width = 200;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = true;
            // 
            // imgcboProjectProductArea
            // 
            this.imgcboProjectProductArea.AutoHeight = false;
            this.imgcboProjectProductArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProjectProductArea.Name = "imgcboProjectProductArea";
            // 
            // imgcboProjectStatIncidator
            // 
            this.imgcboProjectStatIncidator.AutoHeight = false;
            this.imgcboProjectStatIncidator.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProjectStatIncidator.Name = "imgcboProjectStatIncidator";
            // 
            // linkProjectPurPlanCode
            // 
            this.linkProjectPurPlanCode.AutoHeight = false;
            this.linkProjectPurPlanCode.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkProjectPurPlanCode.Name = "linkProjectPurPlanCode";
            this.linkProjectPurPlanCode.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            // 
            // imgcboProjectPurchaseItems
            // 
            this.imgcboProjectPurchaseItems.AutoHeight = false;
            this.imgcboProjectPurchaseItems.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProjectPurchaseItems.Name = "imgcboProjectPurchaseItems";
            // 
            // txtProjectNumCount
            // 
            this.txtProjectNumCount.AutoHeight = false;
            this.txtProjectNumCount.Mask.EditMask = "##,###,##0";
            this.txtProjectNumCount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProjectNumCount.Mask.UseMaskAsDisplayFormat = true;
            this.txtProjectNumCount.Name = "txtProjectNumCount";
            // 
            // txtProjectNumFund
            // 
            this.txtProjectNumFund.AutoHeight = false;
            this.txtProjectNumFund.Mask.EditMask = "#,###,###,###,##0.00";
            this.txtProjectNumFund.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProjectNumFund.Mask.UseMaskAsDisplayFormat = true;
            this.txtProjectNumFund.Name = "txtProjectNumFund";
            // 
            // txtProjectRemarks
            // 
            this.txtProjectRemarks.AutoHeight = false;
            this.txtProjectRemarks.MaxLength = 200;
            this.txtProjectRemarks.Name = "txtProjectRemarks";
            // 
            // pnlProjectOperation
            // 
            this.pnlProjectOperation.Controls.Add(this.btnAddProcInfo);
            this.pnlProjectOperation.Controls.Add(this.btnDeleteProcInfo);
            this.pnlProjectOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProjectOperation.Location = new System.Drawing.Point(2, 21);
            this.pnlProjectOperation.Name = "pnlProjectOperation";
            this.pnlProjectOperation.Size = new System.Drawing.Size(1070, 29);
            this.pnlProjectOperation.TabIndex = 1;
            // 
            // btnAddProcInfo
            // 
            this.btnAddProcInfo.Location = new System.Drawing.Point(3, 3);
            this.btnAddProcInfo.Name = "btnAddProcInfo";
            this.btnAddProcInfo.Size = new System.Drawing.Size(40, 23);
            this.btnAddProcInfo.TabIndex = 0;
            this.btnAddProcInfo.Text = "增加";
            this.btnAddProcInfo.Click += new System.EventHandler(this.btnAddProcInfo_Click);
            // 
            // btnDeleteProcInfo
            // 
            this.btnDeleteProcInfo.Location = new System.Drawing.Point(49, 3);
            this.btnDeleteProcInfo.Name = "btnDeleteProcInfo";
            this.btnDeleteProcInfo.Size = new System.Drawing.Size(40, 23);
            this.btnDeleteProcInfo.TabIndex = 1;
            this.btnDeleteProcInfo.Text = "删除";
            this.btnDeleteProcInfo.Click += new System.EventHandler(this.btnDeleteProcInfo_Click);
            // 
            // gcIsStuOrReg
            // 
            this.gcIsStuOrReg.Controls.Add(this.gdcIsStuOrReg);
            this.gcIsStuOrReg.Controls.Add(this.flowLayoutPanel2);
            this.gcIsStuOrReg.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcIsStuOrReg.Location = new System.Drawing.Point(3, 942);
            this.gcIsStuOrReg.Name = "gcIsStuOrReg";
            this.gcIsStuOrReg.Size = new System.Drawing.Size(1074, 187);
            this.gcIsStuOrReg.TabIndex = 11;
            this.gcIsStuOrReg.Text = "\"中央高校、科研院所采购进口科研设备仪器信息\"";
            // 
            // gdcIsStuOrReg
            // 
            this.gdcIsStuOrReg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcIsStuOrReg.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcIsStuOrReg.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcIsStuOrReg.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcIsStuOrReg.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcIsStuOrReg.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcIsStuOrReg.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcIsStuOrReg.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcIsStuOrReg.EmbeddedNavigator.Name = "";
            this.gdcIsStuOrReg.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcIsStuOrReg.Location = new System.Drawing.Point(2, 50);
            this.gdcIsStuOrReg.MainView = this.gvwIsStuOrReg;
            this.gdcIsStuOrReg.Name = "gdcIsStuOrReg";
            this.gdcIsStuOrReg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkProjCheck,
            this.repositoryItemImageComboBox1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3});
            this.gdcIsStuOrReg.Size = new System.Drawing.Size(1070, 135);
            this.gdcIsStuOrReg.TabIndex = 3;
            this.gdcIsStuOrReg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwIsStuOrReg});
            // 
            // gvwIsStuOrReg
            // 
            this.gvwIsStuOrReg.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwIsStuOrReg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcProjUuid,
            this.gcProjCheck,
            this.gcItemCode,
            this.gcItemName,
            this.gcProductName,
            this.gcIsHome,
            this.gcGpmsYear,
            this.gcPerformanceIndex,
            this.gcFeatureAndUse});
            this.gvwIsStuOrReg.GridControl = this.gdcIsStuOrReg;
            this.gvwIsStuOrReg.Name = "gvwIsStuOrReg";
            this.gvwIsStuOrReg.OptionsCustomization.AllowColumnMoving = false;
            this.gvwIsStuOrReg.OptionsCustomization.AllowFilter = false;
            this.gvwIsStuOrReg.OptionsCustomization.AllowGroup = false;
            this.gvwIsStuOrReg.OptionsCustomization.AllowSort = false;
            this.gvwIsStuOrReg.OptionsMenu.EnableColumnMenu = false;
            this.gvwIsStuOrReg.OptionsMenu.EnableFooterMenu = false;
            this.gvwIsStuOrReg.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwIsStuOrReg.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwIsStuOrReg.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwIsStuOrReg.OptionsPrint.AutoWidth = false;
            this.gvwIsStuOrReg.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvwIsStuOrReg.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvwIsStuOrReg.OptionsView.ColumnAutoWidth = false;
            this.gvwIsStuOrReg.OptionsView.ShowGroupPanel = false;
            this.gvwIsStuOrReg.OptionsView.ShowIndicator = false;
            // 
            // gcProjUuid
            // 
            this.gcProjUuid.AppearanceCell.Options.UseTextOptions = true;
            this.gcProjUuid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProjUuid.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProjUuid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProjUuid.Caption = "PROJ_UUID";
            this.gcProjUuid.FieldName = "PROJ_UUID";
            this.gcProjUuid.MinWidth = 100;
            this.gcProjUuid.Name = "gcProjUuid";
            this.gcProjUuid.OptionsColumn.AllowEdit = false;
            this.gcProjUuid.Width = 130;
            // 
            // gcProjCheck
            // 
            this.gcProjCheck.Caption = "选择";
            this.gcProjCheck.ColumnEdit = this.chkProjCheck;
            this.gcProjCheck.FieldName = "_chk";
            this.gcProjCheck.Name = "gcProjCheck";
            this.gcProjCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcProjCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcProjCheck.OptionsFilter.AllowFilter = false;
            this.gcProjCheck.Visible = true;
            this.gcProjCheck.VisibleIndex = 0;
            this.gcProjCheck.Width = 40;
            // 
            // chkProjCheck
            // 
            this.chkProjCheck.AutoHeight = false;
            this.chkProjCheck.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.chkProjCheck.Name = "chkProjCheck";
            this.chkProjCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gcItemCode
            // 
            this.gcItemCode.AppearanceCell.Options.UseTextOptions = true;
            this.gcItemCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcItemCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcItemCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcItemCode.Caption = "品目编码";
            this.gcItemCode.FieldName = "PUR_ITEM_CODE";
            this.gcItemCode.MinWidth = 100;
            this.gcItemCode.Name = "gcItemCode";
            this.gcItemCode.OptionsColumn.AllowEdit = false;
            this.gcItemCode.OptionsColumn.AllowMove = false;
            this.gcItemCode.OptionsColumn.ReadOnly = true;
            this.gcItemCode.Visible = true;
            this.gcItemCode.VisibleIndex = 1;
            this.gcItemCode.Width = 130;
            // 
            // gcItemName
            // 
            this.gcItemName.AppearanceCell.Options.UseTextOptions = true;
            this.gcItemName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcItemName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcItemName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcItemName.Caption = "品目名称";
            this.gcItemName.FieldName = "PUR_ITEM_NAME";
            this.gcItemName.MinWidth = 100;
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.OptionsColumn.AllowEdit = false;
            this.gcItemName.OptionsColumn.AllowMove = false;
            this.gcItemName.OptionsColumn.ReadOnly = true;
            this.gcItemName.Visible = true;
            this.gcItemName.VisibleIndex = 2;
            this.gcItemName.Width = 130;
            // 
            // gcProductName
            // 
            this.gcProductName.AppearanceCell.Options.UseTextOptions = true;
            this.gcProductName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProductName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProductName.Caption = "产品名称";
            this.gcProductName.FieldName = "PRODUCT_NAME";
            this.gcProductName.MinWidth = 100;
            this.gcProductName.Name = "gcProductName";
            this.gcProductName.OptionsColumn.AllowMove = false;
            this.gcProductName.Visible = true;
            this.gcProductName.VisibleIndex = 3;
            this.gcProductName.Width = 130;
            // 
            // gcIsHome
            // 
            this.gcIsHome.AppearanceCell.Options.UseTextOptions = true;
            this.gcIsHome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIsHome.AppearanceHeader.Options.UseTextOptions = true;
            this.gcIsHome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIsHome.Caption = "国内有无";
            this.gcIsHome.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gcIsHome.FieldName = "IS_HOME_PRES";
            this.gcIsHome.MinWidth = 100;
            this.gcIsHome.Name = "gcIsHome";
            this.gcIsHome.OptionsColumn.AllowMove = false;
            this.gcIsHome.Visible = true;
            this.gcIsHome.VisibleIndex = 4;
            this.gcIsHome.Width = 130;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // gcGpmsYear
            // 
            this.gcGpmsYear.AppearanceCell.Options.UseTextOptions = true;
            this.gcGpmsYear.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcGpmsYear.AppearanceHeader.Options.UseTextOptions = true;
            this.gcGpmsYear.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcGpmsYear.Caption = "所属年度";
            this.gcGpmsYear.ColumnEdit = this.repositoryItemTextEdit1;
            this.gcGpmsYear.FieldName = "GPMS_YEAR";
            this.gcGpmsYear.MinWidth = 100;
            this.gcGpmsYear.Name = "gcGpmsYear";
            this.gcGpmsYear.OptionsColumn.AllowMove = false;
            this.gcGpmsYear.OptionsColumn.ReadOnly = true;
            this.gcGpmsYear.Visible = true;
            this.gcGpmsYear.VisibleIndex = 5;
            this.gcGpmsYear.Width = 130;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "yyyy";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "yyyy";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTextEdit1.Mask.EditMask = "yyyy";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gcPerformanceIndex
            // 
            this.gcPerformanceIndex.AppearanceCell.Options.UseTextOptions = true;
            this.gcPerformanceIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPerformanceIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPerformanceIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPerformanceIndex.Caption = "主要性能指标";
            this.gcPerformanceIndex.ColumnEdit = this.repositoryItemTextEdit2;
            this.gcPerformanceIndex.FieldName = "PERFORMANCE_INDEX";
            this.gcPerformanceIndex.MinWidth = 100;
            this.gcPerformanceIndex.Name = "gcPerformanceIndex";
            this.gcPerformanceIndex.OptionsColumn.AllowMove = false;
            this.gcPerformanceIndex.OptionsColumn.FixedWidth = true;
            this.gcPerformanceIndex.OptionsColumn.ReadOnly = true;
            this.gcPerformanceIndex.Visible = true;
            this.gcPerformanceIndex.VisibleIndex = 6;
            this.gcPerformanceIndex.Width = 200;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.Click += new System.EventHandler(this.repositoryItemTextEdit2_Click);
            // 
            // gcFeatureAndUse
            // 
            this.gcFeatureAndUse.AppearanceCell.Options.UseTextOptions = true;
            this.gcFeatureAndUse.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFeatureAndUse.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFeatureAndUse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFeatureAndUse.Caption = "用途";
            this.gcFeatureAndUse.ColumnEdit = this.repositoryItemTextEdit3;
            this.gcFeatureAndUse.FieldName = "FEATURE_AND_USE";
            this.gcFeatureAndUse.MinWidth = 100;
            this.gcFeatureAndUse.Name = "gcFeatureAndUse";
            this.gcFeatureAndUse.OptionsColumn.AllowMove = false;
            this.gcFeatureAndUse.OptionsColumn.FixedWidth = true;
            this.gcFeatureAndUse.OptionsColumn.ReadOnly = true;
            this.gcFeatureAndUse.Visible = true;
            this.gcFeatureAndUse.VisibleIndex = 7;
            this.gcFeatureAndUse.Width = 200;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit3.Click += new System.EventHandler(this.repositoryItemTextEdit3_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.simpleButton1);
            this.flowLayoutPanel2.Controls.Add(this.simpleButton2);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1070, 29);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(3, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(40, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "增加";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(49, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(40, 23);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "删除";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnWaitReport);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnSubAll);
            this.flowLayoutPanel1.Controls.Add(this.btnPrePurPlan);
            this.flowLayoutPanel1.Controls.Add(this.btnTempBudget);
            this.flowLayoutPanel1.Controls.Add(this.btnT2Main);
            this.flowLayoutPanel1.Controls.Add(this.BtnProjectSub);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 1339);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1080, 31);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1002, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnWaitReport
            // 
            this.btnWaitReport.Location = new System.Drawing.Point(921, 3);
            this.btnWaitReport.Name = "btnWaitReport";
            this.btnWaitReport.Size = new System.Drawing.Size(75, 23);
            this.btnWaitReport.TabIndex = 2;
            this.btnWaitReport.Text = "待上报";
            this.btnWaitReport.Click += new System.EventHandler(this.btnWaitReport_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(840, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "暂存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(759, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSubAll
            // 
            this.btnSubAll.Location = new System.Drawing.Point(678, 3);
            this.btnSubAll.Name = "btnSubAll";
            this.btnSubAll.Size = new System.Drawing.Size(75, 23);
            this.btnSubAll.TabIndex = 4;
            this.btnSubAll.Text = "冲销";
            this.btnSubAll.Visible = false;
            this.btnSubAll.Click += new System.EventHandler(this.btnSubAll_Click);
            // 
            // btnPrePurPlan
            // 
            this.btnPrePurPlan.Location = new System.Drawing.Point(560, 3);
            this.btnPrePurPlan.Name = "btnPrePurPlan";
            this.btnPrePurPlan.Size = new System.Drawing.Size(112, 23);
            this.btnPrePurPlan.TabIndex = 5;
            this.btnPrePurPlan.Text = "查看原采购申请";
            this.btnPrePurPlan.Visible = false;
            this.btnPrePurPlan.Click += new System.EventHandler(this.btnPrePurPlan_Click);
            // 
            // btnTempBudget
            // 
            this.btnTempBudget.Location = new System.Drawing.Point(446, 3);
            this.btnTempBudget.Name = "btnTempBudget";
            this.btnTempBudget.Size = new System.Drawing.Size(108, 23);
            this.btnTempBudget.TabIndex = 6;
            this.btnTempBudget.Text = "修改临时预算指标";
            this.btnTempBudget.Visible = false;
            this.btnTempBudget.Click += new System.EventHandler(this.btnTempBudget_Click);
            // 
            // btnT2Main
            // 
            this.btnT2Main.Location = new System.Drawing.Point(332, 3);
            this.btnT2Main.Name = "btnT2Main";
            this.btnT2Main.Size = new System.Drawing.Size(108, 23);
            this.btnT2Main.TabIndex = 7;
            this.btnT2Main.Text = "查看审批申请信息";
            this.btnT2Main.Visible = false;
            this.btnT2Main.Click += new System.EventHandler(this.btnT2Main_Click);
            // 
            // BtnProjectSub
            // 
            this.BtnProjectSub.Location = new System.Drawing.Point(218, 3);
            this.BtnProjectSub.Name = "BtnProjectSub";
            this.BtnProjectSub.Size = new System.Drawing.Size(108, 23);
            this.BtnProjectSub.TabIndex = 8;
            this.BtnProjectSub.Text = "项目概算剩余核销";
            this.BtnProjectSub.Visible = false;
            this.BtnProjectSub.Click += new System.EventHandler(this.BtnProjectSub_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tblContener);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1080, 1339);
            this.panel1.TabIndex = 11;
            // 
            // CtrlCentralizedPurchasing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "CtrlCentralizedPurchasing";
            this.Size = new System.Drawing.Size(1080, 1370);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcOtherInfo)).EndInit();
            this.gpcOtherInfo.ResumeLayout(false);
            this.gpcOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgboIsStuOrReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsThreeYearServ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboThreeYearType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTakeGoodsDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgencyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboSuggestPurForms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurImpForms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurItemConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpBudgetList)).EndInit();
            this.gpBudgetList.ResumeLayout(false);
            this.gpBudgetList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurBaseInfoAudit)).EndInit();
            this.gpcPurBaseInfoAudit.ResumeLayout(false);
            this.gpcPurBaseInfoAudit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurUnitAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurDateAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNameAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemNumAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemNameAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemCodeAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPlanCodeAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAudit)).EndInit();
            this.gpcAudit.ResumeLayout(false);
            this.gpcAudit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).EndInit();
            this.tblContener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPolicyProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProjectCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectProductArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectStatIncidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkProjectPurPlanCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectPurchaseItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectRemarks)).EndInit();
            this.pnlProjectOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcIsStuOrReg)).EndInit();
            this.gcIsStuOrReg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcIsStuOrReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwIsStuOrReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProjCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }


}
