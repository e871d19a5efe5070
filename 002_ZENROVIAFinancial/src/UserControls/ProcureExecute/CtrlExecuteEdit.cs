using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using System.Collections;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using DevExpress.XtraPrinting;
using ZENROVIA.Comm;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using ZENROVIA.Plover;


namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 采购执行申请
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class CtrlExecuteEdit : UserControl, IExit
    {
        /// <summary>
        /// 操作状态
        /// </summary>
        private SysEnum.OperEnum _OperEnum;
        /// <summary>
        /// 标准服务数据源
        /// </summary>
        private DataTable dtPaystatus = new DataTable();
        /// <summary>
        /// 物品设备数据源
        /// </summary>
        private DataTable dtItemProcinfo = new DataTable();
        /// <summary>
        /// 项目数据源
        /// </summary>
        private DataTable dtBaseInfo = new DataTable();
        /// <summary>
        /// 采购需求约束数据源
        /// </summary>
        private DataTable dtProConInfo = new DataTable();
        /// <summary>
        /// 文件列表数据源
        /// </summary>
        private DataTable dtT2AttachFile = new DataTable();

        /// <summary>
        /// 静态数据源(本地区划、采购方式、资金使用方向、执行申请类型、财政下拨标志、
        /// 付款期间、付款方式、付款时间、供货方式、执行申请状态)
        /// </summary>
        private DataTable dtStaticInfoState = new DataTable();

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private GroupControl gpcProductProp;
        private GridControl gdcProductProp;
        private RepositoryItemImageComboBox imgcboProductItem;
        private RepositoryItemImageComboBox imgcboProductItemType;
        private RepositoryItemImageComboBox imgcboProductProperty;
        private GroupControl gpcBaseInfo;
        private GridControl gdcBaseInfo;
        private GridView gvwBaseInfo;
        private GridColumn gcBasePurchasePlanCode;
        private GridColumn gcBaseItem;
        private GridColumn gcBaseMeasureUnit;
        private GridColumn gcBaseActualPaymentPlace;
        private RepositoryItemImageComboBox imgcboCity;
        private GridColumn gcBasePayCenterPrice;
        private GridColumn gcBasePayFacePrice;
        private GridColumn gcBaseRemarks;
        private GroupControl gpcPayState;
        private GridControl gdcPayState;
        private GridView gvwPaymentPeriod;
        private GridColumn gcPaymentTerms;
        private GridColumn gcPaymentTime;
        private GridColumn gcPaymentInfo;
        private GroupControl gpcProjectInfo;
        private GridControl gdcProject;
        private RepositoryItemCheckEdit chkProjectCheck;
        private RepositoryItemImageComboBox imgcboProjectProductArea;
        private RepositoryItemImageComboBox imgcboProjectStatIncidator;
        private GroupControl gpcExecuteInfo;
        private ImageComboBoxEdit imgcboImplement;
        private RadioGroup rdgIsLocal;
        private ImageComboBoxEdit imgcboOrganMode;
        private LabelControl lblImplementValidate;
        private MemoEdit memoComm;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl lblComm;
        private LabelControl lblIsLocal;
        private LabelControl lblImplement;
        private LabelControl lblOperator;
        private TextEdit txtOperator;
        private LabelControl lblPurWay;
        private ImageComboBoxEdit imgcboOrganForm;
        private LabelControl lblGroupType;
        private PanelControl pnlFoot;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;
        private GroupControl gpcContractEdit;
        private LabelControl lblPurUnitVerification;
        private LabelControl lblSignDateVerification;
        private LabelControl lblContractTotalMoneyVerification;
        private LabelControl lblContractNameVerification;
        private LabelControl lblRemark;
        private MemoEdit memoRemark;
        private TextEdit txtEntryMan;
        private LabelControl lblRecord;
        private LabelControl lblPurUnit;
        private LabelControl lblInputDate;
        private LabelControl lblRealFinishDate;
        private LabelControl lblPreFinishDate;
        private LabelControl lblSignDate;
        private LabelControl lblContractTotalMoney;
        private ImageComboBoxEdit imgcboContractState;
        private LabelControl lblContractState;
        private DateEdit detRealFinishDate;
        private DateEdit detPreFinishDate;
        private LabelControl lblContractName;
        private TextEdit txtContractName;
        private DateEdit detSignDate;
        private DateEdit detEntryDate;
        private LabelControl lblContractCode;
        private TextEdit txtContractCode;
        private GridColumn gcPaymentCheck;
        private RepositoryItemCheckEdit chkPaymentCheck;
        private GridColumn gcPaymentCode;
        private GridColumn gcBaseExecuteCode;
        private GridColumn gcBaseID;
        private RepositoryItemHyperLinkEdit linkProjectPurPlanCode;
        private RepositoryItemImageComboBox imgcboProjectPurchaseItems;
        private RepositoryItemImageComboBox imgcboProductPurchaseItems;
        private RepositoryItemImageComboBox imgcboBaseInfoPurchaseItems;
        private RepositoryItemComboBox cmbProductSupplierName;
        private RepositoryItemImageComboBox imgcboProductItemBrand;
        private RepositoryItemComboBox cmbProductModel;
        private RepositoryItemDateEdit detPaymentTime;
        private RepositoryItemCheckEdit chkProductCheck;
        private LabelControl labelControl3;
        private LabelControl labelControl5;
        private LabelControl labelControl7;
        private ImageComboBoxEdit imgcboPurAgentType;
        private LabelControl labelControl13;
        private LabelControl lblPurAgent;
        private System.Windows.Forms.FlowLayoutPanel pnlPayStateOperation;
        private SimpleButton btnAddPayStatus;
        private SimpleButton btnDeletePayStatus;
        private System.Windows.Forms.FlowLayoutPanel pnlProductOperation;
        private SimpleButton btnAddProduct;
        private SimpleButton btnDeleteProduct;
        private System.Windows.Forms.FlowLayoutPanel pnlProjectOperation;
        private SimpleButton btnAddProcInfo;
        private SimpleButton btnDeleteProcInfo;
        private SimpleButton btnWaitingReport;
        private SimpleButton btnReset;
        private RepositoryItemImageComboBox imgcboProductPurPlanCode;
        private RepositoryItemImageComboBox imgcboProductSupplyScale;
        private RepositoryItemPopupContainerEdit popBaseCity;
        private PopupContainerControl popLocalArea;
        private CtrlAreaTree ctrlLocalArea;
        private RepositoryItemTextEdit txtProjectNumCount;
        private RepositoryItemTextEdit txtProjectNumFund;
        private RepositoryItemTextEdit txtBaseNumPrice;
        private RepositoryItemTextEdit txtProductNumCount;
        private RepositoryItemTextEdit txtProductNumPrice;
        private RepositoryItemPopupContainerEdit popProductSupplyArea;
        private PopupContainerControl popSupplierArea;
        private CtrlAreaTree ctrlSupplierArea;
        private RepositoryItemTextEdit txtPaymentTerms;
        private RepositoryItemTextEdit txtPaymentInfo;
        private RepositoryItemTextEdit txtProjectRemarks;
        private RepositoryItemTextEdit txtBaseRemarks;
        private RepositoryItemTextEdit txtProductRemarks;
        private LabelControl labelControl2;
        private ImageComboBoxEdit imgcboPurAgent;
        private LabelControl lblPurAgentNotNull;
        private CtrlZenroviaMoneyWithUnit txtMoneyContractTotalMoney;
        private LabelControl lblProductMoneyUnit;
        private LabelControl lblBaseInfoMoneyUnit;
        private LabelControl lblProjectMoneyUnit;
        private GridColumn gcBaseItemVersion;
        private ButtonEdit txtSignUnit;
        private BandedGridView gvwProject;
        private GridBand gridBand1;
        private BandedGridColumn gcProjectCheck;
        private BandedGridColumn gcProjectExecuteCode;
        private BandedGridColumn gcProjectPurchasePlanID;
        private BandedGridColumn gcProjectItem;
        private BandedGridColumn gcProjectItemVersion;
        private BandedGridColumn gcProjectGeneralBudget;
        private BandedGridColumn gcProjectFund;
        private BandedGridColumn gcProjectNoBudget;
        private BandedGridColumn gcProjectOtherFunds;
        private BandedGridColumn gcProjectActualPurchaseSum;
        private BandedGridColumn gcProjectTreasuryPayment;
        private BandedGridColumn gcProjectRemarks;
        private GridBand gridBand2;
        private BandedGridColumn gcProjectPurchasePlanCode;
        private GridBand gridBand3;
        private BandedGridColumn gcProjectMeasureUnit;
        private GridBand gridBand4;
        private BandedGridColumn gcProjectPlaceType;
        private GridBand gridBand5;
        private BandedGridColumn gcProjectKeyStatisticalIndicators;
        private GridBand gridBand6;
        private BandedGridColumn gcProjectActualPurchaseNum;
        private GridBand gridBand7;
        private GridBand gridBand8;
        private BandedGridColumn gcProjectBudgetSum;
        private GridBand gridBand9;
        private BandedGridColumn gcProjectPlanGeneralBudget;
        private GridBand gridBand10;
        private BandedGridColumn gcProjectPlanFund;
        private GridBand gridBand11;
        private BandedGridColumn gcProjectPlanAccount;
        private GridBand gridBand12;
        private BandedGridColumn gcProjectPlanNoBudget;
        private GridBand gridBand13;
        private BandedGridColumn gcProjectPlanOtherFunds;
        private GridBand gridBand14;
        private GridBand gridBand21;
        private GridBand gridBand16;
        private GridBand gridBand17;
        private RepositoryItemImageComboBox imgcboProductProducerScale;
        private RepositoryItemComboBox cmbProductProducerName;
        private AdvBandedGridView gvwProduct;
        private GridBand gridBand24;
        private BandedGridColumn gcProductID;
        private BandedGridColumn gcProductExecuteCode;
        private BandedGridColumn gcProductCheck;
        private BandedGridColumn gcProductPurchasePlanCode;
        private BandedGridColumn gcProductItem;
        private BandedGridColumn gcProductItemVersion;
        private BandedGridColumn gcProductItemType;
        private BandedGridColumn gcProductItemBrand;
        private BandedGridColumn gcProductModel;
        private BandedGridColumn gcProductProperty;
        private BandedGridColumn gcProductProducerName;
        private BandedGridColumn gcProductProducerScale;
        private BandedGridColumn gcProductSupplyName;
        private BandedGridColumn gcProductSupplyScale;
        private BandedGridColumn gcProductSupplyArea;
        private BandedGridColumn gcProductGoodsNum;
        private BandedGridColumn gcProductGoodsPrice;
        private BandedGridColumn gcProductDealMoney;
        private BandedGridColumn gcProductDemo;
        private GridBand gridBand25;
        private BandedGridColumn gcProjectActualPurchaseNum1;
        private BandedGridColumn gcProjectBudgetSum1;
        private BandedGridColumn gcProjectPlanGeneralBudget1;
        private BandedGridColumn gcProjectPlanFund1;
        private BandedGridColumn gcProjectPlanAccount1;
        private BandedGridColumn gcProjectPlanNoBudget1;
        private BandedGridColumn gcProjectPlanOtherFunds1;
        private BandedGridColumn gcProjectActualPurchaseSum1;
        private BandedGridColumn gcProjectGeneralBudget1;
        private BandedGridColumn gcProjectOtherFunds1;
        private BandedGridColumn gcProjectFund1;
        private BandedGridColumn gcProjectNoBudget1;
        private BandedGridColumn gcProjectAccount1;
        private BandedGridColumn gcProjectTreasuryPayment1;
        private BandedGridColumn gcProjectMeasureUnit1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private LabelControl labelControl1;
        private RadioGroup radioGroup1;
        private PopupContainerControl popPurItems;
        private CtrlPurItemsTree ctrlPurItemsTree1;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private PopupContainerControl popupContainerControl1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ListBox listBox2;
        private PopupContainerControl popupContainerControl2;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
        private PopupContainerControl popupContainerControl3;
        private System.Windows.Forms.ListBox listBox3;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit3;
        private BandedGridColumn gcProductItemCode;
        private GroupControl gpcApplyGroupList;
        private GridControl gdcGroupList;
        private GridView gdvGroupList;
        private GridColumn ID;
        private GridColumn colChk;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn FILE_NAME;
        private GridColumn gcview;
        private RepositoryItemHyperLinkEdit btnView;
        private System.Windows.Forms.FlowLayoutPanel fLpButtonCtrl;
        private SimpleButton btnListAdd;
        private SimpleButton btnListDelete;
        private LabelControl labelControl4;
        private GridColumn SUFFIX_NAME;
        private GridColumn FILE_PATH;
        private GridColumn FILE_SIZE;
        private BandedGridColumn gcResidueActualPurchaseNum;
        private BandedGridColumn gcUsedPlanBudgetSum;
        private BandedGridColumn gcUsedPlanGeneralBudget;
        private BandedGridColumn gcUsedPlanFund;
        private BandedGridColumn gcUsedPlanNoBudget;
        private BandedGridColumn gcUsedPlanOtherFunds;
        private BandedGridColumn gcResiduePlanBudgetSum;
        private BandedGridColumn gcResiduePlanGeneralBudget;
        private BandedGridColumn gcResiduePlanFund;
        private BandedGridColumn gcResiduePlanNoBudget;
        private BandedGridColumn gcResiduePlanOtherFunds;
        private GridBand gridBand27;
        private GridBand gridBand33;
        private GridBand gridBand39;
        private BandedGridColumn gcUsedPlanBudgetSum1;
        private BandedGridColumn gcUsedPlanGeneralBudget1;
        private BandedGridColumn gcUsedPlanFund1;
        private BandedGridColumn gcUsedPlanAccount1;
        private BandedGridColumn gcUsedPlanNoBudget1;
        private BandedGridColumn gcUsedPlanOtherFunds1;
        private BandedGridColumn gcResiduePlanGeneralBudget1;
        private BandedGridColumn gcResiduePlanFund1;
        private BandedGridColumn gcResiduePlanAccount1;
        private BandedGridColumn gcResiduePlanNoBudget1;
        private BandedGridColumn gcResiduePlanOtherFunds1;
        private BandedGridColumn gcResiduePlanBudgetSum1;
        private GridBand gridBand26;
        private GridBand gridBand42;
        private GridBand gridBand43;
        private LabelControl labelControl6;
        private RadioGroup radioGroup2;
        private BandedGridColumn SPEC_PROP_CODE;
        private BandedGridColumn SPEC_PROP_NAME;
        private RepositoryItemImageComboBox imgcboProductSpecPropCode;
        private BandedGridColumn SERV_PROJ_TYPE_CODE;
        private BandedGridColumn SERV_PROJ_TYPE_NAME;
        private BandedGridColumn VEHICLE_TYPE_CODE;
        private RepositoryItemImageComboBox imgcboProductServProjTypeCode;
        private GridBand gridBand15;
        private GridBand gridBand20;
        private GridBand gridBand22;
        private GridBand gridBand23;
        private GridBand gridBand28;
        private GridBand gridBand29;
        private GridBand gridBand30;
        private GridBand gridBand18;
        private GridBand gridBand31;
        private GridBand gridBand32;
        private GridBand gridBand34;
        private GridBand gridBand35;
        private GridBand gridBand36;
        private GridBand gridBand37;
        private GridBand gridBand19;
        private GridBand gridBand38;
        private GridBand gridBand40;
        private GridBand gridBand41;
        private GridBand gridBand44;
        private GridBand gridBand45;
        private GridBand gridBand46;
        private BandedGridColumn gcProjectAccount;
        private BandedGridColumn gcUsedPlanAccount;
        private BandedGridColumn gcResiduePlanAccount;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit4;
        private PopupContainerControl popupContainerControl4;
        private System.Windows.Forms.ListBox listBox4;
        private PopupContainerControl popupContainerControl5;
        private CtrlAreaTree ctrlAreaTree1;
        private PopupContainerControl popupContainerControl6;
        private System.Windows.Forms.ListBox listBox5;
        private PopupContainerControl popupContainerControl7;
        private CtrlAreaTree ctrlAreaTree2;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit5;
        private BandedGridColumn VEHICLE_TYPE_NAME;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private RepositoryItemTextEdit repositoryItemTextEdit4;
        private BandedGridColumn BRAND_ID;
        private BandedGridColumn DIR_UUID;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtYear;
        private ImageComboBoxEdit imgcboPurdate;
        private LabelControl labelControl11;
        private BandedGridColumn UNCODE_ITEM_UUID;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit6;
        private PopupContainerControl popupContainerControl8;
        private System.Windows.Forms.ListBox listBox6;
        private PopupContainerControl popupContainerControl9;
        private CtrlAreaTree ctrlAreaTree3;
        private GridBand gridBand47;
        private System.Windows.Forms.DialogResult dialogResult;

        // Left out of the build: the members below repeat the constructor and LoadStaticInfoState
        // of CtrlExecuteEdit.FieldsCtorsLoadReset.cs (built there) and belong to another version
        // of this screen, whose controls (txtArea, txtPriceRate, splitContainerControl1, ...) are
        // declared nowhere.
#if false
        public CtrlExecuteEdit()
        {
            InitializeComponent();
            //加载页面静态数据
            LoadStaticInfoState();

            // In the parameterless constructor Init sees the enum's default value of _OperEnum,
            // and the mode-dependent switch acts on that default.
            Init();
        }


        #region 页面加载处理

        /// <summary>
        /// 加载页面静态数据
        /// </summary>
        private void LoadStaticInfoState()
        {
            //获取静态数据对象
            dtStaticInfoState = ProcureExecuteBLL.CreateInstance().LoadStaticInfoState(new Hashtable());
        }
        /// <summary>
        /// Assigns _OperEnum before static data is loaded and Init runs, so Init applies the
        /// requested mode.
        /// </summary>
        public CtrlExecuteEdit(SysEnum.OperEnum operEnum)
        {
            InitializeComponent();
            //给操作类型赋值
            _OperEnum = operEnum;
            //加载页面静态数据
            LoadStaticInfoState();
            Init();
        }
        #endregion
        private void Init()
        {
            // 560 is the splitter position that the Edit-mode handler also restores after toggling
            // buttons.
            splitContainerControl1.SplitterPosition = 560;
            //辅助数据绑定
            effectiveArea = new FPHelper(this.ctrlLocalArea.tvwTable, this.txtArea, this.popLocalArea, this.ctrlLocalArea);
            effectiveArea1 = new FPHelper(this.ctrlAreaTree1.tvwTable, this.txtSignUnit, this.popupContainerControl5, this.ctrlAreaTree1);
            effectiveCity = new FPHelper(this.ctrlSupplierArea.tvwTable, this.popBaseCity);
            effectiveArea2 = new FPHelper(this.ctrlAreaTree2.tvwTable, this.popProductSupplyArea);
            effectiveItems = new FPHelper(this.ctrlPurItemsTree1.tvwTable, this.popPurItems);
            //给项目信息设置默认数据
            //项目信息
            dtItemProcinfo = dtItemProcinfo.Clone();
            // Default project row: numeric amounts start at 0 and text fields empty, so sums and
            // conversions over the grid do not meet DBNull.
            DataRow drPro = dtItemProcinfo.NewRow();
            drPro["PURC_PLAN_ID"] = 0;
            drPro["PURCHASE_PLAN_ID"] = "";
            drPro["PURC_PLAN_NUM"] = "";
            drPro["DETAIL_ID"] = 0;
            drPro["ITEM_UUID"] = "";
            drPro["ITEM_VERSION"] = "";
            drPro["ITEM_NAME"] = "";
            drPro["CATALOG_CODE"] = "";
            drPro["UNIT"] = "";
            drPro["MONEY_BASE"] = 0;
            drPro["MONEY_DESC"] = "";
            drPro["BUDG_MONEY"] = 0;
            drPro["ALLOC_MONEY"] = 0;
            drPro["GENER_MONEY"] = 0;
            drPro["NOGEN_MONEY"] = 0;
            drPro["OTHER_MONEY"] = 0;
            drPro["FUNDS_MONEY"] = 0;
            drPro["ACCT_MONEY"] = 0;
            drPro["RESI_MONEY"] = 0;
            drPro["RESI_ALLOC_MONEY"] = 0;
            drPro["RESI_GENER_MONEY"] = 0;
            drPro["RESI_NOGEN_MONEY"] = 0;
            drPro["RESI_OTHER_MONEY"] = 0;
            drPro["RESI_FUNDS_MONEY"] = 0;
            drPro["RESI_ACCT_MONEY"] = 0;
            drPro["PROD_MONEY"] = 0;
            drPro["PAY_SUM"] = 0;
            drPro["REMARK"] = "";
            // The placeholder row starts checked.
            drPro["CHECK_gcProjectCheck"] = true;
            drPro["NUM_BASE"] = 0;
            drPro["NUM_USED"] = 0;
            drPro["NUM_RESIDUE"] = 0;
            drPro["USED_BUDG_MONEY"] = 0;
            drPro["USED_ALLOC_MONEY"] = 0;
            drPro["USED_GENER_MONEY"] = 0;
            drPro["USED_NOGEN_MONEY"] = 0;
            drPro["USED_OTHER_MONEY"] = 0;
            drPro["USED_FUNDS_MONEY"] = 0;
            drPro["USED_ACCT_MONEY"] = 0;
            dtItemProcinfo.Rows.Add(drPro);
            gdcProject.DataSource = dtItemProcinfo;

            gdcProductProp.DataSource = dtBaseInfo;
            gdcBaseInfo.DataSource = dtProConInfo;
            gdcPayState.DataSource = dtPaystatus;
            gdcGroupList.DataSource = dtT2AttachFile;
            // All action buttons start hidden; only the mode switch below makes some of them
            // visible.
            this.btnSave.Visible = FunctionInterfaceType.SET_FALSE;
            this.btnWaitingReport.Visible = FunctionInterfaceType.SET_FALSE;
            this.btnReset.Visible = FunctionInterfaceType.SET_FALSE;
            this.btnListAdd.Visible = FunctionInterfaceType.SET_FALSE;
            this.btnListDelete.Visible = FunctionInterfaceType.SET_FALSE;
            this.gcProjectCheck.OptionsColumn.AllowEdit = false;
            this.gcProductCheck.OptionsColumn.AllowEdit = false;
            // The check columns of the project and product grids are editable only in these modes;
            // every other mode keeps the false set just above.
            if (this._OperEnum == SysEnum.OperEnum.Edit || this._OperEnum == SysEnum.OperEnum.Audit
                || this._OperEnum == SysEnum.OperEnum.ExeContractFilling || this._OperEnum == SysEnum.OperEnum.ReceiveOrder
                || this._OperEnum == SysEnum.OperEnum.LocalAudit || this._OperEnum == SysEnum.OperEnum.PrefectAudit)
            {
                this.gcProjectCheck.OptionsColumn.AllowEdit = true;
                this.gcProductCheck.OptionsColumn.AllowEdit = true;
            }
            // At the county and city audit levels the application type is locked and the
            // supplier-area popup is hidden.
            if (this._OperEnum == SysEnum.OperEnum.LocalAudit || this._OperEnum == SysEnum.OperEnum.PrefectAudit)
            {
                this.imgcboOrganMode.Properties.ReadOnly = true;
                popSupplierArea.Visible = false;
            }
            else
            {
                popSupplierArea.Visible = true;
            }
            //状态设置
            switch (this._OperEnum)
            {
                case SysEnum.OperEnum.Edit: //修改
                    this.Text = "修改";
                    this.memoRemark.Enabled = false;
                    this.btnSave.Visible = FunctionInterfaceType.SET_TRUE;
                    this.btnWaitingReport.Visible = FunctionInterfaceType.SET_TRUE;
                    this.gpcPayState.Enabled = true;
                    this.btnDeletePayStatus.Visible = FunctionInterfaceType.SET_TRUE;
                    this.btnAddPayStatus.Visible = FunctionInterfaceType.SET_TRUE;
                    //新增罗列可执行采购方式并检验保存数据
                    this.imgcboOrganMode.SelectedIndexChanged += delegate(object sender, System.EventArgs e)
                    {
                        logList.Clear();
                        // A combo cleared to null hides the buttons.
                        if (Convert.ToString(this.imgcboOrganMode.EditValue) == FunctionInterfaceType.SET_01)
                        {
                            this.btnReset.Visible = FunctionInterfaceType.SET_TRUE;
                            this.btnListAdd.Visible = FunctionInterfaceType.SET_TRUE;
                            this.btnListDelete.Visible = FunctionInterfaceType.SET_TRUE;
                        }
                        else
                        {
                            this.btnReset.Visible = FunctionInterfaceType.SET_FALSE;
                            this.btnListAdd.Visible = FunctionInterfaceType.SET_FALSE;
                            this.btnListDelete.Visible = FunctionInterfaceType.SET_FALSE;
                        }
                        splitContainerControl1.SplitterPosition = 560;

                    };
                    break;
                case SysEnum.OperEnum.ExeContractFilling: //经办已完成
                    // The contract state is preset only when the static table holds that
                    // ExecuteState entry; otherwise the combo keeps whatever value it had.
                    DataRow[] drsExeFill = this.dtStaticInfoState.Select("TYPE='ExecuteState' AND ENUM_VAUE='" + FunctionInterfaceType.EXECUTION_HANDLE_FINISH + "'");
                    if (drsExeFill.Length != 0)
                    {
                        this.imgcboContractState.EditValue = FunctionInterfaceType.EXECUTION_HANDLE_FINISH;
                    }
                    this.Text = "经办已完成";
                    this.memoRemark.Enabled = false;
                    this.gpcPayState.Enabled = true;
                    this.btnDeletePayStatus.Visible = FunctionInterfaceType.SET_TRUE;
                    this.btnAddPayStatus.Visible = FunctionInterfaceType.SET_TRUE;
                    this.btnSave.Visible = FunctionInterfaceType.SET_TRUE;
                    break;
                case SysEnum.OperEnum.Audit: //审核
                    // Audit mode presets the state to the local-audit value, and blanks the remark
                    // so the auditor writes a fresh one.
                    DataRow[] drsLocalAudit = this.dtStaticInfoState.Select("TYPE='ExecuteState' AND ENUM_VAUE='" + FunctionInterfaceType.EXECUTION_LOCALAUDIT + "'");
                    if (drsLocalAudit.Length != 0)
                    {
                        this.imgcboContractState.EditValue = FunctionInterfaceType.EXECUTION_LOCALAUDIT;
                    }
                    this.Text = "本级已审核";
                    this.btnReset.Visible = FunctionInterfaceType.SET_TRUE;
                    this.gpcPayState.Enabled = false;
                    this.btnDeletePayStatus.Visible = FunctionInterfaceType.SET_FALSE;
                    this.btnAddPayStatus.Visible = FunctionInterfaceType.SET_FALSE;
                    this.btnSave.Visible = FunctionInterfaceType.SET_TRUE;
                    this.memoRemark.Text = "";
                    break;
                case SysEnum.OperEnum.LocalAudit: //县级审核
                    // County audit moves the preset state on to the prefecture-audit value.
                    DataRow[] drsPrefectAudit = this.dtStaticInfoState.Select("TYPE='ExecuteState' AND ENUM_VAUE='" + FunctionInterfaceType.EXECUTION_PREFECTAUDIT + "'");
                    if (drsPrefectAudit.Length != 0)
                    {
                        this.imgcboContractState.EditValue = FunctionInterfaceType.EXECUTION_PREFECTAUDIT;
                    }
                    this.Text = "县级审核";
                    break;
                case SysEnum.OperEnum.PrefectAudit: //地市审核
                    // City audit presets the local-audit-with-file-check state.
                    DataRow[] drsLocalAuditCheckFile = this.dtStaticInfoState.Select("TYPE='ExecuteState' AND ENUM_VAUE='" + FunctionInterfaceType.EXECUTION_LOCALAUDIT_CHECKFILE + "'");
                    if (drsLocalAuditCheckFile.Length != 0)
                    {
                        this.imgcboContractState.EditValue = FunctionInterfaceType.EXECUTION_LOCALAUDIT_CHECKFILE;
                    }
                    this.Text = "市-县采购办审核";
                    break;
                case SysEnum.OperEnum.ReceiveOrder: //接单
                    DataRow[] drReceiveOrder = this.dtStaticInfoState.Select("TYPE='ExecuteState' AND ENUM_VAUE='" + FunctionInterfaceType.EXECUTION_RECEIVE_ORDER + "'");
                    if (drReceiveOrder.Length != 0)
                    {
                        this.imgcboContractState.EditValue = FunctionInterfaceType.EXECUTION_RECEIVE_ORDER;
                    }
                    this.Text = "已接单";
                    this.btnReset.Visible = FunctionInterfaceType.SET_TRUE;
                    this.memoRemark.Enabled = false;
                    this.gpcPayState.Enabled = true;
                    this.btnDeletePayStatus.Visible = FunctionInterfaceType.SET_TRUE;
                    this.btnAddPayStatus.Visible = FunctionInterfaceType.SET_TRUE;
                    this.btnSave.Visible = FunctionInterfaceType.SET_TRUE;
                    // Receiving an order hides the file view link column.
                    this.gcview.Visible = FunctionInterfaceType.SET_FALSE;

                    break;
                case SysEnum.OperEnum.View: //查看
                    this.btnWaitingReport.Visible = FunctionInterfaceType.SET_FALSE;
                    this.Text = "查看";
                    this.imgcboOrganMode.Properties.ReadOnly = true;
                    this.imgcboOrganForm.Properties.ReadOnly = true;
                    this.txtNumBase.Properties.ReadOnly = true;
                    this.txtNumUsed.Properties.ReadOnly = true;
                    this.txtNumResidue.Properties.ReadOnly = true;
                    this.txtBudgSum.Properties.ReadOnly = true;
                    this.txtAllocMoney.Properties.ReadOnly = true;
                    this.txtGenerMoney.Properties.ReadOnly = true;
                    this.txtNoGenMoney.Properties.ReadOnly = true;
                    this.txtOtherMoney.Properties.ReadOnly = true;
                    this.txtFundsMoney.Properties.ReadOnly = true;
                    this.txtAcctMoney.Properties.ReadOnly = true;
                    this.txtResiduePayOutSum.Properties.ReadOnly = true;
                    this.txtMoneyContractTotalMoney.txtZENROVIAMoney.Properties.ReadOnly = true;
                    this.gcResiduePlanBudgetSum.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanBudgetSum1.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanGeneralBudget.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanGeneralBudget1.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanFund.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanFund1.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanAccount.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanAccount1.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanNoBudget.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanNoBudget1.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanOtherFunds.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanOtherFunds1.OptionsColumn.AllowEdit = false;
                    this.gcResidueActualPurchaseNum.OptionsColumn.AllowEdit = false;
                    this.gcProjectActualPurchaseSum.OptionsColumn.AllowEdit = false;
                    this.gcProjectActualPurchaseSum1.OptionsColumn.AllowEdit = false;
                    this.gcProjectTreasuryPayment.OptionsColumn.AllowEdit = false;
                    this.gcProjectTreasuryPayment1.OptionsColumn.AllowEdit = false;
                    this.gcPaymentTime.OptionsColumn.AllowEdit = false;
                    this.gcPaymentInfo.OptionsColumn.AllowEdit = false;
                    this.gcPaymentCheck.OptionsColumn.AllowEdit = false;
                    gcBaseExecuteCode.OptionsColumn.AllowEdit = false;
                    this.imgcboPayNous.Properties.ReadOnly = true;
                    this.imgcboMonetaryUnit.Properties.ReadOnly = true;
                    this.txtBaseNumPrice.ReadOnly = true;
                    this.txtProductNumCount.ReadOnly = true;
                    this.txtProductNumPrice.ReadOnly = true;
                    this.txtProjectNumCount.ReadOnly = true;
                    this.txtProjectNumFund.ReadOnly = true;
                    this.txtPaymentTerms.ReadOnly = true;
                    this.txtPaymentInfo.ReadOnly = true;
                    this.txtContractCode.ReadOnly = true;
                    this.txtContractName.ReadOnly = true;
                    this.detSignDate.Properties.ReadOnly = true;
                    this.detPreFinishDate.Properties.ReadOnly = true;
                    this.detRealFinishDate.Properties.ReadOnly = true;
                    this.imgcboContractState.Properties.ReadOnly = true;
                    this.memoRemark.ReadOnly = true;
                    //可执行采购方式栏位设置
                    this.imgcboPurType.Properties.ReadOnly = true;
                    this.txtItemsPurType.Properties.ReadOnly = true;
                    this.txtPurAgent.Properties.ReadOnly = true;
                    this.imgcboPurAgent.Properties.ReadOnly = true;
                    this.txtEntryMan.Properties.ReadOnly = true;
                    this.imgcboPurdate.Properties.ReadOnly = true;
                    // View forces the date type to "2", which makes the save paths take PURDATE
                    // from dtYear, and fixes radioGroup2 to "2".
                    this.imgcboPurdate.EditValue = "2";
                    this.radioGroup1.Properties.ReadOnly = true;
                    this.radioGroup2.Properties.ReadOnly = true;
                    this.radioGroup2.EditValue = "2";
                    this.imgcboPurWay.Properties.ReadOnly = true;
                    this.txtPurWay.Properties.ReadOnly = true;
                    this.imgcboBidType.Properties.ReadOnly = true;

                    this.linkProjectPurPlanCode.ReadOnly = true;
                    this.radioGroup2.Show();
                    this.radioGroup1.Show();
                    this.imgcboPurdate.Show();
                    this.lblGroupType.Show();
                    this.labelControl6.Show();
                    // The year picker is hidden in view modes although PURDATE and EXE_YEAR are
                    // still read from its Text.
                    this.dtYear.Hide();
                    this.label1.Hide();
                    this.panel1.Visible = true;
                    break;
                case SysEnum.OperEnum.EditView:
                    // EditView presets the handle-finished state like ExeContractFilling but locks
                    // the form like View. Unlike View, it leaves the contract code, name and dates
                    // editable.
                    DataRow[] dr = this.dtStaticInfoState.Select("TYPE='ExecuteState' AND ENUM_VAUE='" + FunctionInterfaceType.EXECUTION_HANDLE_FINISH + "'");
                    if (dr.Length != 0)
                    {
                        this.imgcboContractState.EditValue = FunctionInterfaceType.EXECUTION_HANDLE_FINISH;
                    }
                    this.Text = "查看";
                    this.imgcboOrganMode.Properties.ReadOnly = true;
                    this.imgcboOrganForm.Properties.ReadOnly = true;
                    this.txtNumBase.Properties.ReadOnly = true;
                    this.txtNumUsed.Properties.ReadOnly = true;
                    this.txtNumResidue.Properties.ReadOnly = true;
                    this.txtBudgSum.Properties.ReadOnly = true;
                    this.txtAllocMoney.Properties.ReadOnly = true;
                    this.txtGenerMoney.Properties.ReadOnly = true;
                    this.txtNoGenMoney.Properties.ReadOnly = true;
                    this.txtOtherMoney.Properties.ReadOnly = true;
                    this.txtFundsMoney.Properties.ReadOnly = true;
                    this.txtAcctMoney.Properties.ReadOnly = true;
                    this.txtResiduePayOutSum.Properties.ReadOnly = true;
                    this.txtMoneyContractTotalMoney.txtZENROVIAMoney.Properties.ReadOnly = true;

                    this.gcResiduePlanBudgetSum.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanBudgetSum1.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanGeneralBudget.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanGeneralBudget1.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanFund.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanFund1.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanAccount.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanAccount1.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanNoBudget.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanNoBudget1.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanOtherFunds.OptionsColumn.AllowEdit = false;
                    this.gcResiduePlanOtherFunds1.OptionsColumn.AllowEdit = false;
                    this.gcResidueActualPurchaseNum.OptionsColumn.AllowEdit = false;
                    this.gcProjectActualPurchaseSum.OptionsColumn.AllowEdit = false;
                    this.gcProjectActualPurchaseSum1.OptionsColumn.AllowEdit = false;
                    this.gcProjectTreasuryPayment.OptionsColumn.AllowEdit = false;
                    this.gcProjectTreasuryPayment1.OptionsColumn.AllowEdit = false;
                    this.gcPaymentTime.OptionsColumn.AllowEdit = false;
                    this.gcPaymentInfo.OptionsColumn.AllowEdit = false;
                    this.gcPaymentCheck.OptionsColumn.AllowEdit = false;

                    this.imgcboPayNous.Properties.ReadOnly = true;
                    this.imgcboMonetaryUnit.Properties.ReadOnly = true;
                    this.txtBaseNumPrice.ReadOnly = true;
                    this.txtProductNumCount.ReadOnly = true;
                    this.txtProductNumPrice.ReadOnly = true;
                    this.txtProjectNumCount.ReadOnly = true;
                    this.txtProjectNumFund.ReadOnly = true;
                    this.txtPaymentTerms.ReadOnly = true;
                    this.txtPaymentInfo.ReadOnly = true;

                    //可执行采购方式栏位设置
                    this.imgcboPurType.Properties.ReadOnly = true;
                    this.txtItemsPurType.Properties.ReadOnly = true;
                    this.txtPurAgent.Properties.ReadOnly = true;
                    this.imgcboPurAgent.Properties.ReadOnly = true;
                    this.txtEntryMan.Properties.ReadOnly = true;
                    this.imgcboPurdate.Properties.ReadOnly = true;
                    this.imgcboPurdate.EditValue = "2";
                    this.radioGroup1.Properties.ReadOnly = true;
                    this.radioGroup2.Properties.ReadOnly = true;
                    this.radioGroup2.EditValue = "2";
                    this.imgcboPurWay.Properties.ReadOnly = true;
                    this.txtPurWay.Properties.ReadOnly = true;
                    this.imgcboBidType.Properties.ReadOnly = true;
                    this.linkProjectPurPlanCode.ReadOnly = true;
                    this.radioGroup2.Show();
                    this.radioGroup1.Show();
                    this.imgcboPurdate.Show();
                    this.lblGroupType.Show();
                    this.labelControl6.Show();
                    this.dtYear.Hide();
                    this.label1.Hide();
                    this.panel1.Visible = true;
                    break;
                default:
                    break;
            }
            //获取购买单位
            GetPurchaseUnit();
        }

        #region 异常检查
        /// <summary>
        /// Supplies the message for whichever control failed validation. It matches by control
        /// name, so a control renamed in the designer silently loses its message.
        /// </summary>
        private void dxErrorCheck_GetError(object sender, GetErrorEventArgs e)
        {
            if (e.Control.Name == this.imgcboImplement.Name)
            {
                e.Info.ErrorText = "请选择申请部门";
                e.Info.ErrorType = ErrorType.Critical;
            }
            if (e.Control.Name == this.imgcboOrganMode.Name)
            {
                e.Info.ErrorText = "请选择执行申请类型";
                e.Info.ErrorType = ErrorType.Critical;
            }
            if (e.Control.Name == this.detPreFinishDate.Name)
            {
                e.Info.ErrorText = "请选择预计完成时间";
                e.Info.ErrorType = ErrorType.Critical;
            }
            if (e.Control.Name == this.txtMoneyContractTotalMoney.txtZENROVIAMoney.Name)
            {
                e.Info.ErrorText = "请输入合同总金额";
                e.Info.ErrorType = ErrorType.Critical;
            }
            //无提交数据属性
            if (e.Control.Name == this.txtPrjPurPlanCode.Name)
            {
                e.Info.ErrorText = "买单位不能为空";
                e.Info.ErrorType = ErrorType.Critical;
            }
        }

        /// <summary>
        /// 合同总金额是否小于等于0
        /// </summary>
        /// <returns></returns>
        private bool MoneyContractTotalMoneyVerification()
        {
            // Returns true when the contract total is missing or not positive, meaning true is the
            // failure case. Convert.ToDecimal throws if the editor holds non-numeric text.
            return this.txtMoneyContractTotalMoney.txtZENROVIAMoney.EditValue == null || System.Convert.ToDecimal(this.txtMoneyContractTotalMoney.txtZENROVIAMoney.EditValue) <= 0;
        }

        /// <summary>
        /// 项目信息的资金大于规范资金
        /// </summary>
        /// <returns></returns>
        private bool ProjectFundVerification()
        {
            if (this.gvwProject.RowCount > 0)
            {
                for (int i = 0; i < gvwProject.RowCount; i++)
                {
                    object obRowResiduePayOutSum = this.gvwProject.GetRowCellValue(i, this.gcProjectGeneralBudget);
                    decimal intPayOutSum = Convert.ToDecimal(obRowResiduePayOutSum);
                    object obRowPayOutSum = this.gvwProject.GetRowCellValue(i, this.gcProjectFund);
                    decimal intResiduePayOutSum = Convert.ToDecimal(obRowPayOutSum);
                    if (intPayOutSum > intResiduePayOutSum)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 物品设备信息不能重复(品牌型号规格)
        /// </summary>
        /// <returns></returns>
        private bool ProductIsRepeat()
        {
            // The check needs at least two rows.
            if (this.gvwProduct.RowCount > 1)
            {
                for (int i = 0; this.gvwProduct.RowCount > i; i++)
                {
                    for (int j = i + 1; this.gvwProduct.RowCount > j; j++)
                    {
                        if (Convert.ToString(this.gvwProduct.GetRowCellValue(i, this.gcProductItemBrand)) == Convert.ToString(this.gvwProduct.GetRowCellValue(j, this.gcProductItemBrand))
                            && Convert.ToString(this.gvwProduct.GetRowCellValue(i, this.gcProductModel)) == Convert.ToString(this.gvwProduct.GetRowCellValue(j, this.gcProductModel)))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 合同编码是否为空
        /// </summary>
        /// <returns></returns>
        private bool ContractCodeVerify()
        {
            return this.txtContractCode.EditValue == null || System.Convert.ToString(this.txtContractCode.EditValue) == "";
        }
        /// <summary>
        /// 合同名称是否为空
        /// </summary>
        /// <returns></returns>
        private bool ContractNameVerify()
        {
            return this.txtContractName.EditValue == null || System.Convert.ToString(this.txtContractName.EditValue) == "";
        }
        /// <summary>
        /// 购销双方签订的日期不小于当前日期
        /// </summary>
        /// <returns></returns>
        private bool SignDateVerify()
        {
            if (this.detSignDate.EditValue != null && System.Convert.ToString(this.detSignDate.EditValue) != "")
            {
                chuLiDate();
                // Compares the displayed Text, not EditValue, so it depends on the display format
                // being parseable by Convert.ToDateTime under the current culture.
                if (Convert.ToDateTime(detSignDate.Text) > Convert.ToDateTime(detEntryDate.Text))
                {
                    return true;
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 合同执行状态为空
        /// </summary>
        /// <returns></returns>
        private bool ContractStateVerify()
        {
            return this.imgcboContractState.EditValue == null || Convert.ToString(this.imgcboContractState.EditValue) == "";
        }
        /// <summary>
        /// 实际完成时间不小于当前日期
        /// </summary>
        /// <returns></returns>
        private bool RealFinishDateVerify()
        {
            if (this.detRealFinishDate.EditValue != null && System.Convert.ToString(this.detRealFinishDate.EditValue) != "")
            {
                chuLiDate();
                if (Convert.ToDateTime(detRealFinishDate.Text) > Convert.ToDateTime(detEntryDate.Text))
                {
                    return true;
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        public ZENROVIA.Financial.Model.UserModel UserModel { get; set; }

        /// <summary>
        /// Always returns true.
        /// </summary>
        private bool OnlyOne()
        {
            return true;
        }
        #endregion

        #region 本级已审核
        /// <summary>
        /// 本退回
        /// </summary>
        public void LocaleBack()
        {
            try
            {
                // Cancel is the default button, so pressing Enter does not confirm the return.
                if (MessageBox.Show("确定退回该申请?", "询问提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
                {
                    #region  数据准备
                    //第六步：保存数据
                    //执行采购申请对象
                    T2ExecutionApplyModel2 t2ExecApplyModel = new T2ExecutionApplyModel2();
                    //付款期间对象集合
                    List<T2PaymentTermModel> paymentTermModelList = new List<T2PaymentTermModel>();
                    T2PaymentTermModel paymentTermModel = new T2PaymentTermModel();

                    //执行采购申请
                    hashTableLoad.Clear();
                    //判断是否是星期还是几号
                    if (this.imgcboPurdate.EditValue.ToString().Equals("2"))
                    {
                        // Throws if imgcboPurdate or radioGroup1 has a null EditValue, as do the
                        // other direct ToString calls in this method; any such exception lands in
                        // the catch below.
                        t2ExecApplyModel.PURDATE = this.dtYear.Text.ToString();
                    }
                    else
                    {
                        t2ExecApplyModel.PURDATE = "请参阅备注";
                    }
                    // Radio value "1" selects CENTEM_MONEY; anything else selects THEORY_MONEY.
                    if (this.radioGroup1.EditValue.ToString().Equals("1"))
                    {
                        t2ExecApplyModel.EXECUTE_TYPE = FunctionInterfaceType.CENTEM_MONEY;
                    }
                    else
                    {
                        t2ExecApplyModel.EXECUTE_TYPE = FunctionInterfaceType.THEORY_MONEY;
                    }
                    // These flags are fixed on every return: local, table type 1, filled in.
                    t2ExecApplyModel.ISLOCAL = "1";
                    t2ExecApplyModel.TABLETYPE = 1;
                    t2ExecApplyModel.TYPE = this.radioGroup2.EditValue.ToString();
                    t2ExecApplyModel.FILL_FLAG = 1;//填报
                    t2ExecApplyModel.DEC_EXEC = (decimal)this.txtPriceRate.Value;
                    t2ExecApplyModel.DEC_DEF_EXEC = (decimal)this.txtPriceRateM.Value;
                    // An empty agency field stores ID 0 and leaves SIGN_PURCHASE_AGENT unset.
                    if (this.txtPurAgent.Text.Equals(""))
                    {
                        t2ExecApplyModel.PURCHASE_AGENCY_ID = 0;
                    }
                    else
                    {
                        t2ExecApplyModel.PURCHASE_AGENCY_ID = Convert.ToInt32(this.txtPurAgent.EditValue);
                        t2ExecApplyModel.SIGN_PURCHASE_AGENT = this.imgcboPurAgent.EditValue.ToString();
                    }
                    if (this.txtLawFileNum1.Text.Equals(""))
                    {
                        t2ExecApplyModel.LAW_ID = 0;
                    }
                    else
                    {
                        t2ExecApplyModel.LAW_ID = Convert.ToInt32(this.txtLawFileNum1.EditValue);
                    }
                    // Both total fields come from the same contract total editor.
                    t2ExecApplyModel.AS_TOTAL_MONEY = Convert.ToDecimal(this.txtMoneyContractTotalMoney.Money);
                    t2ExecApplyModel.TOTAL_MONEY = Convert.ToDecimal(this.txtMoneyContractTotalMoney.Money);
                    t2ExecApplyModel.CURRENCY_CODE = this.imgcboMonetaryUnit.EditValue.ToString();
                    t2ExecApplyModel.PLAN_COMPLETE_TIME = Convert.ToDateTime(this.detPreFinishDate.EditValue);
                    // A blank real finish date is stored as null rather than a default date.
                    if (this.detRealFinishDate.Text.Equals(""))
                    {
                        t2ExecApplyModel.REAL_COMPLETE_TIME = null;
                    }
                    else
                    {
                        t2ExecApplyModel.REAL_COMPLETE_TIME = Convert.ToDateTime(this.detRealFinishDate.EditValue);
                    }
                    t2ExecApplyModel.CONT_STATE = this.imgcboContractState.EditValue.ToString();
                    // Status is always sent as 1 on this path.
                    t2ExecApplyModel.STATUS_ID = 1;
                    t2ExecApplyModel.FUND_MODE_CODE = this.imgcboImplement.EditValue.ToString();
                    // The sign-unit code and name are written together, so both are empty whenever
                    // the code field is empty.
                    if (this.txtSignUnitID.Text.Equals(""))
                    {
                        t2ExecApplyModel.GOV_PURG_CODE = "";
                        t2ExecApplyModel.SIGN_UNIT_NAME = "";
                    }
                    else
                    {
                        t2ExecApplyModel.GOV_PURG_CODE = Convert.ToString(this.txtSignUnitID.Text);
                        t2ExecApplyModel.SIGN_UNIT_NAME = Convert.ToString(this.txtSignUnit.Text);
                    }
                    t2ExecApplyModel.ORGA_CODE = this.imgcboOrganMode.EditValue.ToString();
                    t2ExecApplyModel.ORGA_FORM = this.imgcboOrganForm.EditValue.ToString();
                    if (this.imgcboPurWay.EditValue == null || this.imgcboPurWay.EditValue.Equals(""))
                    {
                        t2ExecApplyModel.PURCHASE_PATTERN = "";
                    }
                    else
                    {
                        t2ExecApplyModel.PURCHASE_PATTERN = this.imgcboPurWay.EditValue.ToString();
                    }
                    t2ExecApplyModel.CONT_NAME = this.txtContractName.Text;
                    // Without a request, UUID, version and code are all sent as empty strings;
                    // with one, the version is sent as null.
                    if (this.txtRequest.Text.Equals(""))
                    {
                        t2ExecApplyModel.CONT_UUID = "";
                        t2ExecApplyModel.CONT_VERSION = "";
                        t2ExecApplyModel.CONT_PURCH_CODE = "";
                    }
                    else
                    {
                        t2ExecApplyModel.CONT_UUID = this.txtRequest.Text;
                        t2ExecApplyModel.CONT_VERSION = null;
                        t2ExecApplyModel.CONT_PURCH_CODE = this.txtRequestCode.Text;
                    }
                    t2ExecApplyModel.CONT_NO = null;
                    //原则上应该存在（大金额广告加的 一句话的意思为：具有广告内容/预览样本）
                    t2ExecApplyModel.CONT_SAMPLE_URL = this.memoIsAdvertisement.Text;
                    t2ExecApplyModel.CONT_CODE = this.txtContractCode.Text;
                    t2ExecApplyModel.REAL_SOFT_DESN = null;
                    t2ExecApplyModel.REMARK = this.memoRemark.Text.Trim();
                    if (this.txtGroupTypeID.Text.Equals(""))
                    {
                        t2ExecApplyModel.GROUP_TYPE_ID = 0;
                    }
                    else
                    {
                        t2ExecApplyModel.GROUP_TYPE_ID = Convert.ToInt32(this.txtGroupTypeID.EditValue);
                    }
                    t2ExecApplyModel.AMEND_LOG = this.memoAmendLog.Text.Trim();
                    t2ExecApplyModel.WARRANTY = this.memoWarranty.Text.Trim();
                    t2ExecApplyModel.CONT_CONFI = this.memoContinuousSupply.Text.Trim();
                    t2ExecApplyModel.PURCHASE_LOCAL = this.txtPurchaseLocal.EditValue.ToString();
                    t2ExecApplyModel.PAYOUT = this.txtResiduePayOutSum.Text;
                    t2ExecApplyModel.NUM_GOODS = this.txtBaseNum.Text;
                    t2ExecApplyModel.PAY_TYPE = this.imgcboPayNous.EditValue.ToString();
                    t2ExecApplyModel.TOLIST_IMPORTPROD = FunctionInterfaceType.SET_03;
                    t2ExecApplyModel.EXE_YEAR = dtYear.Text.ToString();
                    t2ExecApplyModel.MCODE = this.imgcboPurType.EditValue.ToString();
                    t2ExecApplyModel.MKIND = this.imgcboBidType.EditValue.ToString();
                    // MMETHOD is filled only when the purchase type equals SET_04; otherwise it is
                    // empty.
                    if (!this.imgcboPurType.EditValue.ToString().Equals(FunctionInterfaceType.SET_04))
                    {
                        t2ExecApplyModel.MMETHOD = "";
                    }
                    else
                    {
                        t2ExecApplyModel.MMETHOD = this.imgcboPurWay.EditValue.ToString();
                    }
                    // Mall is false when the field is empty or equals SET_02, and true for any
                    // other value.
                    if (this.txtIsMall.Text.Equals("") || this.txtIsMall.EditValue.Equals(FunctionInterfaceType.SET_02))
                    {
                        t2ExecApplyModel.IS_MALL = false;
                    }
                    else
                    {
                        t2ExecApplyModel.IS_MALL = true;
                    }
                    // The operator's own organisation is recorded as both the manager and the
                    // executor unit.
                    t2ExecApplyModel.OPER_ID = this.UserModel.ID;
                    t2ExecApplyModel.OPER_MANAGER_UNIT_ID = this.UserModel.Org.ID;
                    t2ExecApplyModel.OPER_EXECUTOR_UNIT_ID = this.UserModel.Org.ID;
                    t2ExecApplyModel.OPER_DATE = DateTime.Now;
                    t2ExecApplyModel.OPER_IP = this.txtIp.Text;

                    // Any label text other than "0" marks the application as EWB and stores that
                    // text as the mark.
                    if (!lblEWBMsg1.Text.Equals("0"))
                    {
                        t2ExecApplyModel.IS_EWB = true;
                        t2ExecApplyModel.EWB_MARK = lblEWBMsg1.Text;
                    }
                    else
                    {
                        t2ExecApplyModel.IS_EWB = false;
                        t2ExecApplyModel.EWB_MARK = "0";
                    }
                    // Empty fields map to 0; otherwise Convert.ToInt32 parses EditValue and throws
                    // on non-numeric text.
                    if (this.txtAgreeOpen.Text != "")
                        t2ExecApplyModel.ALLOW_OPEN = Convert.ToInt32(this.txtAgreeOpen.EditValue);
                    else
                        t2ExecApplyModel.ALLOW_OPEN = 0;
                    if (this.txtAgreeDemands.Text != "")
                        t2ExecApplyModel.R_DEMAND_EDIT = Convert.ToInt32(this.txtAgreeDemands.EditValue);
                    else
                        t2ExecApplyModel.R_DEMAND_EDIT = 0;

                    //付款期间
                    //获取行数
                    int paymentRowCount = this.gvwPaymentPeriod.RowCount;
                    // Skips collection when the grid is empty or holds only the new-item row, so a
                    // blank input row is never saved as a payment period.
                    if (paymentRowCount != 0 && !(paymentRowCount == 1 && this.gvwPaymentPeriod.IsNewItemRow(0)))//操作
                    {
                        //获得表中输入索引
                        int paymentIndex = this.gvwPaymentPeriod.Columns.ColumnByFieldName("gcPaymentTerms").VisibleIndex;
                        int paymentIndex2 = this.gvwPaymentPeriod.Columns.ColumnByFieldName("gcPaymentTime").VisibleIndex;
                        int paymentIndex3 = this.gvwPaymentPeriod.Columns.ColumnByFieldName("gcPaymentInfo").VisibleIndex;
                        int paymentIndex4 = this.gvwPaymentPeriod.Columns.ColumnByFieldName("gcPaymentCheck").VisibleIndex;

                        //付款期间
                        for (int iPayment = 0; iPayment < this.gvwPaymentPeriod.RowCount; iPayment++)
                        {
                            // Commits any cell still being edited and moves focus away, so
                            // GetRowCellValue reads the committed value rather than the pre-edit
                            // one.
                            this.gvwPaymentPeriod.CloseEditor();
                            this.txFocus.Focus();
                            // The new-item row is excluded inside the loop too, because it can sit
                            // at any index.
                            if (!this.gvwPaymentPeriod.IsNewItemRow(iPayment))
                            {
                                paymentTermModel = new T2PaymentTermModel();
                                // Convert.ToDateTime on a null cell gives DateTime.MinValue, and
                                // Convert.ToBoolean on null gives false. Empty cells therefore
                                // become those values instead of throwing.
                                paymentTermModel.ROW_INDEX = Convert.ToInt32(this.gvwPaymentPeriod.GetRowCellValue(iPayment, this.gvwPaymentPeriod.Columns[paymentIndex]));
                                paymentTermModel.PAY_TIME = Convert.ToDateTime(this.gvwPaymentPeriod.GetRowCellValue(iPayment, this.gvwPaymentPeriod.Columns[paymentIndex2]));
                                paymentTermModel.PAY_INFO = Convert.ToString(this.gvwPaymentPeriod.GetRowCellValue(iPayment, this.gvwPaymentPeriod.Columns[paymentIndex3]));
                                paymentTermModel.PAY_SYMBOL = Convert.ToBoolean(this.gvwPaymentPeriod.GetRowCellValue(iPayment, this.gvwPaymentPeriod.Columns[paymentIndex4]));
                                paymentTermModelList.Add(paymentTermModel);
                            }
                        }

                    }
                    ProcureExecuteBLL.CreateInstance().ExecuteAuditUpdateLocalHandleBack(t2ExecApplyModel, paymentTermModelList, this.btnCancel);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with the code SBJ001001 and not rethrown, so callers cannot
                // tell whether the return succeeded.
                XtraMessageBoxHelper.ShowErrorMessage(ex.Message, "SBJ001001");
            }
        }


        /// <summary>
        /// 上级退回
        /// </summary>
        public void ReesetReport()
        {
            try
            {
                if (MessageBox.Show("确定退回该申请?", "询问提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
                {
                    #region  数据准备
                    //第六步：保存数据
                    //执行采购申请对象
                    T2ExecutionApplyModel2 t2ExecApplyModel = new T2ExecutionApplyModel2();

                    // Builds a comma-joined string of the two states that send the application
                    // back to the handler. Contains then tests for a substring, not exact
                    // equality. For example, with states "A" and "B" the string is "A,B", and any
                    // edit value that occurs inside it, including "," or a partial code, counts as
                    // a match.
                    string originState = string.Format("{0},{1}", FunctionInterfaceType.EXECUTION_LOCALAUDIT, FunctionInterfaceType.EXECUTION_LOCALAUDIT_CHECKFILE);
                    if (originState.Contains(this.imgcboContractState.EditValue.ToString()))
                    {
                        t2ExecApplyModel.CONT_STATE = FunctionInterfaceType.EXECUTION_HANDLE_FINISH2;
                    }
                    else if (FunctionInterfaceType.EXECUTION_PROVINCEAUDIT.Contains(this.imgcboContractState.EditValue.ToString()))
                    {
                        t2ExecApplyModel.CONT_STATE = FunctionInterfaceType.EXECUTION_LOCALAUDIT_CHECKFILE;
                    }
                    //执行采购申请
                    hashTableLoad.Clear();
                    //判断是否是星期还是几号
                    if (this.imgcboPurdate.EditValue.ToString().Equals("2"))
                    {
                        t2ExecApplyModel.PURDATE = this.dtYear.Text.ToString();
                    }
                    else
                    {
                        t2ExecApplyModel.PURDATE = "请参阅备注";
                    }
                    if (this.radioGroup1.EditValue.ToString().Equals("1"))
                    {
                        t2ExecApplyModel.EXECUTE_TYPE = FunctionInterfaceType.CENTEM_MONEY;
                    }
                    else
                    {
                        t2ExecApplyModel.EXECUTE_TYPE = FunctionInterfaceType.THEORY_MONEY;
                    }
                    t2ExecApplyModel.ISLOCAL = "1";
                    t2ExecApplyModel.TABLETYPE = 1;
                    t2ExecApplyModel.TYPE = this.radioGroup2.EditValue.ToString();
                    t2ExecApplyModel.FILL_FLAG = 1;
                    t2ExecApplyModel.DEC_EXEC = (decimal)this.txtPriceRate.Value;
                    t2ExecApplyModel.DEC_DEF_EXEC = (decimal)this.txtPriceRateM.Value;
                    if (this.txtPurAgent.Text.Equals(""))
                    {
                        t2ExecApplyModel.PURCHASE_AGENCY_ID = 0;
                    }
                    else
                    {
                        t2ExecApplyModel.PURCHASE_AGENCY_ID = Convert.ToInt32(this.txtPurAgent.EditValue);
                        t2ExecApplyModel.SIGN_PURCHASE_AGENT = this.imgcboPurAgent.EditValue.ToString();
                    }
                    if (this.txtLawFileNum1.Text.Equals(""))
                    {
                        t2ExecApplyModel.LAW_ID = 0;
                    }
                    else
                    {
                        t2ExecApplyModel.LAW_ID = Convert.ToInt32(this.txtLawFileNum1.EditValue);
                    }
                    t2ExecApplyModel.AS_TOTAL_MONEY = Convert.ToDecimal(this.txtMoneyContractTotalMoney.Money);
                    t2ExecApplyModel.TOTAL_MONEY = Convert.ToDecimal(this.txtMoneyContractTotalMoney.Money);
                    t2ExecApplyModel.CURRENCY_CODE = this.imgcboMonetaryUnit.EditValue.ToString();
                    t2ExecApplyModel.PLAN_COMPLETE_TIME = Convert.ToDateTime(this.detPreFinishDate.EditValue);
                    if (this.detRealFinishDate.Text.Equals(""))
                    {
                        t2ExecApplyModel.REAL_COMPLETE_TIME = null;
                    }
                    else
                    {
                        t2ExecApplyModel.REAL_COMPLETE_TIME = Convert.ToDateTime(this.detRealFinishDate.EditValue);
                    }
                    t2ExecApplyModel.STATUS_ID = 1;
                    t2ExecApplyModel.FUND_MODE_CODE = this.imgcboImplement.EditValue.ToString();
                    if (this.txtSignUnitID.Text.Equals(""))
                    {
                        t2ExecApplyModel.GOV_PURG_CODE = "";
                        t2ExecApplyModel.SIGN_UNIT_NAME = "";
                    }
                    else
                    {
                        t2ExecApplyModel.GOV_PURG_CODE = Convert.ToString(this.txtSignUnitID.Text);
                        t2ExecApplyModel.SIGN_UNIT_NAME = Convert.ToString(this.txtSignUnit.Text);
                    }
                    t2ExecApplyModel.ORGA_CODE = this.imgcboOrganMode.EditValue.ToString();
                    t2ExecApplyModel.ORGA_FORM = this.imgcboOrganForm.EditValue.ToString();
                    if (this.imgcboPurWay.EditValue == null || this.imgcboPurWay.EditValue.Equals(""))
                    {
                        t2ExecApplyModel.PURCHASE_PATTERN = "";
                    }
                    else
                    {
                        t2ExecApplyModel.PURCHASE_PATTERN = this.imgcboPurWay.EditValue.ToString();
                    }
                    t2ExecApplyModel.CONT_NAME = this.txtContractName.Text;
                    if (this.txtRequest.Text.Equals(""))
                    {
                        t2ExecApplyModel.CONT_UUID = "";
                        t2ExecApplyModel.CONT_VERSION = "";
                        t2ExecApplyModel.CONT_PURCH_CODE = "";
                    }
                    else
                    {
                        t2ExecApplyModel.CONT_UUID = this.txtRequest.Text;
                        t2ExecApplyModel.CONT_VERSION = null;
                        t2ExecApplyModel.CONT_PURCH_CODE = this.txtRequestCode.Text;
                    }
                    t2ExecApplyModel.CONT_NO = null;
                    //原则上应该存在（大金额广告加的 一句话的意思为：具有广告内容/预览样本）
                    t2ExecApplyModel.CONT_SAMPLE_URL = this.memoIsAdvertisement.Text;
                    t2ExecApplyModel.CONT_CODE = this.txtContractCode.Text;
                    t2ExecApplyModel.REAL_SOFT_DESN = null;
                    t2ExecApplyModel.REMARK = this.memoRemark.Text.Trim();
                    if (this.txtGroupTypeID.Text.Equals(""))
                    {
                        t2ExecApplyModel.GROUP_TYPE_ID = 0;
                    }
                    else
                    {
                        t2ExecApplyModel.GROUP_TYPE_ID = Convert.ToInt32(this.txtGroupTypeID.EditValue);
                    }
                    t2ExecApplyModel.AMEND_LOG = this.memoAmendLog.Text.Trim();
                    t2ExecApplyModel.WARRANTY = this.memoWarranty.Text.Trim();
                    t2ExecApplyModel.CONT_CONFI = this.memoContinuousSupply.Text.Trim();
                    t2ExecApplyModel.PURCHASE_LOCAL = this.txtPurchaseLocal.EditValue.ToString();
                    t2ExecApplyModel.PAYOUT = this.txtResiduePayOutSum.Text;
                    t2ExecApplyModel.NUM_GOODS = this.txtBaseNum.Text;
                    t2ExecApplyModel.PAY_TYPE = this.imgcboPayNous.EditValue.ToString();
                    t2ExecApplyModel.TOLIST_IMPORTPROD = FunctionInterfaceType.SET_03;
                    t2ExecApplyModel.EXE_YEAR = dtYear.Text.ToString();
                    t2ExecApplyModel.MCODE = this.imgcboPurType.EditValue.ToString();
                    t2ExecApplyModel.MKIND = this.imgcboBidType.EditValue.ToString();
                    if (!this.imgcboPurType.EditValue.ToString().Equals(FunctionInterfaceType.SET_04))
                    {
                        t2ExecApplyModel.MMETHOD = "";
                    }
                    else
                    {
                        t2ExecApplyModel.MMETHOD = this.imgcboPurWay.EditValue.ToString();
                    }
                    if (this.txtIsMall.Text.Equals("") || this.txtIsMall.EditValue.Equals(FunctionInterfaceType.SET_02))
                    {
                        t2ExecApplyModel.IS_MALL = false;
                    }
                    else
                    {
                        t2ExecApplyModel.IS_MALL = true;
                    }
                    t2ExecApplyModel.OPER_ID = this.UserModel.ID;
                    t2ExecApplyModel.OPER_MANAGER_UNIT_ID = this.UserModel.Org.ID;
                    t2ExecApplyModel.OPER_EXECUTOR_UNIT_ID = this.UserModel.Org.ID;
                    t2ExecApplyModel.OPER_DATE = DateTime.Now;
                    t2ExecApplyModel.OPER_IP = this.txtIp.Text;

                    if (!lblEWBMsg1.Text.Equals("0"))
                    {
                        t2ExecApplyModel.IS_EWB = true;
                        t2ExecApplyModel.EWB_MARK = lblEWBMsg1.Text;
                    }
                    else
                    {
                        t2ExecApplyModel.IS_EWB = false;
                        t2ExecApplyModel.EWB_MARK = "0";
                    }
                    if (this.txtAgreeOpen.Text != "")
                        t2ExecApplyModel.ALLOW_OPEN = Convert.ToInt32(this.txtAgreeOpen.EditValue);
                    else
                        t2ExecApplyModel.ALLOW_OPEN = 0;
                    if (this.txtAgreeDemands.Text != "")
                        t2ExecApplyModel.R_DEMAND_EDIT = Convert.ToInt32(this.txtAgreeDemands.EditValue);
                    else
                        t2ExecApplyModel.R_DEMAND_EDIT = 0;

                    #endregion
                    // A return to the level below sends only the application model; payment
                    // periods are not collected or passed, unlike LocaleBack.
                    ProcureExecuteBLL.CreateInstance().ExecuteAuditUpdatePrefectHandleBack(t2ExecApplyModel, this.btnCancel);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, as in LocaleBack.
                XtraMessageBoxHelper.ShowErrorMessage(ex.Message, "SBJ001001");
            }

        }
        #endregion
#endif

    }
}
