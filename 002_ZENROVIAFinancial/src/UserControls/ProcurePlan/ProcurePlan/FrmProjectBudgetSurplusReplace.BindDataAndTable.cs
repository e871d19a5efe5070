/*
 * Keeps a fund grid and three fund-amount boxes (txtZJXZ004, txtZJXZ005, txtZJXZ006) in step on
 * this form. InitTable builds the untyped _tableBudgetInfo, and AddBudgetPurplan fills it one row
 * at a time. BindData splits that table: rows whose FUND_TYPE is one of the three special types
 * move out of the grid into the matching box, and the rest stay bound to gcBugetPuer. BindData
 * then caps each box using totals read through the BLL classes, less amounts already recorded
 * against the pre-purchase plan's tasks. CalcTotalAmount derives the two totals from the grid's
 * MAKE_AMOUNT column plus the box values, so it assumes the split has already been made.
 */
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmProjectBudgetSurplusReplace : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 计算合计金额
        /// </summary>
        void CalcTotalAmount()
        {
            // Two totals come out of this method. txtTotalAmount is the grid's MAKE_AMOUNT sum
            // plus the txtZJXZ006 amount, and txtTotalSumAmount adds the txtZJXZ004 and txtZJXZ005
            // amounts on top. The branches differ only in which boxes hold text. An empty box
            // counts as 0, while non-numeric text makes double.Parse throw a FormatException.
            if (txtZJXZ006.MoneyText.Trim() != "")
            {
                if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
                {
                    // Example: grid rows summing to 100, txtZJXZ006 = 20, txtZJXZ004 = 5 and
                    // txtZJXZ005 empty give a total of 120 and an overall sum of 125. The next
                    // line reads back the txtTotalAmount text written here, so it must stay after
                    // this one.
                    txtTotalAmount.MoneyText = (ReportMethod.ColumnSumAll(_tableBudgetInfo, "MAKE_AMOUNT") + ((txtZJXZ006.MoneyText.Trim() == "" ? 0 : double.Parse(txtZJXZ006.MoneyText.Trim())))).ToString();
                    txtTotalSumAmount.MoneyText = ((txtTotalAmount.MoneyText.Trim() == "" ? 0 : double.Parse(txtTotalAmount.MoneyText.Trim())) + ((txtZJXZ004.MoneyText.Trim() == "" ? 0 : double.Parse(txtZJXZ004.MoneyText.Trim()))) + ((txtZJXZ005.MoneyText.Trim() == "" ? 0 : double.Parse(txtZJXZ005.MoneyText.Trim())))).ToString();
                }
                else
                {
                    // With no grid rows the total is the txtZJXZ006 amount alone, and the overall
                    // sum adds whichever of the other two boxes hold text.
                    if (txtZJXZ004.MoneyText.Trim() != "" && txtZJXZ005.MoneyText.Trim() != "")
                    {
                        txtTotalAmount.MoneyText = (txtZJXZ006.MoneyText.Trim()==""?0:double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                        txtTotalSumAmount.MoneyText = (double.Parse(txtZJXZ004.MoneyText.Trim()) + double.Parse(txtZJXZ005.MoneyText.Trim()) + double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                    }
                    else if (txtZJXZ004.MoneyText.Trim() != "")
                    {
                        txtTotalAmount.MoneyText = (txtZJXZ006.MoneyText.Trim() == "" ? 0 : double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                        txtTotalSumAmount.MoneyText = (double.Parse(txtZJXZ004.MoneyText.Trim()) + double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                    }
                    else if (txtZJXZ005.MoneyText.Trim() != "")
                    {
                        txtTotalAmount.MoneyText = (txtZJXZ006.MoneyText.Trim() == "" ? 0 : double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                        txtTotalSumAmount.MoneyText = (double.Parse(txtZJXZ005.MoneyText.Trim()) + double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                    }
                    else
                    {
                        txtTotalAmount.MoneyText = (txtZJXZ006.MoneyText.Trim() == "" ? 0 : double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                        txtTotalSumAmount.MoneyText = (txtZJXZ006.MoneyText.Trim() == "" ? 0 : double.Parse(txtZJXZ006.MoneyText.Trim())).ToString();
                    }
                }
            }
            else
            {
                // txtZJXZ006 is empty here, so the grid sum alone is the total.
                if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
                {
                    txtTotalAmount.MoneyText = ReportMethod.ColumnSumAll(_tableBudgetInfo, "MAKE_AMOUNT").ToString();
                    txtTotalSumAmount.MoneyText = ((txtTotalAmount.MoneyText.Trim() == "" ? 0 : double.Parse(txtTotalAmount.MoneyText.Trim())) + ((txtZJXZ004.MoneyText.Trim() == "" ? 0 : double.Parse(txtZJXZ004.MoneyText.Trim()))) + ((txtZJXZ005.MoneyText.Trim() == "" ? 0 : double.Parse(txtZJXZ005.MoneyText.Trim())))).ToString();
                }
                else
                {
                    // With no grid rows and no txtZJXZ006 amount, the total is left blank rather
                    // than 0 whenever either other box has a value. Only when all three boxes are
                    // empty do both totals show "0".
                    if (txtZJXZ004.MoneyText.Trim() != "" && txtZJXZ005.MoneyText.Trim() != "")
                    {
                        txtTotalAmount.MoneyText = "";
                        txtTotalSumAmount.MoneyText = (double.Parse(txtZJXZ004.MoneyText.Trim()) + double.Parse(txtZJXZ005.MoneyText.Trim())).ToString();
                    }
                    else if (txtZJXZ004.MoneyText.Trim() != "")
                    {
                        txtTotalAmount.MoneyText = "";
                        txtTotalSumAmount.MoneyText = (double.Parse(txtZJXZ004.MoneyText.Trim())).ToString();
                    }
                    else if (txtZJXZ005.MoneyText.Trim() != "")
                    {
                        txtTotalAmount.MoneyText = "";
                        txtTotalSumAmount.MoneyText = (double.Parse(txtZJXZ005.MoneyText.Trim())).ToString();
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
        /// 填充数据
        /// </summary>
        private void BindData()
        {
            //采购申请BLL
            BudgetPurplanBll purplanBll = new BudgetPurplanBll();
            //本次采购已核定
            List<BudgetPurplanModel> purplanList = purplanBll.SelectByApprovedPrePurchasePlanId(_purPlanId);
            //修正补助增加量
            double addAmount = 0;
            // addAmount sums MakeAmount over approved plans whose FundType is exactly the literal
            // zjxz005. It is shown in txtZJXZ005 further down, net of usedAmount.
            if (purplanList != null)
                foreach (var item in purplanList)
                    if (item.FundType.Equals("zjxz005"))
                        addAmount += item.MakeAmount.Value;

            //项目内部调剂相关采购计划使用金额
            ProjExtVerifInfoBll verifInfoBll = new ProjExtVerifInfoBll();
            //项目内部调剂(其他项目调剂使用的金额)
            double usedAmount = verifInfoBll.SelectUsedAmountByPurchasePlanId(_purPlanId);

            if (_tableBudgetInfo != null)
            {
                // tempTable shares the schema but none of the rows, so each special-type row is
                // copied in by value through ItemArray.
                DataTable tempTable = _tableBudgetInfo.Clone();
                List<DataRow> removeList = new List<DataRow>();
                foreach (DataRow item in _tableBudgetInfo.Rows)
                {
                    if (BaseDataBll.IsZJXZ004(item["FUND_TYPE"].ToString()) ||
                        BaseDataBll.IsZJXZ005(item["FUND_TYPE"].ToString()) ||
                        BaseDataBll.IsZJXZ006(item["FUND_TYPE"].ToString()))
                    {
                        // Rows are only collected here and removed after the loop, because
                        // removing from Rows while the foreach enumerates it would break the
                        // enumeration.
                        removeList.Add(item);
                        tempTable.Rows.Add(item.ItemArray);
                    }
                }

                removeList.ForEach(n => _tableBudgetInfo.Rows.Remove(n));

                // If several rows share a special type, the last one processed decides that box's
                // value and Tag.
                foreach (DataRow item in tempTable.Rows)
                {
                    //"zjxz005"
                    if (BaseDataBll.IsZJXZ005(item["FUND_TYPE"].ToString()))
                    {
                        // The test is on the value's text form, so a negative amount is spotted by
                        // its leading minus sign and the box is then allowed to take negatives.
                        // Nothing in this method turns AllowNegative off again.
                        if (item["MAKE_AMOUNT"].ToString().StartsWith("-"))
                        {
                            txtZJXZ005.AllowNegative = true;

                        }
                        // Unlike the other two boxes, txtZJXZ005 shows addAmount minus usedAmount
                        // rather than the row's own MAKE_AMOUNT. For example, 300 added and 50
                        // used elsewhere show 250. The row itself survives only as the ItemArray
                        // kept in Tag.
                        txtZJXZ005.MoneyText = (addAmount - usedAmount).ToString();
                        txtZJXZ005.Tag = item.ItemArray;
                    }
                    //"zjxz004"
                    else if (BaseDataBll.IsZJXZ004(item["FUND_TYPE"].ToString()))
                    {
                        if (item["MAKE_AMOUNT"].ToString().StartsWith("-"))
                        {
                            txtZJXZ004.AllowNegative = true;

                        }
                        // txtZJXZ004 takes the row's MAKE_AMOUNT text as it is, and Tag keeps the
                        // full row values.
                        txtZJXZ004.MoneyText = item["MAKE_AMOUNT"].ToString();
                        txtZJXZ004.Tag = item.ItemArray;
                    }
                    //"zjxz006"
                    else if (BaseDataBll.IsZJXZ006(item["FUND_TYPE"].ToString()))
                    {
                        if (item["MAKE_AMOUNT"].ToString().StartsWith("-"))
                        {
                            txtZJXZ006.AllowNegative = true;

                        }
                        txtZJXZ006.MoneyText = item["MAKE_AMOUNT"].ToString();
                        txtZJXZ006.Tag = item.ItemArray;
                    }
                }

                // By this point the grid holds only rows of ordinary fund types.
                gcBugetPuer.DataSource = _tableBudgetInfo;

                //还原盈余类型资金

                if (tempbudgetinfo)
                {


                    // gridControl1 gets its own copy of the remaining rows through ImportRow, so
                    // it keeps showing them even if the deletions below change _tableBudgetInfo.
                    DataTable gridControlTable = _tableBudgetInfo.Clone();
                    DataRow[] rows = _tableBudgetInfo.Select();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        gridControlTable.ImportRow(rows[i]);
                    }
                    this.gridControl1.DataSource = gridControlTable;

                    // The flag is cleared here, so this copy-and-delete pass runs once each time
                    // tempbudgetinfo is set rather than on every BindData call.
                    tempbudgetinfo = false;

                    // Indexes run from last to first, so if DeleteBudget removes row i, the rows
                    // still to visit keep their positions.
                    for (int i = _tableBudgetInfo.Rows.Count - 1; i >= 0; i--)
                    {


                        DeleteBudget(i);

                    }
                }

            }
            else
            {
                // With no table both grids are cleared, and the three boxes keep whatever they
                // held.
                gcBugetPuer.DataSource = null;
                gridControl1.DataSource = null;
            }


            //实质实施项目信息
            ItemProcinfoBll procinfoBll = new ItemProcinfoBll();
            //可用申请采购计划资金（差额）
            List<ItemProcinfoModel> taskList = procinfoBll.SelectByPurchasePlanId(_prePurPlanId);
            // Both values add up the amounts of every ProConInfo record read. With no tasks or no
            // records, they stay 0 and nothing is deducted from the caps below.
            double planNoUseAmount = 0, planOtherAmount=0;
            foreach (ItemProcinfoModel taskInfo in taskList)
            {
                //项目实施情况
                ProConInfoBll conInfoBll = new ProConInfoBll();
                // A new ProConInfoBll is created for each task, and the task's ExecuteCode selects
                // which records are added up.
                List<ProConInfoModel> conInfoList = conInfoBll.SelectByExecuteCode(taskInfo.ExecuteCode);
                foreach (ProConInfoModel conInfo in conInfoList)
                {
                    planNoUseAmount += conInfo.NoBudgetMoney.Value;
                    planOtherAmount += conInfo.OtherMoney.Value;
                }
            }

            // Caps are set only when the pre-purchase plan's used-budget list exists. Each fund
            // type uses the first entry of that type that has a MakeAmount.
            if (_prePurPlanUsedBudgetList != null)
            {
                BudgetPurplanModel budgetModel = _prePurPlanUsedBudgetList.Find(n => n.MakeAmount.HasValue && BaseDataBll.IsZJXZ005(n.FundType));
                if (budgetModel != null)
                {
                    // This first assignment is replaced at once by the next one. The final cap is
                    // the BLL total for zjxz005 less planOtherAmount, for example 500 - 120 = 380.
                    txtZJXZ005.MaxValue = budgetModel.MakeAmount.Value;
                    BudgetPurplanBll procBll = new BudgetPurplanBll();
                    txtZJXZ005.MaxValue = procBll.SelectAllAmountByPurchasePlanId(budgetModel.PurchasePlanId, _purPlanId, "zjxz005") - planOtherAmount;
                    // A positive cap also lets the box take negative amounts. A cap of zero or
                    // below leaves AllowNegative as it was.
                    if (txtZJXZ005.MaxValue>0 && txtZJXZ005.MaxValue!=null)
                        txtZJXZ005.AllowNegative = true;
                }

                BudgetPurplanModel zjxz004Model = _prePurPlanUsedBudgetList.Find(n => n.MakeAmount.HasValue && BaseDataBll.IsZJXZ004(n.FundType));
                if (zjxz004Model != null)
                {
                    txtZJXZ004.MaxValue = zjxz004Model.MakeAmount.Value;
                    BudgetPurplanBll procBll = new BudgetPurplanBll();
                    // txtZJXZ004 is capped the same way, but net of planNoUseAmount instead.
                    txtZJXZ004.MaxValue = procBll.SelectAllAmountByPurchasePlanId(zjxz004Model.PurchasePlanId, _purPlanId, "zjxz004") - planNoUseAmount;
                    if (txtZJXZ004.MaxValue > 0 && txtZJXZ004.MaxValue != null)
                        txtZJXZ004.AllowNegative = true;
                }
                BudgetPurplanModel zjxz006Model = _prePurPlanUsedBudgetList.Find(n => n.MakeAmount.HasValue && BaseDataBll.IsZJXZ006(n.FundType));
                if (zjxz006Model != null)
                {
                    txtZJXZ006.MaxValue = zjxz006Model.MakeAmount.Value;
                    BudgetPurplanBll procBll = new BudgetPurplanBll();
                    // txtZJXZ006 gets the BLL total with nothing deducted.
                    txtZJXZ006.MaxValue = procBll.SelectAllAmountByPurchasePlanId(zjxz006Model.PurchasePlanId, _purPlanId, "zjxz006");
                    if (txtZJXZ006.MaxValue > 0 && txtZJXZ006.MaxValue != null)
                        txtZJXZ006.AllowNegative = true;
                }
            }
        }

        /// <summary>
        /// 增加选中的资金信息
        /// </summary>
        /// <param name="pBudgetInfoModel"></param>
        /// <param name="_pOperEnum"></param>
        private void AddBudgetPurplan(BudgetInfoModel pBudgetInfoModel, SysEnum.OperEnum _pOperEnum)
        {
            // A null model adds nothing and leaves the table untouched.
            if (pBudgetInfoModel == null)
                return;
            DataRow row = _tableBudgetInfo.NewRow();
            row["INDEX_FILE_CODE"] = pBudgetInfoModel.IndexFileCode;
            row["FUND_TYPE"] = pBudgetInfoModel.FundType;
            row["ECONOMY_SUBJECT"] = pBudgetInfoModel.EconomySubject;
            row["FUNCTION_SUBJECT"] = pBudgetInfoModel.FunctionSubject;
            row["INCOME_SUBJECT"] = pBudgetInfoModel.IncomeSubject;
            row["PUR_PRO_NAME"] = pBudgetInfoModel.PurProName;
            row["BUDGET_SOURDE"] = pBudgetInfoModel.BudgetSourde;
            row["BUDGET_TYPE"] = pBudgetInfoModel.BudgetType;
            row["PAY_KIND"] = pBudgetInfoModel.PayKind;
            
            // For goods, project and service types, the raw value is copied or set to DBNull. The
            // usable value falls back to the raw one, and the MAKE_ value always starts as DBNull.
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.GoodsType)) {
                row["GOODS_TYPE"] = DBNull.Value;
            }
            else
            {
                row["GOODS_TYPE"] = pBudgetInfoModel.GoodsType;
            }

            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.UsableGoodsType)) {
                row["USABLE_GOODS_TYPE"] = row["GOODS_TYPE"];
            }
            else
            {
                row["USABLE_GOODS_TYPE"] = pBudgetInfoModel.UsableGoodsType;
            }
            row["MAKE_GOODS_TYPE"] = DBNull.Value;
            // USABLE_GOODS_TYPE already falls back to the raw type, so _usable_goods always ends
            // up equal to it. The same holds for the project and service pairs below.
            row["_usable_goods"] = ObjectExtra.IsNullOrDBNull(row["USABLE_GOODS_TYPE"]) ? row["GOODS_TYPE"] : row["USABLE_GOODS_TYPE"];
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.ProjectType)) {
                row["PROJECT_TYPE"] = DBNull.Value;
            }
            else
            {
                row["PROJECT_TYPE"] = pBudgetInfoModel.ProjectType;
            }
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.UsableProjectType)) {
                row["USABLE_PROJECT_TYPE"] = row["PROJECT_TYPE"];
            }
            else
            {
                row["USABLE_PROJECT_TYPE"] = pBudgetInfoModel.UsableProjectType;
            }
            row["MAKE_PROJECT_TYPE"] = DBNull.Value;
            row["_usable_project"] = ObjectExtra.IsNullOrDBNull(row["USABLE_PROJECT_TYPE"]) ? row["PROJECT_TYPE"] : row["USABLE_PROJECT_TYPE"];
            
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.ServiceType)) {
                row["SERVICE_TYPE"] = DBNull.Value;
            }
            else
            {
                row["SERVICE_TYPE"] = pBudgetInfoModel.ServiceType;
            }
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.UsableServiceType)) {
                row["USABLE_SERVICE_TYPE"] = row["SERVICE_TYPE"];
            }
            else
            {
                row["USABLE_SERVICE_TYPE"] = pBudgetInfoModel.UsableServiceType;
            }
            row["MAKE_SERVICE_TYPE"] = DBNull.Value;
            row["_usable_service"] = ObjectExtra.IsNullOrDBNull(row["USABLE_SERVICE_TYPE"]) ? row["SERVICE_TYPE"] : row["USABLE_SERVICE_TYPE"];
            // MAKE_AMOUNT starts empty. A null or NaN UsableAmount is stored as DBNull instead of
            // a number.
            row["MAKE_AMOUNT"] = DBNull.Value;
            if (!ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.UsableAmount) && !double.IsNaN(pBudgetInfoModel.UsableAmount.Value))
            {
                row["USABLE_AMOUNT"] = pBudgetInfoModel.UsableAmount;
            }
            else
            {
                row["USABLE_AMOUNT"] = DBNull.Value;
            }
            // DBNull is written when BudgetTotalAmount is NaN, otherwise GovPurTotalAmount. No
            // value is set for BUDGET_TOTAL_AMOUNT in this method, so that column stays DBNull.
            if (double.IsNaN(pBudgetInfoModel.BudgetTotalAmount))
            {
                row["GOV_PUR_TOTAL_AMOUNT"] = DBNull.Value;
            }
            else
            {
                row["GOV_PUR_TOTAL_AMOUNT"] = pBudgetInfoModel.GovPurTotalAmount;
            }
            // Each added row gets a fresh 32-hex-digit GUID without hyphens, so adding the same
            // budget twice still yields distinct RELATION_CODE values.
            row["RELATION_CODE"] = Guid.NewGuid().ToString("N");
            row["BUDGET_CODE"] = pBudgetInfoModel.BudgetCode;
            // The plan type is stored as its integer value in text, and the operation below as the
            // enum member's name.
            row["PUR_PLAN_TYPE"] = ((int)_purPlanTypeEnum).ToString();
            row["PURCHASE_PLAN_ID"] = _purPlanId;
            row["_state"] = _pOperEnum.ToString();

            _tableBudgetInfo.Rows.Add(row);
            // AcceptChanges marks the new row Unchanged, so its RowState no longer shows it as
            // added and the _state column carries the operation instead. The call also commits any
            // pending edits on the table's other rows.
            _tableBudgetInfo.AcceptChanges();

        }

        /// <summary>
        /// 初始化资金表
        /// </summary>
        private void InitTable()
        {
            // This replaces any earlier table, so rows added before are dropped. It must run
            // before AddBudgetPurplan, whose NewRow call and column names depend on these columns.
            _tableBudgetInfo = new DataTable();
            // Columns are created without a type, so they default to string and any number written
            // later is stored as text.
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
            // _state and the _usable_ columns hold values set by AddBudgetPurplan: the operation
            // name and the effective usable types.
            _tableBudgetInfo.Columns.Add(new DataColumn("_state"));
            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_goods"));
            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_service"));
            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_project"));//数据库中并没有这个字段
        }
    }
}
