namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    partial class CtrlExecuteEditLocalFund
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.gpcContractEdit = new DevExpress.XtraEditors.GroupControl();
            this.txtSignUnit = new DevExpress.XtraEditors.ButtonEdit();
            this.txtMoneyContractTotalMoney = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.lblContractCode = new DevExpress.XtraEditors.LabelControl();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.lblRecord = new DevExpress.XtraEditors.LabelControl();
            this.lblInputDate = new DevExpress.XtraEditors.LabelControl();
            this.lblPreFinishDate = new DevExpress.XtraEditors.LabelControl();
            this.lblContractState = new DevExpress.XtraEditors.LabelControl();
            this.lblPurUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblRealFinishDate = new DevExpress.XtraEditors.LabelControl();
            this.lblSignDate = new DevExpress.XtraEditors.LabelControl();
            this.lblContractTotalMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblContractName = new DevExpress.XtraEditors.LabelControl();
            this.txtContractCode = new DevExpress.XtraEditors.TextEdit();
            this.detEntryDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.detSignDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblSignDateVerification = new DevExpress.XtraEditors.LabelControl();
            this.lblContractTotalMoneyVerification = new DevExpress.XtraEditors.LabelControl();
            this.lblPurUnitVerification = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblContractNameVerification = new DevExpress.XtraEditors.LabelControl();
            this.memoRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtEntryMan = new DevExpress.XtraEditors.TextEdit();
            this.detPreFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.detRealFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.imgcboContractState = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtContractName = new DevExpress.XtraEditors.TextEdit();
            this.pnlFoot = new DevExpress.XtraEditors.PanelControl();
            this.popupContainerControl5 = new DevExpress.XtraEditors.PopupContainerControl();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.popupContainerControl6 = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctrlAreaTree2 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree();
            this.btnWaitingReport = new DevExpress.XtraEditors.SimpleButton();
            this.popupContainerControl7 = new DevExpress.XtraEditors.PopupContainerControl();
            this.listBox5 = new System.Windows.Forms.ListBox();
            this.popupContainerControl8 = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctrlAreaTree3 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlPurItemsTree1 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlPurItemsTree();
            this.gpcExecuteInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblComm = new DevExpress.XtraEditors.LabelControl();
            this.lblImplement = new DevExpress.XtraEditors.LabelControl();
            this.lblPurDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupType = new DevExpress.XtraEditors.LabelControl();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.lblPurWay = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPurAgent = new DevExpress.XtraEditors.LabelControl();
            this.detPurDate = new DevExpress.XtraEditors.DateEdit();
            this.imgcboImplement = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboOrganMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboPurAgent = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboPurAgentType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblImplementValidate = new DevExpress.XtraEditors.LabelControl();
            this.memoComm = new DevExpress.XtraEditors.MemoEdit();
            this.lblPurAgentNotNull = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtOperator = new DevExpress.XtraEditors.TextEdit();
            this.imgcboOrganForm = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.gpcProjectInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblProjectMoneyUnit = new DevExpress.XtraEditors.LabelControl();
            this.gdcProject = new DevExpress.XtraGrid.GridControl();
            this.gvwProject = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectCheck = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.chkProjectCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectItem = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.popProjectPurItems = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popPurItems = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectMeasureUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectPlaceType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imgcboProjectProductArea = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectKeyStatisticalIndicators = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imgcboProjectStatIncidator = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectActualPurchaseNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtProjectNumCount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectBudgetSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtProjectNumFund = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectPlanNoBudget = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectPlanOtherFunds = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectActualPurchaseSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectNoBudget = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectOtherFunds = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectTreasuryPayment = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcProjectRemarks = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtProjectRemarks = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcProjectExecuteCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcProjectItemVersion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.linkProjectPurPlanCode = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.imgcboProjectPurchaseItems = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.pnlProjectOperation = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddProcInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteProcInfo = new DevExpress.XtraEditors.SimpleButton();
            this.gpcPayState = new DevExpress.XtraEditors.GroupControl();
            this.popupContainerControl3 = new DevExpress.XtraEditors.PopupContainerControl();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.popupContainerControl4 = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctrlAreaTree1 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree();
            this.popupContainerControl2 = new DevExpress.XtraEditors.PopupContainerControl();
            this.listBox2 = new System.Windows.Forms.ListBox();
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
            this.gpcProductProp = new DevExpress.XtraEditors.GroupControl();
            this.lblProductMoneyUnit = new DevExpress.XtraEditors.LabelControl();
            this.gdcProductProp = new DevExpress.XtraGrid.GridControl();
            this.gvwProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcProductID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductExecuteCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkProductCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcProductItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductItemVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductItemType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPopupContainerEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.SERV_PROJ_TYPE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPopupContainerEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.gcProductItemBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcProductModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcProductProperty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgcboProductProperty = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcProductSupplyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbProductSupplierName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcProductSupplyScale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgcboProductSupplyScale = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcProductSupplyArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popProductSupplyArea = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popSupplierArea = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctrlSupplierArea = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree();
            this.SPEC_PROP_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPopupContainerEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.gcProductGoodsNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtProductNumCount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcProductGoodsPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtProductNumPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcProductDealMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductDemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtProductRemarks = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcProductProducerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbProductProducerName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcProductProducerScale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgcboProductProducerScale = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.SPEC_PROP_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERV_PROJ_TYPE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VEHICLE_TYPE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VEHICLE_TYPE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BRAND_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DIR_UUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgcboProductItem = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgcboProductItemType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgcboProductPurchaseItems = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgcboProductItemBrand = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.cmbProductModel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.imgcboProductPurPlanCode = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.repositoryItemPopupContainerEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcContractEdit)).BeginInit();
            this.gpcContractEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detSignDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detSignDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPreFinishDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPreFinishDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detRealFinishDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detRealFinishDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboContractState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFoot)).BeginInit();
            this.pnlFoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl5)).BeginInit();
            this.popupContainerControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl6)).BeginInit();
            this.popupContainerControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl7)).BeginInit();
            this.popupContainerControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl8)).BeginInit();
            this.popupContainerControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcExecuteInfo)).BeginInit();
            this.gpcExecuteInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detPurDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPurDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboImplement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrganMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurAgent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurAgentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrganForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcProjectInfo)).BeginInit();
            this.gpcProjectInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProjectCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popProjectPurItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popPurItems)).BeginInit();
            this.popPurItems.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl3)).BeginInit();
            this.popupContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl4)).BeginInit();
            this.popupContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl2)).BeginInit();
            this.popupContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPayState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwPaymentPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaymentCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentInfo)).BeginInit();
            this.pnlPayStateOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcProductProp)).BeginInit();
            this.gpcProductProp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProductProp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductSupplyScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popProductSupplyArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSupplierArea)).BeginInit();
            this.popSupplierArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductProducerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductProducerScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductPurchaseItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductItemBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductPurPlanCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // gpcContractEdit
            // 
            this.gpcContractEdit.Controls.Add(this.txtSignUnit);
            this.gpcContractEdit.Controls.Add(this.txtMoneyContractTotalMoney);
            this.gpcContractEdit.Controls.Add(this.lblContractCode);
            this.gpcContractEdit.Controls.Add(this.lblRemark);
            this.gpcContractEdit.Controls.Add(this.lblRecord);
            this.gpcContractEdit.Controls.Add(this.lblInputDate);
            this.gpcContractEdit.Controls.Add(this.lblPreFinishDate);
            this.gpcContractEdit.Controls.Add(this.lblContractState);
            this.gpcContractEdit.Controls.Add(this.lblPurUnit);
            this.gpcContractEdit.Controls.Add(this.lblRealFinishDate);
            this.gpcContractEdit.Controls.Add(this.lblSignDate);
            this.gpcContractEdit.Controls.Add(this.lblContractTotalMoney);
            this.gpcContractEdit.Controls.Add(this.lblContractName);
            this.gpcContractEdit.Controls.Add(this.txtContractCode);
            this.gpcContractEdit.Controls.Add(this.detEntryDate);
            this.gpcContractEdit.Controls.Add(this.labelControl7);
            this.gpcContractEdit.Controls.Add(this.detSignDate);
            this.gpcContractEdit.Controls.Add(this.labelControl5);
            this.gpcContractEdit.Controls.Add(this.lblSignDateVerification);
            this.gpcContractEdit.Controls.Add(this.lblContractTotalMoneyVerification);
            this.gpcContractEdit.Controls.Add(this.lblPurUnitVerification);
            this.gpcContractEdit.Controls.Add(this.labelControl3);
            this.gpcContractEdit.Controls.Add(this.lblContractNameVerification);
            this.gpcContractEdit.Controls.Add(this.memoRemark);
            this.gpcContractEdit.Controls.Add(this.txtEntryMan);
            this.gpcContractEdit.Controls.Add(this.detPreFinishDate);
            this.gpcContractEdit.Controls.Add(this.detRealFinishDate);
            this.gpcContractEdit.Controls.Add(this.imgcboContractState);
            this.gpcContractEdit.Controls.Add(this.txtContractName);
            this.gpcContractEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcContractEdit.Location = new System.Drawing.Point(0, 0);
            this.gpcContractEdit.Margin = new System.Windows.Forms.Padding(0);
            this.gpcContractEdit.Name = "gpcContractEdit";
            this.gpcContractEdit.Size = new System.Drawing.Size(800, 249);
            this.gpcContractEdit.TabIndex = 0;
            this.gpcContractEdit.Text = "合同基本信息";
            // 
            // txtSignUnit
            // 
            this.txtSignUnit.Location = new System.Drawing.Point(140, 165);
            this.txtSignUnit.Name = "txtSignUnit";
            this.txtSignUnit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtSignUnit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtSignUnit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtSignUnit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSignUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.txtSignUnit.Properties.ReadOnly = true;
            this.txtSignUnit.Size = new System.Drawing.Size(560, 21);
            this.txtSignUnit.TabIndex = 10;
            this.txtSignUnit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSignUnit_ButtonClick);
            // 
            // txtMoneyContractTotalMoney
            // 
            this.txtMoneyContractTotalMoney.Enabled = false;
            this.txtMoneyContractTotalMoney.Location = new System.Drawing.Point(140, 84);
            this.txtMoneyContractTotalMoney.MaxValue = null;
            this.txtMoneyContractTotalMoney.MoneyText = "0";
            this.txtMoneyContractTotalMoney.Name = "txtMoneyContractTotalMoney";
            this.txtMoneyContractTotalMoney.Size = new System.Drawing.Size(200, 21);
            this.txtMoneyContractTotalMoney.TabIndex = 3;
            this.txtMoneyContractTotalMoney.Load += new System.EventHandler(this.txtMoneyContractTotalMoney_Load);
            // 
            // lblContractCode
            // 
            this.lblContractCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblContractCode.Location = new System.Drawing.Point(74, 33);
            this.lblContractCode.Name = "lblContractCode";
            this.lblContractCode.Size = new System.Drawing.Size(60, 14);
            this.lblContractCode.TabIndex = 0;
            this.lblContractCode.Text = "合同编号：";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRemark.Location = new System.Drawing.Point(98, 198);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(36, 14);
            this.lblRemark.TabIndex = 33;
            this.lblRemark.Text = "备注：";
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRecord.Location = new System.Drawing.Point(448, 141);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(48, 14);
            this.lblRecord.TabIndex = 27;
            this.lblRecord.Text = "录入人：";
            // 
            // lblInputDate
            // 
            this.lblInputDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputDate.Location = new System.Drawing.Point(74, 141);
            this.lblInputDate.Name = "lblInputDate";
            this.lblInputDate.Size = new System.Drawing.Size(60, 14);
            this.lblInputDate.TabIndex = 21;
            this.lblInputDate.Text = "录入日期：";
            // 
            // lblPreFinishDate
            // 
            this.lblPreFinishDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPreFinishDate.Location = new System.Drawing.Point(410, 84);
            this.lblPreFinishDate.Name = "lblPreFinishDate";
            this.lblPreFinishDate.Size = new System.Drawing.Size(84, 14);
            this.lblPreFinishDate.TabIndex = 15;
            this.lblPreFinishDate.Text = "预计完成日期：";
            // 
            // lblContractState
            // 
            this.lblContractState.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblContractState.Location = new System.Drawing.Point(434, 33);
            this.lblContractState.Name = "lblContractState";
            this.lblContractState.Size = new System.Drawing.Size(60, 14);
            this.lblContractState.TabIndex = 3;
            this.lblContractState.Text = "合同状态：";
            // 
            // lblPurUnit
            // 
            this.lblPurUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurUnit.Location = new System.Drawing.Point(74, 168);
            this.lblPurUnit.Name = "lblPurUnit";
            this.lblPurUnit.Size = new System.Drawing.Size(60, 14);
            this.lblPurUnit.TabIndex = 30;
            this.lblPurUnit.Text = "采购单位：";
            // 
            // lblRealFinishDate
            // 
            this.lblRealFinishDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRealFinishDate.Location = new System.Drawing.Point(410, 114);
            this.lblRealFinishDate.Name = "lblRealFinishDate";
            this.lblRealFinishDate.Size = new System.Drawing.Size(84, 14);
            this.lblRealFinishDate.TabIndex = 24;
            this.lblRealFinishDate.Text = "实际完成日期：";
            // 
            // lblSignDate
            // 
            this.lblSignDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSignDate.Location = new System.Drawing.Point(74, 114);
            this.lblSignDate.Name = "lblSignDate";
            this.lblSignDate.Size = new System.Drawing.Size(60, 14);
            this.lblSignDate.TabIndex = 18;
            this.lblSignDate.Text = "签订日期：";
            // 
            // lblContractTotalMoney
            // 
            this.lblContractTotalMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblContractTotalMoney.Location = new System.Drawing.Point(62, 84);
            this.lblContractTotalMoney.Name = "lblContractTotalMoney";
            this.lblContractTotalMoney.Size = new System.Drawing.Size(72, 14);
            this.lblContractTotalMoney.TabIndex = 12;
            this.lblContractTotalMoney.Text = "合同总金额：";
            // 
            // lblContractName
            // 
            this.lblContractName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblContractName.Location = new System.Drawing.Point(74, 60);
            this.lblContractName.Name = "lblContractName";
            this.lblContractName.Size = new System.Drawing.Size(60, 14);
            this.lblContractName.TabIndex = 6;
            this.lblContractName.Text = "合同名称：";
            // 
            // txtContractCode
            // 
            this.txtContractCode.EditValue = "";
            this.txtContractCode.Location = new System.Drawing.Point(140, 30);
            this.txtContractCode.Name = "txtContractCode";
            this.txtContractCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtContractCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtContractCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtContractCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtContractCode.Properties.MaxLength = 32;
            this.txtContractCode.Size = new System.Drawing.Size(200, 21);
            this.txtContractCode.TabIndex = 0;
            // 
            // detEntryDate
            // 
            this.detEntryDate.EditValue = null;
            this.detEntryDate.Location = new System.Drawing.Point(140, 138);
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
            this.detEntryDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detEntryDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.detEntryDate.Properties.ReadOnly = true;
            this.detEntryDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEntryDate.Size = new System.Drawing.Size(200, 21);
            this.detEntryDate.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(706, 33);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "*";
            // 
            // detSignDate
            // 
            this.detSignDate.EditValue = null;
            this.detSignDate.Location = new System.Drawing.Point(140, 111);
            this.detSignDate.Name = "detSignDate";
            this.detSignDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.detSignDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.detSignDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.detSignDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.detSignDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detSignDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.detSignDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detSignDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.detSignDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detSignDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.detSignDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detSignDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detSignDate.Size = new System.Drawing.Size(200, 21);
            this.detSignDate.TabIndex = 6;
            this.detSignDate.EditValueChanged += new System.EventHandler(this.detSignDate_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(706, 84);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "*";
            // 
            // lblSignDateVerification
            // 
            this.lblSignDateVerification.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblSignDateVerification.Appearance.Options.UseForeColor = true;
            this.lblSignDateVerification.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSignDateVerification.Location = new System.Drawing.Point(346, 84);
            this.lblSignDateVerification.Name = "lblSignDateVerification";
            this.lblSignDateVerification.Size = new System.Drawing.Size(7, 14);
            this.lblSignDateVerification.TabIndex = 14;
            this.lblSignDateVerification.Text = "*";
            // 
            // lblContractTotalMoneyVerification
            // 
            this.lblContractTotalMoneyVerification.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblContractTotalMoneyVerification.Appearance.Options.UseForeColor = true;
            this.lblContractTotalMoneyVerification.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblContractTotalMoneyVerification.Location = new System.Drawing.Point(346, 60);
            this.lblContractTotalMoneyVerification.Name = "lblContractTotalMoneyVerification";
            this.lblContractTotalMoneyVerification.Size = new System.Drawing.Size(7, 14);
            this.lblContractTotalMoneyVerification.TabIndex = 8;
            this.lblContractTotalMoneyVerification.Text = "*";
            // 
            // lblPurUnitVerification
            // 
            this.lblPurUnitVerification.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblPurUnitVerification.Appearance.Options.UseForeColor = true;
            this.lblPurUnitVerification.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurUnitVerification.Location = new System.Drawing.Point(706, 114);
            this.lblPurUnitVerification.Name = "lblPurUnitVerification";
            this.lblPurUnitVerification.Size = new System.Drawing.Size(7, 14);
            this.lblPurUnitVerification.TabIndex = 26;
            this.lblPurUnitVerification.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(346, 114);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "*";
            // 
            // lblContractNameVerification
            // 
            this.lblContractNameVerification.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblContractNameVerification.Appearance.Options.UseForeColor = true;
            this.lblContractNameVerification.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblContractNameVerification.Location = new System.Drawing.Point(346, 33);
            this.lblContractNameVerification.Name = "lblContractNameVerification";
            this.lblContractNameVerification.Size = new System.Drawing.Size(7, 14);
            this.lblContractNameVerification.TabIndex = 2;
            this.lblContractNameVerification.Text = "*";
            // 
            // memoRemark
            // 
            this.memoRemark.Location = new System.Drawing.Point(142, 195);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.memoRemark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.memoRemark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.memoRemark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.memoRemark.Properties.MaxLength = 200;
            this.memoRemark.Size = new System.Drawing.Size(560, 41);
            this.memoRemark.TabIndex = 11;
            // 
            // txtEntryMan
            // 
            this.txtEntryMan.EditValue = "";
            this.txtEntryMan.Location = new System.Drawing.Point(502, 138);
            this.txtEntryMan.Name = "txtEntryMan";
            this.txtEntryMan.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtEntryMan.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtEntryMan.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtEntryMan.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEntryMan.Properties.MaxLength = 15;
            this.txtEntryMan.Properties.ReadOnly = true;
            this.txtEntryMan.Size = new System.Drawing.Size(200, 21);
            this.txtEntryMan.TabIndex = 9;
            // 
            // detPreFinishDate
            // 
            this.detPreFinishDate.EditValue = null;
            this.detPreFinishDate.Location = new System.Drawing.Point(500, 81);
            this.detPreFinishDate.Name = "detPreFinishDate";
            this.detPreFinishDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.detPreFinishDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.detPreFinishDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.detPreFinishDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.detPreFinishDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPreFinishDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.detPreFinishDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detPreFinishDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.detPreFinishDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detPreFinishDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.detPreFinishDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detPreFinishDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detPreFinishDate.Size = new System.Drawing.Size(200, 21);
            this.detPreFinishDate.TabIndex = 5;
            // 
            // detRealFinishDate
            // 
            this.detRealFinishDate.EditValue = null;
            this.detRealFinishDate.Location = new System.Drawing.Point(500, 111);
            this.detRealFinishDate.Name = "detRealFinishDate";
            this.detRealFinishDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.detRealFinishDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.detRealFinishDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.detRealFinishDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.detRealFinishDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detRealFinishDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.detRealFinishDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detRealFinishDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.detRealFinishDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detRealFinishDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.detRealFinishDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detRealFinishDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detRealFinishDate.Size = new System.Drawing.Size(200, 21);
            this.detRealFinishDate.TabIndex = 7;
            // 
            // imgcboContractState
            // 
            this.imgcboContractState.Location = new System.Drawing.Point(500, 30);
            this.imgcboContractState.Name = "imgcboContractState";
            this.imgcboContractState.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboContractState.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboContractState.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboContractState.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboContractState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboContractState.Size = new System.Drawing.Size(200, 21);
            this.imgcboContractState.TabIndex = 1;
            this.imgcboContractState.EditValueChanged += new System.EventHandler(this.imgcboContractState_EditValueChanged);
            // 
            // txtContractName
            // 
            this.txtContractName.EditValue = "";
            this.txtContractName.Location = new System.Drawing.Point(140, 57);
            this.txtContractName.Name = "txtContractName";
            this.txtContractName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtContractName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtContractName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtContractName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtContractName.Properties.MaxLength = 100;
            this.txtContractName.Size = new System.Drawing.Size(200, 21);
            this.txtContractName.TabIndex = 2;
            // 
            // pnlFoot
            // 
            this.pnlFoot.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFoot.Controls.Add(this.popupContainerControl5);
            this.pnlFoot.Controls.Add(this.btnWaitingReport);
            this.pnlFoot.Controls.Add(this.popupContainerControl7);
            this.pnlFoot.Controls.Add(this.btnSave);
            this.pnlFoot.Controls.Add(this.btnReset);
            this.pnlFoot.Controls.Add(this.btnCancel);
            this.pnlFoot.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFoot.Location = new System.Drawing.Point(0, 1044);
            this.pnlFoot.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFoot.Name = "pnlFoot";
            this.pnlFoot.Size = new System.Drawing.Size(800, 80);
            this.pnlFoot.TabIndex = 6;
            // 
            // popupContainerControl5
            // 
            this.popupContainerControl5.Controls.Add(this.listBox4);
            this.popupContainerControl5.Controls.Add(this.popupContainerControl6);
            this.popupContainerControl5.Location = new System.Drawing.Point(22, 28);
            this.popupContainerControl5.Name = "popupContainerControl5";
            this.popupContainerControl5.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl5.TabIndex = 28;
            // 
            // listBox4
            // 
            this.listBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox4.FormattingEnabled = true;
            this.listBox4.ItemHeight = 12;
            this.listBox4.Location = new System.Drawing.Point(0, 0);
            this.listBox4.Name = "listBox4";
            this.listBox4.Size = new System.Drawing.Size(200, 172);
            this.listBox4.TabIndex = 0;
            this.listBox4.SelectedIndexChanged += new System.EventHandler(this.listBox4_SelectedIndexChanged);
            // 
            // popupContainerControl6
            // 
            this.popupContainerControl6.Controls.Add(this.ctrlAreaTree2);
            this.popupContainerControl6.Location = new System.Drawing.Point(109, 15);
            this.popupContainerControl6.Name = "popupContainerControl6";
            this.popupContainerControl6.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl6.TabIndex = 23;
            // 
            // ctrlAreaTree2
            // 
            this.ctrlAreaTree2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlAreaTree2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAreaTree2.Location = new System.Drawing.Point(0, 0);
            this.ctrlAreaTree2.MinimumSize = new System.Drawing.Size(120, 160);
            this.ctrlAreaTree2.Name = "ctrlAreaTree2";
            this.ctrlAreaTree2.SelectAreaCode = null;
            this.ctrlAreaTree2.Size = new System.Drawing.Size(200, 180);
            this.ctrlAreaTree2.TabIndex = 0;
            // 
            // btnWaitingReport
            // 
            this.btnWaitingReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWaitingReport.Location = new System.Drawing.Point(465, 28);
            this.btnWaitingReport.Name = "btnWaitingReport";
            this.btnWaitingReport.Size = new System.Drawing.Size(75, 23);
            this.btnWaitingReport.TabIndex = 0;
            this.btnWaitingReport.Text = "待上报";
            this.btnWaitingReport.Click += new System.EventHandler(this.btnWaitingReport_Click);
            // 
            // popupContainerControl7
            // 
            this.popupContainerControl7.Controls.Add(this.listBox5);
            this.popupContainerControl7.Controls.Add(this.popupContainerControl8);
            this.popupContainerControl7.Location = new System.Drawing.Point(434, 57);
            this.popupContainerControl7.Name = "popupContainerControl7";
            this.popupContainerControl7.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl7.TabIndex = 29;
            // 
            // listBox5
            // 
            this.listBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox5.FormattingEnabled = true;
            this.listBox5.ItemHeight = 12;
            this.listBox5.Location = new System.Drawing.Point(0, 0);
            this.listBox5.Name = "listBox5";
            this.listBox5.Size = new System.Drawing.Size(200, 172);
            this.listBox5.TabIndex = 0;
            this.listBox5.SelectedIndexChanged += new System.EventHandler(this.listBox5_SelectedIndexChanged);
            // 
            // popupContainerControl8
            // 
            this.popupContainerControl8.Controls.Add(this.ctrlAreaTree3);
            this.popupContainerControl8.Location = new System.Drawing.Point(109, 15);
            this.popupContainerControl8.Name = "popupContainerControl8";
            this.popupContainerControl8.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl8.TabIndex = 23;
            // 
            // ctrlAreaTree3
            // 
            this.ctrlAreaTree3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlAreaTree3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAreaTree3.Location = new System.Drawing.Point(0, 0);
            this.ctrlAreaTree3.MinimumSize = new System.Drawing.Size(120, 160);
            this.ctrlAreaTree3.Name = "ctrlAreaTree3";
            this.ctrlAreaTree3.SelectAreaCode = null;
            this.ctrlAreaTree3.Size = new System.Drawing.Size(200, 180);
            this.ctrlAreaTree3.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(546, 28);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "暂存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(627, 28);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(708, 28);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ctrlPurItemsTree1
            // 
            this.ctrlPurItemsTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlPurItemsTree1.EnableSearchBar = true;
            this.ctrlPurItemsTree1.Location = new System.Drawing.Point(0, 0);
            this.ctrlPurItemsTree1.Name = "ctrlPurItemsTree1";
            this.ctrlPurItemsTree1.ShowMenu = false;
            this.ctrlPurItemsTree1.ShowSearchBar = true;
            this.ctrlPurItemsTree1.Size = new System.Drawing.Size(200, 180);
            this.ctrlPurItemsTree1.TabIndex = 0;
            // 
            // gpcExecuteInfo
            // 
            this.gpcExecuteInfo.Controls.Add(this.lblComm);
            this.gpcExecuteInfo.Controls.Add(this.lblImplement);
            this.gpcExecuteInfo.Controls.Add(this.lblPurDate);
            this.gpcExecuteInfo.Controls.Add(this.lblGroupType);
            this.gpcExecuteInfo.Controls.Add(this.lblOperator);
            this.gpcExecuteInfo.Controls.Add(this.lblPurWay);
            this.gpcExecuteInfo.Controls.Add(this.labelControl2);
            this.gpcExecuteInfo.Controls.Add(this.lblPurAgent);
            this.gpcExecuteInfo.Controls.Add(this.detPurDate);
            this.gpcExecuteInfo.Controls.Add(this.imgcboImplement);
            this.gpcExecuteInfo.Controls.Add(this.imgcboOrganMode);
            this.gpcExecuteInfo.Controls.Add(this.imgcboPurAgent);
            this.gpcExecuteInfo.Controls.Add(this.imgcboPurAgentType);
            this.gpcExecuteInfo.Controls.Add(this.lblImplementValidate);
            this.gpcExecuteInfo.Controls.Add(this.memoComm);
            this.gpcExecuteInfo.Controls.Add(this.lblPurAgentNotNull);
            this.gpcExecuteInfo.Controls.Add(this.labelControl6);
            this.gpcExecuteInfo.Controls.Add(this.labelControl13);
            this.gpcExecuteInfo.Controls.Add(this.labelControl8);
            this.gpcExecuteInfo.Controls.Add(this.labelControl9);
            this.gpcExecuteInfo.Controls.Add(this.labelControl10);
            this.gpcExecuteInfo.Controls.Add(this.txtOperator);
            this.gpcExecuteInfo.Controls.Add(this.imgcboOrganForm);
            this.gpcExecuteInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcExecuteInfo.Location = new System.Drawing.Point(0, 249);
            this.gpcExecuteInfo.Margin = new System.Windows.Forms.Padding(0);
            this.gpcExecuteInfo.Name = "gpcExecuteInfo";
            this.gpcExecuteInfo.Size = new System.Drawing.Size(800, 195);
            this.gpcExecuteInfo.TabIndex = 1;
            this.gpcExecuteInfo.Text = "执行情况信息";
            // 
            // lblComm
            // 
            this.lblComm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblComm.Location = new System.Drawing.Point(98, 143);
            this.lblComm.Name = "lblComm";
            this.lblComm.Size = new System.Drawing.Size(36, 14);
            this.lblComm.TabIndex = 20;
            this.lblComm.Text = "备注：";
            // 
            // lblImplement
            // 
            this.lblImplement.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImplement.Location = new System.Drawing.Point(74, 89);
            this.lblImplement.Name = "lblImplement";
            this.lblImplement.Size = new System.Drawing.Size(60, 14);
            this.lblImplement.TabIndex = 15;
            this.lblImplement.Text = "实施形式：";
            // 
            // lblPurDate
            // 
            this.lblPurDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurDate.Location = new System.Drawing.Point(434, 89);
            this.lblPurDate.Name = "lblPurDate";
            this.lblPurDate.Size = new System.Drawing.Size(60, 14);
            this.lblPurDate.TabIndex = 9;
            this.lblPurDate.Text = "采购日期：";
            // 
            // lblGroupType
            // 
            this.lblGroupType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGroupType.Location = new System.Drawing.Point(74, 63);
            this.lblGroupType.Name = "lblGroupType";
            this.lblGroupType.Size = new System.Drawing.Size(60, 14);
            this.lblGroupType.TabIndex = 3;
            this.lblGroupType.Text = "组织形式：";
            // 
            // lblOperator
            // 
            this.lblOperator.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOperator.Location = new System.Drawing.Point(86, 116);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(48, 14);
            this.lblOperator.TabIndex = 12;
            this.lblOperator.Text = "经办人：";
            // 
            // lblPurWay
            // 
            this.lblPurWay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurWay.Location = new System.Drawing.Point(434, 63);
            this.lblPurWay.Name = "lblPurWay";
            this.lblPurWay.Size = new System.Drawing.Size(60, 14);
            this.lblPurWay.TabIndex = 6;
            this.lblPurWay.Text = "采购方式：";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(410, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "采购机构名称：";
            // 
            // lblPurAgent
            // 
            this.lblPurAgent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurAgent.Location = new System.Drawing.Point(74, 35);
            this.lblPurAgent.Name = "lblPurAgent";
            this.lblPurAgent.Size = new System.Drawing.Size(60, 14);
            this.lblPurAgent.TabIndex = 0;
            this.lblPurAgent.Text = "采购机构：";
            // 
            // detPurDate
            // 
            this.detPurDate.EditValue = null;
            this.detPurDate.Location = new System.Drawing.Point(500, 86);
            this.detPurDate.Name = "detPurDate";
            this.detPurDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.detPurDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.detPurDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.detPurDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.detPurDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPurDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.detPurDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detPurDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.detPurDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detPurDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.detPurDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detPurDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detPurDate.Size = new System.Drawing.Size(200, 21);
            this.detPurDate.TabIndex = 5;
            // 
            // imgcboImplement
            // 
            this.imgcboImplement.EditValue = 0;
            this.imgcboImplement.Location = new System.Drawing.Point(140, 86);
            this.imgcboImplement.Name = "imgcboImplement";
            this.imgcboImplement.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboImplement.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboImplement.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboImplement.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboImplement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboImplement.Size = new System.Drawing.Size(200, 21);
            this.imgcboImplement.TabIndex = 4;
            // 
            // imgcboOrganMode
            // 
            this.imgcboOrganMode.EditValue = 0;
            this.imgcboOrganMode.Location = new System.Drawing.Point(500, 60);
            this.imgcboOrganMode.Name = "imgcboOrganMode";
            this.imgcboOrganMode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboOrganMode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboOrganMode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboOrganMode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboOrganMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrganMode.Size = new System.Drawing.Size(200, 21);
            this.imgcboOrganMode.TabIndex = 3;
            // 
            // imgcboPurAgent
            // 
            this.imgcboPurAgent.EditValue = 0;
            this.imgcboPurAgent.Location = new System.Drawing.Point(500, 32);
            this.imgcboPurAgent.Name = "imgcboPurAgent";
            this.imgcboPurAgent.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboPurAgent.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboPurAgent.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboPurAgent.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboPurAgent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurAgent.Size = new System.Drawing.Size(200, 21);
            this.imgcboPurAgent.TabIndex = 1;
            // 
            // imgcboPurAgentType
            // 
            this.imgcboPurAgentType.EditValue = 0;
            this.imgcboPurAgentType.Location = new System.Drawing.Point(140, 32);
            this.imgcboPurAgentType.Name = "imgcboPurAgentType";
            this.imgcboPurAgentType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboPurAgentType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboPurAgentType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboPurAgentType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboPurAgentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurAgentType.Size = new System.Drawing.Size(200, 21);
            this.imgcboPurAgentType.TabIndex = 0;
            this.imgcboPurAgentType.EditValueChanged += new System.EventHandler(this.imgcboPurAgentType_EditValueChanged);
            // 
            // lblImplementValidate
            // 
            this.lblImplementValidate.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblImplementValidate.Appearance.Options.UseForeColor = true;
            this.lblImplementValidate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImplementValidate.Location = new System.Drawing.Point(346, 89);
            this.lblImplementValidate.Name = "lblImplementValidate";
            this.lblImplementValidate.Size = new System.Drawing.Size(7, 14);
            this.lblImplementValidate.TabIndex = 17;
            this.lblImplementValidate.Text = "*";
            // 
            // memoComm
            // 
            this.memoComm.Location = new System.Drawing.Point(140, 140);
            this.memoComm.Name = "memoComm";
            this.memoComm.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.memoComm.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.memoComm.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.memoComm.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.memoComm.Properties.MaxLength = 200;
            this.memoComm.Size = new System.Drawing.Size(560, 41);
            this.memoComm.TabIndex = 7;
            // 
            // lblPurAgentNotNull
            // 
            this.lblPurAgentNotNull.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblPurAgentNotNull.Appearance.Options.UseForeColor = true;
            this.lblPurAgentNotNull.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurAgentNotNull.Location = new System.Drawing.Point(706, 35);
            this.lblPurAgentNotNull.Name = "lblPurAgentNotNull";
            this.lblPurAgentNotNull.Size = new System.Drawing.Size(7, 14);
            this.lblPurAgentNotNull.TabIndex = 2;
            this.lblPurAgentNotNull.Text = "*";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(706, 89);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "*";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(346, 35);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 2;
            this.labelControl13.Text = "*";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(346, 116);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "*";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(706, 63);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "*";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(346, 63);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "*";
            // 
            // txtOperator
            // 
            this.txtOperator.EditValue = "";
            this.txtOperator.Location = new System.Drawing.Point(140, 113);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtOperator.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtOperator.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtOperator.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOperator.Properties.MaxLength = 20;
            this.txtOperator.Size = new System.Drawing.Size(200, 21);
            this.txtOperator.TabIndex = 6;
            // 
            // imgcboOrganForm
            // 
            this.imgcboOrganForm.EditValue = 0;
            this.imgcboOrganForm.Location = new System.Drawing.Point(140, 60);
            this.imgcboOrganForm.Name = "imgcboOrganForm";
            this.imgcboOrganForm.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboOrganForm.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboOrganForm.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboOrganForm.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboOrganForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrganForm.Size = new System.Drawing.Size(200, 21);
            this.imgcboOrganForm.TabIndex = 2;
            this.imgcboOrganForm.SelectedIndexChanged += new System.EventHandler(this.imgcboOrganForm_SelectedIndexChanged);
            // 
            // gpcProjectInfo
            // 
            this.gpcProjectInfo.Controls.Add(this.lblProjectMoneyUnit);
            this.gpcProjectInfo.Controls.Add(this.gdcProject);
            this.gpcProjectInfo.Controls.Add(this.pnlProjectOperation);
            this.gpcProjectInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcProjectInfo.Location = new System.Drawing.Point(0, 644);
            this.gpcProjectInfo.Margin = new System.Windows.Forms.Padding(0);
            this.gpcProjectInfo.Name = "gpcProjectInfo";
            this.gpcProjectInfo.Size = new System.Drawing.Size(800, 200);
            this.gpcProjectInfo.TabIndex = 3;
            this.gpcProjectInfo.Text = "采购项目情况列表 ";
            // 
            // lblProjectMoneyUnit
            // 
            this.lblProjectMoneyUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProjectMoneyUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblProjectMoneyUnit.Appearance.Options.UseFont = true;
            this.lblProjectMoneyUnit.Location = new System.Drawing.Point(680, 3);
            this.lblProjectMoneyUnit.Name = "lblProjectMoneyUnit";
            this.lblProjectMoneyUnit.Size = new System.Drawing.Size(65, 14);
            this.lblProjectMoneyUnit.TabIndex = 11;
            this.lblProjectMoneyUnit.Text = "金额单位：";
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
            this.txtProjectRemarks,
            this.popProjectPurItems});
            this.gdcProject.Size = new System.Drawing.Size(796, 148);
            this.gdcProject.TabIndex = 0;
            this.gdcProject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwProject});
            // 
            // gvwProject
            // 
            this.gvwProject.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwProject.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwProject.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10});
            this.gvwProject.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwProject.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gcProjectCheck,
            this.gcProjectExecuteCode,
            this.gcProjectItem,
            this.gcProjectItemVersion,
            this.gcProjectMeasureUnit,
            this.gcProjectPlaceType,
            this.gcProjectKeyStatisticalIndicators,
            this.gcProjectActualPurchaseNum,
            this.gcProjectPlanNoBudget,
            this.gcProjectPlanOtherFunds,
            this.gcProjectBudgetSum,
            this.gcProjectNoBudget,
            this.gcProjectOtherFunds,
            this.gcProjectActualPurchaseSum,
            this.gcProjectTreasuryPayment,
            this.gcProjectRemarks});
            this.gvwProject.CustomizationFormBounds = new System.Drawing.Rectangle(1150, 397, 216, 187);
            this.gvwProject.GridControl = this.gdcProject;
            this.gvwProject.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gvwProject.Name = "gvwProject";
            this.gvwProject.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvwProject.OptionsFilter.AllowFilterEditor = false;
            this.gvwProject.OptionsFilter.AllowMRUFilterList = false;
            this.gvwProject.OptionsMenu.EnableColumnMenu = false;
            this.gvwProject.OptionsMenu.EnableFooterMenu = false;
            this.gvwProject.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwProject.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwProject.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvwProject.OptionsSelection.UseIndicatorForSelection = false;
            this.gvwProject.OptionsView.ColumnAutoWidth = false;
            this.gvwProject.OptionsView.ShowColumnHeaders = false;
            this.gvwProject.OptionsView.ShowGroupPanel = false;
            this.gvwProject.OptionsView.ShowIndicator = false;
            this.gvwProject.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvwProject_FocusedRowChanged);
            this.gvwProject.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwProject_CellValueChanged);
            this.gvwProject.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvwProject_CustomColumnDisplayText);
            this.gvwProject.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvwProject_ShowingEditor);
            this.gvwProject.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvwProject_ValidateRow);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "选择";
            this.gridBand1.Columns.Add(this.gcProjectCheck);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 34;
            // 
            // gcProjectCheck
            // 
            this.gcProjectCheck.Caption = "选择";
            this.gcProjectCheck.ColumnEdit = this.chkProjectCheck;
            this.gcProjectCheck.FieldName = "_chk";
            this.gcProjectCheck.Name = "gcProjectCheck";
            this.gcProjectCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcProjectCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcProjectCheck.OptionsFilter.AllowFilter = false;
            this.gcProjectCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gcProjectCheck.Visible = true;
            this.gcProjectCheck.Width = 34;
            // 
            // chkProjectCheck
            // 
            this.chkProjectCheck.AutoHeight = false;
            this.chkProjectCheck.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.chkProjectCheck.Name = "chkProjectCheck";
            this.chkProjectCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridBand2.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "品目*";
            this.gridBand2.Columns.Add(this.gcProjectItem);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 83;
            // 
            // gcProjectItem
            // 
            this.gcProjectItem.AppearanceCell.Options.UseTextOptions = true;
            this.gcProjectItem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcProjectItem.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProjectItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProjectItem.Caption = "品目";
            this.gcProjectItem.ColumnEdit = this.popProjectPurItems;
            this.gcProjectItem.FieldName = "PUR_ITEM_CODE";
            this.gcProjectItem.MinWidth = 80;
            this.gcProjectItem.Name = "gcProjectItem";
            this.gcProjectItem.Visible = true;
            this.gcProjectItem.Width = 83;
            // 
            // popProjectPurItems
            // 
            this.popProjectPurItems.AutoHeight = false;
            this.popProjectPurItems.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popProjectPurItems.Name = "popProjectPurItems";
            this.popProjectPurItems.PopupControl = this.popPurItems;
            // 
            // popPurItems
            // 
            this.popPurItems.Controls.Add(this.ctrlPurItemsTree1);
            this.popPurItems.Location = new System.Drawing.Point(51, 100);
            this.popPurItems.Name = "popPurItems";
            this.popPurItems.Size = new System.Drawing.Size(200, 180);
            this.popPurItems.TabIndex = 24;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "计量单位";
            this.gridBand3.Columns.Add(this.gcProjectMeasureUnit);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 60;
            // 
            // gcProjectMeasureUnit
            // 
            this.gcProjectMeasureUnit.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProjectMeasureUnit.AppearanceCell.Options.UseBackColor = true;
            this.gcProjectMeasureUnit.Caption = "计量单位";
            this.gcProjectMeasureUnit.FieldName = "MEASURE_UNIT";
            this.gcProjectMeasureUnit.MinWidth = 60;
            this.gcProjectMeasureUnit.Name = "gcProjectMeasureUnit";
            this.gcProjectMeasureUnit.OptionsColumn.AllowEdit = false;
            this.gcProjectMeasureUnit.Visible = true;
            this.gcProjectMeasureUnit.Width = 60;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridBand4.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "产地类型*";
            this.gridBand4.Columns.Add(this.gcProjectPlaceType);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 79;
            // 
            // gcProjectPlaceType
            // 
            this.gcProjectPlaceType.AppearanceCell.Options.UseTextOptions = true;
            this.gcProjectPlaceType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcProjectPlaceType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProjectPlaceType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProjectPlaceType.Caption = "产地类型";
            this.gcProjectPlaceType.ColumnEdit = this.imgcboProjectProductArea;
            this.gcProjectPlaceType.FieldName = "PLACE_TYPE";
            this.gcProjectPlaceType.MinWidth = 60;
            this.gcProjectPlaceType.Name = "gcProjectPlaceType";
            this.gcProjectPlaceType.Visible = true;
            this.gcProjectPlaceType.Width = 79;
            // 
            // imgcboProjectProductArea
            // 
            this.imgcboProjectProductArea.AutoHeight = false;
            this.imgcboProjectProductArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProjectProductArea.Name = "imgcboProjectProductArea";
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "重点统计指标";
            this.gridBand5.Columns.Add(this.gcProjectKeyStatisticalIndicators);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 100;
            // 
            // gcProjectKeyStatisticalIndicators
            // 
            this.gcProjectKeyStatisticalIndicators.Caption = "重点统计指标";
            this.gcProjectKeyStatisticalIndicators.ColumnEdit = this.imgcboProjectStatIncidator;
            this.gcProjectKeyStatisticalIndicators.FieldName = "KEY_STATISTICAL_INDICATORS";
            this.gcProjectKeyStatisticalIndicators.MinWidth = 100;
            this.gcProjectKeyStatisticalIndicators.Name = "gcProjectKeyStatisticalIndicators";
            this.gcProjectKeyStatisticalIndicators.Visible = true;
            this.gcProjectKeyStatisticalIndicators.Width = 100;
            // 
            // imgcboProjectStatIncidator
            // 
            this.imgcboProjectStatIncidator.AutoHeight = false;
            this.imgcboProjectStatIncidator.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProjectStatIncidator.Name = "imgcboProjectStatIncidator";
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridBand6.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "实际采购数量*";
            this.gridBand6.Columns.Add(this.gcProjectActualPurchaseNum);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 90;
            // 
            // gcProjectActualPurchaseNum
            // 
            this.gcProjectActualPurchaseNum.Caption = "实际采购数量";
            this.gcProjectActualPurchaseNum.ColumnEdit = this.txtProjectNumCount;
            this.gcProjectActualPurchaseNum.FieldName = "ACTUAL_PURCHASE_NUM";
            this.gcProjectActualPurchaseNum.MinWidth = 90;
            this.gcProjectActualPurchaseNum.Name = "gcProjectActualPurchaseNum";
            this.gcProjectActualPurchaseNum.Visible = true;
            this.gcProjectActualPurchaseNum.Width = 90;
            // 
            // txtProjectNumCount
            // 
            this.txtProjectNumCount.AutoHeight = false;
            this.txtProjectNumCount.Mask.EditMask = "\\d{1,8}(\\.\\d{0,2})?";
            this.txtProjectNumCount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProjectNumCount.Mask.UseMaskAsDisplayFormat = true;
            this.txtProjectNumCount.Name = "txtProjectNumCount";
            this.txtProjectNumCount.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.txtNum_ParseEditValue);
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridBand7.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "采购预算资金*";
            this.gridBand7.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand13,
            this.gridBand11,
            this.gridBand12});
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 273;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "合计";
            this.gridBand13.Columns.Add(this.gcProjectBudgetSum);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.Width = 90;
            // 
            // gcProjectBudgetSum
            // 
            this.gcProjectBudgetSum.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProjectBudgetSum.AppearanceCell.Options.UseBackColor = true;
            this.gcProjectBudgetSum.Caption = "预算资金合计";
            this.gcProjectBudgetSum.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectBudgetSum.FieldName = "BUDGET_MONEY_SUM";
            this.gcProjectBudgetSum.MinWidth = 90;
            this.gcProjectBudgetSum.Name = "gcProjectBudgetSum";
            this.gcProjectBudgetSum.OptionsColumn.AllowEdit = false;
            this.gcProjectBudgetSum.Visible = true;
            this.gcProjectBudgetSum.Width = 90;
            // 
            // txtProjectNumFund
            // 
            this.txtProjectNumFund.AutoHeight = false;
            this.txtProjectNumFund.Mask.EditMask = "###,###,###,##0.00";
            this.txtProjectNumFund.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProjectNumFund.Mask.UseMaskAsDisplayFormat = true;
            this.txtProjectNumFund.Name = "txtProjectNumFund";
            this.txtProjectNumFund.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.txtNum_ParseEditValue);
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "非财政资金";
            this.gridBand11.Columns.Add(this.gcProjectPlanNoBudget);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Width = 93;
            // 
            // gcProjectPlanNoBudget
            // 
            this.gcProjectPlanNoBudget.Caption = "计划非财政性资金";
            this.gcProjectPlanNoBudget.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectPlanNoBudget.FieldName = "PLAN_NO_BUDGET_MONEY";
            this.gcProjectPlanNoBudget.MinWidth = 90;
            this.gcProjectPlanNoBudget.Name = "gcProjectPlanNoBudget";
            this.gcProjectPlanNoBudget.Visible = true;
            this.gcProjectPlanNoBudget.Width = 93;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "项目概算";
            this.gridBand12.Columns.Add(this.gcProjectPlanOtherFunds);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.Width = 90;
            // 
            // gcProjectPlanOtherFunds
            // 
            this.gcProjectPlanOtherFunds.Caption = "计划项目概算";
            this.gcProjectPlanOtherFunds.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectPlanOtherFunds.FieldName = "PLAN_OTHER_MONEY";
            this.gcProjectPlanOtherFunds.MinWidth = 90;
            this.gcProjectPlanOtherFunds.Name = "gcProjectPlanOtherFunds";
            this.gcProjectPlanOtherFunds.Visible = true;
            this.gcProjectPlanOtherFunds.Width = 90;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridBand8.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "实际采购资金*";
            this.gridBand8.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand16,
            this.gridBand14,
            this.gridBand15});
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Width = 278;
            // 
            // gridBand16
            // 
            this.gridBand16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand16.Caption = "合计";
            this.gridBand16.Columns.Add(this.gcProjectActualPurchaseSum);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.Width = 93;
            // 
            // gcProjectActualPurchaseSum
            // 
            this.gcProjectActualPurchaseSum.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProjectActualPurchaseSum.AppearanceCell.Options.UseBackColor = true;
            this.gcProjectActualPurchaseSum.Caption = "实际采购资金合计";
            this.gcProjectActualPurchaseSum.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectActualPurchaseSum.FieldName = "ACTUAL_PURCHASE_MONEY_SUM";
            this.gcProjectActualPurchaseSum.MinWidth = 90;
            this.gcProjectActualPurchaseSum.Name = "gcProjectActualPurchaseSum";
            this.gcProjectActualPurchaseSum.OptionsColumn.AllowEdit = false;
            this.gcProjectActualPurchaseSum.Visible = true;
            this.gcProjectActualPurchaseSum.Width = 93;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Caption = "非财政资金";
            this.gridBand14.Columns.Add(this.gcProjectNoBudget);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Width = 90;
            // 
            // gcProjectNoBudget
            // 
            this.gcProjectNoBudget.Caption = "非财政性资金";
            this.gcProjectNoBudget.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectNoBudget.FieldName = "NO_BUDGET_MONEY";
            this.gcProjectNoBudget.MinWidth = 90;
            this.gcProjectNoBudget.Name = "gcProjectNoBudget";
            this.gcProjectNoBudget.Visible = true;
            this.gcProjectNoBudget.Width = 90;
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.Caption = "项目概算";
            this.gridBand15.Columns.Add(this.gcProjectOtherFunds);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Width = 95;
            // 
            // gcProjectOtherFunds
            // 
            this.gcProjectOtherFunds.Caption = "项目概算";
            this.gcProjectOtherFunds.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectOtherFunds.FieldName = "OTHER_MONEY";
            this.gcProjectOtherFunds.MinWidth = 60;
            this.gcProjectOtherFunds.Name = "gcProjectOtherFunds";
            this.gcProjectOtherFunds.Visible = true;
            this.gcProjectOtherFunds.Width = 95;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "国库集中支付";
            this.gridBand9.Columns.Add(this.gcProjectTreasuryPayment);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 125;
            // 
            // gcProjectTreasuryPayment
            // 
            this.gcProjectTreasuryPayment.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProjectTreasuryPayment.AppearanceCell.Options.UseBackColor = true;
            this.gcProjectTreasuryPayment.Caption = "国库集中支付";
            this.gcProjectTreasuryPayment.ColumnEdit = this.txtProjectNumFund;
            this.gcProjectTreasuryPayment.FieldName = "TREASURY_PAYMENT";
            this.gcProjectTreasuryPayment.Name = "gcProjectTreasuryPayment";
            this.gcProjectTreasuryPayment.OptionsColumn.AllowEdit = false;
            this.gcProjectTreasuryPayment.OptionsColumn.AllowFocus = false;
            this.gcProjectTreasuryPayment.OptionsColumn.AllowMove = false;
            this.gcProjectTreasuryPayment.OptionsColumn.AllowSize = false;
            this.gcProjectTreasuryPayment.OptionsColumn.ReadOnly = true;
            this.gcProjectTreasuryPayment.Visible = true;
            this.gcProjectTreasuryPayment.Width = 125;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "备注";
            this.gridBand10.Columns.Add(this.gcProjectRemarks);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 163;
            // 
            // gcProjectRemarks
            // 
            this.gcProjectRemarks.Caption = "备注";
            this.gcProjectRemarks.ColumnEdit = this.txtProjectRemarks;
            this.gcProjectRemarks.FieldName = "DEMO";
            this.gcProjectRemarks.MinWidth = 100;
            this.gcProjectRemarks.Name = "gcProjectRemarks";
            this.gcProjectRemarks.Visible = true;
            this.gcProjectRemarks.Width = 163;
            // 
            // txtProjectRemarks
            // 
            this.txtProjectRemarks.AutoHeight = false;
            this.txtProjectRemarks.MaxLength = 200;
            this.txtProjectRemarks.Name = "txtProjectRemarks";
            // 
            // gcProjectExecuteCode
            // 
            this.gcProjectExecuteCode.Caption = "情况列表编号";
            this.gcProjectExecuteCode.FieldName = "EXECUTE_CODE";
            this.gcProjectExecuteCode.MinWidth = 100;
            this.gcProjectExecuteCode.Name = "gcProjectExecuteCode";
            this.gcProjectExecuteCode.OptionsColumn.AllowEdit = false;
            this.gcProjectExecuteCode.Visible = true;
            this.gcProjectExecuteCode.Width = 100;
            // 
            // gcProjectItemVersion
            // 
            this.gcProjectItemVersion.Caption = "品目版本";
            this.gcProjectItemVersion.FieldName = "ITEM_VERSION";
            this.gcProjectItemVersion.MinWidth = 60;
            this.gcProjectItemVersion.Name = "gcProjectItemVersion";
            this.gcProjectItemVersion.OptionsColumn.AllowEdit = false;
            this.gcProjectItemVersion.Visible = true;
            this.gcProjectItemVersion.Width = 60;
            // 
            // linkProjectPurPlanCode
            // 
            this.linkProjectPurPlanCode.AutoHeight = false;
            this.linkProjectPurPlanCode.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkProjectPurPlanCode.Name = "linkProjectPurPlanCode";
            this.linkProjectPurPlanCode.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.linkProjectPurPlanCode.DoubleClick += new System.EventHandler(this.linkPurchasePlanCode_DoubleClick);
            // 
            // imgcboProjectPurchaseItems
            // 
            this.imgcboProjectPurchaseItems.AutoHeight = false;
            this.imgcboProjectPurchaseItems.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProjectPurchaseItems.Name = "imgcboProjectPurchaseItems";
            // 
            // pnlProjectOperation
            // 
            this.pnlProjectOperation.Controls.Add(this.btnAddProcInfo);
            this.pnlProjectOperation.Controls.Add(this.btnDeleteProcInfo);
            this.pnlProjectOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProjectOperation.Location = new System.Drawing.Point(2, 21);
            this.pnlProjectOperation.Name = "pnlProjectOperation";
            this.pnlProjectOperation.Size = new System.Drawing.Size(796, 29);
            this.pnlProjectOperation.TabIndex = 0;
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
            // gpcPayState
            // 
            this.gpcPayState.Controls.Add(this.popupContainerControl3);
            this.gpcPayState.Controls.Add(this.popupContainerControl2);
            this.gpcPayState.Controls.Add(this.gdcPayState);
            this.gpcPayState.Controls.Add(this.pnlPayStateOperation);
            this.gpcPayState.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcPayState.Location = new System.Drawing.Point(0, 444);
            this.gpcPayState.Margin = new System.Windows.Forms.Padding(0);
            this.gpcPayState.Name = "gpcPayState";
            this.gpcPayState.Size = new System.Drawing.Size(800, 200);
            this.gpcPayState.TabIndex = 2;
            this.gpcPayState.Text = "支付阶段列表";
            // 
            // popupContainerControl3
            // 
            this.popupContainerControl3.Controls.Add(this.listBox3);
            this.popupContainerControl3.Controls.Add(this.popupContainerControl4);
            this.popupContainerControl3.Location = new System.Drawing.Point(636, 179);
            this.popupContainerControl3.Name = "popupContainerControl3";
            this.popupContainerControl3.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl3.TabIndex = 28;
            // 
            // listBox3
            // 
            this.listBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox3.FormattingEnabled = true;
            this.listBox3.ItemHeight = 12;
            this.listBox3.Location = new System.Drawing.Point(0, 0);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new System.Drawing.Size(200, 172);
            this.listBox3.TabIndex = 0;
            this.listBox3.SelectedIndexChanged += new System.EventHandler(this.listBox3_SelectedIndexChanged);
            // 
            // popupContainerControl4
            // 
            this.popupContainerControl4.Controls.Add(this.ctrlAreaTree1);
            this.popupContainerControl4.Location = new System.Drawing.Point(109, 15);
            this.popupContainerControl4.Name = "popupContainerControl4";
            this.popupContainerControl4.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl4.TabIndex = 23;
            // 
            // ctrlAreaTree1
            // 
            this.ctrlAreaTree1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlAreaTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAreaTree1.Location = new System.Drawing.Point(0, 0);
            this.ctrlAreaTree1.MinimumSize = new System.Drawing.Size(120, 160);
            this.ctrlAreaTree1.Name = "ctrlAreaTree1";
            this.ctrlAreaTree1.SelectAreaCode = null;
            this.ctrlAreaTree1.Size = new System.Drawing.Size(200, 180);
            this.ctrlAreaTree1.TabIndex = 0;
            // 
            // popupContainerControl2
            // 
            this.popupContainerControl2.Controls.Add(this.listBox2);
            this.popupContainerControl2.Location = new System.Drawing.Point(98, 123);
            this.popupContainerControl2.Name = "popupContainerControl2";
            this.popupContainerControl2.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl2.TabIndex = 27;
            // 
            // listBox2
            // 
            this.listBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 12;
            this.listBox2.Location = new System.Drawing.Point(0, 0);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(200, 172);
            this.listBox2.TabIndex = 0;
            this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
            // 
            // gdcPayState
            // 
            this.gdcPayState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcPayState.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcPayState.EmbeddedNavigator.Name = "";
            this.gdcPayState.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcPayState.Location = new System.Drawing.Point(2, 50);
            this.gdcPayState.MainView = this.gvwPaymentPeriod;
            this.gdcPayState.Name = "gdcPayState";
            this.gdcPayState.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkPaymentCheck,
            this.detPaymentTime,
            this.txtPaymentTerms,
            this.txtPaymentInfo});
            this.gdcPayState.Size = new System.Drawing.Size(796, 148);
            this.gdcPayState.TabIndex = 0;
            this.gdcPayState.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwPaymentPeriod});
            // 
            // gvwPaymentPeriod
            // 
            this.gvwPaymentPeriod.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwPaymentPeriod.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPaymentCode,
            this.gcPaymentCheck,
            this.gcPaymentTerms,
            this.gcPaymentTime,
            this.gcPaymentInfo});
            this.gvwPaymentPeriod.GridControl = this.gdcPayState;
            this.gvwPaymentPeriod.Name = "gvwPaymentPeriod";
            this.gvwPaymentPeriod.OptionsCustomization.AllowColumnMoving = false;
            this.gvwPaymentPeriod.OptionsCustomization.AllowFilter = false;
            this.gvwPaymentPeriod.OptionsCustomization.AllowGroup = false;
            this.gvwPaymentPeriod.OptionsCustomization.AllowSort = false;
            this.gvwPaymentPeriod.OptionsMenu.EnableColumnMenu = false;
            this.gvwPaymentPeriod.OptionsMenu.EnableFooterMenu = false;
            this.gvwPaymentPeriod.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwPaymentPeriod.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwPaymentPeriod.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwPaymentPeriod.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvwPaymentPeriod.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvwPaymentPeriod.OptionsView.ColumnAutoWidth = false;
            this.gvwPaymentPeriod.OptionsView.ShowGroupPanel = false;
            this.gvwPaymentPeriod.OptionsView.ShowIndicator = false;
            // 
            // gcPaymentCode
            // 
            this.gcPaymentCode.FieldName = "PAYMENT_CODE";
            this.gcPaymentCode.Name = "gcPaymentCode";
            this.gcPaymentCode.OptionsColumn.AllowEdit = false;
            this.gcPaymentCode.Width = 31;
            // 
            // gcPaymentCheck
            // 
            this.gcPaymentCheck.Caption = "选择";
            this.gcPaymentCheck.ColumnEdit = this.chkPaymentCheck;
            this.gcPaymentCheck.FieldName = "_chk";
            this.gcPaymentCheck.Name = "gcPaymentCheck";
            this.gcPaymentCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcPaymentCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPaymentCheck.OptionsFilter.AllowFilter = false;
            this.gcPaymentCheck.Visible = true;
            this.gcPaymentCheck.VisibleIndex = 0;
            this.gcPaymentCheck.Width = 40;
            // 
            // chkPaymentCheck
            // 
            this.chkPaymentCheck.AutoHeight = false;
            this.chkPaymentCheck.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.chkPaymentCheck.Name = "chkPaymentCheck";
            this.chkPaymentCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gcPaymentTerms
            // 
            this.gcPaymentTerms.AppearanceCell.Options.UseTextOptions = true;
            this.gcPaymentTerms.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcPaymentTerms.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPaymentTerms.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPaymentTerms.Caption = "付款条件 ";
            this.gcPaymentTerms.ColumnEdit = this.txtPaymentTerms;
            this.gcPaymentTerms.FieldName = "PAYMENT_CONDITION";
            this.gcPaymentTerms.MinWidth = 150;
            this.gcPaymentTerms.Name = "gcPaymentTerms";
            this.gcPaymentTerms.Visible = true;
            this.gcPaymentTerms.VisibleIndex = 1;
            this.gcPaymentTerms.Width = 150;
            // 
            // txtPaymentTerms
            // 
            this.txtPaymentTerms.AutoHeight = false;
            this.txtPaymentTerms.MaxLength = 4000;
            this.txtPaymentTerms.Name = "txtPaymentTerms";
            // 
            // gcPaymentTime
            // 
            this.gcPaymentTime.AppearanceCell.Options.UseTextOptions = true;
            this.gcPaymentTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPaymentTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPaymentTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPaymentTime.Caption = "付款时间";
            this.gcPaymentTime.ColumnEdit = this.detPaymentTime;
            this.gcPaymentTime.DisplayFormat.FormatString = "d";
            this.gcPaymentTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcPaymentTime.FieldName = "PAYMENT_DATE";
            this.gcPaymentTime.MinWidth = 120;
            this.gcPaymentTime.Name = "gcPaymentTime";
            this.gcPaymentTime.Visible = true;
            this.gcPaymentTime.VisibleIndex = 2;
            this.gcPaymentTime.Width = 120;
            // 
            // detPaymentTime
            // 
            this.detPaymentTime.AutoHeight = false;
            this.detPaymentTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPaymentTime.Name = "detPaymentTime";
            this.detPaymentTime.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gcPaymentInfo
            // 
            this.gcPaymentInfo.AppearanceCell.Options.UseTextOptions = true;
            this.gcPaymentInfo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcPaymentInfo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPaymentInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPaymentInfo.Caption = "付款比例(%)";
            this.gcPaymentInfo.ColumnEdit = this.txtPaymentInfo;
            this.gcPaymentInfo.FieldName = "PAYMENT_INFORM";
            this.gcPaymentInfo.MinWidth = 100;
            this.gcPaymentInfo.Name = "gcPaymentInfo";
            this.gcPaymentInfo.Visible = true;
            this.gcPaymentInfo.VisibleIndex = 3;
            this.gcPaymentInfo.Width = 100;
            // 
            // txtPaymentInfo
            // 
            this.txtPaymentInfo.Appearance.Options.UseTextOptions = true;
            this.txtPaymentInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaymentInfo.AutoHeight = false;
            this.txtPaymentInfo.Mask.EditMask = "(100)|(\\d{1,2})";
            this.txtPaymentInfo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPaymentInfo.Mask.UseMaskAsDisplayFormat = true;
            this.txtPaymentInfo.MaxLength = 100;
            this.txtPaymentInfo.Name = "txtPaymentInfo";
            // 
            // pnlPayStateOperation
            // 
            this.pnlPayStateOperation.Controls.Add(this.btnAddPayStatus);
            this.pnlPayStateOperation.Controls.Add(this.btnDeletePayStatus);
            this.pnlPayStateOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPayStateOperation.Location = new System.Drawing.Point(2, 21);
            this.pnlPayStateOperation.Name = "pnlPayStateOperation";
            this.pnlPayStateOperation.Size = new System.Drawing.Size(796, 29);
            this.pnlPayStateOperation.TabIndex = 0;
            // 
            // btnAddPayStatus
            // 
            this.btnAddPayStatus.Location = new System.Drawing.Point(3, 3);
            this.btnAddPayStatus.Name = "btnAddPayStatus";
            this.btnAddPayStatus.Size = new System.Drawing.Size(40, 23);
            this.btnAddPayStatus.TabIndex = 0;
            this.btnAddPayStatus.Text = "增加";
            this.btnAddPayStatus.Click += new System.EventHandler(this.btnAddPayStatus_Click);
            // 
            // btnDeletePayStatus
            // 
            this.btnDeletePayStatus.Location = new System.Drawing.Point(49, 3);
            this.btnDeletePayStatus.Name = "btnDeletePayStatus";
            this.btnDeletePayStatus.Size = new System.Drawing.Size(40, 23);
            this.btnDeletePayStatus.TabIndex = 1;
            this.btnDeletePayStatus.Text = "删除";
            this.btnDeletePayStatus.Click += new System.EventHandler(this.btnDeletePayStatus_Click);
            // 
            // gpcProductProp
            // 
            this.gpcProductProp.Controls.Add(this.popPurItems);
            this.gpcProductProp.Controls.Add(this.lblProductMoneyUnit);
            this.gpcProductProp.Controls.Add(this.gdcProductProp);
            this.gpcProductProp.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcProductProp.Location = new System.Drawing.Point(0, 844);
            this.gpcProductProp.Margin = new System.Windows.Forms.Padding(0);
            this.gpcProductProp.Name = "gpcProductProp";
            this.gpcProductProp.Size = new System.Drawing.Size(800, 200);
            this.gpcProductProp.TabIndex = 5;
            this.gpcProductProp.Text = "产品属性及合同授予情况";
            // 
            // lblProductMoneyUnit
            // 
            this.lblProductMoneyUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProductMoneyUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblProductMoneyUnit.Appearance.Options.UseFont = true;
            this.lblProductMoneyUnit.Location = new System.Drawing.Point(680, 4);
            this.lblProductMoneyUnit.Name = "lblProductMoneyUnit";
            this.lblProductMoneyUnit.Size = new System.Drawing.Size(65, 14);
            this.lblProductMoneyUnit.TabIndex = 11;
            this.lblProductMoneyUnit.Text = "金额单位：";
            // 
            // gdcProductProp
            // 
            this.gdcProductProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcProductProp.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcProductProp.EmbeddedNavigator.Name = "";
            this.gdcProductProp.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcProductProp.Location = new System.Drawing.Point(2, 21);
            this.gdcProductProp.MainView = this.gvwProduct;
            this.gdcProductProp.Margin = new System.Windows.Forms.Padding(0);
            this.gdcProductProp.Name = "gdcProductProp";
            this.gdcProductProp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.imgcboProductItem,
            this.imgcboProductItemType,
            this.imgcboProductProperty,
            this.imgcboProductPurchaseItems,
            this.cmbProductSupplierName,
            this.imgcboProductItemBrand,
            this.cmbProductModel,
            this.chkProductCheck,
            this.imgcboProductPurPlanCode,
            this.imgcboProductSupplyScale,
            this.txtProductNumCount,
            this.txtProductNumPrice,
            this.popProductSupplyArea,
            this.txtProductRemarks,
            this.imgcboProductProducerScale,
            this.cmbProductProducerName,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemPopupContainerEdit2,
            this.repositoryItemPopupContainerEdit3,
            this.repositoryItemPopupContainerEdit4,
            this.repositoryItemPopupContainerEdit5,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gdcProductProp.Size = new System.Drawing.Size(796, 177);
            this.gdcProductProp.TabIndex = 0;
            this.gdcProductProp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwProduct});
            // 
            // gvwProduct
            // 
            this.gvwProduct.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwProduct.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwProduct.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwProduct.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcProductID,
            this.gcProductExecuteCode,
            this.gcProductCheck,
            this.gcProductItem,
            this.gcProductItemVersion,
            this.gcProductItemType,
            this.SERV_PROJ_TYPE_NAME,
            this.gcProductItemBrand,
            this.gcProductModel,
            this.gcProductProperty,
            this.gcProductSupplyName,
            this.gcProductSupplyScale,
            this.gcProductSupplyArea,
            this.SPEC_PROP_NAME,
            this.gcProductGoodsNum,
            this.gcProductGoodsPrice,
            this.gcProductDealMoney,
            this.gcProductDemo,
            this.gcProductProducerName,
            this.gcProductProducerScale,
            this.SPEC_PROP_CODE,
            this.SERV_PROJ_TYPE_CODE,
            this.VEHICLE_TYPE_CODE,
            this.VEHICLE_TYPE_NAME,
            this.BRAND_ID,
            this.DIR_UUID});
            this.gvwProduct.CustomizationFormBounds = new System.Drawing.Rectangle(1150, 397, 216, 187);
            this.gvwProduct.GridControl = this.gdcProductProp;
            this.gvwProduct.Name = "gvwProduct";
            this.gvwProduct.OptionsMenu.EnableColumnMenu = false;
            this.gvwProduct.OptionsMenu.EnableFooterMenu = false;
            this.gvwProduct.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwProduct.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwProduct.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwProduct.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwProduct.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvwProduct.OptionsSelection.UseIndicatorForSelection = false;
            this.gvwProduct.OptionsView.ColumnAutoWidth = false;
            this.gvwProduct.OptionsView.ShowGroupPanel = false;
            this.gvwProduct.OptionsView.ShowIndicator = false;
            this.gvwProduct.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvwProduct_FocusedRowChanged);
            this.gvwProduct.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvwProduct_ValidatingEditor);
            this.gvwProduct.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwProduct_CellValueChanged);
            this.gvwProduct.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvwProduct_InitNewRow);
            this.gvwProduct.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvwProduct_CustomColumnDisplayText);
            this.gvwProduct.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvwProduct_CustomRowCellEditForEditing);
            this.gvwProduct.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvwProduct_ShowingEditor);
            this.gvwProduct.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvwProduct_ValidateRow);
            // 
            // gcProductID
            // 
            this.gcProductID.Caption = "产品属性及合同授予ID";
            this.gcProductID.FieldName = "PRO_CON_INFOID";
            this.gcProductID.Name = "gcProductID";
            this.gcProductID.OptionsColumn.AllowEdit = false;
            this.gcProductID.Width = 132;
            // 
            // gcProductExecuteCode
            // 
            this.gcProductExecuteCode.Caption = "情况列表编号";
            this.gcProductExecuteCode.FieldName = "EXECUTE_CODE";
            this.gcProductExecuteCode.Name = "gcProductExecuteCode";
            this.gcProductExecuteCode.OptionsColumn.AllowEdit = false;
            this.gcProductExecuteCode.Width = 84;
            // 
            // gcProductCheck
            // 
            this.gcProductCheck.Caption = "选择";
            this.gcProductCheck.ColumnEdit = this.chkProductCheck;
            this.gcProductCheck.FieldName = "_chk";
            this.gcProductCheck.Name = "gcProductCheck";
            this.gcProductCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcProductCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcProductCheck.OptionsFilter.AllowFilter = false;
            this.gcProductCheck.Width = 40;
            // 
            // chkProductCheck
            // 
            this.chkProductCheck.AutoHeight = false;
            this.chkProductCheck.Name = "chkProductCheck";
            this.chkProductCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gcProductItem
            // 
            this.gcProductItem.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProductItem.AppearanceCell.Options.UseBackColor = true;
            this.gcProductItem.AppearanceCell.Options.UseTextOptions = true;
            this.gcProductItem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcProductItem.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProductItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProductItem.Caption = "品目";
            this.gcProductItem.FieldName = "PUR_ITEM_CODE";
            this.gcProductItem.MinWidth = 80;
            this.gcProductItem.Name = "gcProductItem";
            this.gcProductItem.OptionsColumn.AllowEdit = false;
            this.gcProductItem.Visible = true;
            this.gcProductItem.VisibleIndex = 0;
            this.gcProductItem.Width = 80;
            // 
            // gcProductItemVersion
            // 
            this.gcProductItemVersion.Caption = "品目版本";
            this.gcProductItemVersion.FieldName = "ITEM_VERSION";
            this.gcProductItemVersion.Name = "gcProductItemVersion";
            // 
            // gcProductItemType
            // 
            this.gcProductItemType.Caption = "品目类别";
            this.gcProductItemType.ColumnEdit = this.repositoryItemPopupContainerEdit3;
            this.gcProductItemType.FieldName = "ITEM_TYPE";
            this.gcProductItemType.MinWidth = 80;
            this.gcProductItemType.Name = "gcProductItemType";
            this.gcProductItemType.Visible = true;
            this.gcProductItemType.VisibleIndex = 1;
            this.gcProductItemType.Width = 80;
            // 
            // repositoryItemPopupContainerEdit3
            // 
            this.repositoryItemPopupContainerEdit3.AutoHeight = false;
            this.repositoryItemPopupContainerEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit3.Name = "repositoryItemPopupContainerEdit3";
            this.repositoryItemPopupContainerEdit3.PopupControl = this.popupContainerControl3;
            this.repositoryItemPopupContainerEdit3.Click += new System.EventHandler(this.repositoryItemPopupContainerEdit3_Click);
            // 
            // SERV_PROJ_TYPE_NAME
            // 
            this.SERV_PROJ_TYPE_NAME.Caption = "(服务类)项目类别";
            this.SERV_PROJ_TYPE_NAME.ColumnEdit = this.repositoryItemPopupContainerEdit5;
            this.SERV_PROJ_TYPE_NAME.FieldName = "SERV_PROJ_TYPE_NAME";
            this.SERV_PROJ_TYPE_NAME.Name = "SERV_PROJ_TYPE_NAME";
            this.SERV_PROJ_TYPE_NAME.Visible = true;
            this.SERV_PROJ_TYPE_NAME.VisibleIndex = 2;
            this.SERV_PROJ_TYPE_NAME.Width = 118;
            // 
            // repositoryItemPopupContainerEdit5
            // 
            this.repositoryItemPopupContainerEdit5.AutoHeight = false;
            this.repositoryItemPopupContainerEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit5.Name = "repositoryItemPopupContainerEdit5";
            this.repositoryItemPopupContainerEdit5.PopupControl = this.popupContainerControl7;
            this.repositoryItemPopupContainerEdit5.Click += new System.EventHandler(this.repositoryItemPopupContainerEdit5_Click);
            // 
            // gcProductItemBrand
            // 
            this.gcProductItemBrand.AppearanceCell.Options.UseTextOptions = true;
            this.gcProductItemBrand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcProductItemBrand.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProductItemBrand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProductItemBrand.Caption = "品目品牌";
            this.gcProductItemBrand.ColumnEdit = this.repositoryItemTextEdit1;
            this.gcProductItemBrand.FieldName = "ITEM_BRAND";
            this.gcProductItemBrand.MinWidth = 80;
            this.gcProductItemBrand.Name = "gcProductItemBrand";
            this.gcProductItemBrand.Visible = true;
            this.gcProductItemBrand.VisibleIndex = 3;
            this.gcProductItemBrand.Width = 80;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.Click += new System.EventHandler(this.repositoryItemTextEdit1_Click);
            // 
            // gcProductModel
            // 
            this.gcProductModel.Caption = "产品型号";
            this.gcProductModel.ColumnEdit = this.repositoryItemTextEdit2;
            this.gcProductModel.FieldName = "PRO_MODEL";
            this.gcProductModel.MinWidth = 100;
            this.gcProductModel.Name = "gcProductModel";
            this.gcProductModel.Visible = true;
            this.gcProductModel.VisibleIndex = 4;
            this.gcProductModel.Width = 100;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.Click += new System.EventHandler(this.repositoryItemTextEdit2_Click_1);
            // 
            // gcProductProperty
            // 
            this.gcProductProperty.Caption = "产品属性";
            this.gcProductProperty.ColumnEdit = this.imgcboProductProperty;
            this.gcProductProperty.FieldName = "PRO_PROPERTY";
            this.gcProductProperty.MinWidth = 80;
            this.gcProductProperty.Name = "gcProductProperty";
            this.gcProductProperty.Visible = true;
            this.gcProductProperty.VisibleIndex = 5;
            this.gcProductProperty.Width = 80;
            // 
            // imgcboProductProperty
            // 
            this.imgcboProductProperty.AutoHeight = false;
            this.imgcboProductProperty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductProperty.Name = "imgcboProductProperty";
            // 
            // gcProductSupplyName
            // 
            this.gcProductSupplyName.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcProductSupplyName.AppearanceHeader.Options.UseForeColor = true;
            this.gcProductSupplyName.Caption = "供应商名称*";
            this.gcProductSupplyName.ColumnEdit = this.cmbProductSupplierName;
            this.gcProductSupplyName.FieldName = "SUPPLY_NAME";
            this.gcProductSupplyName.MinWidth = 100;
            this.gcProductSupplyName.Name = "gcProductSupplyName";
            this.gcProductSupplyName.Visible = true;
            this.gcProductSupplyName.VisibleIndex = 6;
            this.gcProductSupplyName.Width = 100;
            // 
            // cmbProductSupplierName
            // 
            this.cmbProductSupplierName.AutoHeight = false;
            this.cmbProductSupplierName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductSupplierName.MaxLength = 100;
            this.cmbProductSupplierName.Name = "cmbProductSupplierName";
            // 
            // gcProductSupplyScale
            // 
            this.gcProductSupplyScale.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcProductSupplyScale.AppearanceHeader.Options.UseForeColor = true;
            this.gcProductSupplyScale.Caption = "供应商规模*";
            this.gcProductSupplyScale.ColumnEdit = this.imgcboProductSupplyScale;
            this.gcProductSupplyScale.FieldName = "SUPPLY_SCALE";
            this.gcProductSupplyScale.MinWidth = 80;
            this.gcProductSupplyScale.Name = "gcProductSupplyScale";
            this.gcProductSupplyScale.Visible = true;
            this.gcProductSupplyScale.VisibleIndex = 7;
            this.gcProductSupplyScale.Width = 80;
            // 
            // imgcboProductSupplyScale
            // 
            this.imgcboProductSupplyScale.AutoHeight = false;
            this.imgcboProductSupplyScale.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductSupplyScale.Name = "imgcboProductSupplyScale";
            // 
            // gcProductSupplyArea
            // 
            this.gcProductSupplyArea.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcProductSupplyArea.AppearanceHeader.Options.UseForeColor = true;
            this.gcProductSupplyArea.Caption = "供应商所在区域*";
            this.gcProductSupplyArea.ColumnEdit = this.popProductSupplyArea;
            this.gcProductSupplyArea.FieldName = "SUPPLY_AREA";
            this.gcProductSupplyArea.MinWidth = 100;
            this.gcProductSupplyArea.Name = "gcProductSupplyArea";
            this.gcProductSupplyArea.Visible = true;
            this.gcProductSupplyArea.VisibleIndex = 8;
            this.gcProductSupplyArea.Width = 100;
            // 
            // popProductSupplyArea
            // 
            this.popProductSupplyArea.AutoHeight = false;
            this.popProductSupplyArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popProductSupplyArea.Name = "popProductSupplyArea";
            this.popProductSupplyArea.PopupControl = this.popSupplierArea;
            // 
            // popSupplierArea
            // 
            this.popSupplierArea.Controls.Add(this.ctrlSupplierArea);
            this.popSupplierArea.Location = new System.Drawing.Point(200, 1110);
            this.popSupplierArea.Name = "popSupplierArea";
            this.popSupplierArea.Size = new System.Drawing.Size(200, 180);
            this.popSupplierArea.TabIndex = 23;
            // 
            // ctrlSupplierArea
            // 
            this.ctrlSupplierArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSupplierArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSupplierArea.Location = new System.Drawing.Point(0, 0);
            this.ctrlSupplierArea.MinimumSize = new System.Drawing.Size(120, 160);
            this.ctrlSupplierArea.Name = "ctrlSupplierArea";
            this.ctrlSupplierArea.SelectAreaCode = null;
            this.ctrlSupplierArea.Size = new System.Drawing.Size(200, 180);
            this.ctrlSupplierArea.TabIndex = 0;
            this.ctrlSupplierArea.FocusedNodeChanged += new System.Action<ZENROVIA.Financial.Model.MbAreaModel>(this.ctrlSupplierArea_FocusedNodeChanged);
            // 
            // SPEC_PROP_NAME
            // 
            this.SPEC_PROP_NAME.Caption = "特殊性质";
            this.SPEC_PROP_NAME.ColumnEdit = this.repositoryItemPopupContainerEdit4;
            this.SPEC_PROP_NAME.FieldName = "SPEC_PROP_NAME";
            this.SPEC_PROP_NAME.Name = "SPEC_PROP_NAME";
            this.SPEC_PROP_NAME.Visible = true;
            this.SPEC_PROP_NAME.VisibleIndex = 11;
            // 
            // repositoryItemPopupContainerEdit4
            // 
            this.repositoryItemPopupContainerEdit4.AutoHeight = false;
            this.repositoryItemPopupContainerEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit4.Name = "repositoryItemPopupContainerEdit4";
            this.repositoryItemPopupContainerEdit4.PopupControl = this.popupContainerControl5;
            this.repositoryItemPopupContainerEdit4.Click += new System.EventHandler(this.repositoryItemPopupContainerEdit4_Click);
            // 
            // gcProductGoodsNum
            // 
            this.gcProductGoodsNum.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProductGoodsNum.AppearanceCell.Options.UseBackColor = true;
            this.gcProductGoodsNum.Caption = "产品数量";
            this.gcProductGoodsNum.ColumnEdit = this.txtProductNumCount;
            this.gcProductGoodsNum.FieldName = "GOODS_NUM";
            this.gcProductGoodsNum.MinWidth = 80;
            this.gcProductGoodsNum.Name = "gcProductGoodsNum";
            this.gcProductGoodsNum.OptionsColumn.AllowEdit = false;
            this.gcProductGoodsNum.Visible = true;
            this.gcProductGoodsNum.VisibleIndex = 12;
            this.gcProductGoodsNum.Width = 80;
            // 
            // txtProductNumCount
            // 
            this.txtProductNumCount.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductNumCount.AutoHeight = false;
            this.txtProductNumCount.Mask.EditMask = "\\d{1,8}(\\.\\d{0,2})?";
            this.txtProductNumCount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductNumCount.Mask.UseMaskAsDisplayFormat = true;
            this.txtProductNumCount.Name = "txtProductNumCount";
            this.txtProductNumCount.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.txtNum_ParseEditValue);
            // 
            // gcProductGoodsPrice
            // 
            this.gcProductGoodsPrice.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProductGoodsPrice.AppearanceCell.Options.UseBackColor = true;
            this.gcProductGoodsPrice.Caption = "产品单价";
            this.gcProductGoodsPrice.ColumnEdit = this.txtProductNumPrice;
            this.gcProductGoodsPrice.FieldName = "GOODS_PRICE";
            this.gcProductGoodsPrice.MinWidth = 80;
            this.gcProductGoodsPrice.Name = "gcProductGoodsPrice";
            this.gcProductGoodsPrice.OptionsColumn.AllowEdit = false;
            this.gcProductGoodsPrice.Visible = true;
            this.gcProductGoodsPrice.VisibleIndex = 13;
            this.gcProductGoodsPrice.Width = 80;
            // 
            // txtProductNumPrice
            // 
            this.txtProductNumPrice.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductNumPrice.AutoHeight = false;
            this.txtProductNumPrice.Mask.EditMask = "###,###,###,##0.00";
            this.txtProductNumPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProductNumPrice.Mask.UseMaskAsDisplayFormat = true;
            this.txtProductNumPrice.Name = "txtProductNumPrice";
            this.txtProductNumPrice.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.txtNum_ParseEditValue);
            // 
            // gcProductDealMoney
            // 
            this.gcProductDealMoney.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gcProductDealMoney.AppearanceCell.Options.UseBackColor = true;
            this.gcProductDealMoney.Caption = "成交金额";
            this.gcProductDealMoney.ColumnEdit = this.txtProductNumPrice;
            this.gcProductDealMoney.FieldName = "DEAL_MONEY";
            this.gcProductDealMoney.MinWidth = 80;
            this.gcProductDealMoney.Name = "gcProductDealMoney";
            this.gcProductDealMoney.OptionsColumn.AllowEdit = false;
            this.gcProductDealMoney.Visible = true;
            this.gcProductDealMoney.VisibleIndex = 14;
            this.gcProductDealMoney.Width = 80;
            // 
            // gcProductDemo
            // 
            this.gcProductDemo.Caption = "备注";
            this.gcProductDemo.ColumnEdit = this.txtProductRemarks;
            this.gcProductDemo.FieldName = "DEMO";
            this.gcProductDemo.MinWidth = 100;
            this.gcProductDemo.Name = "gcProductDemo";
            this.gcProductDemo.Visible = true;
            this.gcProductDemo.VisibleIndex = 15;
            this.gcProductDemo.Width = 100;
            // 
            // txtProductRemarks
            // 
            this.txtProductRemarks.AutoHeight = false;
            this.txtProductRemarks.MaxLength = 200;
            this.txtProductRemarks.Name = "txtProductRemarks";
            // 
            // gcProductProducerName
            // 
            this.gcProductProducerName.Caption = "制造商名称";
            this.gcProductProducerName.ColumnEdit = this.cmbProductProducerName;
            this.gcProductProducerName.FieldName = "PRODUCER_NAME";
            this.gcProductProducerName.Name = "gcProductProducerName";
            this.gcProductProducerName.Visible = true;
            this.gcProductProducerName.VisibleIndex = 9;
            // 
            // cmbProductProducerName
            // 
            this.cmbProductProducerName.AutoHeight = false;
            this.cmbProductProducerName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductProducerName.Name = "cmbProductProducerName";
            // 
            // gcProductProducerScale
            // 
            this.gcProductProducerScale.Caption = "制造商规模";
            this.gcProductProducerScale.ColumnEdit = this.imgcboProductProducerScale;
            this.gcProductProducerScale.FieldName = "PRODUCER_SCALE";
            this.gcProductProducerScale.Name = "gcProductProducerScale";
            this.gcProductProducerScale.Visible = true;
            this.gcProductProducerScale.VisibleIndex = 10;
            // 
            // imgcboProductProducerScale
            // 
            this.imgcboProductProducerScale.AutoHeight = false;
            this.imgcboProductProducerScale.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductProducerScale.Name = "imgcboProductProducerScale";
            // 
            // SPEC_PROP_CODE
            // 
            this.SPEC_PROP_CODE.Caption = "特殊性质编号";
            this.SPEC_PROP_CODE.FieldName = "SPEC_PROP_CODE";
            this.SPEC_PROP_CODE.Name = "SPEC_PROP_CODE";
            // 
            // SERV_PROJ_TYPE_CODE
            // 
            this.SERV_PROJ_TYPE_CODE.Caption = "(服务类)项目类别编号";
            this.SERV_PROJ_TYPE_CODE.FieldName = "SERV_PROJ_TYPE_CODE";
            this.SERV_PROJ_TYPE_CODE.Name = "SERV_PROJ_TYPE_CODE";
            // 
            // VEHICLE_TYPE_CODE
            // 
            this.VEHICLE_TYPE_CODE.Caption = "(车辆类)品目类别编号";
            this.VEHICLE_TYPE_CODE.FieldName = "VEHICLE_TYPE_CODE";
            this.VEHICLE_TYPE_CODE.Name = "VEHICLE_TYPE_CODE";
            // 
            // VEHICLE_TYPE_NAME
            // 
            this.VEHICLE_TYPE_NAME.Caption = "(车辆类)品目类别名称";
            this.VEHICLE_TYPE_NAME.FieldName = "VEHICLE_TYPE_NAME";
            this.VEHICLE_TYPE_NAME.Name = "VEHICLE_TYPE_NAME";
            // 
            // BRAND_ID
            // 
            this.BRAND_ID.Caption = "BRAND_ID";
            this.BRAND_ID.FieldName = "BRAND_ID";
            this.BRAND_ID.Name = "BRAND_ID";
            // 
            // DIR_UUID
            // 
            this.DIR_UUID.Caption = "DIR_UUID";
            this.DIR_UUID.FieldName = "DIR_UUID";
            this.DIR_UUID.Name = "DIR_UUID";
            // 
            // imgcboProductItem
            // 
            this.imgcboProductItem.AutoHeight = false;
            this.imgcboProductItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductItem.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3.0>排量>=2.0", "<Null>", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("排量>=3.0", "<Null>", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("排量<2.0", "<Null>", -1)});
            this.imgcboProductItem.Name = "imgcboProductItem";
            // 
            // imgcboProductItemType
            // 
            this.imgcboProductItemType.AutoHeight = false;
            this.imgcboProductItemType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductItemType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("GT300", "GT300", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("GT200", "GT200", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("GT100", "GT100", -1)});
            this.imgcboProductItemType.Name = "imgcboProductItemType";
            // 
            // imgcboProductPurchaseItems
            // 
            this.imgcboProductPurchaseItems.AutoHeight = false;
            this.imgcboProductPurchaseItems.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductPurchaseItems.Name = "imgcboProductPurchaseItems";
            // 
            // imgcboProductItemBrand
            // 
            this.imgcboProductItemBrand.AutoHeight = false;
            this.imgcboProductItemBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductItemBrand.Name = "imgcboProductItemBrand";
            // 
            // cmbProductModel
            // 
            this.cmbProductModel.AutoHeight = false;
            this.cmbProductModel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductModel.MaxLength = 60;
            this.cmbProductModel.Name = "cmbProductModel";
            // 
            // imgcboProductPurPlanCode
            // 
            this.imgcboProductPurPlanCode.AutoHeight = false;
            this.imgcboProductPurPlanCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboProductPurPlanCode.Name = "imgcboProductPurPlanCode";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.PopupControl = this.popupContainerControl1;
            this.repositoryItemPopupContainerEdit1.Click += new System.EventHandler(this.repositoryItemPopupContainerEdit1_Click);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.listBox1);
            this.popupContainerControl1.Location = new System.Drawing.Point(300, 575);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl1.TabIndex = 25;
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(200, 172);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // repositoryItemPopupContainerEdit2
            // 
            this.repositoryItemPopupContainerEdit2.AutoHeight = false;
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            this.repositoryItemPopupContainerEdit2.PopupControl = this.popupContainerControl2;
            this.repositoryItemPopupContainerEdit2.Click += new System.EventHandler(this.repositoryItemPopupContainerEdit2_Click);
            // 
            // CtrlExecuteEditLocalFund
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(800, 1240);
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.popSupplierArea);
            this.Controls.Add(this.pnlFoot);
            this.Controls.Add(this.gpcProductProp);
            this.Controls.Add(this.gpcProjectInfo);
            this.Controls.Add(this.gpcPayState);
            this.Controls.Add(this.gpcExecuteInfo);
            this.Controls.Add(this.gpcContractEdit);
            this.Name = "CtrlExecuteEditLocalFund";
            this.Size = new System.Drawing.Size(800, 1330);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcContractEdit)).EndInit();
            this.gpcContractEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSignUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEntryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detSignDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detSignDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPreFinishDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPreFinishDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detRealFinishDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detRealFinishDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboContractState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFoot)).EndInit();
            this.pnlFoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl5)).EndInit();
            this.popupContainerControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl6)).EndInit();
            this.popupContainerControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl7)).EndInit();
            this.popupContainerControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl8)).EndInit();
            this.popupContainerControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcExecuteInfo)).EndInit();
            this.gpcExecuteInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detPurDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPurDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboImplement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrganMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurAgent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurAgentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrganForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcProjectInfo)).EndInit();
            this.gpcProjectInfo.ResumeLayout(false);
            this.gpcProjectInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProjectCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popProjectPurItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popPurItems)).EndInit();
            this.popPurItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectProductArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectStatIncidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectNumFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkProjectPurPlanCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProjectPurchaseItems)).EndInit();
            this.pnlProjectOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPayState)).EndInit();
            this.gpcPayState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl3)).EndInit();
            this.popupContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl4)).EndInit();
            this.popupContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl2)).EndInit();
            this.popupContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPayState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwPaymentPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaymentCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPaymentTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentInfo)).EndInit();
            this.pnlPayStateOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcProductProp)).EndInit();
            this.gpcProductProp.ResumeLayout(false);
            this.gpcProductProp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProductProp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductSupplyScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popProductSupplyArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSupplierArea)).EndInit();
            this.popSupplierArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductProducerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductProducerScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductPurchaseItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductItemBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboProductPurPlanCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
