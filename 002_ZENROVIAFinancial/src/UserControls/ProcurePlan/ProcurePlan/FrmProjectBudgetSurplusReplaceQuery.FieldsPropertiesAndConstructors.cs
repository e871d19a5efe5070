/*
 * Keeps the state and data accessors of a DevExpress form that collects budget rows for a purchase
 * plan and totals their amounts. The constructors pick the mode: a plain default, a copy mode tied
 * to a previous plan and a uuid, or a full mode that takes plan type, operation, unit, item codes
 * and flags. Current budget rows live in _tableBudgetInfo and removed rows in
 * _tableDeleteBudgetInfo. BudgetPurplanList and TotalAmountImport merge both tables into
 * BudgetPurplanModel lists, and BudgetPurplanList also adds one row each for the txtZJXZ004 and
 * txtZJXZ005 amounts. CalcTotalAmount writes the grid sum and the three ZJXZ boxes into the two
 * total boxes.
 */
namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using ZENROVIA.Comm;
    using static ZENROVIA.Comm.SysEnum;
    using ZENROVIA.Financial.Bll;
    using ZENROVIA.Financial.Common;
    using ZENROVIA.Financial.Model;
    using ZENROVIA.Financial.UserControls.BaseDataManage.General;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class FrmProjectBudgetSurplusReplaceQuery : XtraForm
    {
        /// <summary>
        /// Public callback slots that start as null; none of the constructors here assigns them.
        /// </summary>
        public Action<string> TotalNumChange = null;
        public Action<TextEdit> SelectBudgetYear = null;
        public Action<TextEdit> GetPurItemCode = null;
        /// <summary>
        /// Running money figure that the full constructor resets to 0.
        /// </summary>
        private double _moneySum = 0;
        private bool _showUsableCol = true;
        private bool _isOverBudget = false;
        private bool _isOverBudgetGoods = false;
        private bool _isOverBudgetProject = false;
        private bool _isOverBudgetServices = false;
        public bool dx = false;
        private bool tempbudgetinfo = true;
        /// <summary>
        /// Only the PurItemCodes setter writes this flag here, and it only ever sets it to true.
        /// </summary>
        private bool _isMultiPurItem = false;
        private string _purItemCode = string.Empty;
        /// <summary>
        /// These start as NaN rather than 0, so any arithmetic that uses them before they are
        /// assigned yields NaN.
        /// </summary>
        private double _budgetUseAmount = double.NaN;
        private double _budgetUseAmountTotal = double.NaN;
        private bool _isManagerEdit = false;
        /// <summary>
        /// Live budget rows that are summed by MAKE_AMOUNT in CalcTotalAmount; null until rows are
        /// loaded, and the BudgetPurplanList setter clears it again.
        /// </summary>
        private DataTable _tableBudgetInfo = null;
        /// <summary>
        /// Removed rows are kept apart so that BudgetPurplanList and TotalAmountImport still emit
        /// them, and a row whose _state is Delete becomes a RelationCode ending in "&amp;DELETE".
        /// </summary>
        private DataTable _tableDeleteBudgetInfo = null;
        /// <summary>
        /// The enum name is stored as text, so the default plan id is the string "Add" until a
        /// constructor or the PurPlanId setter replaces it.
        /// </summary>
        private string _purPlanId = OperEnum.Add.ToString();
        private string _prePurPlanId = null;
        private string _uuId = null;
        private OperEnum _operEnum = OperEnum.Add;
        /// <summary>
        /// Invisible editor whose Text is written by the BudgetYear setter; the second one sits
        /// beside it for item codes.
        /// </summary>
        private TextEdit _txtHidden = new TextEdit();
        private TextEdit _txtHiddenPurItemCodes = new TextEdit();
        private PurPlanTypeEnum _purPlanTypeEnum = PurPlanTypeEnum.BudgetAppend;
        private PurchaseUnitModel _purchaseUnitModel = null;
        private List<BudgetPurplanModel> _prePurPlanUsedBudgetList = null;
        private BudgetPurplanBll _budgetPurplanBll = null;
        private BudgetPurplanProjExtBll _budgetPurplanProjExtBll = null;
        /// <summary>
        /// Backing storage for IsSelectGoods, IsSelectService and IsSelectProject, in that order.
        /// </summary>
        private bool ih, ii, ij;

        public bool IsSelectGoods
        {
            get { return this.ih; }
            set { this.ih = value; }
        }

        public bool IsSelectService
        {
            get { return this.ii; }
            set { this.ii = value; }
        }

        public bool IsSelectProject
        {
            get { return this.ij; }
            set { this.ij = value; }
        }

        /// <summary>
        /// Turns an item-code string into the three selection flags: containing "A" selects goods,
        /// "B" selects project and "C" selects service. All flags are cleared first, so only the
        /// letters in the latest value count.
        /// </summary>
        public string PurItemCodes
        {
            set
            {
                string Codes = value;
                int temp = 0;
                if (Codes != null)
                {
                    this.IsSelectGoods = false;
                    this.IsSelectProject = false;
                    this.IsSelectService = false;

                    if (Codes.IndexOf("A") >= 0)
                    {
                        temp++;
                        this.IsSelectGoods = true;
                    }

                    if (Codes.IndexOf("B") >= 0)
                    {
                        temp++;
                        this.IsSelectProject = true;
                    }

                    if (Codes.IndexOf("C") >= 0)
                    {
                        temp++;
                        this.IsSelectService = true;
                    }

                    // With two or more letters present, for example "AC" giving temp = 2, the plan
                    // is marked as covering several item kinds.
                    if (temp > 1)
                    {
                        this._isMultiPurItem = true;
                    }
                }
                else
                {
                    this.IsSelectGoods = false;
                    this.IsSelectProject = false;
                    this.IsSelectService = false;
                }

                // The raw value, null included, is stored whichever branch ran.
                this._purItemCode = value;
            }
        }

        public string PurPlanId
        {
            // Calls ToString on the incoming value, so a null value throws here instead of being
            // stored.
            set { this._purPlanId = value.ToString(); }
        }

        public string BudgetYear
        {
            // The year is kept only as text in the hidden editor.
            set { this._txtHidden.Text = value.ToString(); }
        }

        /// <summary>
        /// Write-only switch for editing: both total boxes and txtZJXZ006 stay read-only whatever
        /// the value, while the select and delete buttons, grid editing and the ZJXZ004/ZJXZ005
        /// boxes follow it.
        /// </summary>
        public bool Enabled
        {
            set
            {
                bool enabled = value;
                this.txtTotalAmount.ReadOnly = true;
                this.txtTotalSumAmount.ReadOnly = true;

                this.btnSelect.Enabled = enabled;
                this.btnDelete.Enabled = enabled;
                this.gridView1.OptionsBehavior.Editable = enabled;

                txtZJXZ004.ReadOnly = !enabled;
                txtZJXZ005.ReadOnly = !enabled;
                txtZJXZ006.ReadOnly = true;
            }
        }

        public bool IsOverBudget
        {
            get
            {
                return this._isOverBudget;
            }
            set
            {
                this._isOverBudget = value;
            }
        }

        public bool IsOverBudgetGoods
        {
            get
            {
                return this._isOverBudgetGoods;
            }
            set
            {
                this._isOverBudgetGoods = value;
            }
        }

        public bool IsOverBudgetProject
        {
            get
            {
                return this._isOverBudgetProject;
            }
            set
            {
                this._isOverBudgetProject = value;
            }
        }

        public bool IsOverBudgetServices
        {
            get
            {
                return this._isOverBudgetServices;
            }
            set
            {
                this._isOverBudgetServices = value;
            }
        }

        /// <summary>
        /// Parses the box's MoneyText and returns 0 when it is empty; text that is not numeric
        /// makes Double.Parse throw.
        /// </summary>
        public double Zjxz004Amount
        {
            get
            {
                return string.IsNullOrEmpty(this.txtZJXZ004.MoneyText) ? 0 : Double.Parse(this.txtZJXZ004.MoneyText);
            }
        }

        /// <summary>
        /// Same parse-or-zero rule as Zjxz004Amount, applied to the total box that CalcTotalAmount
        /// fills.
        /// </summary>
        public double TotalAmount
        {
            get
            {
                return string.IsNullOrEmpty(this.txtTotalAmount.MoneyText) ? 0 : Double.Parse(this.txtTotalAmount.MoneyText);
            }
        }

        /// <summary>
        /// Sums MAKE_AMOUNT over the live and removed rows whose budget record has IsImport equal
        /// to "0". It returns 0 in design mode, and also when the live table is null or empty, even
        /// if removed rows exist.
        /// </summary>
        public double TotalAmountImport
        {
            get
            {
                if (this.DesignMode)
                {
                    return 0;
                }
                DataTable dtBudgetInfo = null;
                List<BudgetPurplanModel> budgetPurplanList = null;
                BudgetPurplanModel budgetPurplanModel = null;
                if (_tableBudgetInfo == null || _tableBudgetInfo.Rows.Count <= 0)
                {
                    return 0;
                }
                // Clone copies only the column layout, so the rows are copied in one at a time
                // through ItemArray.
                dtBudgetInfo = _tableBudgetInfo.Clone();
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    dtBudgetInfo.Rows.Add(dr.ItemArray);
                }
                if (_tableDeleteBudgetInfo != null)
                {
                    foreach (DataRow dr in _tableDeleteBudgetInfo.Rows)
                    {
                        dtBudgetInfo.Rows.Add(dr.ItemArray);
                    }
                }
                budgetPurplanList = new List<BudgetPurplanModel>(dtBudgetInfo.Rows.Count);
                foreach (DataRow dr in dtBudgetInfo.Rows)
                {
                    string BUDGET_CODE = dr["BUDGET_CODE"].ToString();
                    BudgetInfoBll budgetInfoBll = new BudgetInfoBll();
                    // One BudgetInfoBll lookup runs for each row. A code with no record leaves
                    // breIsImport empty, so that row is skipped.
                    BudgetInfoModel budgetInfoModel = budgetInfoBll.SelectOneByPrimary(BUDGET_CODE);
                    string breIsImport = "";
                    if (budgetInfoModel != null)
                    {
                        breIsImport = budgetInfoModel.IsImport;
                    }
                    // Only rows whose IsImport is exactly "0" count. For example, rows of 100
                    // (IsImport "0") and 50 (IsImport "1") give a result of 100.
                    if (breIsImport.Equals("0"))
                    {
                        budgetPurplanModel = new BudgetPurplanModel();
                        budgetPurplanModel.BudgetCode = dr["BUDGET_CODE"].ToString();
                        budgetPurplanModel.FundType = dr["FUND_TYPE"] == null ? "" : dr["FUND_TYPE"].ToString();
                        // An empty cell comes back as DBNull, whose ToString is empty, so the
                        // IsNullOrEmpty check maps it to a null amount instead of letting
                        // double.Parse fail.
                        if ((dr["MAKE_GOODS_TYPE"] == null) || (string.IsNullOrEmpty(dr["MAKE_GOODS_TYPE"].ToString().Trim())))
                            budgetPurplanModel.MakeGoodsType = null;
                        else
                            budgetPurplanModel.MakeGoodsType = double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                        if ((dr["MAKE_PROJECT_TYPE"] == null) || string.IsNullOrEmpty(dr["MAKE_PROJECT_TYPE"].ToString().Trim()))
                            budgetPurplanModel.MakeProjectType = null;
                        else
                            budgetPurplanModel.MakeProjectType = double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                        if ((dr["MAKE_SERVICE_TYPE"] == null) || string.IsNullOrEmpty(dr["MAKE_SERVICE_TYPE"].ToString().Trim()))
                            budgetPurplanModel.MakeServiceType = null;
                        else
                            budgetPurplanModel.MakeServiceType = double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                        if ((dr["MAKE_AMOUNT"] == null) || string.IsNullOrEmpty(dr["MAKE_AMOUNT"].ToString().Trim()))
                            budgetPurplanModel.MakeAmount = null;
                        else
                            budgetPurplanModel.MakeAmount = double.Parse(dr["MAKE_AMOUNT"].ToString());
                        budgetPurplanModel.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString();
                        budgetPurplanModel.PurPlanType = dr["PUR_PLAN_TYPE"] == null ? "" : dr["PUR_PLAN_TYPE"].ToString();
                        // RelationCode carries the row state: Delete appends "&DELETE" to the
                        // stored code, Add and Copy put just the state name, and any other state
                        // keeps the stored code.
                        if (dr["_state"].ToString() == OperEnum.Delete.ToString())
                        {
                            budgetPurplanModel.RelationCode = dr["RELATION_CODE"].ToString() + "&DELETE";
                        }
                        else if (dr["_state"].ToString() == OperEnum.Add.ToString())
                        {
                            budgetPurplanModel.RelationCode = OperEnum.Add.ToString();
                        }
                        else if (dr["_state"].ToString() == OperEnum.Copy.ToString())
                        {
                            budgetPurplanModel.RelationCode = OperEnum.Copy.ToString();
                        }
                        else
                        {
                            budgetPurplanModel.RelationCode = dr["RELATION_CODE"].ToString();
                        }
                        budgetPurplanList.Add(budgetPurplanModel);
                    }
                }
                // Of the built models only MakeAmount feeds the sum, and a null amount counts as
                // 0.
                double TotalAmountImport = 0;
                foreach (BudgetPurplanModel budgetPurplanMode in budgetPurplanList)
                {
                    TotalAmountImport += budgetPurplanMode.MakeAmount ?? 0;
                }
                return TotalAmountImport;
            }
        }

        public double TotalSumAmount
        {
            get
            {
                return string.IsNullOrEmpty(this.txtTotalSumAmount.MoneyText) ? 0 : Double.Parse(this.txtTotalSumAmount.MoneyText);
            }
        }

        /// <summary>
        /// Builds the models to save: removed rows first, then live rows, then one row for ZJXZ004
        /// and one for ZJXZ005. It returns null in design mode or while _tableBudgetInfo is null.
        /// An empty live table still yields at least the two ZJXZ rows.
        /// </summary>
        public List<BudgetPurplanModel> BudgetPurplanList
        {
            get
            {
                if (this.DesignMode)
                {
                    return null;
                }
                DataTable dtBudgetInfo = null;
                List<BudgetPurplanModel> budgetPurplanList = null;
                BudgetPurplanModel budgetPurplanModel = null;
                if (_tableBudgetInfo == null)
                {
                    return null;
                }
                dtBudgetInfo = _tableBudgetInfo.Clone();

                // Unlike in TotalAmountImport, removed rows come before live rows here, so a
                // model's position in the list depends on which accessor built it.
                if (_tableDeleteBudgetInfo != null)
                {
                    foreach (DataRow dr in _tableDeleteBudgetInfo.Rows)
                    {
                        dtBudgetInfo.Rows.Add(dr.ItemArray);
                    }
                }

                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    dtBudgetInfo.Rows.Add(dr.ItemArray);
                }

                // When the box's Tag holds an earlier row's values, that row is reused and only
                // its MAKE_AMOUNT is replaced by the box text, with empty text stored as "0".
                if (txtZJXZ004.Tag != null)
                {
                    object[] tpArray = txtZJXZ004.Tag as object[];
                    dtBudgetInfo.Rows.Add(tpArray);
                    dtBudgetInfo.Rows[dtBudgetInfo.Rows.Count - 1]["MAKE_AMOUNT"] = (txtZJXZ004.MoneyText == string.Empty) ? "0" : txtZJXZ004.MoneyText;
                }
                else
                {
                    // Without a Tag, a fresh row is made that has only an amount, the FUND_TYPE
                    // marker and the Copy state, so its BUDGET_CODE and the other columns stay
                    // empty.
                    DataRow addRow = dtBudgetInfo.NewRow();
                    addRow["MAKE_AMOUNT"] = txtZJXZ004.MoneyText == string.Empty ? "0" : txtZJXZ004.MoneyText;
                    addRow["FUND_TYPE"] = "zjxz004";
                    addRow["_state"] = OperEnum.Copy;
                    dtBudgetInfo.Rows.Add(addRow);
                }

                if (txtZJXZ005.Tag != null)
                {
                    object[] tpArray = txtZJXZ005.Tag as object[];
                    dtBudgetInfo.Rows.Add(tpArray);
                    dtBudgetInfo.Rows[dtBudgetInfo.Rows.Count - 1]["MAKE_AMOUNT"] = (txtZJXZ005.MoneyText == string.Empty) ? "0" : txtZJXZ005.MoneyText;
                }
                else
                {
                    DataRow addRow = dtBudgetInfo.NewRow();
                    addRow["MAKE_AMOUNT"] = txtZJXZ005.MoneyText == string.Empty ? "0" : txtZJXZ005.MoneyText;
                    addRow["FUND_TYPE"] = "zjxz005";
                    addRow["_state"] = OperEnum.Copy;
                    dtBudgetInfo.Rows.Add(addRow);
                }

                // Each merged row becomes one model. Empty type and amount cells become null
                // through the same DBNull-to-empty-string check used in TotalAmountImport.
                budgetPurplanList = new List<BudgetPurplanModel>(dtBudgetInfo.Rows.Count);
                foreach (DataRow dr in dtBudgetInfo.Rows)
                {
                    budgetPurplanModel = new BudgetPurplanModel();
                    budgetPurplanModel.BudgetCode = dr["BUDGET_CODE"].ToString();
                    budgetPurplanModel.FundType = dr["FUND_TYPE"] == null ? "" : dr["FUND_TYPE"].ToString();
                    if ((dr["MAKE_GOODS_TYPE"] == null) || (string.IsNullOrEmpty(dr["MAKE_GOODS_TYPE"].ToString().Trim())))
                        budgetPurplanModel.MakeGoodsType = null;
                    else
                        budgetPurplanModel.MakeGoodsType = double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                    if ((dr["MAKE_PROJECT_TYPE"] == null) || string.IsNullOrEmpty(dr["MAKE_PROJECT_TYPE"].ToString().Trim()))
                        budgetPurplanModel.MakeProjectType = null;
                    else
                        budgetPurplanModel.MakeProjectType = double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                    if ((dr["MAKE_SERVICE_TYPE"] == null) || string.IsNullOrEmpty(dr["MAKE_SERVICE_TYPE"].ToString().Trim()))
                        budgetPurplanModel.MakeServiceType = null;
                    else
                        budgetPurplanModel.MakeServiceType = double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                    if ((dr["MAKE_AMOUNT"] == null) || string.IsNullOrEmpty(dr["MAKE_AMOUNT"].ToString().Trim()))
                        budgetPurplanModel.MakeAmount = null;
                    else
                        budgetPurplanModel.MakeAmount = double.Parse(dr["MAKE_AMOUNT"].ToString());
                    budgetPurplanModel.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString();
                    budgetPurplanModel.PurPlanType = dr["PUR_PLAN_TYPE"] == null ? "" : dr["PUR_PLAN_TYPE"].ToString();
                    // For example, a removed row with RELATION_CODE "R1" gives "R1&DELETE", while
                    // the ZJXZ rows made without a Tag get "Copy".
                    if (dr["_state"].ToString() == OperEnum.Delete.ToString())
                    {
                        budgetPurplanModel.RelationCode = dr["RELATION_CODE"].ToString() + "&DELETE";
                    }
                    else if (dr["_state"].ToString() == OperEnum.Add.ToString())
                    {
                        budgetPurplanModel.RelationCode = OperEnum.Add.ToString();
                    }
                    else if (dr["_state"].ToString() == OperEnum.Copy.ToString())
                    {
                        budgetPurplanModel.RelationCode = OperEnum.Copy.ToString();
                    }
                    else
                    {
                        budgetPurplanModel.RelationCode = dr["RELATION_CODE"].ToString();
                    }

                    budgetPurplanList.Add(budgetPurplanModel);
                }

                return budgetPurplanList;
            }
            // The assigned value is ignored: any assignment just drops the live table, so the
            // getter returns null until rows are loaded again.
            set
            {
                _tableBudgetInfo = null;
            }
        }

        /// <summary>
        /// Default form with all three item-kind selections cleared.
        /// </summary>
        public FrmProjectBudgetSurplusReplaceQuery()
        {
            InitializeComponent();
            this.IsSelectGoods = false;
            this.IsSelectProject = false;
            this.IsSelectService = false;
        }

        /// <summary>
        /// Copy mode: the previous plan id also becomes the current plan id, the uuid is kept, and
        /// only the project-extension Bll is created, so _budgetPurplanBll stays null.
        /// </summary>
        public FrmProjectBudgetSurplusReplaceQuery(string pPrePurPlanId, string uuid)
        {
            InitializeComponent();
            if (!this.DesignMode)
            {
                this.IsSelectGoods = false;
                this.IsSelectProject = false;
                this.IsSelectService = false;

                this._prePurPlanId = pPrePurPlanId;
                this.PurPlanId = pPrePurPlanId;
                this._uuId = uuid;
                this._operEnum = OperEnum.Copy;
                this._budgetPurplanProjExtBll = new BudgetPurplanProjExtBll();
            }
        }

        /// <summary>
        /// Full mode: the single pIsOverBudget value seeds the overall flag and all three per-kind
        /// over-budget flags, and both row tables start empty.
        /// </summary>
        public FrmProjectBudgetSurplusReplaceQuery(PurPlanTypeEnum pPurPlanTypeEnum, OperEnum pOperEnum, string pPurPlanId, string pPrePurPlanId, PurchaseUnitModel pPurPurchaseUnitModel, string pPurItemCodes, bool pIsOverBudget, bool pIsManagerEdit)
        {
            InitializeComponent();
            if (!this.DesignMode)
            {
                this._purPlanId = pPurPlanId;
                this._prePurPlanId = pPrePurPlanId;
                this._moneySum = 0;
                this._purchaseUnitModel = pPurPurchaseUnitModel;
                this._isOverBudget = pIsOverBudget;
                this._isOverBudgetGoods = pIsOverBudget;
                this._isOverBudgetProject = pIsOverBudget;
                this._isOverBudgetServices = pIsOverBudget;
                this._isManagerEdit = pIsManagerEdit;

                this._operEnum = pOperEnum;
                this._purPlanTypeEnum = pPurPlanTypeEnum;
                this._tableDeleteBudgetInfo = null;
                this._tableBudgetInfo = null;
                this._budgetPurplanBll = new BudgetPurplanBll();
                // The item codes are applied last, through the property setter, so the selection
                // flags and the multi-item flag come from pPurItemCodes.
                this.PurItemCodes = pPurItemCodes;
            }
        }

        /// <summary>
        /// 计算并显示总计的申请预算金额和总支付合计
        /// </summary>
        private void CalcTotalAmount()
        {
            // When ZJXZ006 has a value, it is added to the applied-budget total. The grand total
            // is that total plus whichever of ZJXZ004 and ZJXZ005 are filled.
            if (txtZJXZ006.MoneyText.Trim() != string.Empty)
            {
                if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
                {
                    // For example, MAKE_AMOUNT rows summing to 100 with ZJXZ006 = 20, ZJXZ004 = 5
                    // and ZJXZ005 empty give a total of 120 and a grand total of 125.
                    txtTotalAmount.MoneyText = (ReportMethod.ColumnSumAll(_tableBudgetInfo, "MAKE_AMOUNT") + (txtZJXZ006.MoneyText.Trim() == string.Empty ? 0.00 : double.Parse(txtZJXZ006.MoneyText.Trim()))).ToString();
                    txtTotalSumAmount.MoneyText = ((txtTotalAmount.MoneyText.Trim() == string.Empty ? 0.00 : double.Parse(txtTotalAmount.MoneyText.Trim())) + (txtZJXZ004.MoneyText.Trim() == string.Empty ? 0.00 : double.Parse(txtZJXZ004.MoneyText.Trim())) + (txtZJXZ005.MoneyText.Trim() == string.Empty ? 0.00 : double.Parse(txtZJXZ005.MoneyText.Trim()))).ToString();
                }
                else if (txtZJXZ004.MoneyText.Trim() != string.Empty && txtZJXZ005.MoneyText.Trim() != string.Empty)
                {
                    // With no grid rows, the applied total is just ZJXZ006 and the grand total
                    // adds the filled ZJXZ boxes. For example, 20 + 5 + 3 gives 28.
                    txtTotalAmount.MoneyText = (txtZJXZ006.MoneyText.Trim() == string.Empty ? 0.00 : double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                    txtTotalSumAmount.MoneyText = (double.Parse(txtZJXZ004.MoneyText.Trim()) + double.Parse(txtZJXZ005.MoneyText.Trim()) + double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                }
                else if (txtZJXZ004.MoneyText.Trim() != string.Empty)
                {
                    txtTotalAmount.MoneyText = (txtZJXZ006.MoneyText.Trim() == string.Empty ? 0.00 : double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                    txtTotalSumAmount.MoneyText = (double.Parse(txtZJXZ004.MoneyText.Trim()) + double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                }
                else if (txtZJXZ005.MoneyText.Trim() != string.Empty)
                {
                    txtTotalAmount.MoneyText = (txtZJXZ006.MoneyText.Trim() == string.Empty ? 0.00 : double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                    txtTotalSumAmount.MoneyText = (double.Parse(txtZJXZ005.MoneyText.Trim()) + double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                }
                else
                {
                    txtTotalAmount.MoneyText = (txtZJXZ006.MoneyText.Trim() == string.Empty ? 0.00 : double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                    txtTotalSumAmount.MoneyText = (txtZJXZ006.MoneyText.Trim() == string.Empty ? 0.00 : double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                }
            }
            else
            {
                // Without ZJXZ006, the applied total is the grid sum alone, or blank when there
                // are no rows, and the grand total adds ZJXZ004 and ZJXZ005 as before.
                if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
                {
                    txtTotalAmount.MoneyText = ReportMethod.ColumnSumAll(_tableBudgetInfo, "MAKE_AMOUNT").ToString();
                    txtTotalSumAmount.MoneyText = ((txtTotalAmount.MoneyText.Trim() == string.Empty ? 0.00 : double.Parse(txtTotalAmount.MoneyText.Trim())) + (txtZJXZ004.MoneyText.Trim() == string.Empty ? 0.00 : double.Parse(txtZJXZ004.MoneyText.Trim())) + (txtZJXZ005.MoneyText.Trim() == string.Empty ? 0.00 : double.Parse(txtZJXZ005.MoneyText.Trim()))).ToString();
                }
                else if (txtZJXZ004.MoneyText.Trim() != string.Empty && txtZJXZ005.MoneyText.Trim() != string.Empty)
                {
                    // Here the applied total is left blank instead of "0", while the grand total
                    // is the sum of the filled ZJXZ boxes.
                    txtTotalAmount.MoneyText = "";
                    txtTotalSumAmount.MoneyText = (double.Parse(txtZJXZ004.MoneyText.Trim()) + double.Parse(txtZJXZ005.MoneyText.Trim())).ToString();
                }
                else if (txtZJXZ004.MoneyText.Trim() != string.Empty)
                {
                    txtTotalAmount.MoneyText = "";
                    txtTotalSumAmount.MoneyText = (double.Parse(txtZJXZ004.MoneyText.Trim())).ToString();
                }
                else if (txtZJXZ005.MoneyText.Trim() != string.Empty)
                {
                    txtTotalAmount.MoneyText = "";
                    txtTotalSumAmount.MoneyText = (double.Parse(txtZJXZ005.MoneyText.Trim())).ToString();
                }
                else
                {
                    // Only when the grid is empty and every ZJXZ box is blank are both totals set
                    // to "0".
                    txtTotalAmount.MoneyText = "0";
                    txtTotalSumAmount.MoneyText = "0";
                }
            }
        }
    }
}
