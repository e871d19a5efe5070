/*
 * Edits a temporary budget-adjustment sheet for a purchase plan: a grid of budget rows plus three
 * fund-type boxes (txtZJXZ004, txtZJXZ005, txtZJXZ006) and two total boxes. BindData reads
 * _tableBudgetInfo and splits it. Rows whose FUND_TYPE is one of the three fund types move into
 * their boxes, and each box keeps its source row's ItemArray in Tag. The remaining rows stay in
 * the grids. CalcTotalAmount rebuilds the two totals from the grid's MAKE_AMOUNT column and the
 * boxes. BudgetPurplanList turns deleted rows, live rows and the 004/005 boxes back into
 * BudgetPurplanModel objects, and TotalAmountImport sums only rows whose budget record has
 * IsImport "0".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using OperEnum = ZENROVIA.Comm.SysEnum.OperEnum;
using PurPlanTypeEnum = ZENROVIA.Comm.SysEnum.PurPlanTypeEnum;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 暂存的临时预算调剂单
    /// </summary>
    public partial class FrmTempBudgetReplace : XtraForm
    {
        private double _moneySum = 0;
        private bool _showUsableCol = true;
        /// <summary>
        /// The four over-budget flags start false. The full constructor sets all four from its
        /// single pIsOverBudget argument, and each property can then change its own flag
        /// independently.
        /// </summary>
        private bool _isOverBudget = false;
        private bool _isOverBudgetGoods = false;
        private bool _isOverBudgetProject = false;
        private bool _isOverBudgetServices = false;

        #region  商品 工程 服务 选择属性
        /// <summary>
        /// 是否显示商品
        /// </summary>
        public bool IsSelectGoods { get; set; }

        /// <summary>
        /// 是否显示服务
        /// </summary>
        public bool IsSelectService { get; set; }

        /// <summary>
        /// 是否显示工程
        /// </summary>
        public bool IsSelectProject { get; set; }
        #endregion

        #region  是否预算允许超支
        public bool dx = false;
        #endregion  
        #region 根据表示获得查询商品工程服务

        //A 商品  B 工程  C 服务
        /// <summary>
        /// 根据表示获得查询商品工程服务
        /// </summary>
        public string PurItemCodes
        {
            // Turns a code string into the three selection flags by looking for the letters A, B
            // and C anywhere in it; any other characters are ignored. For example, "AC" sets
            // IsSelectGoods and IsSelectService, clears IsSelectProject, gives Count 2 and so
            // marks the selection as multi-item.
            set
            {
                string purItemCodes = (value == null) ? null : value.ToString();
                int Count = 0;
                if (purItemCodes != null)
                {
                    IsSelectGoods = false;
                    IsSelectProject = false;
                    IsSelectService = false;

                    if (purItemCodes.IndexOf("A") >= 0)
                    {
                        Count++;
                        IsSelectGoods = true;
                    }
                    if (purItemCodes.IndexOf("B") >= 0)
                    {
                        Count++;
                        IsSelectProject = true;
                    }
                    if (purItemCodes.IndexOf("C") >= 0)
                    {
                        Count++;
                        IsSelectService = true;
                    }
                    // This setter only ever sets _isMultiPurItem to true. A later value with one
                    // letter, or null, leaves an earlier true in place.
                    if (Count > 1)
                    {
                        _isMultiPurItem = true;
                    }
                }
                else
                {
                    // A null code means no restriction, so all three kinds are selected;
                    // _isMultiPurItem is left as it was.
                    IsSelectGoods = true;
                    IsSelectProject = true;
                    IsSelectService = true;
                }
                // The raw value is stored as given, null included, and not the derived flags.
                _purItemCode = value;
            }
        }


        #endregion

        #region 采购计划ID
        /// <summary>
        /// 采购计划ID
        /// </summary>
        public string PurPlanId
        {
            set
            {
                // value.ToString() throws NullReferenceException when the plan ID passed in is
                // null.
                _purPlanId = value.ToString();
            }
        }
        #endregion

        #region 预算年

        /// <summary>
        ///  预算年
        /// </summary>
        public string BudgetYear
        {
            set
            {
                // The year is kept only as the Text of the _txtHidden editor and is not parsed
                // here, so any string is accepted.
                this._txtHidden.Text = value.ToString();
            }
        }
        #endregion

        #region 界面是否可用
        /// <summary>
        /// 界面是否可用
        /// </summary>
        public bool Enabled
        {
            set
            {
                // The two total boxes are read-only whatever the argument, because CalcTotalAmount
                // computes them. Only the select/delete buttons, the grid and the 004/005 boxes
                // follow the value.
                this.txtTotalAmount.ReadOnly = true;
                this.txtTotalSumAmount.ReadOnly = true;
                this.btnSelect.Enabled = value;
                this.btnDelete.Enabled = value;
                this.gridView1.OptionsBehavior.Editable = value;
                this.txtZJXZ004.ReadOnly = !value;//允许修改
                this.txtZJXZ005.ReadOnly = !value;//允许修改
                // txtZJXZ006 stays read-only even when editing is enabled; its value comes only
                // from the bound fund row in BindData.
                this.txtZJXZ006.ReadOnly = true ;
            }
        }
        #endregion

        #region 超出预算
        /// <summary>
        /// 超出预算
        /// </summary>
        public bool IsOverBudget
        {
            get
            {
                return _isOverBudget;
            }
            set
            {
                _isOverBudget = value;
            }
        }
        /// <summary>
        /// 商品超出预算
        /// </summary>
        public bool IsOverBudgetGoods
        {
            get
            {
                return _isOverBudgetGoods;
            }
            set
            {
                _isOverBudgetGoods = value;
            }
        }
        /// <summary>
        /// 工程超出预算
        /// </summary>
        public bool IsOverBudgetProject
        {
            get
            {
                return _isOverBudgetProject;
            }
            set
            {
                _isOverBudgetProject = value;
            }
        }
        /// <summary>
        ///服务超出预算
        /// </summary>
        public bool IsOverBudgetServices
        {
            get
            {
                return _isOverBudgetServices;
            }
            set
            {
                _isOverBudgetServices = value;
            }
        }
        #endregion

        #region 资金性质004预算值 
        /// <summary>
        /// 004预算值
        /// </summary>
        public double Zjxz004Amount
        {
            get
            {
                // An empty box reads as 0. Any other text goes through double.Parse, which throws
                // FormatException if it is not a number.
                return string.IsNullOrEmpty(this.txtZJXZ004.MoneyText) ? 0 : double.Parse(this.txtZJXZ004.MoneyText); ;
            }
        }
        #endregion

        #region  预算值总金额
        /// <summary>
        /// 预算值总金额
        /// </summary>
        public double TotalAmount
        {
            get
            {
                return string.IsNullOrEmpty(this.txtTotalAmount.MoneyText) ? 0 : double.Parse(this.txtTotalAmount.MoneyText); ;
            }
        }
        /// <summary>
        /// 预算值总金额导入
        /// </summary>
        public double TotalAmountImport
        {
            get
            {
                // Returns 0 in the designer or before any budget table exists. Otherwise it merges
                // live and deleted rows, keeps rows whose budget record has IsImport equal to "0",
                // and sums their MAKE_AMOUNT.
                if (this.DesignMode) return 0;
                if (this._tableBudgetInfo == null)
                {
                    return 0;
                }

                // Clone copies only the schema, so rows are added by value through ItemArray and
                // the source tables are left unchanged.
                DataTable table = this._tableBudgetInfo.Clone();

                foreach (DataRow r in _tableBudgetInfo.Rows)
                {
                    table.Rows.Add(r.ItemArray);
                }


                if (_tableDeleteBudgetInfo != null)
                {
                    foreach (DataRow r in _tableDeleteBudgetInfo.Rows)
                    {
                        table.Rows.Add(r.ItemArray);
                    }
                }

                List<BudgetPurplanModel> budgetPurplanList2 =
                    new List<BudgetPurplanModel>(table.Rows.Count);


                foreach (DataRow row in table.Rows)
                {
                    string budgetCode = row["BUDGET_CODE"].ToString();
                    // One BudgetInfoBll lookup runs per row, so the cost grows with the number of
                    // live plus deleted rows.
                    var biiBll=new BudgetInfoBll();
                    var bii = biiBll.SelectOneByPrimary(budgetCode);
                    var isImport = "";
                    if (bii != null)
                    {
                        isImport = bii.IsImport;
                    }
                    // A row whose budget code finds no record keeps isImport as "" and is skipped,
                    // like any row whose IsImport is not exactly "0".
                    if (isImport.Equals("0"))
                    {
                        BudgetPurplanModel bpm = new BudgetPurplanModel();
                        bpm.BudgetCode = row["BUDGET_CODE"].ToString();
                        bpm.FundType = row["FUND_TYPE"] == null ? "" : row["FUND_TYPE"].ToString();
                        // A DataRow cell holding DBNull is not null, but DBNull.ToString() returns
                        // "", so the IsNullOrEmpty test maps it to a null model value. Non-empty
                        // text goes through Double.Parse.
                        if (row["MAKE_GOODS_TYPE"] == null || string.IsNullOrEmpty(row["MAKE_GOODS_TYPE"].ToString().Trim()))
                        {
                            bpm.MakeGoodsType = null;
                        }
                        else
                        {
                            bpm.MakeGoodsType = Double.Parse(row["MAKE_GOODS_TYPE"].ToString());
                        }
                        if (row["MAKE_PROJECT_TYPE"] == null || string.IsNullOrEmpty(row["MAKE_PROJECT_TYPE"].ToString().Trim()))
                        {
                            bpm.MakeProjectType = null;
                        }
                        else
                        {
                            bpm.MakeProjectType = Double.Parse(row["MAKE_PROJECT_TYPE"].ToString());
                        }
                        if (row["MAKE_SERVICE_TYPE"] == null || string.IsNullOrEmpty(row["MAKE_SERVICE_TYPE"].ToString().Trim()))
                        {
                            bpm.MakeServiceType = null;
                        }
                        else
                        {
                            bpm.MakeServiceType = Double.Parse(row["MAKE_SERVICE_TYPE"].ToString());
                        }
                        if (row["MAKE_AMOUNT"] == null || string.IsNullOrEmpty(row["MAKE_AMOUNT"].ToString().Trim()))
                        {
                            bpm.MakeAmount = null;
                        }
                        else
                        {
                            bpm.MakeAmount = Double.Parse(row["MAKE_AMOUNT"].ToString());
                        }
                        bpm.PurchasePlanId = row["PURCHASE_PLAN_ID"].ToString();
                        bpm.PurPlanType = row["PUR_PLAN_TYPE"] == null ? "" : row["PUR_PLAN_TYPE"].ToString();

                        // _state is compared by enum name text. Delete with RELATION_CODE "R1"
                        // gives "R1&DELETE", Update and Add give the literal names "Update" and
                        // "Add", and any other state keeps RELATION_CODE unchanged.
                        if (row["_state"].ToString() == OperEnum.Delete.ToString())
                        {
                            bpm.RelationCode = row["RELATION_CODE"].ToString() + "&DELETE";
                        }
                        else if (row["_state"].ToString() == OperEnum.Update.ToString())
                        {
                            bpm.RelationCode = OperEnum.Update.ToString();
                        }
                        else if (row["_state"].ToString() == OperEnum.Add.ToString())
                        {
                            bpm.RelationCode = OperEnum.Add.ToString();
                        }
                        else
                        {
                            bpm.RelationCode = row["RELATION_CODE"].ToString();
                        }

                        budgetPurplanList2.Add(bpm);
                    }
                }
                // Null amounts count as zero. Included rows with MAKE_AMOUNT 100, empty and 25
                // give 125.
                double t = 0;
                foreach (BudgetPurplanModel bpm in budgetPurplanList2)
                { 
                    t+=bpm.MakeAmount ?? 0;
                }
                return t;
            }
        }
        #endregion


        #region  预算值资金性总金额
        /// <summary>
        /// 预算值资金性总金额
        /// </summary>
        public double TotalSumAmount
        {
            get
            {
                return string.IsNullOrEmpty(this.txtTotalSumAmount.MoneyText) ? 0 : double.Parse(this.txtTotalSumAmount.MoneyText); ;
            }
        }
        #endregion


        #region 采购计划使用预预算值
        /// <summary>
        /// 采购计划使用预预算值
        /// </summary>
        public List<BudgetPurplanModel> BudgetPurplanList
        {
            get
            {
                // Returns null in the designer or when no budget table is loaded. Otherwise it
                // returns one model per deleted row, per live grid row and for each of the 004 and
                // 005 boxes.
                if (this.DesignMode) return null;
                if (this._tableBudgetInfo == null)
                {
                    return null;
                }

                DataTable table = this._tableBudgetInfo.Clone();

                // Deleted rows are added before live rows here, the reverse of the order in
                // TotalAmountImport, so the returned list lists deletions first.
                if (_tableDeleteBudgetInfo != null)
                {
                    foreach (DataRow r in _tableDeleteBudgetInfo.Rows)
                    {
                        table.Rows.Add(r.ItemArray);
                    }
                }

                foreach (DataRow r in _tableBudgetInfo.Rows)
                {
                    table.Rows.Add(r.ItemArray);
                }

                // When BindData bound a 004 row, its saved ItemArray is re-added so its keys and
                // _state survive. Only MAKE_AMOUNT is replaced with the box's current text, and an
                // empty box becomes "0".
                if (this.txtZJXZ004.Tag != null)
                {
                    object[] cols = this.txtZJXZ004.Tag as object[];
                    table.Rows.Add(cols);
                    table.Rows[table.Rows.Count - 1]["MAKE_AMOUNT"] = this.txtZJXZ004.MoneyText == string.Empty ? "0" : this.txtZJXZ004.MoneyText;
                }
                else
                {
                    // With no bound 004 row, a new row carries just the amount, FUND_TYPE
                    // "zjxz004" and state Add. A 004 entry is therefore always produced, even when
                    // the amount is zero.
                    DataRow row = table.NewRow();
                    row["MAKE_AMOUNT"] = this.txtZJXZ004.MoneyText == string.Empty ? "0" : this.txtZJXZ004.MoneyText;
                    row["FUND_TYPE"] = "zjxz004";
                    row["_state"] = OperEnum.Add;
                    table.Rows.Add(row);
                }

                // The 005 box follows the same two paths. txtZJXZ006 adds no row here, so its
                // amount reaches this list only through rows still in the grid tables.
                if (this.txtZJXZ005.Tag != null)
                {
                    object[] cols = this.txtZJXZ005.Tag as object[];
                    table.Rows.Add(cols);
                    table.Rows[table.Rows.Count - 1]["MAKE_AMOUNT"] = this.txtZJXZ005.MoneyText == string.Empty ? "0" : this.txtZJXZ005.MoneyText;
                }
                else
                {
                    DataRow row = table.NewRow();
                    row["MAKE_AMOUNT"] = this.txtZJXZ005.MoneyText == string.Empty ? "0" : this.txtZJXZ005.MoneyText;
                    row["FUND_TYPE"] = "zjxz005";
                    row["_state"] = OperEnum.Add;
                    table.Rows.Add(row);
                }

                List<BudgetPurplanModel> budgetPurplanList =
                    new List<BudgetPurplanModel>(table.Rows.Count);

                // The field-by-field mapping and RelationCode rule match TotalAmountImport, but
                // there is no IsImport filter, so every merged row becomes a model.
                foreach (DataRow row in table.Rows)
                {

                    BudgetPurplanModel bpm = new BudgetPurplanModel();
                    bpm.BudgetCode = row["BUDGET_CODE"].ToString();
                    bpm.FundType = row["FUND_TYPE"] == null ? "" : row["FUND_TYPE"].ToString();
                    if (row["MAKE_GOODS_TYPE"] == null || string.IsNullOrEmpty(row["MAKE_GOODS_TYPE"].ToString().Trim()))
                    {
                        bpm.MakeGoodsType = null;
                    }
                    else
                    {
                        bpm.MakeGoodsType = Double.Parse(row["MAKE_GOODS_TYPE"].ToString());
                    }
                    if (row["MAKE_PROJECT_TYPE"] == null || string.IsNullOrEmpty(row["MAKE_PROJECT_TYPE"].ToString().Trim()))
                    {
                        bpm.MakeProjectType = null;
                    }
                    else
                    {
                        bpm.MakeProjectType = Double.Parse(row["MAKE_PROJECT_TYPE"].ToString());
                    }
                    if (row["MAKE_SERVICE_TYPE"] == null || string.IsNullOrEmpty(row["MAKE_SERVICE_TYPE"].ToString().Trim()))
                    {
                        bpm.MakeServiceType = null;
                    }
                    else
                    {
                        bpm.MakeServiceType = Double.Parse(row["MAKE_SERVICE_TYPE"].ToString());
                    }
                    if (row["MAKE_AMOUNT"] == null || string.IsNullOrEmpty(row["MAKE_AMOUNT"].ToString().Trim()))
                    {
                        bpm.MakeAmount = null;
                    }
                    else
                    {
                        bpm.MakeAmount = Double.Parse(row["MAKE_AMOUNT"].ToString());
                    }
                    bpm.PurchasePlanId = row["PURCHASE_PLAN_ID"].ToString();
                    bpm.PurPlanType = row["PUR_PLAN_TYPE"] == null ? "" : row["PUR_PLAN_TYPE"].ToString();

                    if (row["_state"].ToString() == OperEnum.Delete.ToString())
                    {
                        bpm.RelationCode = row["RELATION_CODE"].ToString() + "&DELETE";
                    }
                    else if (row["_state"].ToString() == OperEnum.Update.ToString())
                    {
                        bpm.RelationCode = OperEnum.Update.ToString();
                    }
                    else if (row["_state"].ToString() == OperEnum.Add.ToString())
                    {
                        bpm.RelationCode = OperEnum.Add.ToString();
                    }
                    else
                    {
                        bpm.RelationCode = row["RELATION_CODE"].ToString();
                    }

                    budgetPurplanList.Add(bpm);
                }
                return budgetPurplanList;
            }
            set 
            {
                // The assigned value is ignored; any assignment just drops the budget table, so
                // the getter then returns null until the table is set again.
                this._tableBudgetInfo = null;
            }
        }
        #endregion

        /// <summary>
        /// Lets BindData copy the rows into gridControl1 only on its first call with a non-null
        /// table; after that the flag stays false for this form instance.
        /// </summary>
        private bool tempbudgetinfo = true;
        /// <summary>
        /// Set by the PurItemCodes setter when the code string contains more than one of A, B and
        /// C.
        /// </summary>
        private bool _isMultiPurItem = false;
        private string _purItemCode = string.Empty;//A 商品  B 工程  C 服务

        /// <summary>
        /// 使用总预算,记录本次采购计划已经使用的预算值，通过点击保存时计算
        /// </summary>
        private double _budgetUseAmount = double.NaN;
        /// <summary>
        /// 使用总预算,记录本次采购计划已经使用的预算值，通过点击保存时计算
        /// </summary>
        private double _budgetUseAmountTotal = double.NaN;


        private bool _isManagerEdit = false;//措施执行管理员修改后的单子
        /// <summary>
        /// After BindData runs, this holds only the non-fund rows, because the 004/005/006 rows are
        /// removed from it and moved into the boxes.
        /// </summary>
        private DataTable _tableBudgetInfo = null;//预算调剂涉及的预算值
        /// <summary>
        /// When not null, its rows are merged into BudgetPurplanList and TotalAmountImport with the
        /// live rows, so their Delete state becomes a "&amp;DELETE" RelationCode.
        /// </summary>
        private DataTable _tableDeleteBudgetInfo = null;//预算调剂涉及的预算值
        /// <summary>
        /// Until the constructor or the PurPlanId setter supplies an ID, this holds the enum name
        /// text "Update".
        /// </summary>
        private string _purPlanId = OperEnum.Update.ToString();


        /// <summary>
        /// BindData passes this to ItemProcinfoBll.SelectByPurchasePlanId. It is null unless the
        /// full constructor supplies a value.
        /// </summary>
        private string _prePurPlanId = null; //历史采购计划ID 将其的预算信息保存到当前采购计划ID下
        private OperEnum _operEnum = OperEnum.Update;
        /// <summary>
        /// These editors are created in the field initializers. BudgetYear writes into _txtHidden;
        /// no code here reads _txtHiddenPurItemCodes.
        /// </summary>
        DevExpress.XtraEditors.TextEdit _txtHidden = new TextEdit();
        DevExpress.XtraEditors.TextEdit _txtHiddenPurItemCodes = new TextEdit();
        public Action<string> TotalNumChange = null;
        public Action<TextEdit> SelectBudgetYear = null;//预算年选择的Action委托
        public Action<TextEdit> GetPurItemCode = null;//采购类型委托
        PurPlanTypeEnum _purPlanTypeEnum = PurPlanTypeEnum.NewAdd;
        PurchaseUnitModel _purchaseUnitModel = null;
        /// <summary>
        /// BindData reads this to cap the fund boxes and skips all of the cap logic while it is
        /// null.
        /// </summary>
        List<BudgetPurplanModel> _prePurPlanUsedBudgetList = null;
        BudgetPurplanBll _budgetPurplanBll = null;

        public FrmTempBudgetReplace()
        {
            InitializeComponent();
            // The parameterless constructor selects no item kind, unlike a null PurItemCodes,
            // which selects all three.
            this.IsSelectGoods = false;
            this.IsSelectProject = false;
            this.IsSelectService = false;
        }
        public FrmTempBudgetReplace(PurPlanTypeEnum pPurPlanTypeEnum, OperEnum pOperEnum, string pPurPlanId, string pPrePurPlanId, PurchaseUnitModel pPurPurchaseUnitModel, string pPurItemCodes, 
            bool pIsOverBudget,
            bool pIsManagerEdit )
        {
            InitializeComponent();
            if (!this.DesignMode)
            { 
                this._purPlanId = pPurPlanId;
                this._prePurPlanId = pPrePurPlanId;
                this._moneySum = 0;
                this._purchaseUnitModel = pPurPurchaseUnitModel;
                // One incoming flag initialises the overall flag and the goods, project and
                // services flags alike.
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

                // Assigning through the property rather than the field runs the letter parsing, so
                // the IsSelect flags and _isMultiPurItem are set from the codes.
                this.PurItemCodes = pPurItemCodes;
            }
        }
        /// <summary>
        /// 计算预算调剂金额
        /// </summary>
        private void CalcTotalAmount()
        {
            // There are two cases, split on whether txtZJXZ006 has text. When grid rows exist,
            // txtTotalAmount is the grid's MAKE_AMOUNT total plus 006, and txtTotalSumAmount is
            // that plus 004 and 005. Without grid rows, the totals come from the boxes only.
            if (this.txtZJXZ006.MoneyText.Trim() != string.Empty)
            {
                if (this._tableBudgetInfo != null && this._tableBudgetInfo.Rows.Count > 0)
                {
                    // The amount is the value ReportMethod.ColumnSumAll returns for MAKE_AMOUNT
                    // plus the 006 box. With a grid total of 200 and 006 = 50 this writes 250.
                    this.txtTotalAmount.MoneyText = (ReportMethod.ColumnSumAll(_tableBudgetInfo, "MAKE_AMOUNT")
                        + (this.txtZJXZ006.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ006.MoneyText.Trim()))).ToString();
                    // This re-reads txtTotalAmount, so it must run after the line above.
                    // Continuing the example with 004 = 30 and 005 empty gives 250 + 30 + 0 = 280.
                    this.txtTotalSumAmount.MoneyText = ((this.txtTotalAmount.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtTotalAmount.MoneyText.Trim()))
                       + (this.txtZJXZ004.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ004.MoneyText.Trim()))
                       + (this.txtZJXZ005.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ005.MoneyText.Trim()))
                        ).ToString();
                }
                else if (this.txtZJXZ004.MoneyText.Trim() != string.Empty && this.txtZJXZ005.MoneyText.Trim() != string.Empty)
                {
                    // With no grid rows, txtTotalAmount is just the 006 value and the grand total
                    // adds whichever of 004/005 are filled. For example 006 = 50, 004 = 30 and 005
                    // = 20 give 50 and 100.
                    this.txtTotalAmount.MoneyText = (this.txtZJXZ006.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                    this.txtTotalSumAmount.MoneyText = (double.Parse(this.txtZJXZ004.MoneyText.Trim())
                       + double.Parse(this.txtZJXZ005.MoneyText.Trim()) + double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                }
                else if (this.txtZJXZ004.MoneyText.Trim() != string.Empty)
                {
                    this.txtTotalAmount.MoneyText = (this.txtZJXZ006.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                    this.txtTotalSumAmount.MoneyText = (double.Parse(this.txtZJXZ004.MoneyText.Trim())+
                        double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                }
                else if (this.txtZJXZ005.MoneyText.Trim() != string.Empty)
                {
                    this.txtTotalAmount.MoneyText = (this.txtZJXZ006.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                    this.txtTotalSumAmount.MoneyText = (double.Parse(this.txtZJXZ005.MoneyText.Trim())+
                        double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                }
                else
                {                    
                    this.txtTotalAmount.MoneyText = (this.txtZJXZ006.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                    this.txtTotalSumAmount.MoneyText = (this.txtZJXZ006.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                }

            }
            else
            {
                // With 006 empty, grid rows alone make txtTotalAmount, and 004/005 are added only
                // to the grand total.
                if (this._tableBudgetInfo != null && this._tableBudgetInfo.Rows.Count > 0)
                {
                    this.txtTotalAmount.MoneyText = ReportMethod.ColumnSumAll(_tableBudgetInfo, "MAKE_AMOUNT").ToString();
                    this.txtTotalSumAmount.MoneyText = ((this.txtTotalAmount.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtTotalAmount.MoneyText.Trim()))
                        + (this.txtZJXZ004.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ004.MoneyText.Trim()))
                        + (this.txtZJXZ005.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ005.MoneyText.Trim()))
                        ).ToString();
                }
                else if (this.txtZJXZ004.MoneyText.Trim() != string.Empty && this.txtZJXZ005.MoneyText.Trim() != string.Empty)
                {
                    // With neither grid rows nor 006, txtTotalAmount is left empty rather than 0.
                    // For example 004 = 30 and 005 = 20 give a grand total of 50.
                    this.txtTotalAmount.MoneyText = "";
                    this.txtTotalSumAmount.MoneyText = (double.Parse(this.txtZJXZ004.MoneyText.Trim()) + double.Parse(this.txtZJXZ005.MoneyText.Trim())).ToString();
                }
                else if (this.txtZJXZ004.MoneyText.Trim() != string.Empty)
                {
                    this.txtTotalAmount.MoneyText = "";
                    this.txtTotalSumAmount.MoneyText = double.Parse(this.txtZJXZ004.MoneyText.Trim()).ToString();
                }
                else if (this.txtZJXZ005.MoneyText.Trim() != string.Empty)
                {
                    this.txtTotalAmount.MoneyText = "";
                    this.txtTotalSumAmount.MoneyText = double.Parse(this.txtZJXZ005.MoneyText.Trim()).ToString();
                }
                else
                {
                    // Only when every source is empty do both totals show "0".
                    this.txtTotalAmount.MoneyText = "0";
                    this.txtTotalSumAmount.MoneyText = "0";
                }
            }
             
        }

        /// <summary>
        /// 绑定数据  预算调整单
        /// </summary>
        private void BindData()
        {
            // With a loaded table, fund-type rows are pulled out into the three boxes and the rest
            // are bound to the grids. The upper-limit logic further down runs whether or not the
            // table is loaded.
            if (this._tableBudgetInfo != null)
            {
                //绑定资金性质 004 005 006预算
                DataTable table = _tableBudgetInfo.Clone();
                // Matches are collected first and removed after the loop, because removing rows
                // from a DataTable while enumerating its Rows throws InvalidOperationException.
                List<DataRow> removeRow = new List<DataRow>();
                foreach (DataRow row in this._tableBudgetInfo.Rows)
                {
                    if (BaseDataBll.IsZJXZ004(row["FUND_TYPE"].ToString())
                        || BaseDataBll.IsZJXZ005(row["FUND_TYPE"].ToString())||BaseDataBll.IsZJXZ006(row["FUND_TYPE"].ToString()))
                    {
                        removeRow.Add(row);
                        table.Rows.Add(row.ItemArray);
                    }
                }
                // Removing the fund rows means the grids and the ColumnSumAll total in
                // CalcTotalAmount see only ordinary budget rows.
                removeRow.ForEach(n => this._tableBudgetInfo.Rows.Remove(n));
                foreach (DataRow row in table.Rows)
                {
                    if (BaseDataBll.IsZJXZ005(row["FUND_TYPE"].ToString()))
                    {
                        // AllowNegative is switched on before MoneyText is assigned, so a stored
                        // negative amount such as "-120" can be shown in the box. If several rows
                        // share a fund type, the last one wins.
                        if (row["MAKE_AMOUNT"].ToString().StartsWith("-"))
                        {
                            this.txtZJXZ005.AllowNegative = true;
                        }
                        this.txtZJXZ005.MoneyText = row["MAKE_AMOUNT"].ToString();
                        // The saved ItemArray is what BudgetPurplanList re-adds to keep this row's
                        // keys when it builds the save list.
                        this.txtZJXZ005.Tag = row.ItemArray;
                    }
                    else if (BaseDataBll.IsZJXZ004(row["FUND_TYPE"].ToString()))
                    {
                        if (row["MAKE_AMOUNT"].ToString().StartsWith("-"))
                        {
                            this.txtZJXZ004.AllowNegative = true;
                        }
                        this.txtZJXZ004.MoneyText = row["MAKE_AMOUNT"].ToString();
                        this.txtZJXZ004.Tag = row.ItemArray;
                    }                    
                    else if (BaseDataBll.IsZJXZ006(row["FUND_TYPE"].ToString()))
                    {
                        if (row["MAKE_AMOUNT"].ToString().StartsWith("-"))
                        {
                            this.txtZJXZ006.AllowNegative = true;
                        }
                        this.txtZJXZ006.MoneyText = row["MAKE_AMOUNT"].ToString();
                        this.txtZJXZ006.Tag = row.ItemArray;
                    }
                }

                // The main grid is bound to the same table object, so grid edits change
                // _tableBudgetInfo directly.
                this.gcBugetPuer.DataSource = this._tableBudgetInfo;

                //该部分为复制,否则会出现指针问题
                if (tempbudgetinfo)
                { 
                    // ImportRow copies values and row state into tablegrid, so gridControl1 gets
                    // its own rows that later changes to _tableBudgetInfo do not affect.
                    DataTable tablegrid = _tableBudgetInfo.Clone();
                    foreach (DataRow row in this._tableBudgetInfo.Select())
                    {
                        tablegrid.ImportRow(row);
                    }
                    this.gridControl1.DataSource = tablegrid;
                    tempbudgetinfo = false;
                    // DeleteBudget is called for each index from last to first, so if a call
                    // removes its row the lower indexes still point at the same rows.
                    for (int i = this._tableBudgetInfo.Rows.Count - 1; i >= 0; i--)
                        DeleteBudget(i);
                }
            }
            else
            {
                // Without a table both grids are cleared, but execution continues into the limit
                // calculation below.
                this.gcBugetPuer.DataSource = null;
                this.gridControl1.DataSource = null;
            }


            //已经存在的预算比历史采购计划使用的预算大，需要增加的预算不能超过 历史采购计划使用的预算+历史采购计划载体记录的未编制和调剂的预算
            ItemProcinfoBll itemProcinfoBll = new ItemProcinfoBll();
            // Loads the item records of the historical plan in _prePurPlanId; their execute codes
            // lead to the ProConInfo records summed below.
            List<ItemProcinfoModel> itemProcinfoModelList = itemProcinfoBll.SelectByPurchasePlanId(_prePurPlanId);

            //历史采购计划存在的非预算和调剂金额
            double noBudgetMoneyZjxz004 = 0;
            // These totals add up NoBudgetMoney and OtherMoney over every ProConInfo record of
            // every item, and are later subtracted from the 004 and 005 limits.
            double OtherMoneyZjxz005 = 0;
            foreach (ItemProcinfoModel itemProconInfoModel in itemProcinfoModelList)
            {
                ProConInfoBll proConInfoBll = new ProConInfoBll();
                List<ProConInfoModel> proConInfoModelList = proConInfoBll.SelectByExecuteCode(itemProconInfoModel.ExecuteCode);
                foreach (ProConInfoModel proConInfoModel in proConInfoModelList)
                {
                    noBudgetMoneyZjxz004 += (double)proConInfoModel.NoBudgetMoney;
                    OtherMoneyZjxz005 += (double)proConInfoModel.OtherMoney;
                }
            }

            // Each fund box gets an upper limit from the first historical model that has a
            // MakeAmount and matches its fund type. A fund type with no such model keeps its
            // current limit.
            if(_prePurPlanUsedBudgetList!=null)
            {
                // The first assignment from MakeAmount is overwritten at once by the value from
                // SelectAllAmountByPurchasePlanId for the same fund code.
                BudgetPurplanModel budgetPurplanModel005 =
                    _prePurPlanUsedBudgetList.Find(n => n.MakeAmount.HasValue && BaseDataBll.IsZJXZ005(n.FundType));
                if (budgetPurplanModel005 != null)
                {
                    this.txtZJXZ005.MaxValue = (double)budgetPurplanModel005.MakeAmount;
                    // The 005 limit is the queried amount minus the OtherMoney sum. For example, a
                    // query result of 1000 with OtherMoney totals of 300 gives a limit of 700.
                    txtZJXZ005.MaxValue = new BudgetPurplanBll().SelectAllAmountByPurchasePlanId(budgetPurplanModel005.PurchasePlanId,this._purPlanId,"zjxz005")-OtherMoneyZjxz005;
                    if (this.txtZJXZ005.MaxValue>0&&this.txtZJXZ005.MaxValue!=null)
                        this.txtZJXZ005.AllowNegative = true;
                }

                BudgetPurplanModel budgetPurplanModel004 =
                   _prePurPlanUsedBudgetList.Find(n => n.MakeAmount.HasValue && BaseDataBll.IsZJXZ004(n.FundType));
                if (budgetPurplanModel004 != null)
                {
                    this.txtZJXZ004.MaxValue = (double)budgetPurplanModel004.MakeAmount;
                    // The 004 limit subtracts the NoBudgetMoney sum instead. For example 800 - 150
                    // gives 650.
                    this.txtZJXZ004.MaxValue = new BudgetPurplanBll().SelectAllAmountByPurchasePlanId(budgetPurplanModel004.PurchasePlanId, this._purPlanId, "zjxz004") - noBudgetMoneyZjxz004;                 
                    if (this.txtZJXZ004.MaxValue > 0 && this.txtZJXZ004.MaxValue!=null)
                        this.txtZJXZ004.AllowNegative = true;
                }

                BudgetPurplanModel budgetPurplanModel006 =
                    _prePurPlanUsedBudgetList.Find(n => n.MakeAmount.HasValue && BaseDataBll.IsZJXZ006(n.FundType));
                if (budgetPurplanModel006 != null)
                {
                    this.txtZJXZ006.MaxValue = (double)budgetPurplanModel006.MakeAmount;
                    // The 006 limit is the queried amount alone, with nothing subtracted.
                    this.txtZJXZ006.MaxValue =
                        new BudgetPurplanBll().SelectAllAmountByPurchasePlanId(budgetPurplanModel006.PurchasePlanId, this._purPlanId, "zjxz006");
                    // A positive limit also turns on AllowNegative, so the box accepts values
                    // below zero as well as up to the limit.
                    if (this.txtZJXZ006.MaxValue > 0 && this.txtZJXZ006.MaxValue != null)
                        this.txtZJXZ006.AllowNegative = true;
                }
            }
        }
    }
}
