/*
 * Builds the screen for entering and viewing a contract and its execution details. Each
 * constructor stores the operation mode and the pIsZGBZ flag; the Look mode disables editing right
 * away. OnLoad fills the combo editors from dictionary codes and sets the date and money formats.
 * It then builds the purchase-item popup tree and the item lookups, and ends with ResetData.
 * ResetData clears the header fields to defaults for New, or loads them by contract code in other
 * modes. In every mode it then loads the three grids. The mode, the contract code and the current
 * catalogue version are kept in fields and shared by all these steps.
 */
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using ZENROVIA.Financial.UserControls.BaseDataManage;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 合同执行情况编辑
    /// </summary>
    [ToolboxItem(false)]
    
    public partial class CtrlExecuteEditLocalFund : UserControl, IExit
    {
        private bool gkzf = true;
        public DialogResult DialogResult { get; set; }
        /// <summary>
        /// This is worked out once when the field is initialized, before any constructor body runs.
        /// InitializePurchaseItems compares each item's Version to it by exact string match to
        /// decide which items reach the two grid combos. The popup tree gets its version from
        /// SelectValidPurItemVersion instead, a separate lookup.
        /// </summary>
        string currentItemVersion = PurchaseItemsVersionBll.GetCurPurItemsVersion();//当前采购目录版本
        /// <summary>
        /// Every constructor sets this field, and the two short ones fix it to New. ResetData
        /// branches on it: New resets the fields to defaults, and any other value takes the load
        /// branch.
        /// </summary>
        private OperEnum _OperEnum;
        private DataTable dtPaystatus;
        private DataTable dtItemProcinfo;
        private DataTable dtProConInfo;
        /// <summary>
        /// 合同编号缓存
        /// </summary>
        private string contractCode = " ";
        private Dictionary<string, ReplyPurchasePlanModel> codeToPurPlan = new Dictionary<string, ReplyPurchasePlanModel>();
        private Dictionary<string, RepAddSubPurPlanModel> codeToAddPurPlan = new Dictionary<string, RepAddSubPurPlanModel>();
        private ContractinfoModel contractInfo = null;
        private ExecutesituationModel executeSituation = null;
        private List<ItemTypeModel> itemTypes = null;
        /// <summary>
        /// 当前品目树
        /// </summary>
        private List<PurchaseItemsModel> purchaseItems = null;
        private List<String> deletedPaystatusID = null;
        private List<String> deletedExecuteCode = null;
        private List<String> deletedProConInfoID = null;
        /// <summary>
        /// Stays false unless one of the two constructors that take pIsZGBZ sets it.
        /// </summary>
        private bool _iszgbz = false;

        #region 界面控件
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private GroupControl gpcProductProp;
        private GridControl gdcProductProp;
        private GridView gvwProduct;
        private GridColumn gcProductItem;
        private GridColumn gcProductItemType;
        private RepositoryItemImageComboBox imgcboProductItem;
        private GridColumn gcProductItemBrand;
        private GridColumn gcProductModel;
        private RepositoryItemImageComboBox imgcboProductItemType;
        private GridColumn gcProductProperty;
        private RepositoryItemImageComboBox imgcboProductProperty;
        private GridColumn gcProductSupplyName;
        private GridColumn gcProductSupplyScale;
        private GridColumn gcProductSupplyArea;
        private GridColumn gcProductDealMoney;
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
        private ImageComboBoxEdit imgcboOrganMode;
        private LabelControl lblImplementValidate;
        private MemoEdit memoComm;
        private LabelControl labelControl6;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl lblComm;
        private LabelControl lblImplement;
        private LabelControl lblOperator;
        private TextEdit txtOperator;
        private LabelControl lblPurDate;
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
        private DateEdit detPurDate;
        private GridColumn gcPaymentCode;
        private GridColumn gcProductExecuteCode;
        private GridColumn gcProductID;
        private RepositoryItemHyperLinkEdit linkProjectPurPlanCode;
        private RepositoryItemImageComboBox imgcboProjectPurchaseItems;
        private RepositoryItemImageComboBox imgcboProductPurchaseItems;
        private RepositoryItemComboBox cmbProductSupplierName;
        private RepositoryItemImageComboBox imgcboProductItemBrand;
        private RepositoryItemComboBox cmbProductModel;
        private RepositoryItemDateEdit detPaymentTime;
        private GridColumn gcProductCheck;
        private RepositoryItemCheckEdit chkProductCheck;
        private LabelControl labelControl3;
        private LabelControl labelControl5;
        private LabelControl labelControl7;
        private GridColumn gcProductGoodsNum;
        private GridColumn gcProductGoodsPrice;
        private GridColumn gcProductDemo;
        private ImageComboBoxEdit imgcboPurAgentType;
        private LabelControl labelControl13;
        private LabelControl lblPurAgent;
        private FlowLayoutPanel pnlPayStateOperation;
        private SimpleButton btnAddPayStatus;
        private SimpleButton btnDeletePayStatus;
        private FlowLayoutPanel pnlProjectOperation;
        private SimpleButton btnAddProcInfo;
        private SimpleButton btnDeleteProcInfo;
        private SimpleButton btnWaitingReport;
        private SimpleButton btnReset;
        private RepositoryItemImageComboBox imgcboProductPurPlanCode;
        private RepositoryItemImageComboBox imgcboProductSupplyScale;
        private GridColumn gcProductItemVersion;
        private RepositoryItemTextEdit txtProjectNumCount;
        private RepositoryItemTextEdit txtProjectNumFund;
        private RepositoryItemTextEdit txtProductNumCount;
        private RepositoryItemTextEdit txtProductNumPrice;
        private RepositoryItemPopupContainerEdit popProductSupplyArea;
        private PopupContainerControl popSupplierArea;
        private CtrlAreaTree ctrlSupplierArea;
        private RepositoryItemTextEdit txtPaymentTerms;
        private RepositoryItemTextEdit txtPaymentInfo;
        private RepositoryItemTextEdit txtProjectRemarks;
        private RepositoryItemTextEdit txtProductRemarks;
        private LabelControl labelControl2;
        private ImageComboBoxEdit imgcboPurAgent;
        private LabelControl lblPurAgentNotNull;
        private CtrlZenroviaMoneyWithUnit txtMoneyContractTotalMoney;
        private LabelControl lblProductMoneyUnit;
        private LabelControl lblProjectMoneyUnit;
        private RepositoryItemPopupContainerEdit popProjectPurItems;
        private CtrlPurItemsTree ctrlPurItemsTree1;
        private ButtonEdit txtSignUnit;
        private BandedGridView gvwProject;
        private BandedGridColumn gcProjectCheck;
        private BandedGridColumn gcProjectExecuteCode;
        private BandedGridColumn gcProjectItem;
        private BandedGridColumn gcProjectItemVersion;
        private BandedGridColumn gcProjectMeasureUnit;
        private BandedGridColumn gcProjectPlaceType;
        private BandedGridColumn gcProjectKeyStatisticalIndicators;
        private BandedGridColumn gcProjectActualPurchaseNum;
        private BandedGridColumn gcProjectPlanNoBudget;
        private BandedGridColumn gcProjectPlanOtherFunds;
        private BandedGridColumn gcProjectBudgetSum;
        private BandedGridColumn gcProjectNoBudget;
        private BandedGridColumn gcProjectOtherFunds;
        private BandedGridColumn gcProjectActualPurchaseSum;
        private BandedGridColumn gcProjectTreasuryPayment;
        private BandedGridColumn gcProjectRemarks;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private GridBand gridBand7;
        private GridBand gridBand11;
        private GridBand gridBand12;
        private GridBand gridBand13;
        private GridBand gridBand8;
        private GridBand gridBand14;
        private GridBand gridBand15;
        private GridBand gridBand16;
        private GridBand gridBand9;
        private GridBand gridBand10;
        private GridColumn gcProductProducerName;
        private GridColumn gcProductProducerScale;
        private RepositoryItemImageComboBox imgcboProductProducerScale;
        private RepositoryItemComboBox cmbProductProducerName;
        private PopupContainerControl popPurItems;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit3;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
        private PopupContainerControl popupContainerControl1;
        private ListBox listBox1;
        private PopupContainerControl popupContainerControl2;
        private ListBox listBox2;
        private PopupContainerControl popupContainerControl3;
        private ListBox listBox3;
        private PopupContainerControl popupContainerControl4;
        private CtrlAreaTree ctrlAreaTree1;
        private PopupContainerControl popupContainerControl5;
        private ListBox listBox4;
        private PopupContainerControl popupContainerControl6;
        private CtrlAreaTree ctrlAreaTree2;
        private PopupContainerControl popupContainerControl7;
        private ListBox listBox5;
        private PopupContainerControl popupContainerControl8;
        private CtrlAreaTree ctrlAreaTree3;
        private GridColumn SERV_PROJ_TYPE_NAME;
        private GridColumn SPEC_PROP_NAME;
        private GridColumn SPEC_PROP_CODE;
        private GridColumn SERV_PROJ_TYPE_CODE;
        private GridColumn VEHICLE_TYPE_CODE;
        private GridColumn VEHICLE_TYPE_NAME;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit5;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit4;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridColumn BRAND_ID;
        private GridColumn DIR_UUID;
        #endregion

        #region 构造方法
        /// <summary>
        /// Opens in New mode and leaves the pIsZGBZ flag at false. The sign-unit editor keeps
        /// whatever state the designer gives it.
        /// </summary>
        public CtrlExecuteEditLocalFund()
        {
            // Must run first, because every later line reads or writes designer-created controls,
            // which are null until this call.
            this.InitializeComponent();
            this._OperEnum = OperEnum.New;
        }

        /// <summary>
        /// 新增合同－直属标志
        /// </summary>
        /// <param name="pIsZGBZ">直属标志 true 是直属 false 不是直属</param>
        public CtrlExecuteEditLocalFund(bool pIsZGBZ)
        {
            this.InitializeComponent();
            _iszgbz = pIsZGBZ;
            // With the flag false the sign-unit editor is locked, so the unit stays the one
            // ResetContractInfo fills in from SysParam.CurrentPurchaseUnit.
            if (!_iszgbz)
            {
                this.txtSignUnit.Enabled = false;

            }
            this._OperEnum = OperEnum.New;
        }

        /// <summary>
        /// 构造注入操作类型
        /// </summary>
        /// <param name="contractCode">合同编号</param>
        /// <param name="oper">操作类型</param>
        public CtrlExecuteEditLocalFund(string contractCode, OperEnum oper, bool pIsZGBZ)
        {
            // Keeps the contract code so ResetData can load that contract later. Only Look makes
            // the control read-only here; any other non-New mode loads the data and leaves the
            // editors open.
            this.InitializeComponent();
            this._OperEnum = oper;
            _iszgbz = pIsZGBZ;
            this.contractCode = contractCode;
            // The read-only state is applied once, during construction, before OnLoad binds or
            // fills any values.
            if (oper == OperEnum.Look)
            {
                //编辑控件初始化后调用
                this.SetReadOnly();
            }
        }
        #endregion
        #region 重载和load事件
        protected override void OnLoad(EventArgs e)
        {
            // Docking to fill is set before base.OnLoad, so Load handlers already see the final
            // size.
            this.Dock = DockStyle.Fill;
            base.OnLoad(e);
            // Processes the queued window messages so the docked layout can paint before the
            // slower dictionary and database lookups below.
            System.Windows.Forms.Application.DoEvents();
            //获取数据字典信息,用于初始化控件
            ImageComboBoxEditHelper.BindData(this.imgcboContractState, "022", 2);//合同状态
            ImageComboBoxEditHelper.BindData(this.imgcboOrganForm, "007", 2);//采购方式
            ImageComboBoxEditHelper.BindData(this.imgcboOrganMode, "009", 2);//采购类型
            ImageComboBoxEditHelper.BindData(imgcboOrganMode, "011", 2, "");//采购类型大货
            ImageComboBoxEditHelper.BindData(this.imgcboImplement, "008", 2);//签订方式
            ImageComboBoxEditHelper.BindData(this.imgcboPurAgentType, "016", 2);//代理类型
            ImageComboBoxEditHelper.BindData(this.imgcboProjectProductArea, "024", false);//项目产地
            ImageComboBoxEditHelper.BindData(this.imgcboProjectStatIncidator, "023", true);//项目关键统计
            ImageComboBoxEditHelper.BindData(this.imgcboProductProperty, "014", true);//产品属性
            // The supplier scale and producer scale editors both bind code 025, so the two grid
            // columns offer the same list.
            ImageComboBoxEditHelper.BindData(this.imgcboProductSupplyScale, "025", false);
            ImageComboBoxEditHelper.BindData(this.imgcboProductProducerScale, "025", false);
            // Cells of this popup editor are shown through the custom SysFormat formatter built
            // with MB_AREA, not as the raw edit value.
            popProductSupplyArea.DisplayFormat.Format = new SysFormat("MB_AREA");

            // All six date editors get the same year-month-day format, including the grid's
            // payment-time repository editor.
            SysFormat.SetFormatYearMonthDay(this.detEntryDate);
            SysFormat.SetFormatYearMonthDay(this.detPaymentTime);
            SysFormat.SetFormatYearMonthDay(this.detPreFinishDate);
            SysFormat.SetFormatYearMonthDay(this.detPurDate);
            SysFormat.SetFormatYearMonthDay(this.detRealFinishDate);
            SysFormat.SetFormatYearMonthDay(this.detSignDate);

            //必须在初始化完品目信息后初始化
            this.InitSelectPurItemsTree();

            // The unit text comes from the configured SysParam.MoneyUnit. The product grid's label
            // copies it on the next line, so both labels always match.
            this.lblProjectMoneyUnit.Text = string.Format("金额单位：{0}", ZENROVIA.Comm.SysEnum.JEDWMethod( SysParam.MoneyUnit));
            this.lblProductMoneyUnit.Text = this.lblProjectMoneyUnit.Text;
            SetMoneyColumnFormatter();

            //禁用输入ime
            GridViewHelper.DisableEditingIme(txtPaymentInfo, gdcPayState);
            // IME is turned off on the payment-info editor and the four numeric editors of the
            // project and product grids.
            GridViewHelper.DisableEditingIme(txtProjectNumCount, gdcProject);
            GridViewHelper.DisableEditingIme(txtProjectNumFund, gdcProject);
            GridViewHelper.DisableEditingIme(txtProductNumPrice, gdcProductProp);
            GridViewHelper.DisableEditingIme(txtProductNumCount, gdcProductProp);

            // Fills the code-to-name items of the project and product item combos before ResetData
            // loads any rows into those grids.
            InitializePurchaseItems();//初始化采购目录

            // Runs last, after every editor has its items, formats and masks. ResetContractInfo's
            // SelectedIndex = 0, for example, depends on the contract-state items already being
            // bound.
            this.ResetData();
        }


        /// <summary>
        /// 初始化采购品目树
        /// </summary>
        private void InitSelectPurItemsTree()
        {
            // Asks for the valid catalogue version, loads every valid item of that version into
            // the popup tree, and then subscribes to its focus changes.
            PurchaseItemsVersionBll purItemsVersionBll = new PurchaseItemsVersionBll();
            PurchaseItemsVersionModel PurItemsVersionM = purItemsVersionBll.SelectValidPurItemVersion();
            // When no valid version exists the tree stays empty and no focus handler is attached.
            if (PurItemsVersionM == null) return;
            PurchaseItemsBll purchaseItemsBll = new PurchaseItemsBll();
            List<PurchaseItemsModel> itemsList = new List<PurchaseItemsModel>();
            // The empty list made just above is thrown away and replaced by the query result.
            itemsList = purchaseItemsBll.SelectAllValidByVersion(PurItemsVersionM.Code);
            ctrlPurItemsTree1.LoadData(itemsList);
            // Subscribing after LoadData means that focus changes made while loading do not reach
            // popPurItems_FocusedNodeChanged.
            ctrlPurItemsTree1.FocusNodeChanged += new FocusedNodeChangedEventHandler(popPurItems_FocusedNodeChanged);
           
                
        }

        /// <summary>
        /// 设置单价、总金额格式
        /// </summary>
        private void SetMoneyColumnFormatter()
        {
            // Applies the money format to the nine amount columns of the project and product
            // grids, each with the same false argument.
            SysFormat.SetFormatMoney(this.gcProjectPlanNoBudget, false);
            SysFormat.SetFormatMoney(this.gcProjectPlanOtherFunds, false);
            SysFormat.SetFormatMoney(this.gcProjectBudgetSum, false);
            SysFormat.SetFormatMoney(this.gcProjectNoBudget, false);
            SysFormat.SetFormatMoney(this.gcProjectOtherFunds, false);
            SysFormat.SetFormatMoney(this.gcProjectActualPurchaseSum, false);
            SysFormat.SetFormatMoney(this.gcProductGoodsPrice, false);
            SysFormat.SetFormatMoney(this.gcProductDealMoney, false);
            SysFormat.SetFormatMoney(this.gcProjectTreasuryPayment, false);

            // With UseMaskAsDisplayFormat false, the numeric mask only shapes input while a cell
            // is being edited. At other times the text comes from the column formats set above.
            this.txtProjectNumFund.Mask.MaskType = MaskType.Numeric;
            this.txtProjectNumFund.Mask.UseMaskAsDisplayFormat = false;
            this.txtProductNumPrice.Mask.MaskType = MaskType.Numeric;
            this.txtProductNumPrice.Mask.UseMaskAsDisplayFormat = false;

            // The edit mask follows the money unit. YUAN_JI_FEN allows up to six decimals and
            // YUAN_YI_FEN up to ten. Any other unit falls to the last branch, where typing
            // 1234567.891 is held to two decimals and reads 1,234,567.89.
            if (SysParam.MoneyUnit == MoneyUnitEnum.YUAN_JI_FEN)
            {
                this.txtProjectNumFund.Mask.EditMask = "##,###,##0.######";
                this.txtProductNumPrice.Mask.EditMask = "##,###,##0.######";

            }
            else if (SysParam.MoneyUnit == MoneyUnitEnum.YUAN_YI_FEN)
            {
                this.txtProjectNumFund.Mask.EditMask = "#,##0.##########";
                this.txtProductNumPrice.Mask.EditMask = "#,##0.##########";
            }
            else
            {
                this.txtProjectNumFund.Mask.EditMask = "###,###,###,##0.##";
                this.txtProductNumPrice.Mask.EditMask = "###,###,###,##0.##";
            }
        }
        /// <summary>
        /// 查看或者审核，设置为只读
        /// </summary>
        private void SetReadOnly()
        {
            // Disables every non-label control that sits directly inside the contract and
            // execution group panels. Labels are left alone. Controls nested deeper are also
            // unusable, because in WinForms a disabled parent disables its children.
            Control control;
            foreach (var item in this.gpcContractEdit.Controls)
            {
                // Every entry of a Controls collection is a Control, so this cast always succeeds.
                control = (Control)item;
                if (!(control is LabelControl))
                {
                    control.Enabled = false;
                }
            }
            foreach (var item in this.gpcExecuteInfo.Controls)
            {
                control = (Control)item;
                if (!(control is LabelControl))
                {
                    control.Enabled = false;
                }
            }
            // Disabling the two operation panels also disables the add and delete buttons inside
            // them.
            this.pnlPayStateOperation.Enabled = false;
            this.pnlProjectOperation.Enabled = false;
            // Hides the row check columns and makes all three grids read-only, so no row can be
            // picked or changed.
            this.gcPaymentCheck.Visible = false;
            this.gcProjectCheck.Visible = false;
            this.gcProductCheck.Visible = false;
            this.gvwPaymentPeriod.OptionsBehavior.Editable = false;
            this.gvwProject.OptionsBehavior.Editable = false;
            this.gvwProduct.OptionsBehavior.Editable = false;
            // Save, report and reset are hidden, and the cancel button is relabelled as a return
            // button, which is the only way out left.
            this.btnWaitingReport.Visible = false;
            this.btnSave.Visible = false;
            this.btnReset.Visible = false;
            this.btnCancel.Text = "返回";
        }
        #endregion
        #region 初始化采购目录

        /// <summary>
        /// 初始化采购目录
        /// </summary>
        private void InitializePurchaseItems()
        {
            // Loads items of every version into purchaseItems, which keeps the full list. Only
            // entries of the current version are added to the combos.
            PurchaseItemsBll bll = new PurchaseItemsBll();
            purchaseItems = bll.GetAllPurItems();
            foreach (var item in purchaseItems)
            {
                if (item.Version != currentItemVersion) continue;

                // One ImageComboBoxItem, with the item name as its text and the item code as its
                // value, is shared by both combo item collections.
                ImageComboBoxItem _item = new ImageComboBoxItem(item.PurItemName, item.PurItemCode);
                imgcboProjectPurchaseItems.Items.Add(_item);
                imgcboProductPurchaseItems.Items.Add(_item);
            }
        }
        #endregion

        #region 数据加载到界面
        /// <summary>
        /// 重置数据
        /// </summary>
        private void ResetData()
        {
            // New fills in defaults. Any other mode loads only when the contract code is non-null
            // and non-empty; with an empty code both loads are skipped and the header fields keep
            // their designer values.
            if (this._OperEnum == OperEnum.New)
            {
                this.ResetContractInfo();
                this.ResetExecuteSituation();
            }
            else
            {
                if (this.contractCode != null && this.contractCode.Length > 0)
                {
                    this.LoadContractInfo();
                    this.LoadExecuteSituation();
                }
            }
            // These three grid loads run in every mode, always after the header fields have been
            // reset or loaded.
            this.LoadPayStatus();
            this.LoadItemProcInfo();
            this.LoadProConInfo();
        }
        /// <summary>
        /// 初始化合同基本信息
        /// </summary>
        private void ResetContractInfo()
        {
            // Code, name and total money are cleared so a new contract starts blank.
            this.txtContractCode.EditValue = null;
            this.txtContractName.EditValue = null;
            this.txtMoneyContractTotalMoney.MoneyText = null;
            // The four contract dates use today's date with the time part set to midnight.
            this.detSignDate.DateTime = DateTime.Now.Date;
            this.detRealFinishDate.DateTime = DateTime.Now.Date;
            // The editor shows the current purchase unit's name, and its Tag keeps that unit's id,
            // so text and id come from the same SysParam unit.
            this.txtSignUnit.EditValue = SysParam.CurrentPurchaseUnit.UnitName;
            this.txtSignUnit.Tag = SysParam.CurrentPurchaseUnit.PurUnitId;
            // Picks the first contract-state item, which OnLoad has bound before ResetData runs.
            this.imgcboContractState.SelectedIndex = 0;
            this.detPreFinishDate.DateTime = DateTime.Now.Date;
            this.detEntryDate.DateTime = DateTime.Now.Date;
            // The entry person defaults to the signed-in operator's name.
            this.txtEntryMan.EditValue = SysParam.CurrentUser.OperatorName;
            this.memoRemark.EditValue = null;
        }
        /// <summary>
        /// 初始化执行情况信息
        /// </summary>
        private void ResetExecuteSituation()
        {
            // An index of -1 leaves the agent type, purchase type, purchase method and signing
            // method unselected, so each must be chosen explicitly. Only the purchase date gets a
            // default of today.
            this.imgcboPurAgentType.SelectedIndex = -1;
            this.imgcboOrganMode.SelectedIndex = -1;
            this.imgcboOrganForm.SelectedIndex = -1;
            this.imgcboImplement.SelectedIndex = -1;
            this.detPurDate.DateTime = DateTime.Now.Date;
            this.txtOperator.EditValue = null;
            this.memoComm.EditValue = null;
        }
        #endregion

    }
}
