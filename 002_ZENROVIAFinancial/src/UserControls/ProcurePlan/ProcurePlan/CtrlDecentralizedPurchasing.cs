/*
 * A WinForms user control backs the decentralized-purchasing application screen for a budget unit.
 * Each constructor runs the designer setup and then Init. Init loads the working state according
 * to the plan type and the operation: the purchase plan, the pre-purchase plan, the purchasing
 * unit, the consignee table and the related project grid. Some constructors set extra flags or
 * button visibility before or after Init. Later members read that state, and SelectBudget copies
 * the year of the planned purchase date into a caller's editor.
 */
namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    #region  NameSpace

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ZENROVIA.Comm;
    using ZENROVIA.Financial.Model;
    using ZENROVIA.Financial.Bll;
    using ZENROVIA.Financial.ImpExp;
    using static ZENROVIA.Comm.SysEnum;
    using ZENROVIA.Financial.UserControls.ProcurePlan.Template;
    using ZENROVIA.Financial.Forms.ProcurePlan;
    using ZENROVIA.Financial.Forms.Common;

    #endregion



    /// <summary>
    /// 总预算单位分散采购
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class CtrlDecentralizedPurchasing : UserControl,ZENROVIA.Financial.Common.IExit
    {
        /// <summary>
        /// Default only; Init replaces it with the constructor's plan type before anything reads
        /// it.
        /// </summary>
        private PurPlanTypeEnum _purPlanTypeEnum = PurPlanTypeEnum.CommonPurPlan;
        /// <summary>
        /// Copied from the constructor's pIsManagerEdit argument in Init.
        /// </summary>
        private bool _isManagerEdit = false;
        /// <summary>
        /// Set only by the constructor that takes pIsGov, which also mirrors it into isGovChk.
        /// </summary>
        private bool _isGov = false;
        /// <summary>
        /// Set by the second and third constructors before Init runs; the other constructors leave
        /// it false.
        /// </summary>
        private bool isT2Main = false;
        /// <summary>
        /// Set by the constructor that takes isThreeYearServ; it decides which entry
        /// imgcboIsThreeYearServ shows and whether imgcboThreeYearType can be edited.
        /// </summary>
        private bool _isThreeYearServ = false;
        /// <summary>
        /// Stays empty unless three-year service is on; then it holds the caller's type code, where
        /// "1" maps to combo index 0 and any other code maps to index 1.
        /// </summary>
        private string _threeYearType = string.Empty;
        /// <summary>
        /// Init sets this to true when an edited common plan has IsImpResEqu equal to "1". The
        /// constructor that takes isStuOrReg assigns it after Init, so in that path the argument
        /// overrides the value Init derived.
        /// </summary>
        private bool _isStuOrReg = false;

        /// <summary>
        /// 记录删除的自建项目。
        /// </summary>
        private List<string> deletedImportProjInfo = null;

        /// <summary>
        /// 采购单位。
        /// </summary>
        private PurchaseUnitModel _purUnit = null;
        /// <summary>
        /// 收货人信息（key ，记录状态）
        /// </summary>
        private Dictionary<PurchaseConsigneeModel, DataRowState> _PurchaseConsigneeModels = null;
        /// <summary>
        /// 收货人信息
        /// </summary>
        private DataTable _tablePurchaseConsignee = null;
        /// <summary>
        /// 采购申请信息
        /// </summary>
        private PurchasePlanModel _purchasePlanModel = null;
        /// <summary>
        /// 预采购申请信息
        /// </summary>
        private PurchasePlanModel _prePurchasePlanModel = null;

        private PurchasePlanBll _purchasePlanBll = null;

        private CtrlPolicyAttribute _ctrlPolicyAttribute = null;
        private CtrlApply _ctrlApply = null;
        private CtrlApply _ctrlImport = null;
        private FrmTakeGoodsDetail _frmTakeGoodsDetail = null;

        private CtrlSelectProject _ctrlSelectProject = null;
        private bool isHasError = false;

        /// <summary>
        /// 待提交标志
        /// </summary>
        private bool _isWaitReport = false;
        /// <summary>
        /// 编辑状态
        /// </summary>
        private bool _editState = false;

        /// <summary>
        /// （用于更新采购明细计划中采购申请明细）
        /// </summary>
        private string _purOrdersId = null;
        /// <summary>
        /// （用于更新采购明细计划中采购申请明细）
        /// </summary>
        private string _purPlanId = null;
        /// <summary>
        /// 是否已经弹出过消息盘框
        /// </summary>
        private bool IsHavePopupMsg = false;
        private DataTable dtIsStuOrReg;
        /// <summary>
        /// Starts as the constructor's IsSupplement argument, passed to Init as pIsRepay. It is
        /// overwritten from the stored plan's IsRepay whenever an existing plan is loaded, and its
        /// final value is shown in checkBox1.
        /// </summary>
        private bool _isRepay = false;
        List<PurchasePlanItemModel> _curPurchaseItemsModelList = null;

        private bool ischange = true;

        /// <summary>
        /// 申请界面的形态（决定于户）
        /// </summary>
        private ApplyTypeEnum _ApplyType = ApplyTypeEnum.Apply;

        /// <summary>
        /// Init checks this against OperEnum.Add to choose between loading an existing plan by its
        /// key and starting from the supplied unit or pre-plan.
        /// </summary>
        private OperEnum _operEnum;
        private CtrlBudgetList _ctrlBudgetInfo;
        /// <summary>
        /// Backing store for the public DialogResult property; nothing in Init sets it.
        /// </summary>
        private DialogResult _dialogResult;

        /// <summary>
        /// Designer-managed container for the control's components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private System.Windows.Forms.TableLayoutPanel tblContener;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private SimpleButton btnCancel;
        private SimpleButton btnWaitReport;
        private SimpleButton btnSave;
        private SimpleButton btnEdit;
        private GroupControl gpcAudit;
        private LabelControl lblAuditTip2;
        private LabelControl lblAuditTip1;
        private LabelControl labelControl2;
        private MemoEdit memoAuditOpinion;
        private ImageComboBoxEdit imgcbolblIsPass;
        private TextEdit txtAuditDate;
        private TextEdit txtAuditor;
        private LabelControl lblAuditDate;
        private LabelControl lblAuditOpinion;
        private LabelControl lblIsPass;
        private LabelControl lblAuditor;
        private GroupControl gpcPurBaseInfoAudit;
        private LabelControl lblSerialNumber;
        private LabelControl labelControl1;
        private TextEdit txtPurTotalAmountAudit;
        private LabelControl lblPurTotalAmountAudit;
        private LabelControl labelControl7;
        private LabelControl lblPurPlanCodeAudit;
        private TextEdit txtPurPlanCodeAudit;
        private LabelControl labelControl10;
        private TextEdit txtProjectName;
        private LabelControl lblProjectNameAudit;
        private LabelControl lblPurUnitName;
        private ButtonEdit txtPurItemName;
        private LabelControl lblPlanPurDateAudit;
        private LabelControl lblPurItemNameAudit;
        private GroupControl gpBudgetList;
        private LabelControl lblUnitBudget;
        private GroupControl gpcOtherInfo;
        private LabelControl lblRemarkAudit;
        private MemoEdit memoRemark;
        private ButtonEdit txtAgencyName;
        private LabelControl labelControl47;
        private LabelControl labelControl43;
        private LabelControl labelControl42;
        private ImageComboBoxEdit imgcboIsImport;
        private LabelControl labelControl22;
        private ImageComboBoxEdit imgcboSuggestPurForms;
        private LabelControl lblPurAgent;
        private ImageComboBoxEdit imgcboOrgForms;
        private LabelControl lblSuggestPurForms;
        private LabelControl lblOrgForms;
        private GroupControl gpcPolicyProperty;
        private ButtonEdit btnTakeGoodsDetail;
        private LabelControl lblConsigneeNameList;
        private ButtonEdit txtPurUnitName;
        private ImageComboBoxEdit detPlanPurDate;
        private LabelControl labelControl5;
        private LabelControl labelControl3;
        private SimpleButton btnPrePurPlan;
        private SimpleButton btnSubAll;
        private System.Windows.Forms.CheckBox isGovChk;
        private System.Windows.Forms.CheckBox checkBox1;
        private GroupControl groupControl1;
        /// <summary>
        /// Grid bound in Init to the project row(s) of an edited common plan, with an extra boolean
        /// "_chk" column added for the check-box column.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gdcProject;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvwProject;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn _chk;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkProjectCheck;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROJECT_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROJECT_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROJECT_YEAR;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRO_BELONG_UNIT_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboProjectProductArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboProjectStatIncidator;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkProjectPurPlanCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboProjectPurchaseItems;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProjectNumCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProjectNumFund;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProjectRemarks;
        private System.Windows.Forms.FlowLayoutPanel pnlProjectOperation;
        private SimpleButton btnAddProcInfo;
        private SimpleButton btnDeleteProcInfo;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private ImageComboBoxEdit imgcboIsThreeYearServ;
        private ImageComboBoxEdit imgcboThreeYearType;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private SimpleButton btnTempBudget;
        private SimpleButton btnT2Main;
        private SimpleButton BtnProjectSub;
        private GroupControl gcIsStuOrReg;
        private DevExpress.XtraGrid.GridControl gdcIsStuOrReg;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwIsStuOrReg;
        private DevExpress.XtraGrid.Columns.GridColumn gcProjUuid;
        private DevExpress.XtraGrid.Columns.GridColumn gcProjCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkProjCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gcItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcItemName;
        private DevExpress.XtraGrid.Columns.GridColumn gcProductName;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsHome;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gcGpmsYear;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcPerformanceIndex;
        private DevExpress.XtraGrid.Columns.GridColumn gcFeatureAndUse;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private ImageComboBoxEdit imgboIsStuOrReg;
        private LabelControl labelControl17;


        /// <summary>
        /// 执行结果的DialogResult
        /// </summary>
        public DialogResult DialogResult
        {
            // Plain store with no side effects; the caller decides what the result means.
            set
            {
                _dialogResult = value;
            }
            get
            {
                return _dialogResult;
            }
        }

        /// <summary>
        /// 采购申请（添加和编辑后的采购申请）
        /// </summary>
        public PurchasePlanModel PurchasePlan
        {
            // Returns the plan loaded by Init for non-Add operations. For a common-plan Add
            // nothing is assigned in the shown code, so it returns null.
            get
            {
                return _purchasePlanModel;
            }
        }

        /// <summary>
        /// 申请界面形态
        /// </summary>
        public ApplyTypeEnum ApplyType
        {
            // Defaults to ApplyTypeEnum.Apply until a caller assigns another form.
            get { return _ApplyType; }
            set { _ApplyType = value; }
        }

        /// <summary>
        /// Basic form: no extra flags, so isT2Main, _isGov, _isStuOrReg and the three-year fields
        /// keep their defaults unless Init changes them.
        /// </summary>
        public CtrlDecentralizedPurchasing(PurPlanTypeEnum pPurPlanTypeEnum, OperEnum pOperEnum, string pPurchasePlanId, PurchaseUnitModel pPurUnit, bool pIsManagerEdit, bool IsSupplement, string pPrePurchasePlanId)
        {
            InitializeComponent();
            Init(pPurPlanTypeEnum, pOperEnum, pPurchasePlanId, pPurUnit, pIsManagerEdit, IsSupplement, pPrePurchasePlanId);
        }
        public CtrlDecentralizedPurchasing(PurPlanTypeEnum pPurPlanTypeEnum, OperEnum pOperEnum, string pPurchasePlanId, PurchaseUnitModel pPurUnit, bool pIsManagerEdit, bool IsSupplement, string pPrePurchasePlanId,bool ist2main)
        {
            InitializeComponent();
            // Assigned before Init so the flag is already in place while Init runs.
            isT2Main = ist2main;
            Init(pPurPlanTypeEnum, pOperEnum, pPurchasePlanId, pPurUnit, pIsManagerEdit, IsSupplement, pPrePurchasePlanId);
        }
        public CtrlDecentralizedPurchasing(bool t2Main,int temp,PurPlanTypeEnum pPurPlanTypeEnum, OperEnum pOperEnum, string pPurchasePlanId, PurchaseUnitModel pPurUnit, bool pIsManagerEdit, bool IsSupplement, string pPrePurchasePlanId)
        {
            InitializeComponent();
            // The temp argument chooses an extra button: 1 shows btnTempBudget, 2 shows
            // BtnProjectSub, and any other value leaves both as the designer set them.
            switch (temp)
            {
                case 1:
                    btnTempBudget.Visible = true;
                    break;
                case 2:
                    BtnProjectSub.Visible = true;
                    break;
                default:
                    break;
            }
            isT2Main = t2Main;
            Init(pPurPlanTypeEnum, pOperEnum, pPurchasePlanId, pPurUnit, pIsManagerEdit, IsSupplement, pPrePurchasePlanId);
        }
        /// <summary>
        /// 是否为中心馆、中心单位采购（项目采购时使用）
        /// </summary>
        /// <param name="isStuOrReg"></param>
        /// <param name="isThreeYearServ"></param>
        /// <param name="ThreeYearType"></param>
        /// <param name="pPurPlanTypeEnum"></param>
        /// <param name="pOperEnum"></param>
        /// <param name="pPurchasePlanId"></param>
        /// <param name="pPurUnit"></param>
        /// <param name="pIsManagerEdit"></param>
        /// <param name="IsSupplement"></param>
        /// <param name="pPrePurchasePlanId"></param>
        public CtrlDecentralizedPurchasing(bool isStuOrReg,bool isThreeYearServ,string ThreeYearType,bool pIsGov,PurPlanTypeEnum pPurPlanTypeEnum, OperEnum pOperEnum, string pPurchasePlanId, PurchaseUnitModel pPurUnit, bool pIsManagerEdit, bool IsSupplement, string pPrePurchasePlanId)
        {
            InitializeComponent();
            // Init runs first, so the assignments below override anything Init derived from the
            // stored plan, such as _isStuOrReg.
            Init(pPurPlanTypeEnum, pOperEnum, pPurchasePlanId, pPurUnit, pIsManagerEdit, IsSupplement, pPrePurchasePlanId);
            _isStuOrReg = isStuOrReg;
            _isGov = pIsGov;
            // Keeps the check box in step with the flag passed by the caller.
            isGovChk.Checked = _isGov;
            _isThreeYearServ = isThreeYearServ;
            // When three-year service is on, entry 0 is selected and the type combo becomes
            // editable. ThreeYearType must then be non-null, because Equals is called on it.
            // Examples: "1" selects type index 0; "2" or "" selects index 1.
            if (_isThreeYearServ)
            {
                imgcboIsThreeYearServ.SelectedIndex = 0;
                _threeYearType = ThreeYearType;
                if (_threeYearType.Equals("1"))
                {
                    imgcboThreeYearType.SelectedIndex = 0;
                }
                else
                {
                    imgcboThreeYearType.SelectedIndex = 1;
                }
                imgcboThreeYearType.Properties.ReadOnly = false;
            }
            else
            {
                // Without three-year service, entry 1 is selected, the type combo is locked and
                // _threeYearType stays empty.
                imgcboIsThreeYearServ.SelectedIndex = 1;
                imgcboThreeYearType.Properties.ReadOnly = true;
            }
        }
        #region 私有共通方法

        private const int MaxPuritemLength = 500;

        /// <summary>
        /// Routes by plan type and fails fast with an exception on any missing key or record. The
        /// control is therefore either fully initialised or never constructed. pIsRepay receives
        /// the constructors' IsSupplement argument.
        /// </summary>
        private void Init(PurPlanTypeEnum pPurPlanTypeEnum, OperEnum pOperEnum, string pPurchasePlanId, PurchaseUnitModel pPurUnit, bool pIsManagerEdit, bool pIsRepay, string pPrePurchasePlanId)
        {
            // Double buffering reduces flicker while the many editors and grids repaint.
            this.DoubleBuffered = true;
            _purPlanId = pPurchasePlanId;
            _isManagerEdit = pIsManagerEdit;
            _operEnum = pOperEnum;
            _isRepay = pIsRepay;
            _purPlanTypeEnum = pPurPlanTypeEnum;
            PurchasePlanBll purchasePlanBll = new PurchasePlanBll();
            PurchaseConsigneeBll t1;
            // Common plan: Add simply adopts the caller's pPurUnit. Any other operation needs a
            // non-empty plan id that resolves to a stored plan, and the unit is then read from
            // that plan instead of the argument.
            if (_purPlanTypeEnum == PurPlanTypeEnum.CommonPurPlan)
            {
                if (pOperEnum != OperEnum.Add)
                {
                    if (!string.IsNullOrEmpty(pPurchasePlanId))
                    {
                        purchasePlanBll = new PurchasePlanBll();
                        this._purchasePlanModel = purchasePlanBll.SelectOneByPrimary(pPurchasePlanId);

                        if (this._purchasePlanModel != null)
                        {
                            // Only the exact string "1" switches the flag on; any other value
                            // leaves the current value unchanged.
                            if (_purchasePlanModel.IsImpResEqu.Equals("1"))
                            {
                                this._isStuOrReg = true;
                            }
                            // Any value other than "0" counts as repay; for example "1" gives true
                            // and "0" gives false.
                            this._isRepay = _purchasePlanModel.IsRepay.ToString().Equals("0") ? false : true;
                            this._purUnit = new PurchaseUnitBll().SelectOneByPrimary(this._purchasePlanModel.PurUnitId);
                            // An edited plan whose unit record no longer exists cannot be shown,
                            // so construction stops here.
                            if (this._purUnit == null)
                            {
                                throw new Exception("未找到申请的采购单位。");
                            }
                            t1 = new PurchaseConsigneeBll();
                            // Consignee rows are fetched by the plan's own id; the model
                            // dictionary is not filled here.
                            this._tablePurchaseConsignee = t1.SelectPurchaseConsigneeByCondation(this._purchasePlanModel.PurchasePlanId);
                            T2ProjectInfoBll projBll = new T2ProjectInfoBll();
                            // Loads the related project by RelProjId and adds the "_chk" column
                            // before binding, so the check-box grid column has a field to bind to.
                            // BestFitColumns then sizes the columns to their content.
                            DataTable dtproj = projBll.SelectByPrimary(_purchasePlanModel.RelProjId);
                            dtproj.Columns.Add("_chk", typeof(bool));
                            gdcProject.DataSource = dtproj;
                            gvwProject.BestFitColumns();
                        }
                        else
                        {
                            throw new Exception("采购申请主键无效，初始化失败。");
                        }
                    }
                    else
                    {
                        throw new Exception("采购申请主键无效，初始化失败。");
                    }
                }
                else
                {
                    this._purUnit = pPurUnit;
                }
            }
            else if (_purPlanTypeEnum == PurPlanTypeEnum.PreplanYet)
            {
                // A pre-plan is loaded only for a non-null id, and its PurchasePlanId is read
                // without a null check. The id must therefore resolve to a stored plan, and the
                // consignee table always comes from this caller-supplied pre-plan.
                if (pPrePurchasePlanId != null)
                {
                    this._prePurchasePlanModel = purchasePlanBll.SelectOneByPrimary(pPrePurchasePlanId);
                    t1 = new PurchaseConsigneeBll();
                    this._tablePurchaseConsignee = t1.SelectPurchaseConsigneeByCondation(this._prePurchasePlanModel.PurchasePlanId);
                }
                if (_operEnum != OperEnum.Add)
                {
                    if (!string.IsNullOrEmpty(pPurchasePlanId))
                    {
                        _purchasePlanModel = purchasePlanBll.SelectOneByPrimary(pPurchasePlanId);
                        if (_purchasePlanModel != null)
                        {
                            // When editing, the pre-plan is reloaded from the stored plan's
                            // PrePurchasePlanId, so the caller's pre-plan id only matters for the
                            // consignee table above.
                            pPrePurchasePlanId = this._purchasePlanModel.PrePurchasePlanId;
                            this._prePurchasePlanModel = purchasePlanBll.SelectOneByPrimary(pPrePurchasePlanId);
                            this._purUnit = new PurchaseUnitBll().SelectOneByPrimary(this._purchasePlanModel.PurUnitId);
                            // Same rule as the common branch: "0" means false, anything else means
                            // true.
                            this._isRepay = _purchasePlanModel.IsRepay.ToString().Equals("0") ? false : true;
                        }
                        else
                        {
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
                    // Add on a pre-plan ignores pPurUnit and takes the unit from the pre-plan.
                    // This requires the pre-plan to have been loaded above, that is, a non-null
                    // pPrePurchasePlanId.
                    this._purUnit = new PurchaseUnitBll().SelectOneByPrimary(this._prePurchasePlanModel.PurUnitId);
                }
            }
            else
            {
                // Only CommonPurPlan and PreplanYet are supported; any other plan type aborts
                // construction.
                throw new Exception("采购申请类型不正确。");
            }
            // Runs after every successful branch, so the box shows either the caller's
            // IsSupplement value or the stored plan's IsRepay value.
            checkBox1.Checked = _isRepay;
        }
        #endregion
        #region 高级预算
        /// <summary>
        /// Leaves pTextEdit untouched when no planned purchase date is chosen. Otherwise the
        /// editor's text is parsed with DateTime.Parse and only its year is written back as a
        /// string. Text that cannot be parsed as a date makes DateTime.Parse throw a
        /// FormatException.
        /// </summary>
        public void SelectBudget(TextEdit pTextEdit)
        {
            if (ObjectExtra.IsNullOrDBNull(detPlanPurDate.EditValue) || detPlanPurDate.EditValue.ToString() == string.Empty)
            {
                return;
            }
            pTextEdit.EditValue = DateTime.Parse(detPlanPurDate.EditValue.ToString()).Year.ToString();
        }

        #endregion
    }
}
