namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    partial class CtrlExecuteEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.gpcContractEdit = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.imgcboPurdate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.dtYear = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.lblContractCode = new DevExpress.XtraEditors.LabelControl();
            this.lblSignDateVerification = new DevExpress.XtraEditors.LabelControl();
            this.txtMoneyContractTotalMoney = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.lblContractTotalMoney = new DevExpress.XtraEditors.LabelControl();
            this.txtContractCode = new DevExpress.XtraEditors.TextEdit();
            this.lblRecord = new DevExpress.XtraEditors.LabelControl();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtEntryMan = new DevExpress.XtraEditors.TextEdit();
            this.lblInputDate = new DevExpress.XtraEditors.LabelControl();
            this.detEntryDate = new DevExpress.XtraEditors.DateEdit();
            this.txtSignUnit = new DevExpress.XtraEditors.ButtonEdit();
            this.lblContractNameVerification = new DevExpress.XtraEditors.LabelControl();
            this.lblPreFinishDate = new DevExpress.XtraEditors.LabelControl();
            this.memoRemark = new DevExpress.XtraEditors.MemoEdit();
            this.lblRealFinishDate = new DevExpress.XtraEditors.LabelControl();
            this.lblContractState = new DevExpress.XtraEditors.LabelControl();
            this.lblPurUnitVerification = new DevExpress.XtraEditors.LabelControl();
            this.imgcboContractState = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.detRealFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.lblContractName = new DevExpress.XtraEditors.LabelControl();
            this.lblPurUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtContractName = new DevExpress.XtraEditors.TextEdit();
            this.lblContractTotalMoneyVerification = new DevExpress.XtraEditors.LabelControl();
            this.detPreFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.lblSignDate = new DevExpress.XtraEditors.LabelControl();
            this.detSignDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlFoot = new DevExpress.XtraEditors.PanelControl();
            this.btnWaitingReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.popPurItems = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctrlPurItemsTree1 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlPurItemsTree();
            this.gpcExecuteInfo = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.lblPurAgent = new DevExpress.XtraEditors.LabelControl();
            this.memoComm = new DevExpress.XtraEditors.MemoEdit();
            this.lblComm = new DevExpress.XtraEditors.LabelControl();
            this.imgcboPurAgentType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.rdgIsLocal = new DevExpress.XtraEditors.RadioGroup();
            this.lblIsLocal = new DevExpress.XtraEditors.LabelControl();
            this.lblImplement = new DevExpress.XtraEditors.LabelControl();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtOperator = new DevExpress.XtraEditors.TextEdit();
            this.imgcboImplement = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblImplementValidate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.imgcboPurAgent = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblPurAgentNotNull = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.lblPurWay = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupType = new DevExpress.XtraEditors.LabelControl();
            this.imgcboOrganMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboOrganForm = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gpcProjectInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblProjectMoneyUnit = new DevExpress.XtraEditors.LabelControl();
            this.gdcProject = new DevExpress.XtraGrid.GridControl();
            this.gvwProject = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectCheck = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.chkProjectCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcProjectExecuteCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectPurchasePlanID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectItemVersion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectPurchasePlanCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectItem = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectMeasureUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectPlaceType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imgcboProjectProductArea = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectKeyStatisticalIndicators = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imgcboProjectStatIncidator = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridBand27 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcResidueActualPurchaseNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectActualPurchaseNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtProjectNumCount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectTreasuryPayment = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtProjectNumFund = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcUsedPlanBudgetSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcUsedPlanGeneralBudget = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand23 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcUsedPlanFund = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand28 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcUsedPlanAccount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand30 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcUsedPlanOtherFunds = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand29 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcUsedPlanNoBudget = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectBudgetSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectPlanGeneralBudget = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectPlanFund = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectPlanAccount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectPlanNoBudget = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectPlanOtherFunds = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand31 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcResiduePlanBudgetSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand32 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcResiduePlanGeneralBudget = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand34 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcResiduePlanFund = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand35 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcResiduePlanAccount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand37 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcResiduePlanOtherFunds = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand36 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcResiduePlanNoBudget = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand38 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectActualPurchaseSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand40 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectGeneralBudget = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand41 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectFund = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand44 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectAccount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand46 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectOtherFunds = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand45 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectNoBudget = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectRemarks = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtProjectRemarks = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.linkProjectPurPlanCode = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.imgcboProjectPurchaseItems = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.pnlProjectOperation = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddProcInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteProcInfo = new DevExpress.XtraEditors.SimpleButton();
            this.gridBand33 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand39 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gpcPayState = new DevExpress.XtraEditors.GroupControl();
            this.gdcPayState = new DevExpress.XtraGrid.GridControl();
            this.gvwPaymentPeriod = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPaymentCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPaymentCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPaymentCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcPaymentTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPaymentTerms = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcPaymentTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detPaymentTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcPaymentInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPaymentInfo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pnlPayStateOperation = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddPayStatus = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeletePayStatus = new DevExpress.XtraEditors.SimpleButton();
            this.gpcBaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblBaseInfoMoneyUnit = new DevExpress.XtraEditors.LabelControl();
            this.popLocalArea = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctrlLocalArea = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree();
            this.gdcBaseInfo = new DevExpress.XtraGrid.GridControl();
            this.gvwBaseInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcBasePurchasePlanCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBaseItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBaseItemVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBaseMeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBaseActualPaymentPlace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popBaseCity = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.gcBasePayCenterPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBaseNumPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcBasePayFacePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBaseRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBaseRemarks = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcBaseExecuteCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBaseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgcboCity = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgcboBaseInfoPurchaseItems = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gpcApplyGroupList = new DevExpress.XtraEditors.GroupControl();
            this.popupContainerControl8 = new DevExpress.XtraEditors.PopupContainerControl();
            this.listBox6 = new System.Windows.Forms.ListBox();
            this.popupContainerControl9 = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctrlAreaTree3 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree();
            this.popupContainerControl6 = new DevExpress.XtraEditors.PopupContainerControl();
            this.listBox5 = new System.Windows.Forms.ListBox();
            this.popupContainerControl7 = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctrlAreaTree2 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree();
            this.popupContainerControl4 = new DevExpress.XtraEditors.PopupContainerControl();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.popupContainerControl5 = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctrlAreaTree1 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree();
            this.gdcGroupList = new DevExpress.XtraGrid.GridControl();
            this.gdvGroupList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.FILE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUFFIX_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.FILE_PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_SIZE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerControl3 = new DevExpress.XtraEditors.PopupContainerControl();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.popSupplierArea = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctrlSupplierArea = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree();
            this.fLpButtonCtrl = new System.Windows.Forms.FlowLayoutPanel();
            this.btnListAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnListDelete = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gpcProductProp = new DevExpress.XtraEditors.GroupControl();
            this.lblProductMoneyUnit = new DevExpress.XtraEditors.LabelControl();
            this.popupContainerControl2 = new DevExpress.XtraEditors.PopupContainerControl();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.gdcProductProp = new DevExpress.XtraGrid.GridControl();
            this.gvwProduct = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand24 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand47 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProductID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProductExecuteCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProductCheck = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.chkProductCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcProductPurchasePlanCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imgcboProductPurPlanCode = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcProductItem = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcProductItemVersion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectMeasureUnit1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectActualPurchaseNum1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtProductNumCount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcProductItemType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPopupContainerEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.SERV_PROJ_TYPE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPopupContainerEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.gcProductItemBrand = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcProductModel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.UNCODE_ITEM_UUID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPopupContainerEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.gcProductProperty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imgcboProductProperty = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcProductSupplyName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cmbProductSupplierName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcProductSupplyScale = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imgcboProductSupplyScale = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcProductSupplyArea = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.popProductSupplyArea = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.gcProductProducerName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cmbProductProducerName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcProductProducerScale = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imgcboProductProducerScale = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.SPEC_PROP_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPopupContainerEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.gcProductGoodsNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProductGoodsPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtProductNumPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcProductDealMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProductDemo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtProductRemarks = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcProjectTreasuryPayment1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand25 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectBudgetSum1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectPlanGeneralBudget1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectPlanFund1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectPlanAccount1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectPlanNoBudget1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectPlanOtherFunds1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand26 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcUsedPlanBudgetSum1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcUsedPlanGeneralBudget1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcUsedPlanFund1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcUsedPlanAccount1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcUsedPlanOtherFunds1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcUsedPlanNoBudget1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand42 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcResiduePlanBudgetSum1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcResiduePlanGeneralBudget1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcResiduePlanFund1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcResiduePlanAccount1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcResiduePlanOtherFunds1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcResiduePlanNoBudget1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand43 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectActualPurchaseSum1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectGeneralBudget1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectFund1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectAccount1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectOtherFunds1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectNoBudget1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProductItemCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SPEC_PROP_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imgcboProductSpecPropCode = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.SERV_PROJ_TYPE_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imgcboProductServProjTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.VEHICLE_TYPE_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.VEHICLE_TYPE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BRAND_ID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DIR_UUID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imgcboProductItem = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgcboProductItemType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgcboProductPurchaseItems = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgcboProductItemBrand = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.cmbProductModel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPopupContainerEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.pnlProductOperation = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddProduct = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteProduct = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcContractEdit)).BeginInit();
            this.gpcContractEdit.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboContractState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detRealFinishDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detRealFinishDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPreFinishDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPreFinishDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detSignDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detSignDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFoot)).BeginInit();
            this.pnlFoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popPurItems)).BeginInit();
            this.popPurItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcExecuteInfo)).BeginInit();
            this.gpcExecuteInfo.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurAgentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgIsLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboImplement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurAgent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrganMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrganForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcProjectInfo)).BeginInit();
            this.gpcProjectInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProjectCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectProductArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectStatIncidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkProjectPurPlanCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectPurchaseItems)).BeginInit();
            this.pnlProjectOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPayState)).BeginInit();
            this.gpcPayState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPayState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwPaymentPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaymentCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentInfo)).BeginInit();
            this.pnlPayStateOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBaseInfo)).BeginInit();
            this.gpcBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popLocalArea)).BeginInit();
            this.popLocalArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcBaseInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwBaseInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popBaseCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseNumPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboBaseInfoPurchaseItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcApplyGroupList)).BeginInit();
            this.gpcApplyGroupList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl8)).BeginInit();
            this.popupContainerControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl9)).BeginInit();
            this.popupContainerControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl6)).BeginInit();
            this.popupContainerControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl7)).BeginInit();
            this.popupContainerControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl4)).BeginInit();
            this.popupContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl5)).BeginInit();
            this.popupContainerControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl3)).BeginInit();
            this.popupContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popSupplierArea)).BeginInit();
            this.popSupplierArea.SuspendLayout();
            this.fLpButtonCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcProductProp)).BeginInit();
            this.gpcProductProp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl2)).BeginInit();
            this.popupContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProductProp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductPurPlanCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductSupplyScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popProductSupplyArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductProducerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductProducerScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductSpecPropCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductServProjTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductPurchaseItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductItemBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.pnlProductOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // gpcContractEdit
            // 
            this.gpcContractEdit.Controls.Add(this.tableLayoutPanel1);
            this.gpcContractEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcContractEdit.Location = new System.Drawing.Point(0, 0);
            this.gpcContractEdit.Margin = new System.Windows.Forms.Padding(0);
            this.gpcContractEdit.Name = "gpcContractEdit";
            this.gpcContractEdit.Size = new System.Drawing.Size(820, 160);
            this.gpcContractEdit.TabIndex = 0;
            this.gpcContractEdit.Text = "合同基本信息";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblContractCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSignDateVerification, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtMoneyContractTotalMoney, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblContractTotalMoney, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtContractCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRecord, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblRemark, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtEntryMan, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblInputDate, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.detEntryDate, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtSignUnit, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblContractNameVerification, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPreFinishDate, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.memoRemark, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblRealFinishDate, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblContractState, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPurUnitVerification, 8, 2);
            this.tableLayoutPanel1.Controls.Add(this.imgcboContractState, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl5, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl7, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.detRealFinishDate, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblContractName, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPurUnit, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtContractName, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblContractTotalMoneyVerification, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.detPreFinishDate, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSignDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.detSignDate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(816, 137);
            this.tableLayoutPanel1.TabIndex = 39;
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 3);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.imgcboPurdate);
            this.panel1.Controls.Add(this.dtYear);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(535, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(278, 28);
            this.panel1.TabIndex = 40;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl11.Location = new System.Drawing.Point(266, 0);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 41;
            this.labelControl11.Text = "*";
            // 
            // imgcboPurdate
            // 
            this.imgcboPurdate.Location = new System.Drawing.Point(160, 0);
            this.imgcboPurdate.Name = "imgcboPurdate";
            this.imgcboPurdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurdate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第一季度", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第二季度", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第三季度", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第四季度", 3, -1)});
            this.imgcboPurdate.Size = new System.Drawing.Size(105, 21);
            this.imgcboPurdate.TabIndex = 42;
            // 
            // dtYear
            // 
            this.dtYear.CustomFormat = "yyyy";
            this.dtYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtYear.Location = new System.Drawing.Point(104, 0);
            this.dtYear.MaxDate = new System.DateTime(2888, 12, 31, 0, 0, 0, 0);
            this.dtYear.Name = "dtYear";
            this.dtYear.ShowUpDown = true;
            this.dtYear.Size = new System.Drawing.Size(56, 21);
            this.dtYear.TabIndex = 23;
            this.dtYear.Value = new System.DateTime(2016, 12, 31, 0, 0, 0, 0);
            this.dtYear.ValueChanged += new System.EventHandler(this.dtYear_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(-2, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "所属信息统计季度：";
            // 
            // lblContractCode
            // 
            this.lblContractCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblContractCode.Location = new System.Drawing.Point(3, 3);
            this.lblContractCode.Name = "lblContractCode";
            this.lblContractCode.Size = new System.Drawing.Size(58, 14);
            this.lblContractCode.TabIndex = 0;
            this.lblContractCode.Text = "合同编号：";
            // 
            // lblSignDateVerification
            // 

            this.lblSignDateVerification.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblSignDateVerification.Appearance.Options.UseForeColor = true;
            this.lblSignDateVerification.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSignDateVerification.Location = new System.Drawing.Point(781, 37);
            this.lblSignDateVerification.Name = "lblSignDateVerification";
            this.lblSignDateVerification.Size = new System.Drawing.Size(7, 14);
            this.lblSignDateVerification.TabIndex = 14;
            this.lblSignDateVerification.Text = "*";
            // 
            // txtMoneyContractTotalMoney
            // 
            this.txtMoneyContractTotalMoney.AutoSize = true;
            this.txtMoneyContractTotalMoney.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtMoneyContractTotalMoney.Location = new System.Drawing.Point(625, 37);
            this.txtMoneyContractTotalMoney.MaxValue = null;
            this.txtMoneyContractTotalMoney.MoneyText = "0";
            this.txtMoneyContractTotalMoney.Name = "txtMoneyContractTotalMoney";
            this.txtMoneyContractTotalMoney.ReadOnly = true;
            this.txtMoneyContractTotalMoney.Size = new System.Drawing.Size(150, 21);
            this.txtMoneyContractTotalMoney.TabIndex = 2;
            this.txtMoneyContractTotalMoney.Load += new System.EventHandler(this.txtMoneyContractTotalMoney_Load);
            // 
            // lblContractTotalMoney
            // 
            this.lblContractTotalMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblContractTotalMoney.Location = new System.Drawing.Point(535, 37);
            this.lblContractTotalMoney.Name = "lblContractTotalMoney";
            this.lblContractTotalMoney.Size = new System.Drawing.Size(72, 14);
            this.lblContractTotalMoney.TabIndex = 12;
            this.lblContractTotalMoney.Text = "合同总金额：";
            // 
            // txtContractCode
            // 
            this.txtContractCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtContractCode.EditValue = "";
            this.txtContractCode.Location = new System.Drawing.Point(93, 3);
            this.txtContractCode.Name = "txtContractCode";
            this.txtContractCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtContractCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtContractCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtContractCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtContractCode.Properties.MaxLength = 32;
            this.txtContractCode.Size = new System.Drawing.Size(150, 21);
            this.txtContractCode.TabIndex = 0;
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblRecord.Location = new System.Drawing.Point(535, 105);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(48, 14);
            this.lblRecord.TabIndex = 27;
            this.lblRecord.Text = "录入人：";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblRemark.Location = new System.Drawing.Point(3, 105);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(36, 14);
            this.lblRemark.TabIndex = 33;
            this.lblRemark.Text = "备注：";
            // 
            // txtEntryMan
            // 
            this.txtEntryMan.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtEntryMan.EditValue = "";
            this.txtEntryMan.Location = new System.Drawing.Point(625, 105);
            this.txtEntryMan.Name = "txtEntryMan";
            this.txtEntryMan.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtEntryMan.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtEntryMan.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtEntryMan.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEntryMan.Properties.MaxLength = 15;
            this.txtEntryMan.Properties.ReadOnly = true;
            this.txtEntryMan.Size = new System.Drawing.Size(150, 21);
            this.txtEntryMan.TabIndex = 10;
            // 
            // lblInputDate
            // 
            this.lblInputDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblInputDate.Location = new System.Drawing.Point(269, 105);
            this.lblInputDate.Name = "lblInputDate";
            this.lblInputDate.Size = new System.Drawing.Size(60, 14);
            this.lblInputDate.TabIndex = 21;
            this.lblInputDate.Text = "录入日期：";
            // 
            // detEntryDate
            // 
            this.detEntryDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.detEntryDate.EditValue = null;
            this.detEntryDate.Location = new System.Drawing.Point(359, 105);
            this.detEntryDate.Name = "detEntryDate";
            this.detEntryDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.detEntryDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.detEntryDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.detEntryDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.detEntryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.detEntryDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.detEntryDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detEntryDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
