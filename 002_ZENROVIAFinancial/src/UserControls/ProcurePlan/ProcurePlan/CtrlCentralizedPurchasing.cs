/*
 * Implements the WinForms user control for entering and auditing a centralized purchase
 * application, built from DevExpress editors and grids. Each constructor overload runs
 * InitializeComponent first. It may then set flags or button visibility that Init does not reset,
 * such as the T2 main flag, the government flag and the three-year service choices. Last, it
 * passes its arguments to Init. Init loads the stored plan, its purchase unit and its purchase
 * item through the Bll classes, settles the batch, repay and import-equipment flags, and uses them
 * to show or hide panels and labels. The PurchasePlan property exposes the plan Init loaded, and
 * SelectBudget derives a budget year from the planned purchase date editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.ProcurePlan;
using ZENROVIA.Financial.UserControls.ProcurePlan.Template;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using FarPoint.Win.Spread;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// [名称]集中采购
    /// [功能]维护集中集中采购信息
    /// [创建日期]2011-11-23
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlCentralizedPurchasing : UserControl, ZENROVIA.Financial.Common.IExit
    {
        #region 后台变量

        /// <summary>
        /// Init copies _isManagerEdit, _operEnum, _isBatch, _isRepay and _purPlanTypeEnum from its
        /// arguments. When a stored plan is loaded, Init can then overwrite _isBatch, _isRepay,
        /// _isStuOrReg and _purUnit from that plan.
        /// </summary>
        private bool _isManagerEdit = false;
        private ZENROVIA.Comm.SysEnum.OperEnum _operEnum;
        /// <summary>
        /// Of the constructors, only the overload taking pIsGov and isThreeYearServ assigns _isGov,
        /// _isThreeYearServ and _threeYearType; the other overloads leave these defaults in place.
        /// </summary>
        private bool _isGov = false;
        private bool _isStuOrReg = false;
        private bool _isThreeYearServ = false;
        /// <summary>
        /// The constructor that sets this compares it with "1". "1" selects the first entry of
        /// imgcboThreeYearType, and any other value selects the second.
        /// </summary>
        private string _threeYearType = string.Empty;
        private string _elseConfigNum = string.Empty;
        /// <summary>
        /// Init forces this to true when the loaded plan's OrgForm passes IsZZXS001 and its PurForm
        /// passes IsSSXS01, even if the caller passed false. At the end of Init it decides whether
        /// labelControl5 and labelControl6 are visible.
        /// </summary>
        private bool _isBatch = false;
        /// <summary>
        /// Chooses the branch in SelectBudget. When true, the planned date text is parsed as a
        /// date. When false, the text is read as a year followed by a quarter digit at index 6.
        /// </summary>
        private bool _isMonths = true;
        /// <summary>
        /// In non-Add mode Init replaces the constructor value with the stored plan's IsRepay. The
        /// final value is mirrored into checkBox1.
        /// </summary>
        private bool _isRepay = false;
        /// <summary>
        /// Set only by the constructor overloads that take a t2Main argument. Init neither reads
        /// nor resets it.
        /// </summary>
        private bool isT2Main = false;
        private bool isAllSubNum = true;
        private bool isHasError = false;
        private bool ssxs = false;
        /// <summary>
        /// Init accepts only PurchasePlan or PreAudit and throws for any other value. The choice
        /// decides whether a budget pre-purchase plan must also be loaded.
        /// </summary>
        private ZENROVIA.Comm.SysEnum.PurPlanTypeEnum _purPlanTypeEnum = ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.PurchasePlan;
        /// <summary>
        /// In PurchasePlan Add mode this is the unit passed by the caller. In every other mode it
        /// is looked up by the PurUnitId of the stored plan, or of the pre-plan in PreAudit Add
        /// mode.
        /// </summary>
        private PurchaseUnitModel _purUnit = null;
        private int mrcgfs = 0;

        /// <summary>
        /// Holds the plan being viewed or edited. It stays null after Init in Add mode, because
        /// only the non-Add paths load it.
        /// </summary>
        private ZENROVIA.Financial.Model.PurchasePlanModel _purchasePlanModel = null;
        /// <summary>
        /// Holds the budget pre-purchase plan that a PreAudit plan refers to through its
        /// PrePurchasePlanId. The PurchasePlan type does not set it.
        /// </summary>
        private ZENROVIA.Financial.Model.PurchasePlanModel _prePurchasePlanModel = null;
        /// <summary>
        /// Looked up by item code plus version, not by code alone. Its IsInt value decides which
        /// number mask txtPurItemNumAudit gets.
        /// </summary>
        private ZENROVIA.Financial.Model.PurchaseItemsModel _currentPurchaseItem = null;
        private ZENROVIA.Financial.Bll.PurchasePlanBll _purchasePlanBll = null;
        /// <summary>
        /// Created only when the import-project table loaded in Init has at least one row.
        /// Otherwise it stays null, so any code that adds to it must handle null.
        /// </summary>
        private List<string> deletedImportProjInfo = null;

        private bool ischange = true;

        /// <summary>
        /// Bound to gdcIsStuOrReg when the import-equipment grid is shown. Init adds a boolean _chk
        /// column to it for row selection.
        /// </summary>
        private DataTable dtIsStuOrReg;
        private CtrlBudgetList _ctrlBudgetInfo;
        private DialogResult _dialogResult;
        private ZENROVIA.Comm.SysEnum.ApplyTypeEnum _ApplyType = default(ZENROVIA.Comm.SysEnum.ApplyTypeEnum);
        private CtrlPolicyAttribute _ctrlPolicyAttribute = null;
        private CtrlPurItemConfigInfo _ctrlPurItemConfigInfo = null;
        private List<BaseDataModel> _controlPointBaseDataList = null;
        private FrmTakeGoodsDetail _frmTakeGoodsDetail = null;
        private CtrlSelectProject _ctrlSelectProject = null;
        private bool IsHavePopupMsg = false;
        private bool _isWaitReport = false;
        private bool _editState = false;
        public Action<bool> disable = null;
        private Dictionary<TakeGoodsDetailModel, DataRowState> _takeGoodsDetails = null;
        private Dictionary<PurchaseConsigneeModel, DataRowState> _PurchaseConsigneeModels = null;
        private DataTable _tablePurchaseConsignee = null;

        #endregion

        #region 界面控件

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private System.Windows.Forms.TableLayoutPanel tblContener;
        private DevExpress.XtraEditors.GroupControl gpcAudit;
        private CtrlZenroviaMoneyWithUnit txtPurTotalAmount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoAuditOpinion;
        private CtrlZenroviaMoneyWithUnit txtPurTotalAmountAudit;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcbolblIsPass;
        private DevExpress.XtraEditors.TextEdit txtAuditDate;
        private DevExpress.XtraEditors.TextEdit txtAuditor;
        private DevExpress.XtraEditors.LabelControl lblAuditDate;
        private DevExpress.XtraEditors.LabelControl lblAuditOpinion;
        private DevExpress.XtraEditors.LabelControl lblIsPass;
        private DevExpress.XtraEditors.LabelControl lblPurTotalAmount;
        private DevExpress.XtraEditors.LabelControl lblPurTotalAmountAudit;
        private DevExpress.XtraEditors.LabelControl lblAuditor;
        private DevExpress.XtraEditors.GroupControl gpcPurBaseInfoAudit;
        private DevExpress.XtraEditors.LabelControl lblProjectAuditValid;
        private DevExpress.XtraEditors.TextEdit txtProjectNameAudit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtPurItemNumAudit;
        private DevExpress.XtraEditors.LabelControl lblPurItemNum;
        private DevExpress.XtraEditors.LabelControl lblPurItemCodeAudit;
        private DevExpress.XtraEditors.ButtonEdit txtPurItemNameAudit;
        private DevExpress.XtraEditors.LabelControl lblPurItemNameAudit;
        private DevExpress.XtraEditors.LabelControl lblPlanPurDateAudit;
        private DevExpress.XtraEditors.TextEdit txtPurItemCodeAudit;
        private DevExpress.XtraEditors.LabelControl lblPurUnitName;
        private DevExpress.XtraEditors.LabelControl lblPurPlanCodeAudit;
        private DevExpress.XtraEditors.TextEdit txtPurPlanCodeAudit;
        private DevExpress.XtraEditors.GroupControl gpBudgetList;
        private DevExpress.XtraEditors.LabelControl lblUnitBudget;
        private CtrlBudgetList ctrlBudgetInfo;
        private DevExpress.XtraEditors.GroupControl gpcPurItemConfig;
        private DevExpress.XtraEditors.LabelControl lblSerialNumber;
        private DevExpress.XtraEditors.GroupControl gpcOtherInfo;
        private DevExpress.XtraEditors.LabelControl lblAgencyValid;
        private DevExpress.XtraEditors.ButtonEdit txtAgencyName;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl lblIsLocalValid;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboIsImport;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboIsLocal;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl lblIsLocal;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboSuggestPurForms;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurImpForms;
        private DevExpress.XtraEditors.LabelControl lblPurAgent;
        private DevExpress.XtraEditors.LabelControl lblPurImpForms;
        private DevExpress.XtraEditors.LabelControl lblSuggestPurForms;
        private DevExpress.XtraEditors.LabelControl lblOrgForms;
        private DevExpress.XtraEditors.LabelControl lblAuditTip2;
        private DevExpress.XtraEditors.LabelControl lblAuditTip1;
        private DevExpress.XtraEditors.LabelControl lblAuditTip3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl gpcPolicyProperty;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnWaitReport;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.LabelControl lblProjectValid;
        /// <summary>
        /// SelectBudget reads the planned purchase date from this editor's EditValue.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit detPlanPurDateAudit;
        private DevExpress.XtraEditors.LabelControl lblUnitNameAudit;
        private DevExpress.XtraEditors.ButtonEdit txtPurUnitAudit;
        private DevExpress.XtraEditors.MemoEdit txtCommAudit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ButtonEdit btnTakeGoodsDetail;
        private DevExpress.XtraEditors.LabelControl lblTakeGoodsDetailMust;
        private DevExpress.XtraEditors.LabelControl lblConsigneeNameList;
        private DevExpress.XtraEditors.SimpleButton btnSubAll;
        private DevExpress.XtraEditors.SimpleButton btnPrePurPlan;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox isGovChk;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgForms;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboIsThreeYearServ;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboThreeYearType;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.FlowLayoutPanel pnlProjectOperation;
        private DevExpress.XtraEditors.SimpleButton btnAddProcInfo;
        private DevExpress.XtraEditors.SimpleButton btnDeleteProcInfo;
        private DevExpress.XtraGrid.GridControl gdcProject;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvwProject;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkProjectCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboProjectProductArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboProjectStatIncidator;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProjectNumCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProjectNumFund;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProjectRemarks;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkProjectPurPlanCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboProjectPurchaseItems;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROJECT_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROJECT_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROJECT_YEAR;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRO_BELONG_UNIT_NAME;
        /// <summary>
        /// Bound by field name to the boolean _chk column that Init appends to the project table,
        /// which gives each project row a check box.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn _chk;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ID;
        private DevExpress.XtraEditors.SimpleButton btnTempBudget;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btnT2Main;
        private DevExpress.XtraEditors.SimpleButton BtnProjectSub;
        private DevExpress.XtraEditors.GroupControl gcIsStuOrReg;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        /// <summary>
        /// Shown through gcIsStuOrReg only when _isStuOrReg ends up true in Init. Its data source
        /// is dtIsStuOrReg.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gdcIsStuOrReg;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkProjCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgboIsStuOrReg;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwIsStuOrReg;
        private DevExpress.XtraGrid.Columns.GridColumn gcProjUuid;
        private DevExpress.XtraGrid.Columns.GridColumn gcProjCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gcItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcItemName;
        private DevExpress.XtraGrid.Columns.GridColumn gcProductName;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsHome;
        private DevExpress.XtraGrid.Columns.GridColumn gcGpmsYear;
        private DevExpress.XtraGrid.Columns.GridColumn gcPerformanceIndex;
        private DevExpress.XtraGrid.Columns.GridColumn gcFeatureAndUse;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;

        #endregion

        #region 属性

        public ZENROVIA.Comm.SysEnum.ApplyTypeEnum ApplyType
        {
            get
            {
                return _ApplyType;
            }
            set
            {
            }
        }

        /// <summary>
        /// Plain get/set over _dialogResult, for the host form to read once the control is
        /// finished.
        /// </summary>
        public DialogResult DialogResult
        {
            get
            {
                return _dialogResult;
            }
            set
            {
                _dialogResult = value;
            }
        }

        /// <summary>
        /// Read-only view of _purchasePlanModel. It is null after an Add-mode Init and holds the
        /// loaded plan otherwise.
        /// </summary>
        public ZENROVIA.Financial.Model.PurchasePlanModel PurchasePlan
        {
            get
            {
                return _purchasePlanModel;
            }
        }

        #endregion

        /// <summary>
        /// [功能]构造方法
        /// </summary>
        /// <param name="pPurPlanTypeEnum">采购计划类型</param>
        /// <param name="pOperEnum">操作模式</param>
        /// <param name="pPurPlanId">采购计划主键</param>
        public CtrlCentralizedPurchasing(ZENROVIA.Comm.SysEnum.PurPlanTypeEnum pPurPlanTypeEnum, ZENROVIA.Comm.SysEnum.OperEnum pOperEnum, string pPurchasePlanId, string pPurOrdersId, bool pIsBatch, PurchaseUnitModel pPurUnit, bool pIsManagerEdit, bool pIsRepay, string pPrePurchasePlanId)
        {
            // Must run before Init, because Init writes straight into designer controls such as
            // txtPurItemNumAudit, gdcProject, checkBox1 and the labels.
            InitializeComponent();
            Init(pPurPlanTypeEnum, pOperEnum, pPurchasePlanId, pIsBatch, pPurUnit, pIsManagerEdit, pIsRepay, pPrePurchasePlanId);

        }
        /// <summary>
        /// [功能]构造方法
        /// </summary>
        /// <param name="pPurPlanTypeEnum">采购计划类型</param>
        /// <param name="pOperEnum">操作模式</param>
        /// <param name="pPurPlanId">采购计划主键</param>
        public CtrlCentralizedPurchasing(ZENROVIA.Comm.SysEnum.PurPlanTypeEnum pPurPlanTypeEnum, ZENROVIA.Comm.SysEnum.OperEnum pOperEnum, string pPurchasePlanId, string pPurOrdersId, bool pIsBatch, PurchaseUnitModel pPurUnit, bool pIsManagerEdit, bool pIsRepay, string pPrePurchasePlanId,bool ist2main)
        {
            // Apart from setting isT2Main before Init, this overload passes the same arguments the
            // first overload does.
            InitializeComponent();
            this.isT2Main = ist2main;
            Init(pPurPlanTypeEnum, pOperEnum, pPurchasePlanId, pIsBatch, pPurUnit, pIsManagerEdit, pIsRepay, pPrePurchasePlanId);
        }
        /// <summary>
        /// [功能]构造方法
        /// </summary>
        /// <param name="pPurPlanTypeEnum">采购计划类型</param>
        /// <param name="pOperEnum">操作模式</param>
        /// <param name="pPurPlanId">采购计划主键</param>
        public CtrlCentralizedPurchasing(bool t2Main,int temp,ZENROVIA.Comm.SysEnum.PurPlanTypeEnum pPurPlanTypeEnum, ZENROVIA.Comm.SysEnum.OperEnum pOperEnum, string pPurchasePlanId, string pPurOrdersId, bool pIsBatch, PurchaseUnitModel pPurUnit, bool pIsManagerEdit, bool pIsRepay, string pPrePurchasePlanId)
        {
            InitializeComponent();
            // temp 1 shows btnTempBudget and temp 2 shows BtnProjectSub. Any other value leaves
            // both buttons as the designer set them.
            switch (temp)
            { 
                case 1:
                    this.btnTempBudget.Visible = true;
                    break;
                case 2:
                    this.BtnProjectSub.Visible = true;
                    break;
            }
            this.isT2Main = t2Main;
            Init(pPurPlanTypeEnum, pOperEnum, pPurchasePlanId, pIsBatch, pPurUnit, pIsManagerEdit, pIsRepay, pPrePurchasePlanId);
        }

        /// <summary>
        /// Fixes the plan type to PurchasePlan with no pre-plan id, so in any mode other than Add
        /// the caller must pass an existing pPurchasePlanId or Init throws.
        /// </summary>
        public CtrlCentralizedPurchasing(ZENROVIA.Comm.SysEnum.OperEnum pOperEnum, string pPurchasePlanId, string pPurOrdersId, bool pIsBatch, PurchaseUnitModel pPurUnit, bool pIsManagerEdit, bool pIsRepay)
        {
            InitializeComponent();
            Init(ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.PurchasePlan, pOperEnum, pPurchasePlanId, pIsBatch, pPurUnit, pIsManagerEdit, pIsRepay, null);
        }

        public CtrlCentralizedPurchasing(bool isStuOrReg,bool isThreeYearServ,string ThreeYearType, bool pIsGov, ZENROVIA.Comm.SysEnum.OperEnum pOperEnum, string pPurchasePlanId, string pPurOrdersId, bool pIsBatch, PurchaseUnitModel pPurUnit, bool pIsManagerEdit, bool pIsRepay)
        {
            InitializeComponent();
            // Set before Init so the import-equipment grid is shown even when the stored plan's
            // IsImpResEqu is not "1". Init can raise this flag but never clears it.
            this._isStuOrReg = isStuOrReg;
            this._isGov = pIsGov;
            // Keeps the government check box in step with the flag at construction time.
            this.isGovChk.Checked = this._isGov;

            this._isThreeYearServ = isThreeYearServ;
            // Index 0 of imgcboIsThreeYearServ means three-year service and index 1 means not. The
            // type combo is editable only in the first case.
            if (this._isThreeYearServ)
            {
                this.imgcboIsThreeYearServ.SelectedIndex = 0;
                this._threeYearType = ThreeYearType;
                // For example, "1" selects index 0, and "2" or any other text selects index 1.
                if (this._threeYearType.Equals("1"))
                {
                    this.imgcboThreeYearType.SelectedIndex = 0;
                }
                else
                {
                    this.imgcboThreeYearType.SelectedIndex = 1;
                }
                this.imgcboThreeYearType.Properties.ReadOnly = false;
            }
            else
            {
                this.imgcboIsThreeYearServ.SelectedIndex = 1;
                this.imgcboThreeYearType.Properties.ReadOnly = true;
            }
            Init(ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.PurchasePlan, pOperEnum, pPurchasePlanId, pIsBatch, pPurUnit, pIsManagerEdit, pIsRepay, null);
        }

        public CtrlCentralizedPurchasing(ZENROVIA.Comm.SysEnum.OperEnum pOperEnum, string pPurchasePlanId, string pPurOrdersId, bool pIsBatch, PurchaseUnitModel pPurUnit, bool pIsManagerEdit)
        {
            InitializeComponent();
            // pIsRepay defaults to false here. In non-Add mode Init replaces it with the stored
            // plan's flag anyway.
            Init(ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.PurchasePlan, pOperEnum, pPurchasePlanId, pIsBatch, pPurUnit, pIsManagerEdit, false, null);
        }

        public CtrlCentralizedPurchasing(ZENROVIA.Comm.SysEnum.OperEnum pOperEnum, string pPurchasePlanId, string pPurOrdersId, bool pIsBatch, PurchaseUnitModel pPurUnit)
        {
            InitializeComponent();
            Init(ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.PurchasePlan, pOperEnum, pPurchasePlanId, pIsBatch, pPurUnit, false, false, null);
        }
        /// <summary>
        /// Same defaults as the overload above, plus the isT2Main flag that Init leaves alone.
        /// </summary>
        public CtrlCentralizedPurchasing(bool t2Main,ZENROVIA.Comm.SysEnum.OperEnum pOperEnum, string pPurchasePlanId, string pPurOrdersId, bool pIsBatch, PurchaseUnitModel pPurUnit)
        {
            InitializeComponent();
            this.isT2Main = t2Main;
            Init(ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.PurchasePlan, pOperEnum, pPurchasePlanId, pIsBatch, pPurUnit, false, false, null);
        }

        public CtrlCentralizedPurchasing(bool t2Main,int temp,ZENROVIA.Comm.SysEnum.OperEnum pOperEnum, string pPurchasePlanId, string pPurOrdersId, bool pIsBatch, PurchaseUnitModel pPurUnit)
        {
            InitializeComponent();
            // Same button selection as the other overload that takes temp: 1 shows btnTempBudget,
            // 2 shows BtnProjectSub.
            switch (temp)
            {
                case 1:
                    this.btnTempBudget.Visible = true;
                    break;
                case 2:
                     this.BtnProjectSub.Visible = true;
                    break;
            }
            this.isT2Main = t2Main;
            Init(ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.PurchasePlan, pOperEnum, pPurchasePlanId, pIsBatch, pPurUnit, false, false, null);
        }
        /// <summary>
        /// [功能]初始化界面
        /// </summary>
        /// <param name="pPurPlanTypeEnum">采购计划类型</param>
        /// <param name="pOperEnum">操作模式</param>
        /// <param name="pPurPlanId">采购申请主键</param>
        /// <param name="pPurUnit">当前采购单位</param>
        /// <param name="pIsManagerEdit">是否修改管理信息</param>
        /// <param name="pIsRepay">指定是否委托代理模式。是为true，否为false</param>
        /// <param name="pPrePurchasePlanId">预算采购申请主键</param>
        private void Init(ZENROVIA.Comm.SysEnum.PurPlanTypeEnum pPurPlanTypeEnum, ZENROVIA.Comm.SysEnum.OperEnum pOperEnum, string pPurchasePlanId, bool pIsBatch, PurchaseUnitModel pPurUnit, bool pIsManagerEdit, bool pIsRepay, string pPrePurchasePlanId)
        {
            // Reduces flicker while the many group panels and grids on this control repaint.
            this.DoubleBuffered = true;
            _isManagerEdit = pIsManagerEdit;
            _operEnum = pOperEnum;
            _isBatch = pIsBatch;
            _isRepay = pIsRepay;
            _purPlanTypeEnum = pPurPlanTypeEnum;

            // One Bll instance serves every plan and pre-plan lookup in this method.
            PurchasePlanBll bll = new PurchasePlanBll();
            if (_purPlanTypeEnum == ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.PurchasePlan)
            {
                // Every mode except Add edits or views an existing plan. A null or empty id, or an
                // id with no record, raises the same exception.
                if (_operEnum != ZENROVIA.Comm.SysEnum.OperEnum.Add)
                {
                    if (!string.IsNullOrEmpty(pPurchasePlanId))
                    {
                        _purchasePlanModel = bll.SelectOneByPrimary(pPurchasePlanId);
                        if (_purchasePlanModel != null)
                        {
                            // In this path the unit comes from the stored plan, and the pPurUnit
                            // argument is ignored.
                            _purUnit = new PurchaseUnitBll().SelectOneByPrimary(_purchasePlanModel.PurUnitId);
                            // A null PurForm is passed as an empty string, so a plan without a
                            // purchase form never triggers batch mode through this test.
                            if (BaseDataBll.IsZZXS001(_purchasePlanModel.OrgForm) && BaseDataBll.IsSSXS01(_purchasePlanModel.PurForm ?? string.Empty))
                            {
                                _isBatch = true;
                            }
                            // True only when the stored text equals the text form of
                            // YesNoEnum.Yes's hash code; every other value, including a null
                            // IsRepay, gives false.
                            _isRepay = _purchasePlanModel.IsRepay == ZENROVIA.Comm.SysEnum.YesNoEnum.Yes.GetHashCode().ToString() ? true : false;
                          
                            ZENROVIA.Financial.Bll.PurchaseItemsBll pPurchaseItemsBll = new ZENROVIA.Financial.Bll.PurchaseItemsBll();
                            // The item is read for the plan's own code and version, so an item
                            // definition changed since then does not affect this plan.
                            _currentPurchaseItem = pPurchaseItemsBll.SelectOneByPrimary(_purchasePlanModel.PurItemCode, _purchasePlanModel.Version);
                            // IsInt "1" passes 0 to the quantity mask setter, and any other value
                            // passes 3. The PreAudit branch below applies the same rule.
                            if (_currentPurchaseItem.IsInt == "1")
                            {
                                SysFormat.SetTextEditNumberMask(txtPurItemNumAudit, 0);
                            }
                            else
                            {
                                SysFormat.SetTextEditNumberMask(txtPurItemNumAudit, 3);
                            }

                            ZENROVIA.Financial.Bll.T2ProjectInfoBll projBll = new ZENROVIA.Financial.Bll.T2ProjectInfoBll();
                            // Fills the project grid with the plan's related project record. Only
                            // this path fills it; Add mode and PreAudit leave the grid without a
                            // data source.
                            DataTable dt = projBll.SelectByPrimary(_purchasePlanModel.RelProjId);
                            // Adds the check-box column the _chk grid column binds to. If the
                            // returned table already had a column of that name, Columns.Add would
                            // throw.
                            dt.Columns.Add("_chk", typeof(bool));
                            gdcProject.DataSource = dt;
                            gvwProject.BestFitColumns();

                            // A stored IsImpResEqu of "1" switches on the import-equipment grid
                            // shown at the end of Init.
                            if (_purchasePlanModel.IsImpResEqu != null && _purchasePlanModel.IsImpResEqu.Equals("1"))
                            {
                                _isStuOrReg = true;
                            }
                        }
                        else
                        {
                            throw new Exception("原采购申请不存在。");
                        }
                    }
                    else
                    {
                        throw new Exception("原采购申请不存在。");
                    }
                }
                else
                {
                    // The only path that uses the caller's pPurUnit.
                    _purUnit = pPurUnit;
                }
            }
            else if (_purPlanTypeEnum == ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.PreAudit)
            {
                //预算采购
                if (pPrePurchasePlanId != null)
                {
                    // Only a null id skips this lookup. Any non-null id must match a record, or
                    // Init throws.
                    _prePurchasePlanModel = bll.SelectOneByPrimary(pPrePurchasePlanId);

                    if (_prePurchasePlanModel == null)
                    {
                        throw new Exception("原采购申请不存在。");
                    }

                    ZENROVIA.Financial.Bll.PurchaseItemsBll pPurchaseItemsBll = new ZENROVIA.Financial.Bll.PurchaseItemsBll();
                    // In non-Add mode this item is replaced below by the item of the plan itself.
                    _currentPurchaseItem = pPurchaseItemsBll.SelectOneByPrimary(_prePurchasePlanModel.PurItemCode, _prePurchasePlanModel.Version);
                    if (_currentPurchaseItem.IsInt == "1")
                    {
                        SysFormat.SetTextEditNumberMask(txtPurItemNumAudit, 0);
                    }
                    else
                    {
                        SysFormat.SetTextEditNumberMask(txtPurItemNumAudit, 3);
                    }
                }

                
                // Editing a PreAudit plan needs both the plan and the pre-plan that plan refers
                // to.
                if (_operEnum != ZENROVIA.Comm.SysEnum.OperEnum.Add)
                {
                    if (!string.IsNullOrEmpty(pPurchasePlanId))
                    {
                        _purchasePlanModel = bll.SelectOneByPrimary(pPurchasePlanId);
                        if (_purchasePlanModel != null)
                        {
                            // The plan's stored PrePurchasePlanId overrides the argument, so the
                            // pre-plan loaded above is replaced by the one the plan actually
                            // refers to.
                            pPrePurchasePlanId = _purchasePlanModel.PrePurchasePlanId;
                            _prePurchasePlanModel = bll.SelectOneByPrimary(pPrePurchasePlanId);
                            if (_prePurchasePlanModel == null)
                            {
                                throw new Exception("原采购申请不存在。");
                            }

                            // The unit is taken from the plan, not from the pre-plan.
                            _purUnit = new PurchaseUnitBll().SelectOneByPrimary(_purchasePlanModel.PurUnitId);

                            if (BaseDataBll.IsZZXS001(_purchasePlanModel.OrgForm) && BaseDataBll.IsSSXS01(_purchasePlanModel.PurForm ?? string.Empty))
                            {
                                _isBatch = true;
                            }
                            // Unlike the PurchasePlan branch, this test treats only "0" as false,
                            // and any other stored value as true.
                            _isRepay = _purchasePlanModel.IsRepay.ToString().Equals("0") ? false : true;

                            ZENROVIA.Financial.Bll.PurchaseItemsBll pPurchaseItemsBll = new ZENROVIA.Financial.Bll.PurchaseItemsBll();
                            // The plan's own item code and version win over the pre-plan's for the
                            // quantity mask.
                            _currentPurchaseItem = pPurchaseItemsBll.SelectOneByPrimary(_purchasePlanModel.PurItemCode, _purchasePlanModel.Version);
                            if (_currentPurchaseItem.IsInt == "1")
                            {
                                SysFormat.SetTextEditNumberMask(txtPurItemNumAudit, 0);
                            }
                            else
                            {
                                SysFormat.SetTextEditNumberMask(txtPurItemNumAudit, 3);
                            }
                        }
                        else
                        {
                            // Both a missing id and an id with no matching plan report the same
                            // invalid-key message.
                            throw new Exception("主键无效，初始化失败。");
                        }
                    }
                    else
                    {
                        throw new Exception("主键无效，初始化失败。");
                    }
                }
                else
                {
                    // Add mode takes the unit from the pre-plan loaded at the top of this branch,
                    // so a non-null pPrePurchasePlanId is required here.
                    _purUnit = new PurchaseUnitBll().SelectOneByPrimary(_prePurchasePlanModel.PurUnitId);
                }
            }
            else
            {
                // Any plan type other than PurchasePlan or PreAudit stops construction.
                throw new Exception("采购申请类型不正确。");
            }

            // Runs after every override above, so the check box shows the final repay flag, not
            // the constructor argument.
            this.checkBox1.Checked = this._isRepay;
        
            // The two labels are visible only in batch mode, whether the caller requested it or
            // the batch form rule forced it.
            if (_isBatch)
            {
                labelControl5.Visible = true;
                labelControl6.Visible = true;
            }
            else
            {
                labelControl5.Visible = false;
                labelControl6.Visible = false;
            }

            // Loads the import-project list only when the flag is set, either by a constructor or
            // by a stored IsImpResEqu of "1".
            if (_isStuOrReg)
            {
                gcIsStuOrReg.Visible = true;
                ZENROVIA.Financial.Bll.ImportProjInfoBll bll2 = new Bll.ImportProjInfoBll();
                dtIsStuOrReg = bll2.SelectAllByUnitId("");
                // Adds the same kind of boolean _chk column as the project table, so rows can be
                // ticked in gvwIsStuOrReg.
                dtIsStuOrReg.Columns.Add("_chk", typeof(bool));
                gdcIsStuOrReg.DataSource = dtIsStuOrReg;
                gvwIsStuOrReg.BestFitColumns();
                // The deletion list is created only when the table has rows, so with no rows it
                // remains null.
                if (dtIsStuOrReg.Rows.Count > 0)
                {
                    deletedImportProjInfo = new List<string>();
                }
            }
        }

        /// <summary>
        /// [功能]根据计划采购日期设置预算年度
        /// </summary>
        /// <param name="pTextEdit">预算年度编辑框</param>
        public void SelectBudget(DevExpress.XtraEditors.TextEdit pTextEdit)
        {
            // Reads the planned purchase date editor directly, so the result depends on what that
            // editor holds when this is called.
            object planDate = detPlanPurDateAudit.EditValue;
            // A null, DBNull or empty value returns early and leaves pTextEdit unchanged.
            if (ObjectExtra.IsNullOrDBNull(planDate) || planDate.ToString() == string.Empty)
            {
                return;
            }

            string dateText = planDate.ToString();
            if (_isMonths)
            {
                // DateTime.Parse uses the current culture and throws a FormatException if the text
                // cannot be parsed.
                pTextEdit.EditValue = DateTime.Parse(dateText).Year.ToString();
            }
            else
            {
                // Builds the first day of the quarter: month = digit×3−2. For text whose first
                // four characters are 2013 and whose character at index 6 is 2, this gives
                // "2013-4-1", and the year written is 2013.
                string quarterStart = dateText.Substring(0, 4) + "-" + (int.Parse(dateText.Substring(6, 1)) * 3 - 2).ToString() + "-1";
                pTextEdit.EditValue = DateTime.Parse(quarterStart).Year.ToString();
            }
        }
    }
}
