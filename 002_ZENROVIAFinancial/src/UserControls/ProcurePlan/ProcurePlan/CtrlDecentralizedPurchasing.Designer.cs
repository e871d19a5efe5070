namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;

    public partial class CtrlDecentralizedPurchasing : UserControl, ZENROVIA.Financial.Common.IExit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.gpcPolicyProperty = new DevExpress.XtraEditors.GroupControl();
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
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnTakeGoodsDetail = new DevExpress.XtraEditors.ButtonEdit();
            this.lblConsigneeNameList = new DevExpress.XtraEditors.LabelControl();
            this.lblRemarkAudit = new DevExpress.XtraEditors.LabelControl();
            this.memoRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtAgencyName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.imgcboIsImport = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.imgcboSuggestPurForms = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblPurAgent = new DevExpress.XtraEditors.LabelControl();
            this.imgcboOrgForms = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblSuggestPurForms = new DevExpress.XtraEditors.LabelControl();
            this.lblOrgForms = new DevExpress.XtraEditors.LabelControl();
            this.gpBudgetList = new DevExpress.XtraEditors.GroupControl();
            this.lblUnitBudget = new DevExpress.XtraEditors.LabelControl();
            this.gpcPurBaseInfoAudit = new DevExpress.XtraEditors.GroupControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.isGovChk = new System.Windows.Forms.CheckBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.detPlanPurDate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtPurUnitName = new DevExpress.XtraEditors.ButtonEdit();
            this.lblSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPurTotalAmountAudit = new DevExpress.XtraEditors.TextEdit();
            this.lblPurTotalAmountAudit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblPurPlanCodeAudit = new DevExpress.XtraEditors.LabelControl();
            this.txtPurPlanCodeAudit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtProjectName = new DevExpress.XtraEditors.TextEdit();
            this.lblProjectNameAudit = new DevExpress.XtraEditors.LabelControl();
            this.lblPurUnitName = new DevExpress.XtraEditors.LabelControl();
            this.txtPurItemName = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPlanPurDateAudit = new DevExpress.XtraEditors.LabelControl();
            this.lblPurItemNameAudit = new DevExpress.XtraEditors.LabelControl();
            this.gpcAudit = new DevExpress.XtraEditors.GroupControl();
            this.lblAuditTip2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditTip1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.memoAuditOpinion = new DevExpress.XtraEditors.MemoEdit();
            this.imgcbolblIsPass = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtAuditDate = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditor = new DevExpress.XtraEditors.TextEdit();
            this.lblAuditDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditOpinion = new DevExpress.XtraEditors.LabelControl();
            this.lblIsPass = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditor = new DevExpress.XtraEditors.LabelControl();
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
            this.tblContener = new System.Windows.Forms.TableLayoutPanel();
            this.gcIsStuOrReg = new DevExpress.XtraEditors.GroupControl();
            this.gdcIsStuOrReg = new DevExpress.XtraGrid.GridControl();
            this.gvwIsStuOrReg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcProjUuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProjCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkProjCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsHome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcGpmsYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcPerformanceIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFeatureAndUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPolicyProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcOtherInfo)).BeginInit();
            this.gpcOtherInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgboIsStuOrReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsThreeYearServ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboThreeYearType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTakeGoodsDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgencyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboSuggestPurForms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpBudgetList)).BeginInit();
            this.gpBudgetList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurBaseInfoAudit)).BeginInit();
            this.gpcPurBaseInfoAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurTotalAmountAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPlanCodeAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAudit)).BeginInit();
            this.gpcAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.tblContener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcIsStuOrReg)).BeginInit();
            this.gcIsStuOrReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcIsStuOrReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwIsStuOrReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProjCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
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
            this.SuspendLayout();
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // gpcPolicyProperty
            // 
            this.gpcPolicyProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPolicyProperty.Location = new System.Drawing.Point(3, 331);
            this.gpcPolicyProperty.Name = "gpcPolicyProperty";
            this.gpcPolicyProperty.Size = new System.Drawing.Size(1074, 20);
            this.gpcPolicyProperty.TabIndex = 5;
            this.gpcPolicyProperty.Text = "政策属性";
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
            this.gpcOtherInfo.Controls.Add(this.labelControl5);
            this.gpcOtherInfo.Controls.Add(this.btnTakeGoodsDetail);
            this.gpcOtherInfo.Controls.Add(this.lblConsigneeNameList);
            this.gpcOtherInfo.Controls.Add(this.lblRemarkAudit);
            this.gpcOtherInfo.Controls.Add(this.memoRemark);
            this.gpcOtherInfo.Controls.Add(this.txtAgencyName);
            this.gpcOtherInfo.Controls.Add(this.labelControl47);
            this.gpcOtherInfo.Controls.Add(this.labelControl43);
            this.gpcOtherInfo.Controls.Add(this.labelControl42);
            this.gpcOtherInfo.Controls.Add(this.imgcboIsImport);
            this.gpcOtherInfo.Controls.Add(this.labelControl22);
            this.gpcOtherInfo.Controls.Add(this.imgcboSuggestPurForms);
            this.gpcOtherInfo.Controls.Add(this.lblPurAgent);
            this.gpcOtherInfo.Controls.Add(this.imgcboOrgForms);
            this.gpcOtherInfo.Controls.Add(this.lblSuggestPurForms);
            this.gpcOtherInfo.Controls.Add(this.lblOrgForms);
            this.gpcOtherInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcOtherInfo.Location = new System.Drawing.Point(3, 357);
            this.gpcOtherInfo.Name = "gpcOtherInfo";
            this.gpcOtherInfo.Size = new System.Drawing.Size(1074, 234);
            this.gpcOtherInfo.TabIndex = 3;
            this.gpcOtherInfo.Text = "其他信息";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(299, 270);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(7, 14);
            this.labelControl16.TabIndex = 46;
            this.labelControl16.Text = "*";
            this.labelControl16.Visible = false;
            // 
            // imgboIsStuOrReg
            // 
            this.imgboIsStuOrReg.Location = new System.Drawing.Point(200, 267);
            this.imgboIsStuOrReg.Name = "imgboIsStuOrReg";
            this.imgboIsStuOrReg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgboIsStuOrReg.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", false, -1)});
            this.imgboIsStuOrReg.Properties.ReadOnly = true;
            this.imgboIsStuOrReg.Size = new System.Drawing.Size(96, 21);
            this.imgboIsStuOrReg.TabIndex = 44;
            this.imgboIsStuOrReg.Visible = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(21, 260);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(161, 28);
            this.labelControl17.TabIndex = 45;
            this.labelControl17.Text = "是否采购\"中央高校、科研院所\r\n      采购进口科研仪器设备\"：";
            this.labelControl17.Visible = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(648, 94);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(202, 14);
            this.labelControl15.TabIndex = 43;
            this.labelControl15.Text = "\"服务一签三年\"项目财政部审批状态：";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(292, 94);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 39;
            this.labelControl11.Text = "*";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Enabled = false;
            this.labelControl12.Location = new System.Drawing.Point(616, 95);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 42;
            this.labelControl12.Text = "*";
            // 
            // imgcboIsThreeYearServ
            // 
            this.imgcboIsThreeYearServ.Location = new System.Drawing.Point(193, 91);
            this.imgcboIsThreeYearServ.Name = "imgcboIsThreeYearServ";
            this.imgcboIsThreeYearServ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboIsThreeYearServ.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", false, -1)});
            this.imgcboIsThreeYearServ.Size = new System.Drawing.Size(96, 21);
            this.imgcboIsThreeYearServ.TabIndex = 5;
            this.imgcboIsThreeYearServ.SelectedIndexChanged += new System.EventHandler(this.imgcboIsThreeYearServ_SelectedIndexChanged);
            // 
            // imgcboThreeYearType
            // 
            this.imgcboThreeYearType.Location = new System.Drawing.Point(519, 91);
            this.imgcboThreeYearType.Name = "imgcboThreeYearType";
            this.imgcboThreeYearType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboThreeYearType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全新申请", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("续报往年", 2, -1)});
            this.imgcboThreeYearType.Size = new System.Drawing.Size(91, 21);
            this.imgcboThreeYearType.TabIndex = 6;
            this.imgcboThreeYearType.SelectedIndexChanged += new System.EventHandler(this.imgcboThreeYearType_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(33, 95);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(142, 14);
            this.labelControl13.TabIndex = 37;
            this.labelControl13.Text = "是否\"服务一签三年\"项目：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(371, 94);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(142, 14);
            this.labelControl14.TabIndex = 40;
            this.labelControl14.Text = "\"服务一签三年\"项目类型：";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(839, 167);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 33;
            this.labelControl5.Text = "*";
            // 
            // btnTakeGoodsDetail
            // 
            this.btnTakeGoodsDetail.EditValue = "";
            this.btnTakeGoodsDetail.Location = new System.Drawing.Point(83, 59);
            this.btnTakeGoodsDetail.Name = "btnTakeGoodsDetail";
            this.btnTakeGoodsDetail.Properties.Appearance.Options.UseTextOptions = true;
            this.btnTakeGoodsDetail.Properties.Appearance.TextOptions.Trimming = Trimming.None;
            appearanceObject2.ForeColor = System.Drawing.Color.Black;
            appearanceObject2.Options.UseForeColor = true;
            this.btnTakeGoodsDetail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详细信息", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), appearanceObject2)});
            this.btnTakeGoodsDetail.Properties.ReadOnly = true;
            this.btnTakeGoodsDetail.Size = new System.Drawing.Size(404, 21);
            this.btnTakeGoodsDetail.TabIndex = 3;
            this.btnTakeGoodsDetail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnTakeGoodsDetail_ButtonClick);
            // 
            // lblConsigneeNameList
            // 
            this.lblConsigneeNameList.Location = new System.Drawing.Point(33, 62);
            this.lblConsigneeNameList.Name = "lblConsigneeNameList";
            this.lblConsigneeNameList.Size = new System.Drawing.Size(48, 14);
            this.lblConsigneeNameList.TabIndex = 31;
            this.lblConsigneeNameList.Text = "收货人：";
            // 
            // lblRemarkAudit
            // 
            this.lblRemarkAudit.Location = new System.Drawing.Point(21, 126);
            this.lblRemarkAudit.Name = "lblRemarkAudit";
            this.lblRemarkAudit.Size = new System.Drawing.Size(60, 14);
            this.lblRemarkAudit.TabIndex = 16;
            this.lblRemarkAudit.Text = "项目说明：";
            // 
            // memoRemark
            // 
            this.memoRemark.Location = new System.Drawing.Point(84, 123);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Properties.MaxLength = MaxPuritemLength;
            this.memoRemark.Size = new System.Drawing.Size(749, 95);
            this.memoRemark.TabIndex = 7;
            // 
            // txtAgencyName
            // 
            this.txtAgencyName.Location = new System.Drawing.Point(586, 59);
            this.txtAgencyName.Name = "txtAgencyName";
            appearanceObject3.ForeColor = System.Drawing.Color.Black;
            appearanceObject3.Options.UseForeColor = true;
            this.txtAgencyName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), appearanceObject3)});
            this.txtAgencyName.Properties.ReadOnly = true;
            this.txtAgencyName.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.txtAgencyName.Size = new System.Drawing.Size(245, 21);
            this.txtAgencyName.TabIndex = 4;
            this.txtAgencyName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAgencyName_ButtonClick);
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl47.Appearance.Options.UseForeColor = true;
            this.labelControl47.Location = new System.Drawing.Point(641, 35);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(7, 14);
            this.labelControl47.TabIndex = 8;
            this.labelControl47.Text = "*";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl43.Appearance.Options.UseForeColor = true;
            this.labelControl43.Location = new System.Drawing.Point(489, 35);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(7, 14);
            this.labelControl43.TabIndex = 5;
            this.labelControl43.Text = "*";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl42.Appearance.Options.UseForeColor = true;
            this.labelControl42.Location = new System.Drawing.Point(230, 35);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(7, 14);
            this.labelControl42.TabIndex = 2;
            this.labelControl42.Text = "*";
            // 
            // imgcboIsImport
            // 
            this.imgcboIsImport.Location = new System.Drawing.Point(588, 31);
            this.imgcboIsImport.Name = "imgcboIsImport";
            this.imgcboIsImport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboIsImport.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", 1, -1)});
            this.imgcboIsImport.Size = new System.Drawing.Size(50, 21);
            this.imgcboIsImport.TabIndex = 2;
            this.imgcboIsImport.EditValueChanged += new System.EventHandler(this.imgcboSuggestPurForms_EditValueChanged);
            this.imgcboIsImport.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.imgcboIsImport_CloseUp);
            this.imgcboIsImport.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.imgcboIsImport_EditValueChanging);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(526, 35);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 6;
            this.labelControl22.Text = "是否进口：";
            // 
            // imgcboSuggestPurForms
            // 
            this.imgcboSuggestPurForms.Location = new System.Drawing.Point(342, 31);
            this.imgcboSuggestPurForms.Name = "imgcboSuggestPurForms";
            this.imgcboSuggestPurForms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboSuggestPurForms.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("公开招标", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("邀请招标", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("竞争性谈判", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("询价", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("单一来源", 4, -1)});
            this.imgcboSuggestPurForms.Size = new System.Drawing.Size(145, 21);
            this.imgcboSuggestPurForms.TabIndex = 1;
            this.imgcboSuggestPurForms.EditValueChanged += new System.EventHandler(this.imgcboSuggestPurForms_EditValueChanged);
            this.imgcboSuggestPurForms.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.imgcboSuggestPurForms_CloseUp);
            this.imgcboSuggestPurForms.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.imgcboSuggestPurForms_EditValueChanging);
            // 
            // lblPurAgent
            // 
            this.lblPurAgent.Location = new System.Drawing.Point(MaxPuritemLength, 62);
            this.lblPurAgent.Name = "lblPurAgent";
            this.lblPurAgent.Size = new System.Drawing.Size(84, 14);
            this.lblPurAgent.TabIndex = 9;
            this.lblPurAgent.Text = "采购代理机构：";
            // 
            // imgcboOrgForms
            // 
            this.imgcboOrgForms.Location = new System.Drawing.Point(82, 31);
            this.imgcboOrgForms.Name = "imgcboOrgForms";
            this.imgcboOrgForms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgForms.Size = new System.Drawing.Size(145, 21);
            this.imgcboOrgForms.TabIndex = 0;
            this.imgcboOrgForms.SelectedIndexChanged += new System.EventHandler(this.imgcboOrgForms_SelectedIndexChanged);
            // 
            // lblSuggestPurForms
            // 
            this.lblSuggestPurForms.Appearance.Options.UseTextOptions = true;
            this.lblSuggestPurForms.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblSuggestPurForms.Location = new System.Drawing.Point(280, 34);
            this.lblSuggestPurForms.Name = "lblSuggestPurForms";
            this.lblSuggestPurForms.Size = new System.Drawing.Size(60, 14);
            this.lblSuggestPurForms.TabIndex = 3;
            this.lblSuggestPurForms.Text = "采购方式：";
            // 
            // lblOrgForms
            // 
            this.lblOrgForms.Location = new System.Drawing.Point(20, 34);
            this.lblOrgForms.Name = "lblOrgForms";
            this.lblOrgForms.Size = new System.Drawing.Size(60, 14);
            this.lblOrgForms.TabIndex = 0;
            this.lblOrgForms.Text = "组织形式：";
            // 
            // gpBudgetList
            // 
            this.gpBudgetList.Controls.Add(this.lblUnitBudget);
            this.gpBudgetList.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBudgetList.Location = new System.Drawing.Point(3, 93);
            this.gpBudgetList.Name = "gpBudgetList";
            this.gpBudgetList.Size = new System.Drawing.Size(1074, 232);
            this.gpBudgetList.TabIndex = 2;
            this.gpBudgetList.Text = "采购预算信息列表";
            // 
            // lblUnitBudget
            // 
            this.lblUnitBudget.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblUnitBudget.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnitBudget.Appearance.Options.UseFont = true;
            this.lblUnitBudget.Location = new System.Drawing.Point(956, 4);
            this.lblUnitBudget.Name = "lblUnitBudget";
            this.lblUnitBudget.Size = new System.Drawing.Size(65, 14);
            this.lblUnitBudget.TabIndex = 0;
            this.lblUnitBudget.Text = "金额单位：";
            // 
            // gpcPurBaseInfoAudit
            // 
            this.gpcPurBaseInfoAudit.Controls.Add(this.checkBox1);
            this.gpcPurBaseInfoAudit.Controls.Add(this.isGovChk);
            this.gpcPurBaseInfoAudit.Controls.Add(this.labelControl3);
            this.gpcPurBaseInfoAudit.Controls.Add(this.detPlanPurDate);
            this.gpcPurBaseInfoAudit.Controls.Add(this.txtPurUnitName);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblSerialNumber);
            this.gpcPurBaseInfoAudit.Controls.Add(this.labelControl1);
            this.gpcPurBaseInfoAudit.Controls.Add(this.txtPurTotalAmountAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblPurTotalAmountAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.labelControl7);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblPurPlanCodeAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.txtPurPlanCodeAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.labelControl10);
            this.gpcPurBaseInfoAudit.Controls.Add(this.txtProjectName);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblProjectNameAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblPurUnitName);
            this.gpcPurBaseInfoAudit.Controls.Add(this.txtPurItemName);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblPlanPurDateAudit);
            this.gpcPurBaseInfoAudit.Controls.Add(this.lblPurItemNameAudit);
            this.gpcPurBaseInfoAudit.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcPurBaseInfoAudit.Location = new System.Drawing.Point(3, 3);
            this.gpcPurBaseInfoAudit.Name = "gpcPurBaseInfoAudit";
            this.gpcPurBaseInfoAudit.Size = new System.Drawing.Size(1074, 84);
            this.gpcPurBaseInfoAudit.TabIndex = 1;
            this.gpcPurBaseInfoAudit.Text = "基本信息";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(618, 34);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 16);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "补报";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // isGovChk
            // 
            this.isGovChk.AutoSize = true;
            this.isGovChk.Location = new System.Drawing.Point(413, 60);
            this.isGovChk.Name = "isGovChk";
            this.isGovChk.Size = new System.Drawing.Size(120, 16);
            this.isGovChk.TabIndex = 5;
            this.isGovChk.Text = "政府购买服务试点";
            this.isGovChk.UseVisualStyleBackColor = true;
            this.isGovChk.Visible = false;
            this.isGovChk.CheckedChanged += new System.EventHandler(this.isGovChk_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(400, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 30;
            this.labelControl3.Text = "*";
            // 
            // detPlanPurDate
            // 
            this.detPlanPurDate.Location = new System.Drawing.Point(494, 29);
            this.detPlanPurDate.Name = "detPlanPurDate";
            this.detPlanPurDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPlanPurDate.Size = new System.Drawing.Size(105, 21);
            this.detPlanPurDate.TabIndex = 1;
            this.detPlanPurDate.SelectedValueChanged += new System.EventHandler(this.detPlanPurDate_SelectedValueChanged);
            // 
            // txtPurUnitName
            // 
            this.txtPurUnitName.EditValue = "";
            this.txtPurUnitName.Location = new System.Drawing.Point(88, 29);
            this.txtPurUnitName.Name = "txtPurUnitName";
            this.txtPurUnitName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPurUnitName.Properties.Appearance.TextOptions.Trimming = Trimming.None;
            appearanceObject4.ForeColor = System.Drawing.Color.Black;
            appearanceObject4.Options.UseForeColor = true;
            this.txtPurUnitName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详细信息", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), appearanceObject4)});
            this.txtPurUnitName.Properties.ReadOnly = true;
            this.txtPurUnitName.Size = new System.Drawing.Size(306, 21);
            this.txtPurUnitName.TabIndex = 0;
            this.txtPurUnitName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPurUnitName_ButtonClick);
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSerialNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSerialNumber.Appearance.Options.UseFont = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(864, 1);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(104, 14);
            this.lblSerialNumber.TabIndex = 20;
            this.lblSerialNumber.Tag = "财政部流水号：{0}";
            this.lblSerialNumber.Text = "财政部流水号:{0}";
            this.lblSerialNumber.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(605, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "*";
            // 
            // txtPurTotalAmountAudit
            // 
            this.txtPurTotalAmountAudit.Enabled = false;
            this.txtPurTotalAmountAudit.ImeMode = ImeMode.Disable;
            this.txtPurTotalAmountAudit.Location = new System.Drawing.Point(949, 52);
            this.txtPurTotalAmountAudit.Name = "txtPurTotalAmountAudit";
            this.txtPurTotalAmountAudit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.txtPurTotalAmountAudit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPurTotalAmountAudit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txtPurTotalAmountAudit.Properties.Mask.SaveLiteral = false;
            this.txtPurTotalAmountAudit.Properties.Mask.ShowPlaceHolders = false;
            this.txtPurTotalAmountAudit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPurTotalAmountAudit.Properties.ReadOnly = true;
            this.txtPurTotalAmountAudit.Size = new System.Drawing.Size(96, 21);
            this.txtPurTotalAmountAudit.TabIndex = 7;
            this.txtPurTotalAmountAudit.Visible = false;
            // 
            // lblPurTotalAmountAudit
            // 
            this.lblPurTotalAmountAudit.Location = new System.Drawing.Point(953, 32);
            this.lblPurTotalAmountAudit.Name = "lblPurTotalAmountAudit";
            this.lblPurTotalAmountAudit.Size = new System.Drawing.Size(72, 14);
            this.lblPurTotalAmountAudit.TabIndex = 17;
            this.lblPurTotalAmountAudit.Text = "采购总金额：";
            this.lblPurTotalAmountAudit.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(1023, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(12, 14);
            this.labelControl7.TabIndex = 18;
            this.labelControl7.Text = "元";
            this.labelControl7.Visible = false;
            // 
            // lblPurPlanCodeAudit
            // 
            this.lblPurPlanCodeAudit.Location = new System.Drawing.Point(667, 32);
            this.lblPurPlanCodeAudit.Name = "lblPurPlanCodeAudit";
            this.lblPurPlanCodeAudit.Size = new System.Drawing.Size(84, 14);
            this.lblPurPlanCodeAudit.TabIndex = 8;
            this.lblPurPlanCodeAudit.Text = "采购申请编码：";
            // 
            // txtPurPlanCodeAudit
            // 
            this.txtPurPlanCodeAudit.EditValue = "";
            this.txtPurPlanCodeAudit.Location = new System.Drawing.Point(754, 29);
            this.txtPurPlanCodeAudit.Name = "txtPurPlanCodeAudit";
            this.txtPurPlanCodeAudit.Properties.AllowFocused = false;
            this.txtPurPlanCodeAudit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.txtPurPlanCodeAudit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPurPlanCodeAudit.Properties.ReadOnly = true;
            this.txtPurPlanCodeAudit.Size = new System.Drawing.Size(169, 21);
            this.txtPurPlanCodeAudit.TabIndex = 3;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(400, 59);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "*";
            // 
            // txtProjectName
            // 
            this.txtProjectName.EditValue = "";
            this.txtProjectName.Location = new System.Drawing.Point(88, 56);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Properties.MaxLength = 50;
            this.txtProjectName.Size = new System.Drawing.Size(306, 21);
            this.txtProjectName.TabIndex = 4;
            // 
            // lblProjectNameAudit
            // 
            this.lblProjectNameAudit.Location = new System.Drawing.Point(2, 59);
            this.lblProjectNameAudit.Name = "lblProjectNameAudit";
            this.lblProjectNameAudit.Size = new System.Drawing.Size(84, 14);
            this.lblProjectNameAudit.TabIndex = 3;
            this.lblProjectNameAudit.Text = "采购申请名称：";
            // 
            // lblPurUnitName
            // 
            this.lblPurUnitName.Location = new System.Drawing.Point(26, 32);
            this.lblPurUnitName.Name = "lblPurUnitName";
            this.lblPurUnitName.Size = new System.Drawing.Size(60, 14);
            this.lblPurUnitName.TabIndex = 12;
            this.lblPurUnitName.Text = "采购单位：";
            // 
            // txtPurItemName
            // 
            this.txtPurItemName.Location = new System.Drawing.Point(605, 56);
            this.txtPurItemName.Name = "txtPurItemName";
            appearanceObject1.ForeColor = System.Drawing.Color.Black;
            appearanceObject1.Options.UseForeColor = true;
            this.txtPurItemName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), appearanceObject1)});
            this.txtPurItemName.Properties.ReadOnly = true;
            this.txtPurItemName.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.txtPurItemName.Size = new System.Drawing.Size(318, 21);
            this.txtPurItemName.TabIndex = 6;
            this.txtPurItemName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPurItemName_ButtonClick);
            // 
            // lblPlanPurDateAudit
            // 
            this.lblPlanPurDateAudit.Location = new System.Drawing.Point(413, 32);
            this.lblPlanPurDateAudit.Name = "lblPlanPurDateAudit";
            this.lblPlanPurDateAudit.Size = new System.Drawing.Size(84, 14);
            this.lblPlanPurDateAudit.TabIndex = 0;
            this.lblPlanPurDateAudit.Text = "计划采购日期：";
            // 
            // lblPurItemNameAudit
            // 
            this.lblPurItemNameAudit.Location = new System.Drawing.Point(539, 59);
            this.lblPurItemNameAudit.Name = "lblPurItemNameAudit";
            this.lblPurItemNameAudit.Size = new System.Drawing.Size(60, 14);
            this.lblPurItemNameAudit.TabIndex = 10;
            this.lblPurItemNameAudit.Text = "品目名称：";
            // 
            // gpcAudit
            // 
            this.gpcAudit.Controls.Add(this.lblAuditTip2);
            this.gpcAudit.Controls.Add(this.lblAuditTip1);
            this.gpcAudit.Controls.Add(this.labelControl2);
            this.gpcAudit.Controls.Add(this.memoAuditOpinion);
            this.gpcAudit.Controls.Add(this.imgcbolblIsPass);
            this.gpcAudit.Controls.Add(this.txtAuditDate);
            this.gpcAudit.Controls.Add(this.txtAuditor);
            this.gpcAudit.Controls.Add(this.lblAuditDate);
            this.gpcAudit.Controls.Add(this.lblAuditOpinion);
            this.gpcAudit.Controls.Add(this.lblIsPass);
            this.gpcAudit.Controls.Add(this.lblAuditor);
            this.gpcAudit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcAudit.Location = new System.Drawing.Point(3, 983);
            this.gpcAudit.Name = "gpcAudit";
            this.gpcAudit.Size = new System.Drawing.Size(1074, 214);
            this.gpcAudit.TabIndex = 6;
            this.gpcAudit.Text = "审核情况";
            // 
            // lblAuditTip2
            // 
            this.lblAuditTip2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAuditTip2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAuditTip2.Appearance.Options.UseFont = true;
            this.lblAuditTip2.Appearance.Options.UseForeColor = true;
            this.lblAuditTip2.Appearance.Options.UseTextOptions = true;
            this.lblAuditTip2.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            this.lblAuditTip2.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.lblAuditTip2.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblAuditTip2.Location = new System.Drawing.Point(611, 57);
            this.lblAuditTip2.Name = "lblAuditTip2";
            this.lblAuditTip2.Size = new System.Drawing.Size(392, 30);
            this.lblAuditTip2.TabIndex = 10;
            this.lblAuditTip2.Tag = "2、政府采购总金额{0}，部门已审核通过的扶持中小企业金额数{1}，占政府采购总金额的{2}%。";
            this.lblAuditTip2.Text = "2、政府采购总金额{0}，部门已审核通过的扶持中小企业金额数{1}  ，占政府采购总金额的{2}%。";
            this.lblAuditTip2.Visible = false;
            // 
            // lblAuditTip1
            // 
            this.lblAuditTip1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAuditTip1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAuditTip1.Appearance.Options.UseFont = true;
            this.lblAuditTip1.Appearance.Options.UseForeColor = true;
            this.lblAuditTip1.Location = new System.Drawing.Point(611, 31);
            this.lblAuditTip1.Name = "lblAuditTip1";
            this.lblAuditTip1.Size = new System.Drawing.Size(299, 14);
            this.lblAuditTip1.TabIndex = 7;
            this.lblAuditTip1.Tag = "1、政府采购总金额{0}，政府采购已使用金额{1}。";
            this.lblAuditTip1.Text = "1、政府采购总金额{0}，政府采购已使用金额{1}。";
            this.lblAuditTip1.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(592, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "*";
            // 
            // memoAuditOpinion
            // 
            this.memoAuditOpinion.EditValue = "";
            this.memoAuditOpinion.Location = new System.Drawing.Point(82, 54);
            this.memoAuditOpinion.Name = "memoAuditOpinion";
            this.memoAuditOpinion.Properties.MaxLength = MaxPuritemLength;
            this.memoAuditOpinion.Size = new System.Drawing.Size(504, 91);
            this.memoAuditOpinion.TabIndex = 9;
            // 
            // imgcbolblIsPass
            // 
            this.imgcbolblIsPass.Location = new System.Drawing.Point(466, 24);
            this.imgcbolblIsPass.Name = "imgcbolblIsPass";
            this.imgcbolblIsPass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcbolblIsPass.Size = new System.Drawing.Size(120, 21);
            this.imgcbolblIsPass.TabIndex = 5;
            // 
            // txtAuditDate
            // 
            this.txtAuditDate.EditValue = "";
            this.txtAuditDate.Location = new System.Drawing.Point(274, 24);
            this.txtAuditDate.Name = "txtAuditDate";
            this.txtAuditDate.Properties.ReadOnly = true;
            this.txtAuditDate.Size = new System.Drawing.Size(120, 21);
            this.txtAuditDate.TabIndex = 3;
            // 
            // txtAuditor
            // 
            this.txtAuditor.EditValue = "";
            this.txtAuditor.Location = new System.Drawing.Point(82, 24);
            this.txtAuditor.Name = "txtAuditor";
            this.txtAuditor.Properties.ReadOnly = true;
            this.txtAuditor.Size = new System.Drawing.Size(120, 21);
            this.txtAuditor.TabIndex = 1;
            // 
            // lblAuditDate
            // 
            this.lblAuditDate.Location = new System.Drawing.Point(212, 28);
            this.lblAuditDate.Name = "lblAuditDate";
            this.lblAuditDate.Size = new System.Drawing.Size(60, 14);
            this.lblAuditDate.TabIndex = 2;
            this.lblAuditDate.Text = "审核时间：";
            // 
            // lblAuditOpinion
            // 
            this.lblAuditOpinion.Location = new System.Drawing.Point(19, 57);
            this.lblAuditOpinion.Name = "lblAuditOpinion";
            this.lblAuditOpinion.Size = new System.Drawing.Size(60, 14);
            this.lblAuditOpinion.TabIndex = 8;
            this.lblAuditOpinion.Text = "审核意见：";
            // 
            // lblIsPass
            // 
            this.lblIsPass.Location = new System.Drawing.Point(403, 28);
            this.lblIsPass.Name = "lblIsPass";
            this.lblIsPass.Size = new System.Drawing.Size(60, 14);
            this.lblIsPass.TabIndex = 4;
            this.lblIsPass.Text = "是否通过：";
            // 
            // lblAuditor
            // 
            this.lblAuditor.Location = new System.Drawing.Point(32, 27);
            this.lblAuditor.Name = "lblAuditor";
            this.lblAuditor.Size = new System.Drawing.Size(48, 14);
            this.lblAuditor.TabIndex = 0;
            this.lblAuditor.Text = "审核人：";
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
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 1170);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1080, 30);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(1002, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnWaitReport
            // 
            this.btnWaitReport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnWaitReport.Location = new System.Drawing.Point(921, 3);
            this.btnWaitReport.Name = "btnWaitReport";
            this.btnWaitReport.Size = new System.Drawing.Size(75, 23);
            this.btnWaitReport.TabIndex = 2;
            this.btnWaitReport.Text = "待上报";
            this.btnWaitReport.Click += new System.EventHandler(this.btnWaitReport_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(840, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "暂存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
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
            this.btnSubAll.TabIndex = 7;
            this.btnSubAll.Text = "冲销";
            this.btnSubAll.Visible = false;
            this.btnSubAll.Click += new System.EventHandler(this.btnSubAll_Click);
            // 
            // btnPrePurPlan
            // 
            this.btnPrePurPlan.Location = new System.Drawing.Point(560, 3);
            this.btnPrePurPlan.Name = "btnPrePurPlan";
            this.btnPrePurPlan.Size = new System.Drawing.Size(112, 23);
            this.btnPrePurPlan.TabIndex = 6;
            this.btnPrePurPlan.Text = "查看原采购申请";
            this.btnPrePurPlan.Visible = false;
            this.btnPrePurPlan.Click += new System.EventHandler(this.btnPrePurPlan_Click);
            // 
            // btnTempBudget
            // 
            this.btnTempBudget.Location = new System.Drawing.Point(446, 3);
            this.btnTempBudget.Name = "btnTempBudget";
            this.btnTempBudget.Size = new System.Drawing.Size(108, 23);
            this.btnTempBudget.TabIndex = 8;
            this.btnTempBudget.Text = "修改临时预算指标";
            this.btnTempBudget.Visible = false;
            this.btnTempBudget.Click += new System.EventHandler(this.btnTempBudget_Click);
            // 
            // btnT2Main
            // 
            this.btnT2Main.Location = new System.Drawing.Point(332, 3);
            this.btnT2Main.Name = "btnT2Main";
            this.btnT2Main.Size = new System.Drawing.Size(108, 23);
            this.btnT2Main.TabIndex = 9;
            this.btnT2Main.Text = "查看审批申请信息";
            this.btnT2Main.Visible = false;
            this.btnT2Main.Click += new System.EventHandler(this.btnT2Main_Click);
            // 
            // BtnProjectSub
            // 
            this.BtnProjectSub.Location = new System.Drawing.Point(218, 3);
            this.BtnProjectSub.Name = "BtnProjectSub";
            this.BtnProjectSub.Size = new System.Drawing.Size(108, 23);
            this.BtnProjectSub.TabIndex = 10;
            this.BtnProjectSub.Text = "项目概算剩余冲抵";
            this.BtnProjectSub.Visible = false;
            this.BtnProjectSub.Click += new System.EventHandler(this.BtnProjectSub_Click);
            // 
            // tblContener
            // 
            this.tblContener.AutoScroll = true;
            this.tblContener.AutoSize = true;
            this.tblContener.ColumnCount = 1;
            this.tblContener.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblContener.Controls.Add(this.gcIsStuOrReg, 0, 5);
            this.tblContener.Controls.Add(this.groupControl1, 0, 4);
            this.tblContener.Controls.Add(this.gpcPurBaseInfoAudit, 0, 0);
            this.tblContener.Controls.Add(this.gpBudgetList, 0, 1);
            this.tblContener.Controls.Add(this.gpcOtherInfo, 0, 3);
            this.tblContener.Controls.Add(this.gpcPolicyProperty, 0, 2);
            this.tblContener.Controls.Add(this.gpcAudit, 0, 6);
            this.tblContener.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblContener.Location = new System.Drawing.Point(0, 0);
            this.tblContener.Name = "tblContener";
            this.tblContener.RowCount = 7;
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblContener.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblContener.Size = new System.Drawing.Size(1080, 1200);
            this.tblContener.TabIndex = 3;
            // 
            // gcIsStuOrReg
            // 
            this.gcIsStuOrReg.Controls.Add(this.gdcIsStuOrReg);
            this.gcIsStuOrReg.Controls.Add(this.flowLayoutPanel2);
            this.gcIsStuOrReg.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcIsStuOrReg.Location = new System.Drawing.Point(3, 790);
            this.gcIsStuOrReg.Name = "gcIsStuOrReg";
            this.gcIsStuOrReg.Size = new System.Drawing.Size(1074, 187);
            this.gcIsStuOrReg.TabIndex = 12;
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
            this.repositoryItemTextEdit2});
            this.gdcIsStuOrReg.Size = new System.Drawing.Size(1070, 135);
            this.gdcIsStuOrReg.TabIndex = 3;
            this.gdcIsStuOrReg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwIsStuOrReg});
            // 
            // gvwIsStuOrReg
            // 
            this.gvwIsStuOrReg.BorderStyle = BorderStyles.NoBorder;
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
            this.gvwIsStuOrReg.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvwIsStuOrReg.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvwIsStuOrReg.OptionsView.ColumnAutoWidth = false;
            this.gvwIsStuOrReg.OptionsView.ShowGroupPanel = false;
            this.gvwIsStuOrReg.OptionsView.ShowIndicator = false;
            // 
            // gcProjUuid
            // 
            this.gcProjUuid.AppearanceCell.Options.UseTextOptions = true;
            this.gcProjUuid.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcProjUuid.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProjUuid.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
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
            this.gcProjCheck.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gcProjCheck.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcProjCheck.OptionsFilter.AllowFilter = false;
            this.gcProjCheck.Visible = true;
            this.gcProjCheck.VisibleIndex = 0;
            this.gcProjCheck.Width = 40;
            // 
            // chkProjCheck
            // 
            this.chkProjCheck.AutoHeight = false;
            this.chkProjCheck.EditValueChangedFiringMode = ((DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)(DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered));
            this.chkProjCheck.Name = "chkProjCheck";
            this.chkProjCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gcItemCode
            // 
            this.gcItemCode.AppearanceCell.Options.UseTextOptions = true;
            this.gcItemCode.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcItemCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcItemCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcItemCode.Caption = "品目编码";
            this.gcItemCode.ColumnEdit = this.repositoryItemTextEdit2;
            this.gcItemCode.FieldName = "PUR_ITEM_CODE";
            this.gcItemCode.MinWidth = 100;
            this.gcItemCode.Name = "gcItemCode";
            this.gcItemCode.OptionsColumn.AllowMove = false;
            this.gcItemCode.OptionsColumn.ReadOnly = true;
            this.gcItemCode.Visible = true;
            this.gcItemCode.VisibleIndex = 1;
            this.gcItemCode.Width = 130;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.Click += new System.EventHandler(this.repositoryItemTextEdit2_Click);
            // 
            // gcItemName
            // 
            this.gcItemName.AppearanceCell.Options.UseTextOptions = true;
            this.gcItemName.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcItemName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcItemName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcItemName.Caption = "品目名称";
            this.gcItemName.ColumnEdit = this.repositoryItemTextEdit2;
            this.gcItemName.FieldName = "PUR_ITEM_NAME";
            this.gcItemName.MinWidth = 100;
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.OptionsColumn.AllowMove = false;
            this.gcItemName.OptionsColumn.ReadOnly = true;
            this.gcItemName.Visible = true;
            this.gcItemName.VisibleIndex = 2;
            this.gcItemName.Width = 130;
            // 
            // gcProductName
            // 
            this.gcProductName.AppearanceCell.Options.UseTextOptions = true;
            this.gcProductName.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProductName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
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
            this.gcIsHome.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcIsHome.AppearanceHeader.Options.UseTextOptions = true;
            this.gcIsHome.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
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
            this.gcGpmsYear.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcGpmsYear.AppearanceHeader.Options.UseTextOptions = true;
            this.gcGpmsYear.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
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
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = FormatType.DateTime;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "yyyy";
            this.repositoryItemTextEdit1.EditFormat.FormatType = FormatType.DateTime;
            this.repositoryItemTextEdit1.Mask.EditMask = "yyyy";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // gcPerformanceIndex
            // 
            this.gcPerformanceIndex.AppearanceCell.Options.UseTextOptions = true;
            this.gcPerformanceIndex.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcPerformanceIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPerformanceIndex.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcPerformanceIndex.Caption = "主要性能指标";
            this.gcPerformanceIndex.FieldName = "PERFORMANCE_INDEX";
            this.gcPerformanceIndex.MinWidth = 100;
            this.gcPerformanceIndex.Name = "gcPerformanceIndex";
            this.gcPerformanceIndex.OptionsColumn.AllowMove = false;
            this.gcPerformanceIndex.Visible = true;
            this.gcPerformanceIndex.VisibleIndex = 6;
            this.gcPerformanceIndex.Width = 130;
            // 
            // gcFeatureAndUse
            // 
            this.gcFeatureAndUse.AppearanceCell.Options.UseTextOptions = true;
            this.gcFeatureAndUse.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcFeatureAndUse.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFeatureAndUse.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcFeatureAndUse.Caption = "用途";
            this.gcFeatureAndUse.FieldName = "FEATURE_AND_USE";
            this.gcFeatureAndUse.MinWidth = 100;
            this.gcFeatureAndUse.Name = "gcFeatureAndUse";
            this.gcFeatureAndUse.OptionsColumn.AllowMove = false;
            this.gcFeatureAndUse.Visible = true;
            this.gcFeatureAndUse.VisibleIndex = 7;
            this.gcFeatureAndUse.Width = 130;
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
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gdcProject);
            this.groupControl1.Controls.Add(this.pnlProjectOperation);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 597);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1074, 187);
            this.groupControl1.TabIndex = 11;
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
            this.gvwProject.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gvwProject.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.gvwProject.BorderStyle = BorderStyles.NoBorder;
            this.gvwProject.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this._chk,
            this.PROJECT_CODE,
            this.PROJECT_NAME,
            this.CREATE_DATE,
            this.PROJECT_YEAR,
            this.PRO_BELONG_UNIT_NAME,
            this.ID});
            this.gvwProject.CustomizationFormBounds = new System.Drawing.Rectangle(1150, 397, 216, 187);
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
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand6.Caption = "选择";
            this.gridBand6.Columns.Add(this._chk);
            this.gridBand6.Name = "gridBand6";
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
            this.chkProjectCheck.EditValueChangedFiringMode = ((DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)(DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered));
            this.chkProjectCheck.Name = "chkProjectCheck";
            this.chkProjectCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand1.Caption = "项目编号";
            this.gridBand1.Columns.Add(this.PROJECT_CODE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.Width = 150;
            // 
            // PROJECT_CODE
            // 
            this.PROJECT_CODE.Caption = "项目编号";
            this.PROJECT_CODE.FieldName = "PROJECT_CODE";
            this.PROJECT_CODE.Name = "PROJECT_CODE";
            this.PROJECT_CODE.Visible = true;
            this.PROJECT_CODE.Width = 150;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand2.Caption = "项目名称";
            this.gridBand2.Columns.Add(this.PROJECT_NAME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.Width = 150;
            // 
            // PROJECT_NAME
            // 
            this.PROJECT_NAME.Caption = "项目名称";
            this.PROJECT_NAME.FieldName = "PROJECT_NAME";
            this.PROJECT_NAME.Name = "PROJECT_NAME";
            this.PROJECT_NAME.Visible = true;
            this.PROJECT_NAME.Width = 150;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand3.Caption = "创建时间";
            this.gridBand3.Columns.Add(this.CREATE_DATE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.Width = 150;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "创建时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.Width = 150;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand4.Caption = "项目所属年度";
            this.gridBand4.Columns.Add(this.PROJECT_YEAR);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.AllowMove = false;
            this.gridBand4.Width = 150;
            // 
            // PROJECT_YEAR
            // 
            this.PROJECT_YEAR.Caption = "项目所属年度";
            this.PROJECT_YEAR.FieldName = "PROJECT_YEAR";
            this.PROJECT_YEAR.Name = "PROJECT_YEAR";
            this.PROJECT_YEAR.Visible = true;
            this.PROJECT_YEAR.Width = 150;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand5.Caption = "所属单位名称";
            this.gridBand5.Columns.Add(this.PRO_BELONG_UNIT_NAME);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.AllowMove = false;
            this.gridBand5.Width = 150;
            // 
            // PRO_BELONG_UNIT_NAME
            // 
            this.PRO_BELONG_UNIT_NAME.Caption = "项目所属单位名称";
            this.PRO_BELONG_UNIT_NAME.FieldName = "PRO_BELONG_UNIT_NAME";
            this.PRO_BELONG_UNIT_NAME.Name = "PRO_BELONG_UNIT_NAME";
            this.PRO_BELONG_UNIT_NAME.Visible = true;
            this.PRO_BELONG_UNIT_NAME.Width = 150;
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
            this.linkProjectPurPlanCode.StartKey = new DevExpress.Utils.KeyShortcut(Keys.None);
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
            // CtrlDecentralizedPurchasing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1080, 0);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.tblContener);
            this.Name = "CtrlDecentralizedPurchasing";
            this.Size = new System.Drawing.Size(1080, 1200);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPolicyProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcOtherInfo)).EndInit();
            this.gpcOtherInfo.ResumeLayout(false);
            this.gpcOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgboIsStuOrReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsThreeYearServ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboThreeYearType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTakeGoodsDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgencyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboSuggestPurForms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpBudgetList)).EndInit();
            this.gpBudgetList.ResumeLayout(false);
            this.gpBudgetList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurBaseInfoAudit)).EndInit();
            this.gpcPurBaseInfoAudit.ResumeLayout(false);
            this.gpcPurBaseInfoAudit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurTotalAmountAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPlanCodeAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAudit)).EndInit();
            this.gpcAudit.ResumeLayout(false);
            this.gpcAudit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tblContener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcIsStuOrReg)).EndInit();
            this.gcIsStuOrReg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcIsStuOrReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwIsStuOrReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProjCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
