/*
 * Keeps a procurement request's budget lines in a banded grid, splits each line's amount into
 * goods, works and services, and holds the zjxz004, zjxz005 and zjxz006 fund amounts in three
 * money boxes outside the grid. All methods share _tableBudgetInfo: CtrlBudgetList_Load fills it,
 * btnSelect_Click adds to it through AddBudgetPurplan, and DeleteBudget moves saved rows into
 * _tableDeleteBudgetInfo. Most changes then call BindData, which pulls fund-type rows into the
 * boxes and rebinds the grid, and CalcTotalAmount, which refreshes the two read-only totals.
 * BudgetPurplanList turns everything back into models, while SubAll, CheckAll and the box
 * validation compare top-ups against the original request's executed contracts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using ZENROVIA.Financial.UserControls.IndicatorManage;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using DevExpress.XtraEditors.DXErrorProvider;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Template
{
    public partial class CtrlBudgetList : UserControl
    {
        #region 字段

        /// <summary>
        /// 计算总额
        /// </summary>
        private double _moneySum = 0.0;

        private bool _showUsableCol = true;

        /// <summary>
        /// 是否已超出指标可用金额
        /// </summary>
        private bool _isOverBudget = false;

        /// <summary>
        /// Per-category over-budget flags. gridView1_CellValueChanged sets one to true when an
        /// entered amount exceeds that category's availability and clears it when a later entry
        /// fits; _isOverBudget is then rebuilt as the OR of all three, so it stays true while any
        /// category is still over. The parameterized constructor starts all four from the same
        /// caller value.
        /// </summary>
        private bool _isOverBudgetGoods = false;
        private bool _isOverBudgetProject = false;
        private bool _isOverBudgetServices = false;
        /// <summary>
        /// Set to true by SubAll or txtZJXZ004_EditValidating when a fund box's amount plus its
        /// MaxValue floor falls below zero, and back to false when every checked box passes or the
        /// request is not a top-up (PurPlanTypeEnum.Add); it is public so the host can read the
        /// result.
        /// </summary>
        public bool dx = false;

        /// <summary>
        /// 是否是多品目项目
        /// </summary>
        private bool _isMultiPurItem = false;

        /// <summary>
        /// 采购目录
        /// </summary>
        private string _purItemCode = string.Empty;

        /// <summary>
        /// 购买对应的指标可使用的金额
        /// </summary>
        private double _budgetUseAmount = double.NaN;

        /// <summary>
        /// 买个对应的指标最大可使用金额
        /// </summary>
        private double _budgetUseAmountTotal = double.NaN;

        /// <summary>
        /// 管理员编辑
        /// </summary>
        private bool _isManagerEdit = false;

        /// <summary>
        /// 预算指标表
        /// </summary>
        private DataTable _tableBudgetInfo = null;

        /// <summary>
        /// 已删除的预算指标表
        /// </summary>
        private DataTable _tableDeleteBudgetInfo = null;

        /// <summary>
        /// 采购申请ID
        /// </summary>
        private string _purPlanId = OperEnum.Add.ToString();

        /// <summary>
        /// 原采购申请
        /// </summary>
        private string _prePurPlanId = null;

        #endregion

        /// <summary>
        /// Chooses how CtrlBudgetList_Load fills the table: Add starts an empty schema, the edit
        /// modes and View load this request's saved rows, and Del leaves it null.
        /// </summary>
        private OperEnum _operEnum = OperEnum.Add;

        /// <summary>
        /// Carries the budget year as text. BudgetYear writes it, the SelectBudgetYear delegate
        /// receives the box itself so the host can fill it before the picker opens, and
        /// btnSelect_Click passes its Text to CtrlIndicatorMg.
        /// </summary>
        private TextEdit _txtHidden = new TextEdit();

        private TextEdit _txtHiddenPurItemCodes = new TextEdit();

        /// <summary>
        /// 采购申请类型
        /// </summary>
        private PurPlanTypeEnum _purPlanTypeEnum = PurPlanTypeEnum.Entrust;

        /// <summary>
        /// May stay null until btnSelect_Click needs it; that handler then loads it from the
        /// purchase plan's PurUnitId.
        /// </summary>
        private PurchaseUnitModel _purchaseUnitModel = null;

        /// <summary>
        /// 原申请已使用的预算信息列表
        /// </summary>
        private List<BudgetPurplanModel> _prePurPlanUsedBudgetList = null;
        /// <summary>
        /// Created only by the parameterized constructor; the parameterless constructor leaves it
        /// null, so CtrlBudgetList_Load outside the Add and Del modes, SubAll, CheckAll and the
        /// negative-amount path of gridView1_CellValueChanged need the control built with the
        /// parameters.
        /// </summary>
        private BudgetPurplanBll _budgetPurplanBll = null;

        /// <summary>
        /// Starts true and turns false once the user answers Yes to the txtZJXZ005 prompt in
        /// txtZJXZ005_EditerLeave; after a Yes the prompt never returns, while after a No the
        /// amount is zeroed and the prompt can come back.
        /// </summary>
        private bool ZJXZ005_EditerLeave = true;

        #region 属性

        /// <summary>
        /// Set by PurItemCodes. gridView1_ShowingEditor opens only the amount columns whose flag is
        /// set, or every column when all three are false, and ValidBudget requires the matching
        /// amounts for single-category requests.
        /// </summary>
        public bool IsSelectGoods { get; set; }

        public bool IsSelectService { get; set; }

        public bool IsSelectProject { get; set; }

        /// <summary>
        /// Set-only. Each category letter found anywhere in the text turns its flag on; for example
        /// "A01,C02" sets goods and services, counts i = 2 and marks the request as multi-category.
        /// A null value turns all three flags on without touching the multi-category mark, and this
        /// setter only ever sets _isMultiPurItem to true. The raw value is kept in _purItemCode for
        /// ValidBudget.
        /// </summary>
        public string PurItemCodes
        {
            set
            {
                string strValue = value == null ? null : value.ToString();
                int i = 0;

                if (strValue != null)
                {
                    // The three flags are reset first so a later assignment replaces the earlier
                    // selection instead of adding to it.
                    IsSelectGoods = false;
                    IsSelectProject = false;
                    IsSelectService = false;

                    // IndexOf matches the letter at any position and is case-sensitive, so "a01"
                    // sets no flag.
                    if (strValue.IndexOf("A") >= 0)
                    {
                        i++;
                        IsSelectGoods = true;
                    }
                    if (strValue.IndexOf("B") >= 0)
                    {
                        i++;
                        IsSelectProject = true;
                    }
                    if (strValue.IndexOf("C") >= 0)
                    {
                        i++;
                        IsSelectService = true;
                    }
                    if (i > 1)
                    {
                        _isMultiPurItem = true;
                    }
                }
                else
                {
                    IsSelectGoods = true;
                    IsSelectProject = true;
                    IsSelectService = true;
                }

                _purItemCode = value;

            }
        }

        public string PurPlanId
        {
            set
            {
                // The id is written into PURCHASE_PLAN_ID of rows added later and passed as the
                // second id to SelectAllByPurchasePlanId and SelectAllAmountByPurchasePlanId.
                _purPlanId = value.ToString();
            }
        }

        public string BudgetYear
        {
            set
            {
                _txtHidden.Text = value.ToString();
            }
        }

        /// <summary>
        /// 是否为可编辑状态
        /// </summary>
        public bool Enabled
        {
            // Set-only and separate from Control.Enabled: it does not disable the control itself
            // but toggles the select and delete buttons, grid editing and the zjxz004 and zjxz005
            // boxes. Both totals and txtZJXZ006 stay read-only whatever the value.
            set
            {
                bool isedit = value;
                txtTotalAmount.ReadOnly = true;
                txtTotalSumAmount.ReadOnly = true;

                btnSelect.Enabled = isedit;
                btnDelete.Enabled = isedit;
                gridView1.OptionsBehavior.Editable = isedit;

                txtZJXZ004.ReadOnly = !isedit;
                txtZJXZ005.ReadOnly = !isedit;
                txtZJXZ006.ReadOnly = true;
            }
        }

        /// <summary>
        /// A plain wrapper: reading it gives the latest result of gridView1_CellValueChanged, and
        /// setting it from outside does not touch the three per-category flags.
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
                // An empty box reads as 0; any other text goes through double.Parse, so the box
                // text must be a plain number.
                return string.IsNullOrEmpty(txtZJXZ004.MoneyText) ? 0 : double.Parse(txtZJXZ004.MoneyText);
            }
        }

        public double Zjxz005Amount
        {
            get
            {
                return string.IsNullOrEmpty(txtZJXZ005.MoneyText) ? 0 : double.Parse(txtZJXZ005.MoneyText);
            }
            set
            {
                // Replaces the box text with the number's default string, as
                // txtZJXZ005_EditerLeave does when it zeroes the amount.
                txtZJXZ005.MoneyText = value.ToString();
            }
        }

        /// <summary>
        /// 获取非指标性财政性资金+项目剩余资金 
        /// </summary>
        public double TotalAmount
        {
            get
            {
                // Reads txtTotalAmount, which CalcTotalAmount fills with the grid's MAKE_AMOUNT
                // total plus txtZJXZ006; an empty box, as some CalcTotalAmount branches leave it,
                // reads as 0.
                return string.IsNullOrEmpty(txtTotalAmount.MoneyText) ? 0 : double.Parse(txtTotalAmount.MoneyText);
            }
        }

        /// <summary>
        /// 导入时的金额
        /// </summary>
        public double TotalAmountImport
        {
            get
            {
                // In the designer the property returns 0 without touching the table or the
                // database.
                if (this.DesignMode) return 0;

                // An empty or missing live table returns 0 even when deleted rows exist.
                if (_tableBudgetInfo == null || _tableBudgetInfo.Rows.Count <= 0)
                    return 0;

                // Clone copies only the schema and rows are copied by ItemArray, so the live and
                // deleted tables stay unchanged. Live and deleted rows are summed together, and
                // deleted rows carry the amounts DeleteBudget restored from the database.
                var mTable = _tableBudgetInfo.Clone();
                foreach (DataRow r in _tableBudgetInfo.Rows)
                {
                    mTable.Rows.Add(r.ItemArray);
                }
                if (_tableDeleteBudgetInfo != null)
                {
                    foreach (DataRow r in _tableDeleteBudgetInfo.Rows)
                    {
                        mTable.Rows.Add(r.ItemArray);
                    }
                }
                var budgetPurplanList = new List<BudgetPurplanModel>(mTable.Rows.Count);
                BudgetPurplanModel mBudgetPurplanModel = null;
                foreach (DataRow r in mTable.Rows)
                {
                    //重新导入时指标的金额及可使用金额不正确
                    var strBudgetCode = r["BUDGET_CODE"].ToString();
                    // One BudgetInfoBll lookup per row by BUDGET_CODE; a row only counts when that
                    // record's IsImport is "0", and a row with no record gets flag "" and is
                    // skipped. Example: rows of 100 and 50 where only the first record has
                    // IsImport "0" give 100.
                    var tBudgetInfoBll = new BudgetInfoBll();
                    var tBudgetInfoModel = tBudgetInfoBll.SelectOneByPrimary(strBudgetCode);
                    var flag = "";
                    if (null != tBudgetInfoModel)
                    {
                        flag = tBudgetInfoModel.IsImport;
                    }
                    if (flag.Equals("0"))
                    {
                        mBudgetPurplanModel = new BudgetPurplanModel();
                        mBudgetPurplanModel.BudgetCode = r["BUDGET_CODE"].ToString();
                        mBudgetPurplanModel.FundType = r["FUND_TYPE"] == null ? "" : r["FUND_TYPE"].ToString();
                        if (r["MAKE_GOODS_TYPE"] == null || string.IsNullOrEmpty(r["MAKE_GOODS_TYPE"].ToString().Trim()))
                        {
                            mBudgetPurplanModel.MakeGoodsType = null;
                        }
                        else
                        {
                            mBudgetPurplanModel.MakeGoodsType = double.Parse(r["MAKE_GOODS_TYPE"].ToString());
                        }

                        if (r["MAKE_PROJECT_TYPE"] == null || string.IsNullOrEmpty(r["MAKE_PROJECT_TYPE"].ToString().Trim()))
                        {
                            mBudgetPurplanModel.MakeProjectType = null;
                        }
                        else
                        {
                            mBudgetPurplanModel.MakeProjectType = double.Parse(r["MAKE_PROJECT_TYPE"].ToString());
                        }

                        if (r["MAKE_SERVICE_TYPE"] == null || string.IsNullOrEmpty(r["MAKE_SERVICE_TYPE"].ToString().Trim()))
                        {
                            mBudgetPurplanModel.MakeServiceType = null;
                        }
                        else
                        {
                            mBudgetPurplanModel.MakeServiceType = double.Parse(r["MAKE_SERVICE_TYPE"].ToString());
                        }

                        if (r["MAKE_AMOUNT"] == null || string.IsNullOrEmpty(r["MAKE_AMOUNT"].ToString().Trim()))
                        {
                            mBudgetPurplanModel.MakeAmount = null;
                        }
                        else
                        {
                            mBudgetPurplanModel.MakeAmount = double.Parse(r["MAKE_AMOUNT"].ToString());
                        }

                        mBudgetPurplanModel.PurchasePlanId = r["PURCHASE_PLAN_ID"].ToString();
                        mBudgetPurplanModel.PurPlanType = r["PUR_PLAN_TYPE"] == null ? "" : r["PUR_PLAN_TYPE"].ToString();

                        if (r["_state"].ToString() == OperEnum.Del.ToString())
                        {
                            mBudgetPurplanModel.RelationCode = r["RELATION_CODE"].ToString() + "&DELETE";
                        }
                        else if (r["_state"].ToString() == OperEnum.Add.ToString())
                        {
                            mBudgetPurplanModel.RelationCode = OperEnum.Add.ToString();
                        }
                        else if (r["_state"].ToString() == OperEnum.Modify.ToString())
                        {
                            mBudgetPurplanModel.RelationCode = OperEnum.Modify.ToString();
                        }
                        else
                        {
                            mBudgetPurplanModel.RelationCode = r["RELATION_CODE"].ToString();
                        }

                        budgetPurplanList.Add(mBudgetPurplanModel);
                    }
                }

                // A null MakeAmount, from an empty MAKE_AMOUNT cell, adds nothing.
                double sum = 0;
                foreach (var m in budgetPurplanList)
                {
                    if (m.MakeAmount != null)
                    {
                        sum += (double)m.MakeAmount;
                    }
                }
                return sum;
            }
        }

        /// <summary>
        /// 获取指标金额 
        /// </summary>
        public double TotalSumAmount
        {
            get
            {
                return string.IsNullOrEmpty(txtTotalSumAmount.MoneyText) ? 0 : double.Parse(txtTotalSumAmount.MoneyText);
            }
        }

        public List<BudgetPurplanModel> BudgetPurplanList
        {
            get
            {
                if (this.DesignMode) return null;

                // No table gives no list; an empty table still gives the two fund rows.
                if (_tableBudgetInfo == null)
                    return null;

                // Live and deleted rows are copied into a schema clone so the two fund rows can be
                // appended without altering the table bound to the grid.
                var table = _tableBudgetInfo.Clone();
                foreach (DataRow row in _tableBudgetInfo.Rows)
                {
                    table.Rows.Add(row.ItemArray);
                }
                if (_tableDeleteBudgetInfo != null)
                {
                    foreach (DataRow row in _tableDeleteBudgetInfo.Rows)
                    {
                        table.Rows.Add(row.ItemArray);
                    }
                }

                object[] data;
                // Tag holds the ItemArray that BindData saved from the loaded fund row, so
                // re-adding it keeps its RELATION_CODE, BUDGET_CODE and _state; only MAKE_AMOUNT
                // is replaced by the box text, with empty text stored as "0". Without a Tag a new
                // row with FUND_TYPE "zjxz004" and state Modify is built, other columns empty.
                // Example: box text "120" and no Tag give MAKE_AMOUNT 120 and RelationCode
                // "Modify".
                if (txtZJXZ004.Tag != null)
                {
                    data = txtZJXZ004.Tag as object[];
                    table.Rows.Add(data);
                    table.Rows[table.Rows.Count - 1]["MAKE_AMOUNT"] = ((txtZJXZ004.MoneyText == string.Empty)) ? "0" : txtZJXZ004.MoneyText;
                }
                else
                {
                    DataRow newRow = table.NewRow();
                    newRow["MAKE_AMOUNT"] = ((txtZJXZ004.MoneyText == string.Empty)) ? "0" : txtZJXZ004.MoneyText;
                    newRow["FUND_TYPE"] = "zjxz004";
                    // The enum is assigned directly; row["_state"].ToString() yields "Modify"
                    // either way, which the comparison below matches.
                    newRow["_state"] = OperEnum.Modify;
                    table.Rows.Add(newRow);
                }

                //新增指标作为经济调整
                if (txtZJXZ005.Tag != null)
                {
                    data = txtZJXZ005.Tag as object[];
                    table.Rows.Add(data);
                    table.Rows[table.Rows.Count - 1]["MAKE_AMOUNT"] = ((txtZJXZ005.MoneyText == string.Empty)) ? "0" : txtZJXZ005.MoneyText;
                }
                else
                {
                    DataRow newRow = table.NewRow();
                    newRow["MAKE_AMOUNT"] = ((txtZJXZ005.MoneyText == string.Empty)) ? "0" : txtZJXZ005.MoneyText;
                    newRow["FUND_TYPE"] = "zjxz005";
                    newRow["_state"] = OperEnum.Modify;
                    table.Rows.Add(newRow);
                }

                // Each source row becomes one model. Empty or DBNull amount cells become null,
                // since DBNull.ToString() is empty, and other cells must parse as doubles.
                // RelationCode encodes the row state: a Del row gets its saved code plus
                // "&DELETE", Add and Modify rows get the literal "Add" or "Modify", and any other
                // state such as View keeps the saved code. Example: a deleted row with code "x"
                // becomes "x&DELETE".
                var budgetPurplanList = new List<BudgetPurplanModel>(table.Rows.Count);
                BudgetPurplanModel budgetPurplanModel = null;
                foreach (DataRow row in table.Rows)
                {
                    budgetPurplanModel = new BudgetPurplanModel();
                    budgetPurplanModel.BudgetCode = row["BUDGET_CODE"].ToString();
                    budgetPurplanModel.FundType = row["FUND_TYPE"] == null ? "" : row["FUND_TYPE"].ToString();
                    if (row["MAKE_GOODS_TYPE"] == null || string.IsNullOrEmpty(row["MAKE_GOODS_TYPE"].ToString().Trim()))
                    {
                        budgetPurplanModel.MakeGoodsType = null;
                    }
                    else
                    {
                        budgetPurplanModel.MakeGoodsType = double.Parse(row["MAKE_GOODS_TYPE"].ToString());
                    }

                    if (row["MAKE_PROJECT_TYPE"] == null || string.IsNullOrEmpty(row["MAKE_PROJECT_TYPE"].ToString().Trim()))
                    {
                        budgetPurplanModel.MakeProjectType = null;
                    }
                    else
                    {
                        budgetPurplanModel.MakeProjectType = double.Parse(row["MAKE_PROJECT_TYPE"].ToString());
                    }

                    if (row["MAKE_SERVICE_TYPE"] == null || string.IsNullOrEmpty(row["MAKE_SERVICE_TYPE"].ToString().Trim()))
                    {
                        budgetPurplanModel.MakeServiceType = null;
                    }
                    else
                    {
                        budgetPurplanModel.MakeServiceType = double.Parse(row["MAKE_SERVICE_TYPE"].ToString());
                    }
                    if (row["MAKE_AMOUNT"] == null || string.IsNullOrEmpty(row["MAKE_AMOUNT"].ToString().Trim()))
                    {
                        budgetPurplanModel.MakeAmount = null;
                    }
                    else
                    {
                        budgetPurplanModel.MakeAmount = double.Parse(row["MAKE_AMOUNT"].ToString());
                    }

                    // A fund row built above without a Tag has no plan id or plan type, so
                    // PurchasePlanId and PurPlanType come out as empty strings.
                    budgetPurplanModel.PurchasePlanId = row["PURCHASE_PLAN_ID"].ToString();
                    budgetPurplanModel.PurPlanType = row["PUR_PLAN_TYPE"] == null ? "" : row["PUR_PLAN_TYPE"].ToString();

                    if (row["_state"].ToString() == OperEnum.Del.ToString())
                    {
                        budgetPurplanModel.RelationCode = row["RELATION_CODE"].ToString() + "&DELETE";
                    }
                    else if (row["_state"].ToString() == OperEnum.Add.ToString())
                    {
                        budgetPurplanModel.RelationCode = OperEnum.Add.ToString();
                    }
                    else if (row["_state"].ToString() == OperEnum.Modify.ToString())
                    {
                        budgetPurplanModel.RelationCode = OperEnum.Modify.ToString();
                    }
                    else
                    {
                        budgetPurplanModel.RelationCode = row["RELATION_CODE"].ToString();
                    }


                    budgetPurplanList.Add(budgetPurplanModel);
                }

                return budgetPurplanList;
            }
            set
            {
                // Assigning any value, including a full list, only discards the table; the value
                // is not read, and the getter then returns null until the table is rebuilt.
                _tableBudgetInfo = null;
            }
        }

        #endregion

        #region 委托

        /// <summary>
        /// 采购申请总金额改变时的委托
        /// </summary>
        public Action<string> TotalNumChange = null;

        /// <summary>
        /// 选择指标是提示指定预算年份
        /// </summary>
        public Action<TextEdit> SelectBudgetYear = null;
        /// <summary>
        /// 获取采购目录
        /// </summary>
        public Action<TextEdit> GetPurItemCode = null;

        #endregion

        #region UserControl事件

        public CtrlBudgetList()
        {
            // Leaves _budgetPurplanBll null and all three category flags false, which makes
            // gridView1_ShowingEditor allow every column.
            InitializeComponent();
            IsSelectGoods = false;
            IsSelectProject = false;
            IsSelectService = false;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="pPurPlanTypeEnum"></param>
        /// <param name="pOperEnum"></param>
        /// <param name="pPurPlanId"></param>
        /// <param name="pPrePurPlanId"></param>
        /// <param name="pPurPurchaseUnitModel"></param>
        /// <param name="pPurItemCodes"></param>
        /// <param name="pIsOverBudget"></param>
        /// <param name="pIsManagerEdit"></param>
        public CtrlBudgetList(PurPlanTypeEnum pPurPlanTypeEnum, OperEnum pOperEnum, string pPurPlanId, string pPrePurPlanId,
            PurchaseUnitModel pPurPurchaseUnitModel, string pPurItemCodes, bool pIsOverBudget, bool pIsManagerEdit)
        {
            InitializeComponent();
            // Only stores the arguments; the loading happens in CtrlBudgetList_Load.
            if (!this.DesignMode)
            {
                _purPlanId = pPurPlanId;
                _prePurPlanId = pPrePurPlanId;

                _moneySum = 0;

                _purchaseUnitModel = pPurPurchaseUnitModel;
                _isOverBudget = pIsOverBudget;
                _isOverBudgetGoods = pIsOverBudget;
                _isOverBudgetProject = pIsOverBudget;
                _isOverBudgetServices = pIsOverBudget;

                _isManagerEdit = pIsManagerEdit;
                _operEnum = pOperEnum;
                _purPlanTypeEnum = pPurPlanTypeEnum;
                _tableDeleteBudgetInfo = null;

                _tableBudgetInfo = null;

                _budgetPurplanBll = new BudgetPurplanBll();

                // PurItemCodes runs last so its setter sets the category flags and _isMultiPurItem
                // from the given codes.
                PurItemCodes = pPurItemCodes;
            }
        }

        /// <summary>
        /// 计算总额
        /// </summary>
        private void CalcTotalAmount()
        {
            // txtTotalAmount receives the grid's MAKE_AMOUNT total plus txtZJXZ006, and
            // txtTotalSumAmount adds txtZJXZ004 and txtZJXZ005 to that. Example: grid rows of 300
            // and 200 with boxes 004 = 20, 005 = 30 and 006 = 100 give 600 and 650. Fund rows are
            // not counted twice because BindData has already moved them out of the grid table into
            // the boxes.
            if (this.txtZJXZ006.MoneyText.Trim() != string.Empty)
            {
                if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
                {
                    txtTotalAmount.MoneyText = (ReportMethod.ColumnSumAll(_tableBudgetInfo, "MAKE_AMOUNT") + (this.txtZJXZ006.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ006.MoneyText.Trim()))).ToString();
                    txtTotalSumAmount.MoneyText = ((txtTotalAmount.MoneyText.Trim() == string.Empty ? 0 : double.Parse(txtTotalAmount.MoneyText.Trim())) + (this.txtZJXZ004.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ004.MoneyText.Trim())) + (this.txtZJXZ005.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ005.MoneyText.Trim()))).ToString();
                }
                else
                {
                    // Without grid rows txtTotalAmount shows just txtZJXZ006 and the sum adds
                    // whichever of the other boxes have text; with 006 = 100 and only 004 = 20 the
                    // totals are 100 and 120.
                    if (this.txtZJXZ004.MoneyText.Trim() != string.Empty && this.txtZJXZ005.MoneyText.Trim() != string.Empty)
                    {
                        txtTotalAmount.MoneyText = (this.txtZJXZ006.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                        txtTotalSumAmount.MoneyText = (double.Parse(this.txtZJXZ004.MoneyText.Trim()) + double.Parse(this.txtZJXZ005.MoneyText.Trim()) + double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                    }
                    else if (this.txtZJXZ004.MoneyText.Trim() != string.Empty)
                    {
                        txtTotalAmount.MoneyText = (this.txtZJXZ006.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                        txtTotalSumAmount.MoneyText = (double.Parse(this.txtZJXZ004.MoneyText.Trim()) + double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                    }
                    else if (this.txtZJXZ005.MoneyText.Trim() != string.Empty)
                    {
                        txtTotalAmount.MoneyText = (this.txtZJXZ006.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                        txtTotalSumAmount.MoneyText = (double.Parse(this.txtZJXZ005.MoneyText.Trim()) + double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                    }
                    else
                    {
                        txtTotalAmount.MoneyText = (this.txtZJXZ006.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                        txtTotalSumAmount.MoneyText = (this.txtZJXZ006.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ006.MoneyText.Trim())).ToString();
                    }
                }
            }
            else
            {
                if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
                {
                    // With txtZJXZ006 empty the same sums run without it.
                    txtTotalAmount.MoneyText = ReportMethod.ColumnSumAll(_tableBudgetInfo, "MAKE_AMOUNT").ToString();
                    txtTotalSumAmount.MoneyText = ((txtTotalAmount.MoneyText.Trim() == string.Empty ? 0 : double.Parse(txtTotalAmount.MoneyText.Trim())) + (this.txtZJXZ004.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ004.MoneyText.Trim())) + (this.txtZJXZ005.MoneyText.Trim() == string.Empty ? 0 : double.Parse(this.txtZJXZ005.MoneyText.Trim()))).ToString();
                }
                else
                {
                    if (this.txtZJXZ004.MoneyText.Trim() != string.Empty && this.txtZJXZ005.MoneyText.Trim() != string.Empty)
                    {
                        // Without grid rows or txtZJXZ006 the first total is left empty, which
                        // TotalAmount reads as 0; only when every box is empty are both totals set
                        // to "0". Example: 004 = 20 and 005 empty give "" and 20.
                        txtTotalAmount.MoneyText = "";
                        txtTotalSumAmount.MoneyText = (double.Parse(this.txtZJXZ004.MoneyText.Trim()) + double.Parse(this.txtZJXZ005.MoneyText.Trim())).ToString();
                    }
                    else if (this.txtZJXZ004.MoneyText.Trim() != string.Empty)
                    {
                        txtTotalAmount.MoneyText = "";
                        txtTotalSumAmount.MoneyText = double.Parse(this.txtZJXZ004.MoneyText.Trim()).ToString();
                    }
                    else if (this.txtZJXZ005.MoneyText.Trim() != string.Empty)
                    {
                        txtTotalAmount.MoneyText = "";
                        txtTotalSumAmount.MoneyText = double.Parse(this.txtZJXZ005.MoneyText.Trim()).ToString();
                    }
                    else
                    {
                        txtTotalAmount.MoneyText = "0";
                        txtTotalSumAmount.MoneyText = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Called after rows are loaded, added or deleted. It moves any zjxz004, zjxz005 or zjxz006
        /// row out of the grid table into the matching box, keeps that row's ItemArray in the box's
        /// Tag for BudgetPurplanList, then binds the rest to the grid. After that it recomputes
        /// each box's MaxValue floor from the original request, running those queries on every
        /// call.
        /// </summary>
        private void BindData()
        {
            #region 原申请中资金性质是经济调整

            if (this._tableBudgetInfo != null)
            {
                var table = this._tableBudgetInfo.Clone();
                // Matches are collected and removed after the loop, since removing rows from the
                // collection being enumerated would break the foreach. A later call finds no fund
                // rows left, so the boxes keep their text.
                var rows = new List<DataRow>();
                foreach (DataRow r in this._tableBudgetInfo.Rows) //检测原申请中经济调整数据并移到新表上
                {
                    if (BaseDataBll.IsZJXZ004(r["FUND_TYPE"].ToString()) || BaseDataBll.IsZJXZ005(r["FUND_TYPE"].ToString()) || BaseDataBll.IsZJXZ006(r["FUND_TYPE"].ToString()))
                    {
                        rows.Add(r);
                        table.Rows.Add(r.ItemArray);
                    }
                }
                rows.ForEach(n => this._tableBudgetInfo.Rows.Remove(n));
                foreach (DataRow r in table.Rows)
                {
                    if (BaseDataBll.IsZJXZ005(r["FUND_TYPE"].ToString()))
                    {
                        // A saved negative amount, such as one SubAll produced, switches the box
                        // to AllowNegative so it can show the value.
                        if (r["MAKE_AMOUNT"].ToString().StartsWith("-"))
                        {
                            this.txtZJXZ005.AllowNegative = true;
                        }
                        this.txtZJXZ005.MoneyText = r["MAKE_AMOUNT"].ToString();
                        this.txtZJXZ005.Tag = r.ItemArray;
                    }
                    else if (BaseDataBll.IsZJXZ004(r["FUND_TYPE"].ToString()))
                    {
                        if (r["MAKE_AMOUNT"].ToString().StartsWith("-"))
                        {
                            this.txtZJXZ004.AllowNegative = true;
                        }
                        this.txtZJXZ004.MoneyText = r["MAKE_AMOUNT"].ToString();
                        this.txtZJXZ004.Tag = r.ItemArray;
                    }
                    else if (BaseDataBll.IsZJXZ006(r["FUND_TYPE"].ToString()))
                    {
                        if (r["MAKE_AMOUNT"].ToString().StartsWith("-"))
                        {
                            this.txtZJXZ006.AllowNegative = true;
                        }
                        this.txtZJXZ006.MoneyText = r["MAKE_AMOUNT"].ToString();
                        this.txtZJXZ006.Tag = r.ItemArray;
                    }
                }

                gcBugetPuer.DataSource = _tableBudgetInfo;
            }
            else
            {
                // No table leaves the grid empty; the floor checks below still run.
                gcBugetPuer.DataSource = null;
            }
            #endregion

            #region 检查额度小于等于原申请中资金性质是经济调整金额
            var itemProcInfoBll = new ItemProcinfoBll();
            var itemProcInfoModelList = itemProcInfoBll.SelectByPurchasePlanId(_prePurPlanId);
            double zjxz004 = 0, zjxz005 = 0;
            // The executed amounts of all contract rows are added up.
            foreach (var itemProcInfoModel in itemProcInfoModelList)
            {
                var tProConInfoBll = new ProConInfoBll();
                var proConInfoModelList = tProConInfoBll.SelectByExecuteCode(itemProcInfoModel.ExecuteCode);
                foreach (var proConInfoModel in proConInfoModelList)
                {
                    // NoBudgetMoney feeds the zjxz004 floor and OtherMoney the zjxz005 floor
                    // below.
                    zjxz004 += (double)proConInfoModel.NoBudgetMoney;
                    zjxz005 += (double)proConInfoModel.OtherMoney;
                }
            }

            var projExtVerifInfoBll = new ProjExtVerifInfoBll();
            var usedAmount = projExtVerifInfoBll.SelectUsedAmountByPurchasePlanId(_prePurPlanId);

            // Only a top-up has this list, loaded by CtrlBudgetList_Load, so other requests keep
            // the boxes' designer MaxValue of null and skip the floor checks.
            if (_prePurPlanUsedBudgetList != null)
            {
                var m1= _prePurPlanUsedBudgetList.Find(n => n.MakeAmount != null && BaseDataBll.IsZJXZ005(n.FundType));
                if (m1!=null)
                {
                    this.txtZJXZ005.MaxValue = m1.MakeAmount;

                    var tBudgetPurplanBll = new BudgetPurplanBll();
                    // The zjxz005 floor is the amount SelectAllAmountByPurchasePlanId returns for
                    // that fund code, less the larger of the executed OtherMoney total and
                    // usedAmount from ProjExtVerifInfoBll. Example: 1000 with 300 executed and 400
                    // used gives MaxValue 600, so a reduction down to -600 passes the checks. A
                    // positive floor also allows negative input.
                    this.txtZJXZ005.MaxValue = tBudgetPurplanBll.SelectAllAmountByPurchasePlanId(m1.PurchasePlanId, _purPlanId, "zjxz005")- (zjxz005 > usedAmount ? zjxz005 : usedAmount);
                    if (this.txtZJXZ005.MaxValue > 0) this.txtZJXZ005.AllowNegative = true;
                }
                var m0 = _prePurPlanUsedBudgetList.Find(n => n.MakeAmount != null && BaseDataBll.IsZJXZ004(n.FundType));
                if (m0!=null)
                {
                    this.txtZJXZ004.MaxValue = m0.MakeAmount;

                    var tBudgetPurplanBll = new BudgetPurplanBll();
                    // The zjxz004 floor subtracts only the executed NoBudgetMoney total, e.g. 500
                    // - 120 = 380.
                    this.txtZJXZ004.MaxValue = tBudgetPurplanBll.SelectAllAmountByPurchasePlanId(m0.PurchasePlanId, _purPlanId, "zjxz004") - zjxz004;
                    if (this.txtZJXZ004.MaxValue > 0) this.txtZJXZ004.AllowNegative = true;
                }

                var m2 = _prePurPlanUsedBudgetList.Find(n => n.MakeAmount != null && BaseDataBll.IsZJXZ006(n.FundType));
                if (m2!=null)
                {
                    this.txtZJXZ006.MaxValue = m2.MakeAmount;

                    var tBudgetPurplanBll = new BudgetPurplanBll();
                    // The zjxz006 floor is the returned amount with nothing subtracted.
                    this.txtZJXZ006.MaxValue = tBudgetPurplanBll.SelectAllAmountByPurchasePlanId(m2.PurchasePlanId, _purPlanId, "zjxz006");
                    if (this.txtZJXZ006.MaxValue > 0) this.txtZJXZ006.AllowNegative = true;
                }
            }
            #endregion
        }

        /// <summary>
        /// Turns a picked indicator into one grid row and needs _tableBudgetInfo to exist, which
        /// InitTable or CtrlBudgetList_Load provide. Each category's usable amount falls back to
        /// that category's total when missing, and _usable_* keeps the starting availability that
        /// gridView1_CellValueChanged subtracts entered amounts from. Example: goods total 800 and
        /// no usable value give USABLE_GOODS_TYPE and _usable_goods of 800. All make amounts start
        /// empty.
        /// </summary>
        private void AddBudgetPurplan(BudgetInfoModel pBudgetInfoModel, OperEnum _pOperEnum)
        {
            // A null model adds no row.
            if (pBudgetInfoModel == null) return;

            DataRow _tableBudgetInfoRow = _tableBudgetInfo.NewRow();
            _tableBudgetInfoRow["INDEX_FILE_CODE"] = pBudgetInfoModel.IndexFileCode;
            _tableBudgetInfoRow["FUND_TYPE"] = pBudgetInfoModel.FundType;
            _tableBudgetInfoRow["ECONOMY_SUBJECT"] = pBudgetInfoModel.EconomySubject;
            _tableBudgetInfoRow["FUNCTION_SUBJECT"] = pBudgetInfoModel.FunctionSubject;
            _tableBudgetInfoRow["INCOME_SUBJECT"] = pBudgetInfoModel.IncomeSubject;
            _tableBudgetInfoRow["PUR_PRO_NAME"] = pBudgetInfoModel.PurProName;
            _tableBudgetInfoRow["BUDGET_SOURDE"] = pBudgetInfoModel.BudgetSourde;
            _tableBudgetInfoRow["BUDGET_TYPE"] = pBudgetInfoModel.BudgetType;
            _tableBudgetInfoRow["PAY_KIND"] = pBudgetInfoModel.PayKind;

            if (pBudgetInfoModel.GoodsType.IsNullOrDBNull())
            {
                _tableBudgetInfoRow["GOODS_TYPE"] = DBNull.Value;
            }
            else
            {
                _tableBudgetInfoRow["GOODS_TYPE"] = pBudgetInfoModel.GoodsType;
            }

            if (pBudgetInfoModel.UsableGoodsType.IsNullOrDBNull())
            {
                _tableBudgetInfoRow["USABLE_GOODS_TYPE"] = _tableBudgetInfoRow["GOODS_TYPE"];
            }
            else
            {
                _tableBudgetInfoRow["USABLE_GOODS_TYPE"] = pBudgetInfoModel.UsableGoodsType;
            }
            _tableBudgetInfoRow["MAKE_GOODS_TYPE"] = DBNull.Value;

            _tableBudgetInfoRow["_usable_goods"] = _tableBudgetInfoRow["USABLE_GOODS_TYPE"].IsNullOrDBNull() ? _tableBudgetInfoRow["GOODS_TYPE"] : _tableBudgetInfoRow["USABLE_GOODS_TYPE"];

            if (pBudgetInfoModel.ProjectType.IsNullOrDBNull())
            {
                _tableBudgetInfoRow["PROJECT_TYPE"] = DBNull.Value;
            }
            else
            {
                _tableBudgetInfoRow["PROJECT_TYPE"] = pBudgetInfoModel.ProjectType;
            }

            if (pBudgetInfoModel.UsableProjectType.IsNullOrDBNull())
            {
                _tableBudgetInfoRow["USABLE_PROJECT_TYPE"] = _tableBudgetInfoRow["PROJECT_TYPE"];
            }
            else
            {
                _tableBudgetInfoRow["USABLE_PROJECT_TYPE"] = pBudgetInfoModel.UsableProjectType;
            }
            _tableBudgetInfoRow["MAKE_PROJECT_TYPE"] = DBNull.Value;
            _tableBudgetInfoRow["_usable_project"] = _tableBudgetInfoRow["USABLE_PROJECT_TYPE"].IsNullOrDBNull() ? _tableBudgetInfoRow["PROJECT_TYPE"] : _tableBudgetInfoRow["USABLE_PROJECT_TYPE"];

            if (pBudgetInfoModel.ServiceType.IsNullOrDBNull())
            {
                _tableBudgetInfoRow["SERVICE_TYPE"] = DBNull.Value;
            }
            else
            {
                _tableBudgetInfoRow["SERVICE_TYPE"] = pBudgetInfoModel.ServiceType;
            }

            if (pBudgetInfoModel.UsableServiceType.IsNullOrDBNull())
            {
                _tableBudgetInfoRow["USABLE_SERVICE_TYPE"] = _tableBudgetInfoRow["SERVICE_TYPE"];
            }
            else
            {
                _tableBudgetInfoRow["USABLE_SERVICE_TYPE"] = pBudgetInfoModel.UsableServiceType;
            }
            _tableBudgetInfoRow["MAKE_SERVICE_TYPE"] = DBNull.Value;
            _tableBudgetInfoRow["_usable_service"] = _tableBudgetInfoRow["USABLE_SERVICE_TYPE"].IsNullOrDBNull() ? _tableBudgetInfoRow["SERVICE_TYPE"] : _tableBudgetInfoRow["USABLE_SERVICE_TYPE"];

            _tableBudgetInfoRow["MAKE_AMOUNT"] = DBNull.Value;

            if (pBudgetInfoModel.UsableAmount.IsNullOrDBNull() || double.IsNaN((double)pBudgetInfoModel.UsableAmount))
            {
                _tableBudgetInfoRow["USABLE_AMOUNT"] = DBNull.Value;
            }
            else
            {
                _tableBudgetInfoRow["USABLE_AMOUNT"] = pBudgetInfoModel.UsableAmount;
            }

            if (double.IsNaN(pBudgetInfoModel.BudgetTotalAmount))
            {
                _tableBudgetInfoRow["GOV_PUR_TOTAL_AMOUNT"] = DBNull.Value;
            }
            else
            {
                _tableBudgetInfoRow["GOV_PUR_TOTAL_AMOUNT"] = pBudgetInfoModel.GovPurTotalAmount;
            }

            // Each new row gets a fresh 32-character hex GUID ("N" format) as RELATION_CODE;
            // DeleteBudget looks up saved rows by this code, and BudgetPurplanList replaces it
            // with "Add" or "Modify" for rows carrying those states.
            _tableBudgetInfoRow["RELATION_CODE"] = Guid.NewGuid().ToString("N");
            _tableBudgetInfoRow["BUDGET_CODE"] = pBudgetInfoModel.BudgetCode;
            // PUR_PLAN_TYPE holds the enum's integer value as text.
            _tableBudgetInfoRow["PUR_PLAN_TYPE"] = ((int)_purPlanTypeEnum).ToString();
            _tableBudgetInfoRow["PURCHASE_PLAN_ID"] = _purPlanId;
            _tableBudgetInfoRow["_state"] = _pOperEnum.ToString();
            _tableBudgetInfo.Rows.Add(_tableBudgetInfoRow);

            // AcceptChanges leaves the row Unchanged; the control tracks edits through the _state
            // column, not through DataRowState.
            _tableBudgetInfo.AcceptChanges();
        }

        /// <summary>
        /// Builds the empty schema for a new request. DataColumn(name) columns are strings by
        /// default, so every amount is stored as text and read back through ToString and
        /// double.Parse throughout the control. The names match the grid's FieldName values and the
        /// columns read by BudgetPurplanList.
        /// </summary>
        private void InitTable()
        {
            _tableBudgetInfo = new DataTable();
            _tableBudgetInfo.Columns.Add(new DataColumn("INDEX_FILE_CODE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("FUND_TYPE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("ECONOMY_SUBJECT"));
            _tableBudgetInfo.Columns.Add(new DataColumn("FUNCTION_SUBJECT"));
            _tableBudgetInfo.Columns.Add(new DataColumn("INCOME_SUBJECT"));
            _tableBudgetInfo.Columns.Add(new DataColumn("PUR_PRO_NAME"));
            _tableBudgetInfo.Columns.Add(new DataColumn("BUDGET_SOURDE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("BUDGET_TYPE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("PAY_KIND"));
            _tableBudgetInfo.Columns.Add(new DataColumn("MAKE_AMOUNT"));
            _tableBudgetInfo.Columns.Add(new DataColumn("USABLE_AMOUNT"));
            _tableBudgetInfo.Columns.Add(new DataColumn("GOV_PUR_TOTAL_AMOUNT"));
            _tableBudgetInfo.Columns.Add(new DataColumn("BUDGET_TOTAL_AMOUNT"));
            _tableBudgetInfo.Columns.Add(new DataColumn("MAKE_GOODS_TYPE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("USABLE_GOODS_TYPE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("GOODS_TYPE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("MAKE_PROJECT_TYPE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("USABLE_PROJECT_TYPE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("PROJECT_TYPE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("MAKE_SERVICE_TYPE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("USABLE_SERVICE_TYPE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("SERVICE_TYPE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("RELATION_CODE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("BUDGET_CODE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("PUR_PLAN_TYPE"));
            _tableBudgetInfo.Columns.Add(new DataColumn("PURCHASE_PLAN_ID"));
            _tableBudgetInfo.Columns.Add(new DataColumn("_state"));

            // _usable_goods, _usable_service and _usable_project hold each row's starting
            // availability for gridView1_CellValueChanged; no grid column is bound to them.
            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_goods"));
            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_service"));
            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_project"));
        }

        /// <summary>
        /// Rebuilds the grid for a top-up from the original request. It deletes all current rows,
        /// reloads the original rows, takes off amounts already executed under contracts, negates
        /// what remains so each row starts as minus its remaining amount, derives the availability
        /// columns, then binds, totals and runs the fund floor checks. A failing check leaves dx
        /// true and returns early.
        /// </summary>
        public void SubAll()
        {
            #region 清空原预算信息中的采购金额
            SysFormat.SetFormatMoney(colGoodsMakeMoney, true);
            SysFormat.SetFormatMoney(colProjectMakeMoney, true);
            SysFormat.SetFormatMoney(colServicesMakeMoney, true);

            // Deleting from the last index down keeps the lower indexes valid, since DeleteBudget
            // removes the row at the index it is given and takes the grid handle to equal the
            // table index.
            for (int i = _tableBudgetInfo.Rows.Count - 1; i >= 0; i--)
            {
                DeleteBudget(i);
            }
            #endregion

            #region 采购申请追加 填充可使用额度，原申请中货物、工程、服务额度为已使用额度
            // The table is replaced by the rows SelectAllByPurchasePlanId returns for the original
            // and current ids.
            _tableBudgetInfo = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);

            var itemProcInfoBll = new ItemProcinfoBll();
            var itemProcInfoModelList = itemProcInfoBll.SelectByPurchasePlanId(_prePurPlanId);
            foreach (var itemProcInfoModel in itemProcInfoModelList)
            {
                var tProConInfoBll = new ProConInfoBll();
                var proConInfoModelList = tProConInfoBll.SelectByExecuteCode(itemProcInfoModel.ExecuteCode);
                foreach (var proConInfoModel in proConInfoModelList)
                {
                    // For each contract row of the original request, the goods, works or services
                    // amount goes to one bucket, chosen by the first letter of its PurItemCode
                    // ("A" goods, "B" works, "C" services). That amount is then taken off this
                    // request's rows in row order, so amounts already executed count as used
                    // budget. Example: g = 300 over rows of 200 and 150 makes the first row 0 and
                    // the second 50. A contract without an item code goes to no bucket.
                    double g = 0, p = 0, s = 0, zjxz004 = (double)proConInfoModel.NoBudgetMoney, zjxz005 = (double)proConInfoModel.OtherMoney;
                    var flag = string.IsNullOrEmpty(proConInfoModel.PurItemCode) ? "" : proConInfoModel.PurItemCode.Substring(0, 1).ToString();
                    switch (flag)
                    {
                        case "A": g = (double)(proConInfoModel.FundMoney + proConInfoModel.AccountMoney + proConInfoModel.GeneralBudgetMoney); break;
                        case "B": p = (double)(proConInfoModel.FundMoney + proConInfoModel.AccountMoney + proConInfoModel.GeneralBudgetMoney); break;
                        case "C": s = (double)(proConInfoModel.FundMoney + proConInfoModel.AccountMoney + proConInfoModel.GeneralBudgetMoney); break;
                    }
                    foreach (DataRow dr in _tableBudgetInfo.Rows)
                    {
                        if (g > 0 && !string.IsNullOrEmpty(dr["MAKE_GOODS_TYPE"].ToString().Trim()))
                        {
                            // A remainder larger than the row by more than 0.000001 zeroes the
                            // row's category amount and carries on; otherwise the row absorbs the
                            // whole remainder, so a difference within the tolerance leaves nothing
                            // for the next row. MAKE_AMOUNT falls by the same amount each time.
                            if (g - Double.Parse(dr["MAKE_GOODS_TYPE"].ToString()) > 0.000001)
                            {
                                g -= Double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                                dr["MAKE_AMOUNT"] = Double.Parse(dr["MAKE_AMOUNT"].ToString()) - Double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                                dr["MAKE_GOODS_TYPE"] = 0;
                            }
                            else
                            {
                                dr["MAKE_GOODS_TYPE"] = Double.Parse(dr["MAKE_GOODS_TYPE"].ToString()) - g;
                                dr["MAKE_AMOUNT"] = Double.Parse(dr["MAKE_AMOUNT"].ToString()) - g;
                                g = 0;
                            }
                        }
                        if (p > 0 && !string.IsNullOrEmpty(dr["MAKE_PROJECT_TYPE"].ToString().Trim()))
                        {
                            if (p - Double.Parse(dr["MAKE_PROJECT_TYPE"].ToString()) > 0.000001)
                            {
                                p -= Double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                                dr["MAKE_AMOUNT"] = Double.Parse(dr["MAKE_AMOUNT"].ToString()) - Double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                                dr["MAKE_PROJECT_TYPE"] = 0;
                            }
                            else
                            {
                                dr["MAKE_PROJECT_TYPE"] = Double.Parse(dr["MAKE_PROJECT_TYPE"].ToString()) - p;
                                dr["MAKE_AMOUNT"] = Double.Parse(dr["MAKE_AMOUNT"].ToString()) - p;
                                p = 0;
                            }
                        }
                        if (s > 0 && !string.IsNullOrEmpty(dr["MAKE_SERVICE_TYPE"].ToString().Trim()))
                        {
                            if (s - Double.Parse(dr["MAKE_SERVICE_TYPE"].ToString()) > 0.000001)
                            {
                                s -= Double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                                dr["MAKE_AMOUNT"] = Double.Parse(dr["MAKE_AMOUNT"].ToString()) - Double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                                dr["MAKE_SERVICE_TYPE"] = 0;
                            }
                            else
                            {
                                dr["MAKE_SERVICE_TYPE"] = Double.Parse(dr["MAKE_SERVICE_TYPE"].ToString()) - s;
                                dr["MAKE_AMOUNT"] = Double.Parse(dr["MAKE_AMOUNT"].ToString()) - s;
                                s = 0;
                            }
                        }
                        // The contract's NoBudgetMoney and OtherMoney come off rows whose
                        // FUND_TYPE is exactly "zjxz004" or "zjxz005", with the same spill rule on
                        // MAKE_AMOUNT. Each contract starts its own g, p, s and fund remainders,
                        // so anything left after the last row is dropped rather than carried to
                        // the next contract.
                        if (zjxz004 > 0 && dr["FUND_TYPE"].ToString().Equals("zjxz004"))
                        {
                            if (zjxz004 - Double.Parse(dr["MAKE_AMOUNT"].ToString()) > 0.000001)
                            {
                                zjxz004 -= Double.Parse(dr["MAKE_AMOUNT"].ToString());
                                dr["MAKE_AMOUNT"] = 0;
                            }
                            else
                            {
                                dr["MAKE_AMOUNT"] = Double.Parse(dr["MAKE_AMOUNT"].ToString()) - zjxz004;
                                zjxz004 = 0;
                            }
                        }
                        if (zjxz005 > 0 && dr["FUND_TYPE"].ToString().Equals("zjxz005"))
                        {
                            if (zjxz005 - Double.Parse(dr["MAKE_AMOUNT"].ToString()) > 0.000001)
                            {
                                zjxz005 -= Double.Parse(dr["MAKE_AMOUNT"].ToString());
                                dr["MAKE_AMOUNT"] = 0;
                            }
                            else
                            {
                                dr["MAKE_AMOUNT"] = Double.Parse(dr["MAKE_AMOUNT"].ToString()) - zjxz005;
                                zjxz005 = 0;
                            }
                        }
                    }
                }
            }
            // A freshly loaded table lacks this column, so every row is marked Add and its
            // remaining MAKE_AMOUNT negated; a row with 50 left becomes -50. If the table already
            // carried _state nothing here runs.
            if (!_tableBudgetInfo.Columns.Contains("_state"))
            {
                _tableBudgetInfo.Columns.Add(new DataColumn("_state"));
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    dr["_state"] = OperEnum.Add.ToString();
                    dr["MAKE_AMOUNT"] = -double.Parse(dr["MAKE_AMOUNT"].ToString());
                }
            }
            if (!_tableBudgetInfo.Columns.Contains("_usable_goods"))
            {
                _tableBudgetInfo.Columns.Add(new DataColumn("_usable_goods"));
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    // mgoods is minus the remaining goods amount. Outside manager edit, with
                    // usable 400 and remaining 100, _usable_goods = 400 - 100 = 300 and
                    // MAKE_GOODS_TYPE becomes -100. With _isManagerEdit the stored usable is first
                    // raised to 500 and written back, giving _usable_goods 400. Without a usable
                    // value the goods total is used. The works block follows the same steps.
                    double tgoods = dr["GOODS_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["GOODS_TYPE"].ToString());
                    double mgoods = dr["MAKE_GOODS_TYPE"].IsNullOrDBNull() ? 0 : -double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                    double ugoods;
                    if (_isManagerEdit)
                    {
                        ugoods = dr["USABLE_GOODS_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["USABLE_GOODS_TYPE"].ToString()) - mgoods;
                        dr["USABLE_GOODS_TYPE"] = double.IsNaN(ugoods) ? (object)DBNull.Value : ugoods;
                    }
                    else
                    {
                        ugoods = dr["USABLE_GOODS_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["USABLE_GOODS_TYPE"].ToString());
                    }
                    double usable = double.IsNaN(ugoods) ? tgoods : ugoods + mgoods;
                    dr["_usable_goods"] = usable;
                    if (!dr["MAKE_GOODS_TYPE"].IsNullOrDBNull()) dr["MAKE_GOODS_TYPE"] = -double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                }
            }
            if (!_tableBudgetInfo.Columns.Contains("_usable_project"))
            {
                _tableBudgetInfo.Columns.Add(new DataColumn("_usable_project"));
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    double tgoods = dr["PROJECT_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["PROJECT_TYPE"].ToString());
                    double mgoods = dr["MAKE_PROJECT_TYPE"].IsNullOrDBNull() ? 0 : -double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                    double ugoods;
                    if (_isManagerEdit)
                    {
                        ugoods = dr["USABLE_PROJECT_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["USABLE_PROJECT_TYPE"].ToString()) - mgoods;
                        dr["USABLE_PROJECT_TYPE"] = double.IsNaN(ugoods) ? (object)DBNull.Value : ugoods;
                    }
                    else
                    {
                        ugoods = dr["USABLE_PROJECT_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["USABLE_PROJECT_TYPE"].ToString());
                    }
                    double usable = double.IsNaN(ugoods) ? tgoods : ugoods + mgoods;
                    dr["_usable_project"] = usable;
                    if (!dr["MAKE_PROJECT_TYPE"].IsNullOrDBNull()) dr["MAKE_PROJECT_TYPE"] = -double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                }
            }
            // Unlike the goods and works blocks, USABLE_SERVICE_TYPE is written back in both
            // branches. A null service usable stays null.
            if (!_tableBudgetInfo.Columns.Contains("_usable_service"))
            {
                _tableBudgetInfo.Columns.Add(new DataColumn("_usable_service"));
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    double tgoods = dr["SERVICE_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["SERVICE_TYPE"].ToString());
                    double mgoods = dr["MAKE_SERVICE_TYPE"].IsNullOrDBNull() ? 0 : -double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                    double ugoods;
                    if (_isManagerEdit)
                    {
                        ugoods = dr["USABLE_SERVICE_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["USABLE_SERVICE_TYPE"].ToString()) - mgoods;
                    }
                    else
                    {
                        ugoods = dr["USABLE_SERVICE_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["USABLE_SERVICE_TYPE"].ToString());
                    }
                    dr["USABLE_SERVICE_TYPE"] = double.IsNaN(ugoods) ? (object)DBNull.Value : ugoods;
                    double usable = double.IsNaN(ugoods) ? tgoods : ugoods + mgoods;
                    dr["_usable_service"] = usable;
                    if (!dr["MAKE_SERVICE_TYPE"].IsNullOrDBNull()) dr["MAKE_SERVICE_TYPE"] = -double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                }
            }
            // RELATION_CODE is added when missing so BudgetPurplanList and DeleteBudget can read
            // it.
            if (!_tableBudgetInfo.Columns.Contains("RELATION_CODE"))
            {
                _tableBudgetInfo.Columns.Add(new DataColumn("RELATION_CODE"));
            }
            #endregion

            // Negated rows give negative sums, which both totals must be able to show.
            this.txtTotalSumAmount.AllowNegative = true;
            this.txtTotalAmount.AllowNegative = true;

            // BindData runs before CalcTotalAmount so fund rows are already in the boxes and
            // counted once.
            BindData();
            CalcTotalAmount();

            dxErrorCheck.ClearErrors();
            #region 资金性质追减
            // Each box is checked in turn, zjxz005 first: amount plus MaxValue below zero marks
            // the box with the error, keeps it editable, sets dx and stops. Example: floor 600 and
            // amount -700 give -100, an error; -500 gives 100 and passes. Unparsable text or a
            // null floor skips that box.
            if (_purPlanTypeEnum == PurPlanTypeEnum.Add)
            {
                if (this.txtZJXZ005.MaxValue != null)
                {
                    double result;
                    if (double.TryParse(this.txtZJXZ005.MoneyText.ToString(), out result))
                    {
                        var s = result + (double)this.txtZJXZ005.MaxValue;
                        if (s < 0)
                        {
                            this.txtZJXZ005.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                            this.txtZJXZ005.ReadOnly = false;
                            this.dx = true;
                            return;
                        }
                    }
                }
                if (this.txtZJXZ004.MaxValue != null)
                {
                    double result;
                    if (double.TryParse(this.txtZJXZ004.MoneyText.ToString(), out result))
                    {
                        var s = result + (double)this.txtZJXZ004.MaxValue;
                        if (s < 0)
                        {
                            this.txtZJXZ004.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                            this.txtZJXZ004.ReadOnly = false;
                            this.dx = true;
                            return;
                        }
                    }
                }
                if (this.txtZJXZ006.MaxValue != null)
                {
                    double result;
                    if (double.TryParse(this.txtZJXZ006.MoneyText.ToString(), out result))
                    {
                        var s = result + (double)this.txtZJXZ006.MaxValue;
                        if (s < 0)
                        {
                            this.txtZJXZ006.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                            this.txtZJXZ006.ReadOnly = false;
                            this.dx = true;
                            return;
                        }
                    }
                }
            }
            // Reached only when no box failed or the request is not a top-up.
            this.dx = false;
            #endregion
        }

        /// <summary>
        /// 校验品目额度是否合法
        /// </summary>
        /// <returns></returns>
        public bool CheckAll(ref bool rtn, double sum)
        {
            // Recomputes category and fund totals from the rows SelectAllByPurchasePlanId returns,
            // plus this grid's category amounts and the two fund boxes, then subtracts every
            // contract amount of the original request. A negative goods, works or services total
            // shows its message and fails, checked in that order. Otherwise the five totals must
            // pair with rtn: all zero needs rtn true, any nonzero needs rtn false. The messages
            // treat rtn as the total quantity being zero.
            var bll = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
            var bll1 = new ItemProcinfoBll();
            var r = bll1.SelectByPurchasePlanId(_prePurPlanId);
            double g = 0, p = 0, s = 0, zjxz004 = 0, zjxz005 = 0; 
            if (bll != null)
            {
                foreach (DataRow dr in bll.Rows)
                {
                    // Empty cells, DBNull included, count 0; fund totals take only rows whose
                    // FUND_TYPE is exactly "zjxz004" or "zjxz005".
                    g += Double.Parse(dr["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_GOODS_TYPE"].ToString());
                    p += Double.Parse(dr["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_PROJECT_TYPE"].ToString());
                    s += Double.Parse(dr["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_SERVICE_TYPE"].ToString());
                    if (dr["FUND_TYPE"].ToString().Equals("zjxz004"))
                    {
                        zjxz004 += Double.Parse(dr["MAKE_AMOUNT"].ToString());
                    }
                    if (dr["FUND_TYPE"].ToString().Equals("zjxz005"))
                    {
                        zjxz005 += Double.Parse(dr["MAKE_AMOUNT"].ToString());
                    }
                }
            }

            if (_tableBudgetInfo != null)
            {
                // Grid rows add only their category amounts; the fund amounts come from the boxes
                // below, since BindData moved fund rows out of the grid.
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    g += Double.Parse(dr["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_GOODS_TYPE"].ToString());
                    p += Double.Parse(dr["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_PROJECT_TYPE"].ToString());
                    s += Double.Parse(dr["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_SERVICE_TYPE"].ToString());
                }
            }

            // An empty fund field counts as 0.
            zjxz004 += this.Zjxz004Amount;
            zjxz005 += this.Zjxz005Amount;

            foreach (ItemProcinfoModel m in r)
            {
                var bll2 = new ProConInfoBll();
                var r2 = bll2.SelectByExecuteCode(m.ExecuteCode);
                foreach (ProConInfoModel m2 in r2)
                {
                    // Every contract lowers both fund totals; its goods, works or services amount
                    // lowers the category named by the first letter of PurItemCode, and a null
                    // code skips that step.
                    zjxz004 -= (double)m2.NoBudgetMoney;
                    zjxz005 -= (double)m2.OtherMoney;
                    if (m2.PurItemCode != null)
                    {
                        switch (m2.PurItemCode.Substring(0, 1).ToString())
                        {
                            case "A": g -= (double)(m2.FundMoney + m2.AccountMoney + m2.GeneralBudgetMoney); break;
                            case "B": p -= (double)(m2.FundMoney + m2.AccountMoney + m2.GeneralBudgetMoney); break;
                            case "C": s -= (double)(m2.FundMoney + m2.AccountMoney + m2.GeneralBudgetMoney); break;
                        }
                    }
                }
            }

            if (g < 0)
            {
                SysMessageBox.ShowInformation("追减后货物类剩余金额不能小于实际执行金额！");
                return false;
            }
            else if (p < 0)
            {
                SysMessageBox.ShowInformation("追减后工程类剩余金额不能小于实际执行金额！");
                return false;
            }
            else if (s < 0)
            {
                SysMessageBox.ShowInformation("追减后服务类剩余金额不能小于实际执行金额！");
                return false;
            }

            // Example: saved goods 200, grid -200 and nothing executed leave g 0; with all fund
            // totals 0 too, rtn must be true.
            if (g == 0 && p == 0 && s == 0 && zjxz004 == 0 && zjxz005 == 0)
            {
                if (!rtn)
                {
                    SysMessageBox.ShowInformation("按品目追加采购申请总计金额为零时，总计数量必须为零！");
                    return false;
                }
            }
            else
            {
                if (rtn)
                {
                    SysMessageBox.ShowInformation("按品目追加采购申请总计数量为零时，总计金额必须为零！");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// This overload runs the same category checks without the quantity and amount pairing
        /// rule. Contracts without an item code are skipped for categories.
        /// </summary>
        public bool CheckAll()
        {
            var bll = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
            var bll1 = new ItemProcinfoBll();
            var r = bll1.SelectByPurchasePlanId(_prePurPlanId);
            double g = 0, p = 0, s = 0, zjxz004 = 0, zjxz005 = 0; 
            if (bll != null)
            {
                foreach (DataRow dr in bll.Rows)
                {
                    g += Double.Parse(dr["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_GOODS_TYPE"].ToString());
                    p += Double.Parse(dr["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_PROJECT_TYPE"].ToString());
                    s += Double.Parse(dr["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_SERVICE_TYPE"].ToString());
                    if (dr["FUND_TYPE"].ToString().Equals("zjxz004"))
                    {
                        zjxz004 += Double.Parse(dr["MAKE_AMOUNT"].ToString());
                    }
                    if (dr["FUND_TYPE"].ToString().Equals("zjxz005"))
                    {
                        zjxz005 += Double.Parse(dr["MAKE_AMOUNT"].ToString());
                    }
                }
            }

            if (_tableBudgetInfo != null)
            {
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    g += Double.Parse(dr["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_GOODS_TYPE"].ToString());
                    p += Double.Parse(dr["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_PROJECT_TYPE"].ToString());
                    s += Double.Parse(dr["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_SERVICE_TYPE"].ToString());
                }
            }

            // An empty value counts as 0.
            zjxz004 += this.Zjxz004Amount;
            zjxz005 += this.Zjxz005Amount;

            foreach (ItemProcinfoModel m in r)
            {
                var bll2 = new ProConInfoBll();
                var r2 = bll2.SelectByExecuteCode(m.ExecuteCode);
                foreach (ProConInfoModel m2 in r2)
                {
                    zjxz004 -= (double)m2.NoBudgetMoney;
                    zjxz005 -= (double)m2.OtherMoney;
                    // A missing code matches no category.
                    switch (string.IsNullOrEmpty(m2.PurItemCode) ? "" : m2.PurItemCode.Substring(0, 1).ToString())
                    {
                        case "A": g -= (double)(m2.FundMoney + m2.AccountMoney + m2.GeneralBudgetMoney); break;
                        case "B": p -= (double)(m2.FundMoney + m2.AccountMoney + m2.GeneralBudgetMoney); break;
                        case "C": s -= (double)(m2.FundMoney + m2.AccountMoney + m2.GeneralBudgetMoney); break;
                    }
                }
            }

            if (g < 0)
            {
                SysMessageBox.ShowInformation("追减后货物类剩余金额不能小于实际执行金额！");
                return false;
            }
            else if (p < 0)
            {
                SysMessageBox.ShowInformation("追减后工程类剩余金额不能小于实际执行金额！");
                return false;
            }
            else if (s < 0)
            {
                SysMessageBox.ShowInformation("追减后服务类剩余金额不能小于实际执行金额！");
                return false;
            }

            return true;
        }
        #endregion

        #region 事件

        /// <summary>
        /// 选择预算
        /// 已经添加过的指标，不显示出来
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The host may fill the year box through SelectBudgetYear before the picker reads
            // _txtHidden.Text.
            if (SelectBudgetYear != null)
            {
                SelectBudgetYear(_txtHidden);
            }

            FrmContainer frm = null;
            UserControl ctrl = null;

            #region 先判断预算选择界面传的参数设置

            DataTable currTable = null;
            // currTable lists the indicators already in use for the picker: live rows not marked
            // Del whose fund type is set and is neither zjxz004 nor zjxz005. With no rows, null is
            // passed.
            if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
            {
                currTable = _tableBudgetInfo.Clone();
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    if (dr["_state"].ToString() != OperEnum.Del.ToString())
                    {
                        var fundType = dr["FUND_TYPE"].ToString();
                        if (!String.IsNullOrEmpty(fundType) && !BaseDataBll.IsZJXZ004(fundType) && !BaseDataBll.IsZJXZ005(fundType))
                        {
                            currTable.Rows.Add(dr.ItemArray);
                        }
                    }
                }
            }
            #endregion

            //采购单位模型
            if (_purchaseUnitModel == null)
            {
                // Without a purchase-unit model, the unit is loaded from the saved plan, whose
                // item code also resets the category flags through PurItemCodes.
                var planBll = new PurchasePlanBll();
                var planModel = planBll.SelectOneByPrimary(_purPlanId);
                var mPurchaseUnitBll = new PurchaseUnitBll();
                _purchaseUnitModel = mPurchaseUnitBll.SelectOneByPrimary(planModel.PurUnitId);
                this.PurItemCodes = planModel.PurItemCode;
            }
            ctrl = new CtrlIndicatorMg(OperEnum.Select, currTable, _purchaseUnitModel, _txtHidden.Text, _prePurPlanId, 3);
            frm = new FrmContainer(ctrl, "选择指标");
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            var dialogResult = frm.ShowDialog(this);
            // Yes and OK both count as a pick; the picked indicator comes back in frm.Tag, and
            // anything else there adds nothing.
            if (dialogResult == DialogResult.Yes || dialogResult == DialogResult.OK)
            {
                var tag = frm.Tag as BudgetInfoModel;
                if (tag != null)
                {
                    #region 加载之前删除预算表中将要增加的预算
                    if (_tableDeleteBudgetInfo != null)
                    {
                        // If exactly one deleted row has the same BUDGET_CODE, its restored
                        // amounts are added back to the indicator's usable amounts before the row
                        // is re-added, so availability includes what this request had held.
                        // Example: usable 300 plus a deleted make amount of 200 gives 500.
                        // Nullable addition leaves a value null when either side is null.
                        DataRow[] deleteRows = _tableDeleteBudgetInfo.Select(string.Format("BUDGET_CODE='{0}'", tag.BudgetCode));
                        if (deleteRows.Length == 1)
                        {
                            tag.UsableAmount = tag.UsableAmount + (deleteRows[0]["MAKE_AMOUNT"].IsNullOrDBNull() ? null : ObjectExtra.ConvertToNullableDouble(deleteRows[0]["MAKE_AMOUNT"]));
                            tag.UsableGoodsType = tag.UsableGoodsType + (deleteRows[0]["MAKE_GOODS_TYPE"].IsNullOrDBNull() ? null : ObjectExtra.ConvertToNullableDouble(deleteRows[0]["MAKE_GOODS_TYPE"]));
                            tag.UsableProjectType = tag.UsableProjectType + (deleteRows[0]["MAKE_PROJECT_TYPE"].IsNullOrDBNull() ? null : ObjectExtra.ConvertToNullableDouble(deleteRows[0]["MAKE_PROJECT_TYPE"]));
                            tag.UsableServiceType = tag.UsableServiceType + (deleteRows[0]["MAKE_SERVICE_TYPE"].IsNullOrDBNull() ? null : ObjectExtra.ConvertToNullableDouble(deleteRows[0]["MAKE_SERVICE_TYPE"]));
                        }
                    }
                    #endregion

                    // The new row is marked Add, so a later delete drops it without recording a
                    // deletion; totals are not recalculated here because its amounts start empty.
                    AddBudgetPurplan(tag, OperEnum.Add);
                    BindData();
                }
            }
        }

        /// <summary>
        /// 删除预算
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A focused handle with no data row leaves DeleteBudget doing nothing.
            DeleteBudget(gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// 删除预算项
        /// </summary>
        /// <param name="pRowHandle"></param>
        private void DeleteBudget(int pRowHandle)
        {
            // A row not marked Add came from the database, so its saved amounts are restored by
            // RELATION_CODE, null or NaN becoming 0, it is marked Del, and a copy goes into
            // _tableDeleteBudgetInfo for BudgetPurplanList and for btnSelect_Click's give-back. A
            // row marked Add simply disappears. The handle is then used as the table index, which
            // assumes the grid shows rows in table order.
            var dataRow = gridView1.GetDataRow(pRowHandle);
            if (dataRow != null)
            {
                string strRelationCode = dataRow["RELATION_CODE"].ToString();
                if (dataRow["_state"].ToString() != OperEnum.Add.ToString())
                {
                    if (_tableDeleteBudgetInfo == null)
                    {
                        // The deleted-row table is created on first need with the live table's
                        // schema, so the ItemArray copy lines up.
                        _tableDeleteBudgetInfo = _tableBudgetInfo.Clone();
                    }
                    var budgetpurplanbll = new BudgetPurplanBll();
                    var m = budgetpurplanbll.SelectOneByPrimary(strRelationCode);
                    if (m != null)
                    {
                        // Writing the saved amounts over unsaved edits makes the deletion record
                        // hold what the database holds.
                        dataRow["MAKE_AMOUNT"] = ObjectExtra.IsNullOrDBNull(m.MakeAmount) || double.IsNaN((double)m.MakeAmount) ? 0 : m.MakeAmount;
                        dataRow["MAKE_GOODS_TYPE"] = ObjectExtra.IsNullOrDBNull(m.MakeGoodsType) || double.IsNaN((double)m.MakeGoodsType) ? 0 : m.MakeGoodsType;
                        dataRow["MAKE_PROJECT_TYPE"] = ObjectExtra.IsNullOrDBNull(m.MakeProjectType) || double.IsNaN((double)m.MakeProjectType) ? 0 : m.MakeProjectType;
                        dataRow["MAKE_SERVICE_TYPE"] = ObjectExtra.IsNullOrDBNull(m.MakeServiceType) || double.IsNaN((double)m.MakeServiceType) ? 0 : m.MakeServiceType;
                        dataRow.AcceptChanges();
                    }
                    dataRow["_state"] = OperEnum.Del.ToString();
                    dataRow.AcceptChanges();
                    _tableDeleteBudgetInfo.Rows.Add(dataRow.ItemArray);
                }
                _tableBudgetInfo.Rows.RemoveAt(pRowHandle);

                // BindData and CalcTotalAmount run after each single delete, so SubAll and Clear
                // rebind once per row.
                BindData();
                CalcTotalAmount();
            }
        }

        private void CtrlBudgetList_Load(object sender, EventArgs e)
        {
            // Nothing runs in the designer. Code columns get SysFormat display formatters keyed by
            // code strings, and the money columns get money formatting. A top-up must have an
            // original request id, otherwise an exception is thrown, and its used-budget list
            // feeds BindData's floors and gridView1_ShowingEditor. The table is then filled
            // according to _operEnum and bound.
            if (this.DesignMode)
                return;
            colFundType.DisplayFormat.Format = new SysFormat("005");
            colBudgetType.DisplayFormat.Format = new SysFormat("001");
            colPayKind.DisplayFormat.Format = new SysFormat("002");
            colBudgetSourde.DisplayFormat.Format = new SysFormat("003");
            colFunctionSubject.DisplayFormat.Format = new SysFormat("COURSE_INFO");
            colEconomySubject.DisplayFormat.Format = new SysFormat("COURSE_INFO");
            colIncomeSubject.DisplayFormat.Format = new SysFormat("COURSE_INFO");

            //金额设置
            SysFormat.SetFormatMoney(colGoodsMakeMoney);
            SysFormat.SetFormatMoney(colProjectMakeMoney);
            SysFormat.SetFormatMoney(colServicesMakeMoney);
            SysFormat.SetFormatMoney(colGoodsUsableMoney);
            SysFormat.SetFormatMoney(colProjectUsableMoney);
            SysFormat.SetFormatMoney(colServicesUsableMoney);

            ImageComboBoxEditHelper.BindData(imgcboFundTypeSelectUserAdd, "005", false);

            if (_purPlanTypeEnum == PurPlanTypeEnum.Add)
            {
                if(string.IsNullOrEmpty(_prePurPlanId)) throw new Exception("原采购申请主键无效");
                //获取原申请使用记录
                _prePurPlanUsedBudgetList = _budgetPurplanBll.SelectByPurchasePlanId(_prePurPlanId);
            }

            // Del leaves the table null, so BindData clears the grid.
            switch (_operEnum)
            {
                //采购计划
                case OperEnum.Add:
                    InitTable();
                    break;
                //修改，采购申请追加
                case OperEnum.Edit:
                case OperEnum.Modify:
                case OperEnum.Add_Edit:
                //查看
                case OperEnum.View:
                    // Edit modes and the view load this request's own saved rows and mark them
                    // View, so that only rows changed afterwards differ.
                    _tableBudgetInfo = _budgetPurplanBll.SelectAllByPurchasePlanId(_purPlanId);
                    { var bll = new PurchasePlanBll(); var model = bll.SelectOneByPrimary(_purPlanId); PurItemCodes = model.PurItemCode; }

                    if (!_tableBudgetInfo.Columns.Contains("_state"))
                    {
                        _tableBudgetInfo.Columns.Add(new DataColumn("_state"));
                        foreach (DataRow dr in _tableBudgetInfo.Rows)
                        {
                            dr["_state"] = OperEnum.View.ToString();
                        }
                    }
                    // Availability here adds this request's own saved amount back: usable 300 with
                    // a saved goods amount of 200 gives _usable_goods 500, and re-entering 200 in
                    // gridView1_CellValueChanged writes USABLE_GOODS_TYPE 300 again. Without a
                    // usable value the category total is used.
                    if (!_tableBudgetInfo.Columns.Contains("_usable_goods"))
                    {
                        _tableBudgetInfo.Columns.Add(new DataColumn("_usable_goods"));
                        foreach (DataRow dr in _tableBudgetInfo.Rows)
                        {
                            double tgoods = dr["GOODS_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["GOODS_TYPE"].ToString());
                            double mgoods = dr["MAKE_GOODS_TYPE"].IsNullOrDBNull() ? 0 : double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                            double ugoods = dr["USABLE_GOODS_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["USABLE_GOODS_TYPE"].ToString());
                            double usable = double.IsNaN(ugoods) ? tgoods : ugoods + mgoods;
                            dr["_usable_goods"] = usable;
                        }
                    }
                    if (!_tableBudgetInfo.Columns.Contains("_usable_project"))
                    {
                        _tableBudgetInfo.Columns.Add(new DataColumn("_usable_project"));
                        foreach (DataRow dr in _tableBudgetInfo.Rows)
                        {
                            double tgoods = dr["PROJECT_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["PROJECT_TYPE"].ToString());
                            double mgoods = dr["MAKE_PROJECT_TYPE"].IsNullOrDBNull() ? 0 : double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                            double ugoods = dr["USABLE_PROJECT_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["USABLE_PROJECT_TYPE"].ToString());
                            double usable = double.IsNaN(ugoods) ? tgoods : ugoods + mgoods;
                            dr["_usable_project"] = usable;
                        }
                    }
                    if (!_tableBudgetInfo.Columns.Contains("_usable_service"))
                    {
                        _tableBudgetInfo.Columns.Add(new DataColumn("_usable_service"));
                        foreach (DataRow dr in _tableBudgetInfo.Rows)
                        {
                            double tgoods = dr["SERVICE_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["SERVICE_TYPE"].ToString());
                            double mgoods = dr["MAKE_SERVICE_TYPE"].IsNullOrDBNull() ? 0 : double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                            double ugoods = dr["USABLE_SERVICE_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["USABLE_SERVICE_TYPE"].ToString());
                            // As in SubAll, a null service usable is written back as null.
                            dr["USABLE_SERVICE_TYPE"] = double.IsNaN(ugoods) ? (object)DBNull.Value : ugoods;
                            double usable = double.IsNaN(ugoods) ? tgoods : ugoods + mgoods;
                            dr["_usable_service"] = usable;
                        }
                    }
                    break;
                case OperEnum.Del:
                    break;
            }
            // Totals are computed even without a table, from the boxes alone.
            BindData();
            CalcTotalAmount();
        }

        /// <summary>
        /// 自定义增加预算
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 采购金额
        /// 可使用金额
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Handles only the three make-amount columns and needs a non-empty table and a row
            // with a fund type. Partial input such as "-", "+" or "." is ignored until it forms a
            // number. A value of zero or more is stored, USABLE_* becomes the row's starting
            // availability minus it, and the over-budget flags and column error follow. The row's
            // MAKE_AMOUNT is then rebuilt and the totals refreshed.
            if (e.Column.Name == colGoodsMakeMoney.Name
                || e.Column.Name == colServicesMakeMoney.Name
                || e.Column.Name == colProjectMakeMoney.Name)
            {
                var tBudgetInfoBll = new BudgetInfoBll();
                if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
                {
                    var dataRow = gridView1.GetDataRow(e.RowHandle);
                    if (dataRow == null) return;
                    var relationCode = dataRow["_state"].ToString();

                    var fundType = dataRow["FUND_TYPE"].ToString();
                    if (string.IsNullOrEmpty(fundType)) return;

                    double cuGoods;
                    if (!string.IsNullOrEmpty(e.Value.ToString()) && e.Value.ToString() != "-" && e.Value.ToString() != "+" && e.Value.ToString() != ".")
                    {
                        cuGoods = e.Value.IsNullOrDBNull() ? double.NaN : double.Parse(e.Value.ToString());
                        #region 填写货物金额
                        if (e.Column.Name == colGoodsMakeMoney.Name)
                        {
                            var usableSum = gridView1.GetDataRow(e.RowHandle)["_usable_goods"].IsNullOrDBNull() ? string.Empty : gridView1.GetDataRow(e.RowHandle)["_usable_goods"].ToString();
                            var usableSum2 = string.IsNullOrEmpty(usableSum) ? 0d : double.Parse(usableSum.Trim());
                            //获取预算指标可使用的金额（货物、工程、服务）
                            {
                                if (cuGoods >= 0)
                                {
                                    dataRow["MAKE_GOODS_TYPE"] = cuGoods;
                                    // Example: _usable_goods 500 and input 600 give
                                    // USABLE_GOODS_TYPE -100, set the goods flag, and show the
                                    // error as a warning when SysConfig.IsAllowOverBudget is true
                                    // or as critical otherwise; input 400 leaves 100 and clears
                                    // the error.
                                    dataRow["USABLE_GOODS_TYPE"] = usableSum2 - cuGoods;
                                    //超出预算时给出提示
                                    if(usableSum2 - cuGoods < 0){
                                        if (SysConfig.IsAllowOverBudget){ 
                                            gridView1.SetColumnError(colGoodsMakeMoney, "已经超出了货物类可使用金额。",ErrorType.Warning);
                                        }else{
                                            gridView1.SetColumnError(colGoodsMakeMoney, "已经超出了货物类可使用金额。",ErrorType.Critical);
                                        }
                                        _isOverBudgetGoods = true;
                                        _isOverBudget = true;
                                    }else{
                                        gridView1.SetColumnError(colGoodsMakeMoney, "",ErrorType.None);
                                        _isOverBudgetGoods = false;
                                        _isOverBudget = (_isOverBudgetProject || _isOverBudgetGoods) || _isOverBudgetServices;
                                    }
                                }
                                else
                                {
                                    // Negative input is handled only for top-ups: it is compared
                                    // with each original row of the same BUDGET_CODE, and when it
                                    // would take that row below zero it is replaced by minus the
                                    // original amount. Example: original 200 and input -250 give
                                    // -50, so the cell becomes "-200". Otherwise the value the
                                    // grid already posted stays.
                                    if (_purPlanTypeEnum == PurPlanTypeEnum.Add)
                                    {
                                        var v = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
                                        if (v != null && v.Rows.Count > 0)
                                        {
                                            int i = 0;
                                            foreach (DataRow dr in v.Rows)
                                            {
                                                if (dr["BUDGET_CODE"].ToString().Equals(dataRow["BUDGET_CODE"].ToString()))
                                                {
                                                    i++;
                                                    if (cuGoods + Double.Parse(dr["MAKE_GOODS_TYPE"].ToString()) < 0)
                                                    {
                                                        dataRow["MAKE_GOODS_TYPE"] = "-" + dr["MAKE_GOODS_TYPE"].ToString();
                                                    }
                                                }
                                            }
                                            // When the original request has rows but none with
                                            // this BUDGET_CODE, a negative goods amount is reset
                                            // to 0.
                                            if (cuGoods < 0 && i == 0) dataRow["MAKE_GOODS_TYPE"] = 0;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region 填写工程金额
                        else if (e.Column.Name == colProjectMakeMoney.Name)
                        {
                            var usableSum = gridView1.GetDataRow(e.RowHandle)["_usable_project"].IsNullOrDBNull() ? string.Empty : gridView1.GetDataRow(e.RowHandle)["_usable_project"].ToString();
                            var usableSum2 = string.IsNullOrEmpty(usableSum) ? 0d : double.Parse(usableSum.Trim());
                            //获取预算指标可使用的金额（货物、工程、服务）
                            {
                                if (cuGoods >= 0)
                                {
                                    dataRow["MAKE_PROJECT_TYPE"] = cuGoods;
                                    dataRow["USABLE_PROJECT_TYPE"] = usableSum2 - cuGoods;
                                    //超出预算时给出提示
                                    if(usableSum2 - cuGoods < 0){
                                        if (SysConfig.IsAllowOverBudget){ 
                                            gridView1.SetColumnError(colProjectMakeMoney, "已经超出了工程类可使用金额。",ErrorType.Warning);
                                        }else{
                                            gridView1.SetColumnError(colProjectMakeMoney, "已经超出了工程类可使用金额。",ErrorType.Critical);
                                        }
                                        _isOverBudgetProject = true;
                                        _isOverBudget = true;
                                    }else{
                                        gridView1.SetColumnError(colProjectMakeMoney, "",ErrorType.None);
                                        _isOverBudgetProject = false;
                                        _isOverBudget = (_isOverBudgetProject || _isOverBudgetGoods) || _isOverBudgetServices;
                                    }
                                }
                                else
                                {
                                    if (_purPlanTypeEnum == PurPlanTypeEnum.Add)
                                    {
                                        var v = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
                                        if (v != null && v.Rows.Count > 0)
                                        {
                                            foreach (DataRow dr in v.Rows)
                                            {
                                                if (dr["BUDGET_CODE"].ToString().Equals(dataRow["BUDGET_CODE"].ToString()))
                                                {
                                                    if (cuGoods + Double.Parse(dr["MAKE_PROJECT_TYPE"].ToString()) < 0)
                                                    {
                                                        dataRow["MAKE_PROJECT_TYPE"] = "-" + dr["MAKE_PROJECT_TYPE"].ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region 填写服务金额
                        else if (e.Column.Name == colServicesMakeMoney.Name)
                        {
                            var usableSum = gridView1.GetDataRow(e.RowHandle)["_usable_service"].IsNullOrDBNull() ? string.Empty : gridView1.GetDataRow(e.RowHandle)["_usable_service"].ToString();
                            var usableSum2 = string.IsNullOrEmpty(usableSum) ? 0d : double.Parse(usableSum.Trim());
                            //获取预算指标可使用的金额（货物、工程、服务）
                            {
                                if (cuGoods >= 0)
                                {
                                    dataRow["MAKE_SERVICE_TYPE"] = cuGoods;
                                    dataRow["USABLE_SERVICE_TYPE"] = usableSum2 - cuGoods;
                                    //超出预算时给出提示
                                    if(usableSum2 - cuGoods < 0){
                                        if (SysConfig.IsAllowOverBudget){ 
                                            gridView1.SetColumnError(colServicesMakeMoney, "已经超出了服务类可使用金额。",ErrorType.Warning);
                                        }else{
                                            gridView1.SetColumnError(colServicesMakeMoney, "已经超出了服务类可使用金额。",ErrorType.Critical);
                                        }
                                        _isOverBudgetServices = true;
                                        _isOverBudget = true;
                                    }else{
                                        gridView1.SetColumnError(colServicesMakeMoney, "",ErrorType.None);
                                        _isOverBudgetServices = false;
                                        _isOverBudget = (_isOverBudgetProject || _isOverBudgetGoods) || _isOverBudgetServices;
                                    }
                                }
                                else
                                {
                                    if (_purPlanTypeEnum == PurPlanTypeEnum.Add)
                                    {
                                        var v = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
                                        if (v != null && v.Rows.Count > 0)
                                        {
                                            foreach (DataRow dr in v.Rows)
                                            {
                                                if (dr["BUDGET_CODE"].ToString().Equals(dataRow["BUDGET_CODE"].ToString()))
                                                {
                                                    if (cuGoods + Double.Parse(dr["MAKE_SERVICE_TYPE"].ToString()) < 0)
                                                    {
                                                        dataRow["MAKE_SERVICE_TYPE"] = "-" + dr["MAKE_SERVICE_TYPE"].ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                    }

                    // MAKE_AMOUNT is set to the sum of the three category cells with empty ones as
                    // 0; goods 100, works empty and services 50 give 150.
                    var intGoods = ObjectExtra.ConvertToNullableDouble(dataRow["MAKE_GOODS_TYPE"]) ?? 0;
                    var intServices = ObjectExtra.ConvertToNullableDouble(dataRow["MAKE_SERVICE_TYPE"]) ?? 0;
                    var intProject = ObjectExtra.ConvertToNullableDouble(dataRow["MAKE_PROJECT_TYPE"]) ?? 0;
                    dataRow["MAKE_AMOUNT"] = intGoods + intServices + intProject;
                    // AcceptChanges keeps the row Unchanged, as elsewhere in the control.
                    dataRow.AcceptChanges();
                    CalcTotalAmount();
                }
            }
        }

        /// <summary>
        /// 焦点行可使用金额
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Empty USABLE_AMOUNT or MAKE_AMOUNT read as 0; with usable 300 and make 200,
            // _budgetUseAmount is 300 and _budgetUseAmountTotal 500.
            var dataRow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dataRow != null)
            {
                //获取焦点行可使用预算金额
                var usableamount = dataRow["USABLE_AMOUNT"] != null && !string.IsNullOrEmpty(dataRow["USABLE_AMOUNT"].ToString()) ? double.Parse(dataRow["USABLE_AMOUNT"].ToString()) : 0;
                var makeamount = dataRow["MAKE_AMOUNT"] != null && !string.IsNullOrEmpty(dataRow["MAKE_AMOUNT"].ToString()) ? double.Parse(dataRow["MAKE_AMOUNT"].ToString()) : 0;
                _budgetUseAmount = usableamount;
                _budgetUseAmountTotal = usableamount + makeamount;
            }
        }

        /// <summary>
        /// 保存时对预算进行校验
        /// </summary>
        public bool ValidBudget(bool _isSubAdd)
        {
            // With _isSubAdd false only the overall total is checked: an empty or zero
            // txtTotalSumAmount marks it and fails at once. With _isSubAdd true every grid row is
            // checked and the loop continues past failures, so errors land on the columns and
            // focus ends on the last failing row.
            bool isValid = true;
            if (!_isSubAdd)
            {
                if (txtTotalSumAmount.MoneyText == string.Empty || double.Parse(txtTotalSumAmount.MoneyText) == 0.0)
                {
                    txtTotalSumAmount.SetError("请填写预算信息。", dxErrorCheck);
                    return false;
                }
            }
            else
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    // A single-category code requires each selected category's cell; for "A01"
                    // only the goods cell must be filled, and a code with none of A, B or C sets
                    // no flag, so its rows pass. An empty code or several categories need at least
                    // one of the three cells, with the error on the goods column.
                    if (!ObjectExtra.IsNullOrDBNull(_purItemCode) && _purItemCode != string.Empty && !_isMultiPurItem)
                    {
                        if (IsSelectGoods)
                        {
                            if (!InputIsValid(gridView1.GetRowCellValue(i, colGoodsMakeMoney)))
                            {
                                gridView1.FocusedRowHandle = i;
                                gridView1.SetColumnError(colGoodsMakeMoney, Resources.NOTNULL);
                                isValid = false;
                            }
                        }

                        if (IsSelectProject)
                        {
                            if (!InputIsValid(gridView1.GetRowCellValue(i, colProjectMakeMoney)))
                            {
                                gridView1.FocusedRowHandle = i;
                                gridView1.SetColumnError(colProjectMakeMoney, Resources.NOTNULL);
                                isValid = false;
                            }
                        }

                        if (IsSelectService)
                        {
                            if (!InputIsValid(gridView1.GetRowCellValue(i, colServicesMakeMoney)))
                            {
                                gridView1.FocusedRowHandle = i;
                                gridView1.SetColumnError(colServicesMakeMoney, Resources.NOTNULL);
                                isValid = false;
                            }
                        }
                    }
                    else
                    {
                        if (!InputIsValid(gridView1.GetRowCellValue(i, colGoodsMakeMoney))
                            && !InputIsValid(gridView1.GetRowCellValue(i, colProjectMakeMoney))
                            && !InputIsValid(gridView1.GetRowCellValue(i, colServicesMakeMoney)))
                        {
                            gridView1.FocusedRowHandle = i;
                            gridView1.SetColumnError(colGoodsMakeMoney, Resources.NOTNULL);
                            isValid = false;
                        }
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// 判断输入是否为空
        /// </summary>
        /// <param name="pInput"></param>
        /// <returns></returns>
        private bool InputIsValid(object pInput)
        {
            // Null, DBNull, empty, exactly "0", "-" and "+" count as missing; "0.00" does not,
            // since only the text "0" is matched.
            bool valid = true;
            if (pInput.IsNullOrDBNull() || pInput.ToString() == string.Empty || pInput.ToString() == "0" || pInput.ToString() == "-" || pInput.ToString() == "+")
            {
                valid = false;
            }

            return valid;
        }

        //新增自定义预算
        private void btnNew_Click(object sender, EventArgs e)
        {
            // btnNew is hidden in the designer. The placeholder row gets BudgetCode "Add", no
            // usable amount and state Modify, so BudgetPurplanList reports it with RelationCode
            // "Modify".
            var model = new BudgetInfoModel();
            model.BudgetCode = OperEnum.Add.ToString();
            model.UsableAmount = double.NaN;
            model.BudgetType = "";
            model.BudgetTotalAmount = double.NaN;
            AddBudgetPurplan(model, OperEnum.Modify);
            BindData();
        }

        #endregion

        #region 控件事件

        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // e.Cancel is decided first, so the early returns below never change it. With no
            // category flag set every column may open an editor; otherwise only the amount column
            // of a selected category can.
            var drv = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (drv != null)
            {
                //分别控制每个项目是否可以录入
                var col = gridView1.FocusedColumn;
                bool isEnable = false;
                if (!IsSelectGoods && !IsSelectProject && !IsSelectService)
                {
                    isEnable = true;
                }
                else
                {
                    if (col.Name == colGoodsMakeMoney.Name)
                    {
                        if (IsSelectGoods)
                            isEnable = true;
                    }
                    else if (col.Name == colProjectMakeMoney.Name)
                    {
                        if (IsSelectProject)
                            isEnable = true;
                    }
                    else if (col.Name == colServicesMakeMoney.Name)
                    {
                        if (IsSelectService)
                            isEnable = true;
                    }
                }

                e.Cancel = !isEnable;

                //获取所有信息
                var fundType = drv["FUND_TYPE"].ToString();
                var budgetCode = drv["BUDGET_CODE"].IsNullOrDBNull() ? "" : drv["BUDGET_CODE"].ToString();
                // For a top-up, the original used record with the same budget code decides whether
                // each category editor accepts negatives: they are allowed where that record has
                // an amount for the category. Without such a record the formats keep their last
                // setting. Other request types reset the four editors through
                // SetRepositoryItemTextEditMoneyMask with false.
                if (_purPlanTypeEnum == PurPlanTypeEnum.Add)
                {
                    if (_prePurPlanUsedBudgetList == null) return;
                    var m = _prePurPlanUsedBudgetList.Find(n => n.BudgetCode == budgetCode 
                        && !BaseDataBll.IsZJXZ004(n.FundType) 
                        && !BaseDataBll.IsZJXZ004(n.FundType));
                    if (m == null) return;

                    if (m.MakeGoodsType.IsNullOrDBNull())
                    {
                        (txtMakeGoodsMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = false;
                    }
                    else
                    {
                        (txtMakeGoodsMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = true;
                    }
                    if (m.MakeProjectType.IsNullOrDBNull())
                    {
                        (txtMakeProjectMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = false;
                    }
                    else
                    {
                        (txtMakeProjectMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = true;
                    }
                    if (m.MakeServiceType.IsNullOrDBNull())
                    {
                        (txtMakeServicesMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = false;
                    }
                    else
                    {
                        (txtMakeServicesMoney.EditFormat.Format as MoneyFormatterEdit).SupportNegative = true;
                    }
                }
                else
                {
                    SysFormat.SetRepositoryItemTextEditMoneyMask(txtMakeAmount, false);
                    SysFormat.SetRepositoryItemTextEditMoneyMask(txtMakeGoodsMoney, false);
                    SysFormat.SetRepositoryItemTextEditMoneyMask(txtMakeProjectMoney, false);
                    SysFormat.SetRepositoryItemTextEditMoneyMask(txtMakeServicesMoney, false);
                }
            }
        }

        /// <summary>
        /// 清空所有
        /// </summary>
        public void Clear()
        {
            // A missing table leaves the control as is; otherwise rows are deleted from the end,
            // saved rows being kept in _tableDeleteBudgetInfo, and the grid is rebound.
            if (this._tableBudgetInfo == null) return;
            int rows = this._tableBudgetInfo.Rows.Count;
            for (int i = rows - 1; i >= 0; i--)
            {
                DeleteBudget(i);
            }
            BindData();
        }



        #endregion



        private void txtZJXZ005_EditValueChanged(object sender, EventArgs e)
        {
            // Any fund box change refreshes the totals; the same handler serves all three boxes.
            CalcTotalAmount();
        }

        private void txtMakeGoodsMoney_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtZJXZ005_EditerLeave(object sender, EventArgs e)
        {
            // Leaving any of the three boxes runs this, but only txtZJXZ005 is checked: when
            // editable, positive and not yet confirmed, the user is asked; No zeroes the amount
            // and Yes stops further prompts.
            if (!txtZJXZ005.ReadOnly && ZJXZ005_EditerLeave && Zjxz005Amount > 0)
            {
                var result = SysMessageBox.ShowQuestion(this, "请您及时和财政部联系，确认当前采购申请是否可以使用【项目概算剩\n余】资金，如果允许，才能够上报，否则，审批系统将不予接收；确定\n要填写【项目概算剩余】吗？（点击【是】保留对应金额；点击【否】\n对应金额置为0）");
                if (result == DialogResult.No)
                {
                    Zjxz005Amount = 0;
                }
                else
                {
                    ZJXZ005_EditerLeave = false;
                }
            }
        }

        private void txtZJXZ004_EditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs when any fund box validates and repeats SubAll's floor checks, with a longer
            // message for zjxz005. Earlier errors are cleared first, and only the first failure is
            // reported, through the error provider and dx.
            dxErrorCheck.ClearErrors();
            #region 资金性质追减
            if (_purPlanTypeEnum == PurPlanTypeEnum.Add)
            {
                if (this.txtZJXZ005.MaxValue != null)
                {
                    double result;
                    if (double.TryParse(this.txtZJXZ005.MoneyText.ToString(), out result))
                    {
                        var s = result + (double)this.txtZJXZ005.MaxValue;
                        if (s < 0)
                        {
                            this.txtZJXZ005.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额以及项目概算核销金额！");
                            this.txtZJXZ005.ReadOnly = false;
                            this.dx = true;
                            return;
                        }
                    }
                }
                if (this.txtZJXZ004.MaxValue != null)
                {
                    double result;
                    if (double.TryParse(this.txtZJXZ004.MoneyText.ToString(), out result))
                    {
                        var s = result + (double)this.txtZJXZ004.MaxValue;
                        if (s < 0)
                        {
                            this.txtZJXZ004.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                            this.txtZJXZ004.ReadOnly = false;
                            this.dx = true;
                            return;
                        }
                    }
                }
                if (this.txtZJXZ006.MaxValue != null)
                {
                    double result;
                    if (double.TryParse(this.txtZJXZ006.MoneyText.ToString(), out result))
                    {
                        var s = result + (double)this.txtZJXZ006.MaxValue;
                        if (s < 0)
                        {
                            this.txtZJXZ006.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                            this.txtZJXZ006.ReadOnly = false;
                            this.dx = true;
                            return;
                        }
                    }
                }
            }
            this.dx = false;
            #endregion
        }

        private void txtTotalSumAmount_EditValueChanged(object sender, EventArgs e)
        {
            // Passes the new total text to the host when TotalNumChange is set.
            if (TotalNumChange != null)
            {
                TotalNumChange(txtTotalSumAmount.MoneyText);
            }
        }

        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // One accumulator serves every Custom summary in the view, the three make-amount
            // columns and the three category totals; Start resets it so each summary begins at
            // zero, and Finalize hands the sum to SysFormat.ConvertUnit for display.
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                _moneySum = 0;
            }

            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                _moneySum += ObjectExtra.ConvertToDouble(e.FieldValue);
            }

            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                e.TotalValue = SysFormat.ConvertUnit(_moneySum);
            }
        }
    }
}
