/*
 * Keeps the budget rows chosen for a procurement plan in two DataTables, one for current rows and
 * one for removed rows, and turns them into BudgetPurplanModel lists and money totals for the
 * caller. The parameterised constructor stores the plan ids, purchase unit, operation and plan
 * type, and seeds the goods, project and service over-budget flags from one argument. It passes
 * the purchase-item codes through PurItemCodes, which works out which of the three categories are
 * selected. BudgetPurplanList and TotalAmountImport each merge the current and removed rows into a
 * copy of the schema and convert every row, mapping its _state column into RelationCode.
 * BudgetPurplanList also appends one row for each of the txtZJXZ004 and txtZJXZ005 money boxes,
 * while the other amount properties parse the money text boxes and Enabled switches what can be
 * edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;

using ZENROVIA.Financial.UserControls.BaseDataManage.General;

using System.Data.SqlClient;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Plover;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmProjectBudgetSurplusReplace : XtraForm
    {
        /// <summary>
        /// Parameterless constructor: clears all three category flags, so no goods, project or
        /// service category counts as selected until PurItemCodes or the flag setters are called.
        /// The plan fields keep their declared defaults, and _budgetPurplanBll stays null.
        /// </summary>
        public FrmProjectBudgetSurplusReplace()
        {
            InitializeComponent();

            IsSelectGoods = false;
            IsSelectProject = false;
            IsSelectService = false;
        }

        /// <param name="pIsOverBudget">是否是超预算采购</param>
        /// <param name="pIsManagerEdit">是否主管处室修改采购计划</param>
        public FrmProjectBudgetSurplusReplace(
            PurPlanTypeEnum pPurPlanTypeEnum,
            OperEnum pOperEnum,
            String pPurPlanId,
            string pPrePurPlanId,
            PurchaseUnitModel pPurPurchaseUnitModel,
            String pPurItemCodes,
            bool pIsOverBudget, bool pIsManagerEdit)
        {
            InitializeComponent();

            // The field setup runs only outside the designer, so in design mode the form keeps the
            // declared field defaults.
            if (!this.DesignMode)
            {
                this._purPlanId = pPurPlanId;
                
                this._prePurPlanId = pPrePurPlanId;

                this._moneySum = 0;

                this._purchaseUnitModel = pPurPurchaseUnitModel;

                this._isOverBudget = pIsOverBudget;

                // Each category over-budget flag starts equal to pIsOverBudget. The public
                // IsOverBudgetGoods, IsOverBudgetProject and IsOverBudgetServices setters can
                // later change them independently of _isOverBudget.
                this._isOverBudgetGoods = pIsOverBudget;
                this._isOverBudgetProject = pIsOverBudget;
                this._isOverBudgetServices = pIsOverBudget;

                this._isManagerEdit = pIsManagerEdit;

                this._operEnum = pOperEnum;
                this._purPlanTypeEnum = pPurPlanTypeEnum;

                // Both tables start null, so BudgetPurplanList returns null and TotalAmountImport
                // returns 0 until _tableBudgetInfo is assigned.
                this._tableDeleteBudgetInfo = null;

                this._tableBudgetInfo = null;

                // Assigns through the PurItemCodes setter rather than the field, so the three
                // category flags and _isMultiPurItem are derived from the codes at this point; a
                // null argument selects all three categories.
                this.PurItemCodes = pPurItemCodes;

                this._budgetPurplanBll = new BudgetPurplanBll();
             
            }           
        }

        #region ----------- Private Fields -----------

        #region 是否选中物品、工程、服务

        private bool _isSelectGoods;

            /// <summary>
        /// 是否选中货物
        /// </summary>
        public bool IsSelectGoods
        {
            get { return this._isSelectGoods; }
            set { this._isSelectGoods = value; }
        }

        private bool _isSelectService;

            /// <summary>
        /// 是否选中服务
        /// </summary>
        public bool IsSelectService
        {
            get { return this._isSelectService; }
            set { this._isSelectService = value; }
        }

        private bool _isSelectProject;

            /// <summary>
        /// 是否是工程
        /// </summary>
        public bool IsSelectProject
        {
            get { return this._isSelectProject; }
            set { this._isSelectProject = value; }
        }

        /// <summary>
        /// 所选的购入项目，字符串
        /// </summary>
        public String PurItemCodes
        {
            // Derives the category flags from letters found anywhere in the string with IndexOf:
            // "A" selects goods, "B" project and "C" service. For example "A,C" marks goods and
            // service as selected, clears project and counts 2, which sets _isMultiPurItem. An
            // empty string clears all three flags. This setter sets _isMultiPurItem to true but
            // does not clear it. The raw value, null included, is stored in _purItemCode.
            set
            {
                // Calling ToString on a string returns the same text, so pPurItemCodes equals
                // value here.
                String pPurItemCodes = value == null ? null : value.ToString();
                int i = 0;
                if (pPurItemCodes != null)                 
                {                                         
                    IsSelectGoods = false;
                    IsSelectProject = false;
                    IsSelectService = false;

                    if (pPurItemCodes.IndexOf("A") >= 0)
                    {
                        i++;
                        IsSelectGoods = true;
                    }

                    if (pPurItemCodes.IndexOf("B") >= 0)
                    {
                        i++;
                        IsSelectProject = true;
                    }

                    if (pPurItemCodes.IndexOf("C") >= 0)
                    {
                        i++;
                        IsSelectService = true;
                    }

                    // i counts how many of the three letters matched, from 0 to 3. A count of two
                    // or more means more than one category was chosen.
                    if (i > 1)
                    {
                        _isMultiPurItem = true;
                    }
                }
                else
                {
                    // A null code string means no restriction, so all three categories are marked
                    // selected; _isMultiPurItem is left unchanged in this branch.
                    IsSelectGoods = true;
                    IsSelectProject = true;
                    IsSelectService = true;
                }
                
                this._purItemCode = value;
              
            }
        }



        /// <summary>
        /// Write-only. value.ToString() needs a non-null value, so assigning null throws
        /// NullReferenceException.
        /// </summary>
        public String PurPlanId
        {
            set
            {
                this._purPlanId = value.ToString();

            }
        }

        /// <summary>
        /// 采购计划所属预算年度
        /// </summary>
        public String BudgetYear
        {
            set
            {
                // Stores the budget year in the hidden _txtHidden box rather than in a field. As
                // with PurPlanId, a null value throws here.
                this._txtHidden.Text = value.ToString();
            }
        }
        #endregion

        private double _moneySum = 0;

        
        /// <summary>
        /// 是否显示可用金额
        /// </summary>
        private bool _showUsableCol = true;

        private bool _isOverBudget = false;

        private bool _isOverBudgetGoods = false;
        private bool _isOverBudgetProject = false;
        private bool _isOverBudgetServices = false;

        public bool dx = false;

        private bool tempbudgetinfo = true;

        private bool _isMultiPurItem = false;

        private string _purItemCode = string.Empty;

        /// <summary>
        /// Both fields start as NaN rather than 0, so any arithmetic with them yields NaN until
        /// they are assigned.
        /// </summary>
        private double _budgetUseAmount = double.NaN;

        private double _budgetUseAmountTotal = double.NaN;

        private bool _isManagerEdit = false;


        /// <summary>
        ///  存储预算信息, 删除的预算信息
        /// </summary>
        private DataTable _tableBudgetInfo = null;

        /// <summary>
        /// Rows in this table are copied into the merged table by BudgetPurplanList and
        /// TotalAmountImport alongside _tableBudgetInfo, so they reach both the returned list and
        /// the import total. It is read only when _tableBudgetInfo is non-null.
        /// </summary>
        private DataTable _tableDeleteBudgetInfo = null;

        /// <summary>
        /// 采购计划申请的id
        /// </summary>
        private String _purPlanId = OperEnum.ADD.ToString();

        /// <summary>
        /// 变更前的采购计划申请的id，变更后的采购计划申请表、预算信息表可能会发生变化，
        /// 因此在获取变更前的预算信息时，需要根据该id查询，否则查询获取采购计划申请的id为null
        /// </summary>
        private string _prePurPlanId = null;

        /// <summary>
        /// 操作类型
        /// </summary>
        private OperEnum _operEnum = OperEnum.ADD;

        /// <summary>
        /// 采购计划申请所属预算年度
        /// 
        /// 隐藏文本框中保存预算年度，由于controlUtil都是保存值的控件集合，因此需要该按钮为只读或不可用，不然controlUtil
        /// 会转换其值
        /// </summary>
        private TextEdit _txtHidden = new TextEdit();


        /// <summary>
        /// 隐藏文本框中保存购入项目
        /// </summary>
        private TextEdit _txtHiddenPurItemCodes = new TextEdit();

        /// <summary>
        /// 采购计划类型，分为非政府采购和政府采购，由于采购计划申请明细可以查看，因此参数
        /// 是可以确定的
        /// </summary>
        private PurPlanTypeEnum  _purPlanTypeEnum = PurPlanTypeEnum.非政府采购;

        /// <summary>
        /// 采购单位model
        /// </summary>
        private PurchaseUnitModel _purchaseUnitModel = null;

        /// <summary>
        /// 该申请之前使用的预算金额， 变更前的预算信息
        /// </summary>
        List<BudgetPurplanModel> _prePurPlanUsedBudgetList = null;

        private BudgetPurplanBll _budgetPurplanBll = null;

        #endregion ----------- Private Fields -----------

        #region ----------------- 定义委托 --------------

        /// <summary>
        /// 用于采购金额合计改变时回调。
        /// </summary>
        public Action<String> TotalNumChange = null;

        /// <summary>
        /// 设置委托，打开预算年度组选择
        /// </summary>
        public Action<TextEdit> SelectBudgetYear = null;

        /// <summary>
        ///  设置委托， 打开购入项目选择
        /// </summary>
        public Action<TextEdit> GetPurItemCode = null;

        #endregion

        /// <summary>
        /// 设置文本框是否可用属性
        /// </summary>
        public bool Enabled
        {
            // Write-only. The two total boxes and txtZJXZ006 are set read-only whatever value is
            // passed. Only the select and delete buttons, editing in gridView1, and the txtZJXZ004
            // and txtZJXZ005 boxes follow the value.
            set
            {
                bool enabled = value;

                this.txtTotalAmount.ReadOnly = true;
                this.txtTotalSumAmount.ReadOnly = true;
                this.btnSelect.Enabled = enabled;
                this.btnDelete.Enabled = enabled;
                this.gridView1.OptionsBehavior.Editable = enabled;
                this.txtZJXZ004.ReadOnly = !enabled;
                this.txtZJXZ005.ReadOnly = !enabled;
                this.txtZJXZ006.ReadOnly = true;

            }
        }

        /// <summary>
        /// 是否是超预算采购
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
        /// Per-category over-budget flags. The constructor seeds all three from pIsOverBudget, and
        /// these plain accessors let callers change each one without touching IsOverBudget.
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

        public double Zjxz004Amount
        {
            get
            {
                // Empty money text reads as 0. Any other text goes through double.Parse, which
                // throws FormatException if the text is not a number. TotalAmount and
                // TotalSumAmount read their boxes the same way.
                double temp = string.IsNullOrEmpty(this.txtZJXZ004.MoneyText) ? 0 : double.Parse(this.txtZJXZ004.MoneyText);
                return temp;
            }
        }

        /// <summary>
        /// 采购金额合计，包含紧缺预算
        /// </summary>
        public double TotalAmount
        {
            // Reads the value shown in txtTotalAmount with the empty-as-zero rule; nothing here
            // recomputes it from the budget rows.
            get
            {
                double temp = string.IsNullOrEmpty(this.txtTotalAmount.MoneyText) ? 0 : double.Parse(this.txtTotalAmount.MoneyText);

                return temp;
            }
        }

        /// <summary>
        /// 导入的预算信息中的采购金额合计
        /// </summary>
        public double TotalAmountImport
        {
            get
            {
                // In the designer no budget lookup runs and the total is 0.
                if (this.DesignMode)
                {
                    return 0;
                }

                DataTable table = null;
                List<BudgetPurplanModel> budgetPurplanList = null;

                BudgetPurplanModel temp = null;

                if (_tableBudgetInfo != null)
                {
                    // 将删除到的预算信息带回
                    table = _tableBudgetInfo.Clone();

                    // Clone copies only the schema, and a DataRow can belong to just one table, so
                    // each row is re-added through its ItemArray. The merged table therefore holds
                    // copies, and the source tables are left unchanged. Current rows are added
                    // first and removed rows after; the order does not change the sum.
                    foreach (DataRow dr in _tableBudgetInfo.Rows)
                    {
                        table.Rows.Add(dr.ItemArray);
                    }

                    if (this._tableDeleteBudgetInfo != null)
                    {
                        foreach (DataRow dr in this._tableDeleteBudgetInfo.Rows)
                        {
                            table.Rows.Add(dr.ItemArray);
                        }
                    }
                    ///
                    ///加载预算信息
                    ///
                    budgetPurplanList = new List<BudgetPurplanModel>(table.Rows.Count);

                    // Each row triggers its own BudgetInfoBll lookup by BUDGET_CODE, so the cost
                    // of this getter grows with the row count.
                    foreach (DataRow dr in table.Rows)
                    {
                        string budgetCode = dr["BUDGET_CODE"].ToString();
                        BudgetInfoBll biBll = new BudgetInfoBll();
                        BudgetInfoModel biModel = biBll.SelectOneByPrimary(budgetCode);

                        string isImport = "";
                        if (biModel != null)
                        {
                            isImport = biModel.IsImport;
                        }
                        // Only rows whose budget record has IsImport equal to "0" are counted. A
                        // row with no matching budget record gets an empty isImport and is
                        // skipped. Example: rows of 100 and 250.5 with IsImport "0", plus a row of
                        // 300 with another value, give a total of 350.5.
                        if (!isImport.Equals("0"))
                        {
                            continue;
                        }
                        temp = new BudgetPurplanModel();

                        temp.BudgetCode = dr["BUDGET_CODE"].ToString();
                        // DataRow indexers return DBNull.Value for empty cells, never null, so the
                        // == null test does not match them. DBNull.ToString() gives an empty
                        // string, so an empty FUND_TYPE or PUR_PLAN_TYPE becomes "".
                        temp.FundType = dr["FUND_TYPE"] == null ? "" : dr["FUND_TYPE"].ToString();
                        // The trimmed-empty test turns DBNull or blank cells into a null amount.
                        // Non-empty text that is not numeric makes double.Parse throw, which
                        // aborts the whole getter.
                        if (dr["MAKE_GOODS_TYPE"] == null || string.IsNullOrEmpty(dr["MAKE_GOODS_TYPE"].ToString().Trim()))
                        {
                            temp.MakeGoodsType = null;
                        }
                        else
                        {
                            temp.MakeGoodsType = double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                        }

                        if (dr["MAKE_PROJECT_TYPE"] == null || string.IsNullOrEmpty(dr["MAKE_PROJECT_TYPE"].ToString().Trim()))
                        {
                            temp.MakeProjectType = null;
                        }
                        else
                        {
                            temp.MakeProjectType = double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                        }

                        if (dr["MAKE_SERVICE_TYPE"] == null || string.IsNullOrEmpty(dr["MAKE_SERVICE_TYPE"].ToString().Trim()))
                        {
                            temp.MakeServiceType = null;
                        }
                        else
                        {
                            temp.MakeServiceType = double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                        }

                        if (dr["MAKE_AMOUNT"] == null || string.IsNullOrEmpty(dr["MAKE_AMOUNT"].ToString().Trim()))
                        {
                            temp.MakeAmount = null;
                        }
                        else
                        {
                            temp.MakeAmount = double.Parse(dr["MAKE_AMOUNT"].ToString());
                        }

                        temp.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString();
                        temp.PurPlanType = dr["PUR_PLAN_TYPE"] == null ? "" : dr["PUR_PLAN_TYPE"].ToString();

                        // Encodes the row state into RelationCode. A DELETE row keeps its relation
                        // code with "&DELETE" appended, so "R1" becomes "R1&DELETE". ADD and
                        // ZJXZ_ADD rows carry only the state name, and any other state keeps the
                        // stored relation code.
                        if (dr["_state"].ToString() == OperEnum.DELETE.ToString())
                        {
                            temp.RelationCode = dr["RELATION_CODE"].ToString() + "&DELETE";
                        }
                        else if (dr["_state"].ToString() == OperEnum.ADD.ToString())
                        {
                            temp.RelationCode = OperEnum.ADD.ToString();
                        }
                        else if (dr["_state"].ToString() == OperEnum.ZJXZ_ADD.ToString())
                        {
                            temp.RelationCode = OperEnum.ZJXZ_ADD.ToString();
                        }
                        else
                        {
                            temp.RelationCode = dr["RELATION_CODE"].ToString();
                        }

                        budgetPurplanList.Add(temp);
                    }


                    double sum = 0d;
                    foreach (BudgetPurplanModel pModel in budgetPurplanList)
                    {
                        // A row that passes the import filter with an empty MAKE_AMOUNT has a
                        // null MakeAmount and adds nothing to the sum.
                        sum = sum + pModel.MakeAmount.GetValueOrDefault();   
                    }

                    return sum;
                }

                // With no current table the import total is 0, even if _tableDeleteBudgetInfo
                // holds rows.
                return 0;
            }
        }

        /// <summary>
        /// Parses txtTotalSumAmount with the same empty-as-zero rule as TotalAmount.
        /// </summary>
        public double TotalSumAmount
        {
            get
            {
                double temp = string.IsNullOrEmpty(this.txtTotalSumAmount.MoneyText) ? 0 : double.Parse(this.txtTotalSumAmount.MoneyText);

                return temp;
            }
        }

        /// <summary>
        /// 预算列表
        /// </summary>
        public List<BudgetPurplanModel> BudgetPurplanList
        {
            get
            {
                // Returns null in the designer, so callers must handle null both here and when
                // _tableBudgetInfo is unset.
                if (this.DesignMode)
                {
                    return null;
                }

                DataTable table = null;
                List<BudgetPurplanModel> budgetPurplanList = null;

                BudgetPurplanModel temp = null;

                if (_tableBudgetInfo != null)
                {
                    // 将删除到的预算信息带回
                    table = _tableBudgetInfo.Clone();

                    // Removed rows are copied first and current rows after, the reverse of
                    // TotalAmountImport. The returned list therefore starts with the removed
                    // entries.
                    if (_tableDeleteBudgetInfo != null)
                    {
                        foreach (DataRow dr in _tableDeleteBudgetInfo.Rows)
                        {
                            table.Rows.Add(dr.ItemArray);
                        }
                    }

                    foreach (DataRow dr in _tableBudgetInfo.Rows)
                    {
                        table.Rows.Add(dr.ItemArray);
                    }

                    /// 采购紧缺
                    if (this.txtZJXZ004.Tag != null)
                    {
                        // When the box's Tag holds a saved item array, that row is re-added and
                        // only its MAKE_AMOUNT is replaced by the box's current money text. Its
                        // other columns, including _state and RELATION_CODE, are kept. An empty
                        // box is written as "0".
                        object[] objects = this.txtZJXZ004.Tag as object[];
                        table.Rows.Add(objects);
                        table.Rows[table.Rows.Count - 1]["MAKE_AMOUNT"] = this.txtZJXZ004.MoneyText == string.Empty ? "0" : this.txtZJXZ004.MoneyText;
                    }
                    else
                    {
                        // Without a saved row, a fresh row is built with only MAKE_AMOUNT,
                        // FUND_TYPE and _state set. Its other columns take the schema defaults, so
                        // with no defaults the model gets an empty BudgetCode and null category
                        // amounts. Either branch adds exactly one row, so the list always ends
                        // with an entry for txtZJXZ004 and one for txtZJXZ005.
                        DataRow dr = table.NewRow();
                        dr["MAKE_AMOUNT"] = this.txtZJXZ004.MoneyText == string.Empty ? "0" : this.txtZJXZ004.MoneyText;
                        dr["FUND_TYPE"] = "zjxz004";
                        dr["_state"] = OperEnum.ZJXZ_ADD;
                        table.Rows.Add(dr);
                    }


                    if (this.txtZJXZ005.Tag != null)
                    {
                        object[] objects = this.txtZJXZ005.Tag as object[];
                        table.Rows.Add(objects);
                        table.Rows[table.Rows.Count - 1]["MAKE_AMOUNT"] = this.txtZJXZ005.MoneyText == string.Empty ? "0" : this.txtZJXZ005.MoneyText;
                    }
                    else
                    {
                        DataRow dr = table.NewRow();
                        dr["MAKE_AMOUNT"] = this.txtZJXZ005.MoneyText == string.Empty ? "0" : this.txtZJXZ005.MoneyText;
                        dr["FUND_TYPE"] = "zjxz005";
                        dr["_state"] = OperEnum.ZJXZ_ADD;
                        table.Rows.Add(dr);
                    }


                    ///
                    ///加载预算信息
                    ///
                    budgetPurplanList = new List<BudgetPurplanModel>(table.Rows.Count);

                    // Converts rows with the same rules as TotalAmountImport but without the
                    // IsImport filter or any budget lookup. Every merged row, including the two
                    // money-box rows, becomes a model.
                    foreach (DataRow dr in table.Rows)
                    {

                        temp = new BudgetPurplanModel();

                        temp.BudgetCode = dr["BUDGET_CODE"].ToString();
                        temp.FundType = dr["FUND_TYPE"] == null ? "" : dr["FUND_TYPE"].ToString();
                        if (dr["MAKE_GOODS_TYPE"] == null || string.IsNullOrEmpty(dr["MAKE_GOODS_TYPE"].ToString().Trim()))
                        {
                            temp.MakeGoodsType = null;
                        }
                        else
                        {
                            temp.MakeGoodsType = double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                        }

                        if (dr["MAKE_PROJECT_TYPE"] == null || string.IsNullOrEmpty(dr["MAKE_PROJECT_TYPE"].ToString().Trim()))
                        {
                            temp.MakeProjectType = null;
                        }
                        else
                        {
                            temp.MakeProjectType = double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                        }

                        if (dr["MAKE_SERVICE_TYPE"] == null || string.IsNullOrEmpty(dr["MAKE_SERVICE_TYPE"].ToString().Trim()))
                        {
                            temp.MakeServiceType = null;
                        }
                        else
                        {
                            temp.MakeServiceType = double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                        }

                        if (dr["MAKE_AMOUNT"] == null || string.IsNullOrEmpty(dr["MAKE_AMOUNT"].ToString().Trim()))
                        {
                            temp.MakeAmount = null;
                        }
                        else
                        {
                            temp.MakeAmount = double.Parse(dr["MAKE_AMOUNT"].ToString());
                        }

                        temp.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString();
                        temp.PurPlanType = dr["PUR_PLAN_TYPE"] == null ? "" : dr["PUR_PLAN_TYPE"].ToString();

                        if (dr["_state"].ToString() == OperEnum.DELETE.ToString())
                        {
                            temp.RelationCode = dr["RELATION_CODE"].ToString() + "&DELETE";
                        }
                        else if (dr["_state"].ToString() == OperEnum.ADD.ToString())
                        {
                            temp.RelationCode = OperEnum.ADD.ToString();
                        }
                        else if (dr["_state"].ToString() == OperEnum.ZJXZ_ADD.ToString())
                        {
                            temp.RelationCode = OperEnum.ZJXZ_ADD.ToString();
                        }
                        else
                        {
                            temp.RelationCode = dr["RELATION_CODE"].ToString();
                        }

                        budgetPurplanList.Add(temp);
                    }
                    // The list holds the removed rows, the current rows and the two money-box rows
                    // in that order; when _tableBudgetInfo is null no list is built.
                    return budgetPurplanList;
                }

                return null;
            }
            // The assigned value is ignored. Any assignment, even a non-empty list, clears
            // _tableBudgetInfo, after which the getter returns null and TotalAmountImport returns
            // 0.
            set
            {
                this._tableBudgetInfo = null;
            }
        }

        #region ----------- 控件 -----------

        /// <summary>
        /// Designer-created controls. gcBugetPuer with gridView1 and gridControl1 with
        /// bandedGridView1 carry parallel sets of bands and columns, the second set marked by a
        /// trailing 1. Enabled switches editing only on gridView1.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcBugetPuer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIndexFileCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFundType;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsUsableMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectUsableMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServicesUsableMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsMakeMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMakeGoodsMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectMakeMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMakeProjectMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServicesMakeMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMakeServicesMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRelationCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFunctionSubject;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEconomySubject;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIncomeSubject;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPurPro;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBudgetSourde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBudgetType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPayKind;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServiceType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMakeAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboFundTypeSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgcboFundTypeSelectUserAdd;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// The money boxes are internal, so other classes in the same assembly can read and change
        /// them directly, bypassing Enabled.
        /// </summary>
        internal ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtTotalSumAmount;
        internal ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtTotalAmount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        internal ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtZJXZ006;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        internal ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtZJXZ005;
        internal ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtZJXZ004;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIndexFileCode1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFundType1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsUsableMoney1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectUsableMoney1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServicesUsableMoney1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsMakeMoney1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectMakeMoney1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServicesMakeMoney1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRelationCode1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFunctionSubject1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEconomySubject1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIncomeSubject1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPurPro1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBudgetSourde1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBudgetType1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPayKind1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsType1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProjectType1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServiceType1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

        /// <summary>
        /// Designer container for the components owned by the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

    }
}
