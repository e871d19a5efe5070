/*
 * Lets the user build and edit the list of budget indicators that a procurement plan draws on, and
 * recomputes how much of each indicator is still usable. On load, the budget rows come from the
 * data layer, and the form adds a row-state column and three computed usable-amount columns to
 * _tableBudgetInfo. Selecting adds a row through a picker dialog. Deleting moves a saved row into
 * _tableDeleteBudgetInfo with state Delete, so the deletion can be carried forward after the row
 * leaves the visible table. Editing a goods, project or service amount cell updates the row's
 * remaining usable amount and the form-wide over-budget flags, then re-sums MAKE_AMOUNT and the
 * totals. After each change to the table, BindData and CalcTotalAmount refresh the grid and
 * totals.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.IndicatorManage;
using DevExpress.XtraEditors.DXErrorProvider;
using ZENROVIA.Comm;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmProjectBudgetSurplusReplaceQuery : DevExpress.XtraEditors.XtraForm
    {
        #region 选择指标

        /// <summary>
        /// Opens the indicator picker in adjustment-choice mode and appends the picked indicator as
        /// a new row. The picker receives a copy of the current rows so it can see what is already
        /// in use. If the table is null or empty, it receives null.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            FrmContainer frm = null;
            Control ctrl = null;

            DataTable curTable = null;

            // Clone copies only the schema, so curTable starts empty and gets only the rows that
            // pass the filters below. Rows already marked Delete are left out, so a deleted
            // indicator is not reported to the picker as still in use.
            if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
            {
                curTable = _tableBudgetInfo.Clone();
                foreach (DataRow row in _tableBudgetInfo.Rows)
                {
                    if (row["_state"].ToString() != OperEnum.Delete.ToString())
                    {
                        var FundType = row["FUND_TYPE"].ToString();


                        // A row with an empty FUND_TYPE is never passed on. A row is also skipped
                        // when either of the two BaseDataBll checks matches its fund type.
                        if (FundType != "" && !BaseDataBll.IsZJXZ004(FundType) && !BaseDataBll.IsZJXZ005(FundType))
                        {
                            //不能选择自筹的调剂
                            curTable.Rows.Add(row.ItemArray);
                        }
                    }
                }
            }
            // The plan is read on every click because its GpmsYear goes to the picker.
            var purBll = new PurchasePlanBll();
            var plan = purBll.SelectOneByPrimary(_purPlanId); //需要获取计划代码

            // The purchase unit is looked up only once and then cached in _purchaseUnitModel.
            // PurItemCodes is also refreshed only on this first lookup.
            if (_purchaseUnitModel == null)
            {
                var purUnitBll = new PurchaseUnitBll();
                _purchaseUnitModel = purUnitBll.SelectOneByPrimary(plan.PurUnitId);

                PurItemCodes = plan.PurItemCode;
            }
            ctrl = new CtrlIndicatorMg(OperEnum.ChooseAdjust, curTable, _purchaseUnitModel, plan.GpmsYear,_purPlanId, 2);
            frm = new FrmContainer(ctrl, "选择指标");
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            DialogResult dr = frm.ShowDialog(this);

            // Both Yes and OK count as confirmation. The picked indicator comes back through the
            // container's Tag. If Tag is not a BudgetInfoModel, nothing is added.
            if (dr == DialogResult.Yes || dr == DialogResult.OK)
            {
                var budgetInfo = frm.Tag as BudgetInfoModel;
                if (budgetInfo != null)
                {
                    AddBudgetPurplan(budgetInfo, OperEnum.Add);
                    BindData();
                }
            }
        }

        #endregion

        #region 删除指标

        /// <summary>
        /// Works on the focused row. If no row is focused, GetDataRow returns null and DeleteBudget
        /// does nothing.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteBudget(gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// The row handle only locates the grid row. The data row itself is removed from
        /// _tableBudgetInfo, so sorting or filtering of the grid does not matter.
        /// </summary>
        private void DeleteBudget(int pRowHandle)
        {
            DataRow curRow = gridView1.GetDataRow(pRowHandle);
            if (curRow != null)
            {
                string budgetCode = curRow["RELATION_CODE"].ToString();
                //不是新增菜单
                if (curRow["_state"].ToString() != OperEnum.Add.ToString())
                {
                    // The delete table is created lazily with the same schema as the budget table,
                    // so ItemArray copies line up column for column.
                    if (_tableDeleteBudgetInfo == null)
                    {
                        _tableDeleteBudgetInfo = _tableBudgetInfo.Clone();
                    }
                    var bll = new BudgetPurplanBll();
                    // The stored record is reloaded by RELATION_CODE so the deleted row carries
                    // the amounts last saved rather than any unsaved edits. Null or NaN amounts
                    // become 0. For example, a stored MakeGoodsType of NaN is written as 0.
                    BudgetPurplanModel budget = bll.SelectOneByPrimary(budgetCode);
                    if (budget != null)
                    {
                        curRow["MAKE_AMOUNT"] = budget.MakeAmount.IsNullOrDBNull() || double.IsNaN(budget.MakeAmount.Value)
                                                    ? 0
                                                    : budget.MakeAmount;
                        curRow["MAKE_GOODS_TYPE"] = budget.MakeGoodsType.IsNullOrDBNull() ||
                                                    double.IsNaN(
                                                        budget.MakeGoodsType.Value)
                                                        ? 0
                                                        : budget.MakeGoodsType;
                        curRow["MAKE_PROJECT_TYPE"] = budget.MakeProjectType.IsNullOrDBNull() ||
                                                      double.IsNaN(
                                                          budget.MakeProjectType.Value)
                                                          ? 0
                                                          : budget.MakeProjectType;
                        curRow["MAKE_SERVICE_TYPE"] = budget.MakeServiceType.IsNullOrDBNull() ||
                                                      double.IsNaN(budget.MakeServiceType.Value)
                                                          ? 0
                                                          : budget.MakeServiceType;
                        curRow.AcceptChanges();
                    }
                    // The row is accepted again after the state change so that the copy taken from
                    // ItemArray reflects the final values. The copy is a new row in
                    // _tableDeleteBudgetInfo, independent of curRow.
                    curRow["_state"] = OperEnum.Delete.ToString();
                    curRow.AcceptChanges();
                    _tableDeleteBudgetInfo.Rows.Add(curRow.ItemArray);
                }
                // Rows in the Add state were never persisted, so they are simply dropped without
                // being recorded for deletion. Remove takes the row out of the table entirely
                // instead of marking it deleted. This is why the _state column, not RowState,
                // carries the deletion.
                _tableBudgetInfo.Rows.Remove(curRow);

                BindData();
                CalcTotalAmount();
            }
        }

        #endregion

        #region 窗体初始化

        /// <summary>
        /// Sets column display formats, loads the rows for the current operation, derives the
        /// usable-amount columns, and then binds the grid and computes totals. Formatting must
        /// happen before BindData so the first display is already formatted.
        /// </summary>
        private void FrmProjectBudgetSurplusReplaceQuery_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, and this guard keeps formatting and data access out
            // of design time.
            if (!DesignMode)
            {
                //格式化内容
                colFundType.DisplayFormat.Format = new SysFormat("005");
                colBudgetType.DisplayFormat.Format = new SysFormat("001");
                colPayKind.DisplayFormat.Format = new SysFormat("002"); 
                colBudgetSourde.DisplayFormat.Format = new SysFormat("003");
                colFunctionSubject.DisplayFormat.Format = new SysFormat("COURSE_INFO");
                colEconomySubject.DisplayFormat.Format = new SysFormat("COURSE_INFO");
                colIncomeSubject.DisplayFormat.Format = new SysFormat("COURSE_INFO");

                SysFormat.SetFormatMoney(colGoodsMakeMoney);
                SysFormat.SetFormatMoney(colProjectMakeMoney);
                SysFormat.SetFormatMoney(colServicesMakeMoney);

                SysFormat.SetFormatMoney(colGoodsUsableMoney);
                SysFormat.SetFormatMoney(colProjectUsableMoney);
                SysFormat.SetFormatMoney(colServicesUsableMoney);

                // The second set of columns, suffixed 1, receives the same code and money formats
                // as the first set.
                ImageComboBoxEditHelper.BindData(imgcboFundTypeSelectUserAdd, "005", false);
                //预算性质
                colFundType1.DisplayFormat.Format = new SysFormat("005");
                //预算类型
                colBudgetType1.DisplayFormat.Format = new SysFormat("001");
                //支付方式
                colPayKind1.DisplayFormat.Format = new SysFormat("002");
                //预算来源
                colBudgetSourde1.DisplayFormat.Format = new SysFormat("003");
                //功能科目
                colFunctionSubject1.DisplayFormat.Format = new SysFormat("COURSE_INFO");
                //经济科目
                colEconomySubject1.DisplayFormat.Format = new SysFormat("COURSE_INFO");
                //收支科目
                colIncomeSubject1.DisplayFormat.Format = new SysFormat("COURSE_INFO");
                //金额
                SysFormat.SetFormatMoney(colGoodsMakeMoney1);
                SysFormat.SetFormatMoney(colProjectMakeMoney1);
                SysFormat.SetFormatMoney(colServicesMakeMoney1);

                SysFormat.SetFormatMoney(colGoodsUsableMoney1);
                SysFormat.SetFormatMoney(colProjectUsableMoney1);
                SysFormat.SetFormatMoney(colServicesUsableMoney1);

                // A replacement plan needs the earlier plan's key. The earlier plan's budget usage
                // is loaded here, before the rows, and an empty key stops loading with an
                // exception.
                if (_purPlanTypeEnum == PurPlanTypeEnum.Replace)
                {
                    if (string.IsNullOrEmpty(_prePurPlanId))
                    {
                        throw new Exception("原采购申请主键无效");
                    }
                    _prePurPlanUsedBudgetList = _budgetPurplanBll.SelectByPurchasePlanId(_prePurPlanId);
                }
                // Add starts from InitTable. Edit, View and Replace load existing rows and derive
                // the extra columns. Delete and Save load nothing, so BindData runs against
                // whatever _tableBudgetInfo already holds.
                switch (_operEnum)
                {
                    case OperEnum.Add:
                        InitTable();
                        break;
                    case OperEnum.Edit:
                    case OperEnum.View:
                    case OperEnum.Replace:
                        // _uuId takes precedence. The earlier plan's rows are loaded only when no
                        // _uuId is set.
                        if (_uuId != null)
                        {
                            _tableBudgetInfo = _budgetPurplanProjExtBll.SelectAllProjByVerifUuid(_uuId);
                        }
                        else if (_prePurPlanId!=null)
                        {
                            _tableBudgetInfo = _budgetPurplanProjExtBll.SelectAllProjByPurchasePlanId(_prePurPlanId);
                        }

                        var curBll = new PurchasePlanBll();
                        var curplan = curBll.SelectOneByPrimary(_purPlanId);
                        PurItemCodes = curplan.PurItemCode;

                        //增加状态
                        if (!_tableBudgetInfo.Columns.Contains("_state"))
                        {
                            // Rows loaded from storage start in the Save state. Rows created later
                            // are Add, and removed rows become Delete, which is how DeleteBudget
                            // and btnSelect tell them apart. A new DataColumn with no type holds
                            // strings, so these states and the usable amounts below are stored as
                            // text and parsed again when read.
                            _tableBudgetInfo.Columns.Add(new DataColumn("_state"));
                            foreach (DataRow row in _tableBudgetInfo.Rows)
                            {
                                row["_state"] = OperEnum.Save.ToString();
                            }
                        }
                        //增加
                        if (!_tableBudgetInfo.Columns.Contains("_usable_goods"))
                        {
                            // Each usable column is added and filled only when it is missing, so a
                            // table that already carries the column keeps its values.
                            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_goods"));
                            foreach (DataRow row in _tableBudgetInfo.Rows)
                            {
                                //原使用金额
                                double? originUsedGoodsMoney = double.NaN;
                                // The original amount is the fallback when no remaining usable
                                // amount has been stored. A null here becomes NaN rather than 0.
                                originUsedGoodsMoney = row["GOODS_TYPE"].IsNullOrDBNull() == true ? double.NaN : double.Parse(row["GOODS_TYPE"].ToString());

                                 //本次使用金额
                                double? makeGoodsMoney = double.NaN;
                                // A null amount for this plan counts as 0, so it adds nothing to
                                // the remaining amount.
                                makeGoodsMoney=row["MAKE_GOODS_TYPE"].IsNullOrDBNull() == true ? 0:double.Parse(row["MAKE_GOODS_TYPE"].ToString());


                                //预留使用金额
                                double? useGoodsMoney = double.NaN;
                                useGoodsMoney = row["USABLE_GOODS_TYPE"].IsNullOrDBNull() == true ? double.NaN : double.Parse(row["USABLE_GOODS_TYPE"].ToString());

                                // What this plan may use equals what remains plus what this plan
                                // already holds, because the plan's own share is given back before
                                // it is re-entered. For example, GOODS_TYPE 1000, MAKE_GOODS_TYPE
                                // 200 and USABLE_GOODS_TYPE 300 give 500. If USABLE_GOODS_TYPE is
                                // null, the result is 1000.
                                double result = double.IsNaN(useGoodsMoney.Value) ? originUsedGoodsMoney.Value : useGoodsMoney.Value+makeGoodsMoney.Value;
                                
                                row["_usable_goods"] =result;
                            }
                        }

                        // Same derivation as the goods column, applied to the project amounts.
                        if (!_tableBudgetInfo.Columns.Contains("_usable_project"))
                        {
                            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_project"));
                            foreach (DataRow row in _tableBudgetInfo.Rows)
                            {
                                double? originUsedProjectMoney = double.NaN;
                                originUsedProjectMoney = row["PROJECT_TYPE"].IsNullOrDBNull() == true ? double.NaN : double.Parse(row["PROJECT_TYPE"].ToString());

                                double? makeProjectMoney = double.NaN;
                                makeProjectMoney = row["MAKE_PROJECT_TYPE"].IsNullOrDBNull() == true ? 0 : double.Parse(row["MAKE_PROJECT_TYPE"].ToString());

                                
                                //预留使用金额
                                double? useProjectMoney = double.NaN;
                                useProjectMoney = row["USABLE_PROJECT_TYPE"].IsNullOrDBNull() == true ? double.NaN : double.Parse(row["USABLE_PROJECT_TYPE"].ToString());

                                double result = double.IsNaN(useProjectMoney.Value) ? originUsedProjectMoney.Value : useProjectMoney.Value + makeProjectMoney.Value;
                                row["_usable_project"] = result;
                            }
                        }
                        // Same derivation for the service amounts.
                        if (!_tableBudgetInfo.Columns.Contains("_usable_service"))
                        {
                            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_service"));
                            foreach (DataRow row in _tableBudgetInfo.Rows)
                            {

                                double? originUsedServiceMoney = double.NaN;
                                originUsedServiceMoney = row["SERVICE_TYPE"].IsNullOrDBNull() == true ? double.NaN : double.Parse(row["SERVICE_TYPE"].ToString());

                                double? makeServiceMoney = double.NaN;
                                makeServiceMoney = row["MAKE_SERVICE_TYPE"].IsNullOrDBNull() == true ? 0 : double.Parse(row["MAKE_SERVICE_TYPE"].ToString());
                                //预留使用金额
                                double? useServiceMoney = double.NaN;
                                useServiceMoney = row["USABLE_SERVICE_TYPE"].IsNullOrDBNull() == true ? double.NaN : double.Parse(row["USABLE_SERVICE_TYPE"].ToString());
                                // Only the service branch writes the parsed remaining amount back
                                // to USABLE_SERVICE_TYPE, using DBNull when there was none.
                                row["USABLE_SERVICE_TYPE"] = double.IsNaN(useServiceMoney.Value) ? (object)DBNull.Value : useServiceMoney.Value;
                                double result = double.IsNaN(useServiceMoney.Value) ? originUsedServiceMoney.Value : useServiceMoney.Value + makeServiceMoney.Value;
                                row["_usable_service"] = result;
                            }
                        }
                        break;
                    case OperEnum.Delete:
                        break;
                    case OperEnum.Save:
                        break;
                }

                // Runs for every operation, including Delete and Save, which load nothing here.
                BindData();
                CalcTotalAmount();
            }


        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Reacts only to the three amount columns. It checks the edited amount against that
        /// category's usable amount, stores the new remaining amount, and sets the warning or
        /// blocking cell error and the over-budget flags. It then re-sums MAKE_AMOUNT for the row.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.Name == colGoodsMakeMoney.Name ||
                e.Column.Name == colServicesMakeMoney.Name ||
                e.Column.Name == colProjectMakeMoney.Name)
            {
                var budgetBll = new BudgetInfoBll();
                // Edits are ignored when there are no rows, when the row cannot be found, or when
                // the row has no fund type.
                if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
                {
                    DataRow curRow = gridView1.GetDataRow(e.RowHandle);
                    if (curRow == null)
                    {
                        return;
                    }
                    string state = curRow["_state"].ToString();
                    var strFundType = curRow["FUND_TYPE"].ToString();
                    if (string.IsNullOrEmpty(strFundType))
                    {
                        return;
                    }
                    // A lone sign or decimal point is partial input that double.Parse would
                    // reject, so such values skip the per-category checks. They still reach the
                    // re-summing of MAKE_AMOUNT below.
                    if (!string.IsNullOrEmpty(e.Value.ToString()) && e.Value.ToString() != "-" && e.Value.ToString() != "+" && e.Value.ToString() != ".")
                    {
                        double makeValue = e.Value.IsNullOrDBNull() ? double.NaN : double.Parse(e.Value.ToString());
                        if (e.Column.Name == colGoodsMakeMoney.Name)
                        {
                            // Usable amounts are stored as text in the derived column. A missing
                            // value is read as 0.
                            string usedGoodsMoney = gridView1.GetDataRow(e.RowHandle)["_usable_goods"].IsNullOrDBNull()
                                                        ? string.Empty
                                                        : gridView1.GetDataRow(e.RowHandle)["_usable_goods"].ToString();

                            double goodsMoney = string.IsNullOrEmpty(usedGoodsMoney) ? 0 : double.Parse(usedGoodsMoney.Trim());
                            // Only non-negative amounts are checked against the usable amount.
                            // Negative amounts take the adjustment path below.
                            if (makeValue >= 0)
                            {
                                curRow["MAKE_GOODS_TYPE"] = makeValue;
                                // The remaining amount may go negative. For example, usable 500
                                // and entered 600 store -100 and mark the cell.
                                curRow["USABLE_GOODS_TYPE"] = goodsMoney - makeValue;
                                if (goodsMoney - makeValue < 0)
                                {
                                    // SysConfig.IsAllowOverBudget decides only the error severity:
                                    // Warning when over-budget is allowed, Critical otherwise. The
                                    // flags are set either way.
                                    if (SysConfig.IsAllowOverBudget)
                                    {
                                        gridView1.SetColumnError(colGoodsMakeMoney,"已经超出了货物类可使用金额。",ErrorType.Warning);
                                    }
                                    else
                                    {
                                        gridView1.SetColumnError(colGoodsMakeMoney, "已经超出了货物类可使用金额。", ErrorType.Critical);
                                    }
                                    _isOverBudgetGoods = true;
                                    _isOverBudget = true;
                                }
                                else
                                {
                                    gridView1.SetColumnError(colGoodsMakeMoney, "", ErrorType.None);
                                    // Clearing this cell does not clear the goods flag outright.
                                    // Instead, every row is rescanned, so another row that is
                                    // still over keeps _isOverBudgetGoods set.
                                    _isOverBudgetGoods = IsAnyRowOverGoods();
                                    _isOverBudget = _isOverBudgetProject || _isOverBudgetGoods || _isOverBudgetServices;
                                }
                            }
                            else
                            {
                                //如果是调剂需判定是否能抵消原来的指标
                                if (_purPlanTypeEnum == PurPlanTypeEnum.Replace)
                                {
                                    // For a replacement plan, a negative amount gives back budget
                                    // held by the earlier plan. Stored rows with the same
                                    // BUDGET_CODE are compared against the new value.
                                    DataTable table = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
                                    if (table != null && table.Rows.Count > 0)
                                    {
                                        var count = 0;
                                        foreach (DataRow row in table.Rows)
                                        {
                                            // When the negative amount plus the earlier stored
                                            // amount is below zero, the cell is replaced by the
                                            // earlier amount with a minus sign prefixed as text.
                                            if (row["BUDGET_CODE"].ToString().Equals(curRow["BUDGET_CODE"].ToString()))
                                            {
                                                count++;
                                                if (makeValue + double.Parse(row["MAKE_GOODS_TYPE"].ToString()) < 0)
                                                {
                                                    curRow["MAKE_GOODS_TYPE"] = "-" + row["MAKE_GOODS_TYPE"].ToString();
                                                }
                                            }
                                        }

                                        // If no earlier row shares the budget code, a negative
                                        // goods amount is reset to 0.
                                        if (makeValue < 0 && count == 0)
                                        {
                                            curRow["MAKE_GOODS_TYPE"] = 0;
                                        }
                                    }
                                }
                            }
                        }
                        else if (e.Column.Name == colProjectMakeMoney.Name)
                        {
                            // Same check as the goods column, using the project usable amount.
                            string usedProjectMoney = gridView1.GetDataRow(e.RowHandle)["_usable_project"].IsNullOrDBNull()
                                                          ? string.Empty
                                                          : gridView1.GetDataRow(e.RowHandle)["_usable_project"].ToString();
                            double projectMoney = string.IsNullOrEmpty(usedProjectMoney) ? 0 : double.Parse(usedProjectMoney.Trim());
                            if (makeValue >= 0)
                            {
                                curRow["MAKE_PROJECT_TYPE"] = makeValue;
                                curRow["USABLE_PROJECT_TYPE"] = projectMoney - makeValue;
                                if (projectMoney - makeValue < 0)
                                {
                                    if (SysConfig.IsAllowOverBudget)
                                    {
                                        gridView1.SetColumnError(colProjectMakeMoney, "已经超出了工程类可使用金额。", ErrorType.Warning);
                                    }
                                    else
                                    {
                                        gridView1.SetColumnError(colProjectMakeMoney, "已经超出了工程类可使用金额。", ErrorType.Critical);
                                    }
                                    _isOverBudgetProject = true;
                                    _isOverBudget = true;
                                }
                                else
                                {
                                    gridView1.SetColumnError(colProjectMakeMoney, "", ErrorType.None);
                                    // Unlike the goods branch, the project flag is cleared from
                                    // this cell alone, without scanning other rows.
                                    _isOverBudgetProject = false;
                                    _isOverBudget = _isOverBudgetProject || _isOverBudgetGoods || _isOverBudgetServices;
                                }
                            }
                            else
                            {
                                //如果是调剂需判定是否能抵消原来的指标
                                if (_purPlanTypeEnum == PurPlanTypeEnum.Replace)
                                {
                                    // Replacement handling for negative project amounts, matched
                                    // by BUDGET_CODE as for goods. No reset to 0 happens when no
                                    // row matches.
                                    DataTable table = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
                                    if (table != null && table.Rows.Count > 0)
                                    {
                                        foreach (DataRow row in table.Rows)
                                        {
                                            if (row["BUDGET_CODE"].ToString().Equals(curRow["BUDGET_CODE"].ToString()))
                                            {
                                                if (makeValue + double.Parse(row["MAKE_PROJECT_TYPE"].ToString()) < 0)
                                                {
                                                    curRow["MAKE_PROJECT_TYPE"] = "-" + row["MAKE_PROJECT_TYPE"].ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (e.Column.Name == colServicesMakeMoney.Name)
                        {

                            // Same check as the goods column, using the service usable amount.
                            string usedServiceMoney = gridView1.GetDataRow(e.RowHandle)["_usable_service"].IsNullOrDBNull()
                                ? string.Empty
                                : gridView1.GetDataRow(e.RowHandle)["_usable_service"].ToString();
                            double serviceMoney = string.IsNullOrEmpty(usedServiceMoney) ? 0 : double.Parse(usedServiceMoney.Trim());
                            if (makeValue >= 0)
                            {
                                curRow["MAKE_SERVICE_TYPE"] = makeValue;
                                curRow["USABLE_SERVICE_TYPE"] = serviceMoney - makeValue;
                                if (serviceMoney - makeValue < 0)
                                {
                                    if (SysConfig.IsAllowOverBudget)
                                    {
                                        gridView1.SetColumnError(colServicesMakeMoney, "已经超出了服务类可使用金额。", ErrorType.Warning);
                                    }
                                    else
                                    {
                                        gridView1.SetColumnError(colServicesMakeMoney, "已经超出了服务类可使用金额。", ErrorType.Critical);
                                    }
                                    _isOverBudgetServices = true;
                                    _isOverBudget = true;
                                }
                                else
                                {
                                    gridView1.SetColumnError(colServicesMakeMoney, "", ErrorType.None);
                                    // The service flag is also cleared from this cell alone.
                                    _isOverBudgetServices = false;
                                    _isOverBudget = _isOverBudgetProject || _isOverBudgetGoods || _isOverBudgetServices;
                                }
                            }
                            else
                            {
                                //如果是调剂需判定是否能抵消原来的指标
                                if (_purPlanTypeEnum == PurPlanTypeEnum.Replace)
                                {
                                    // Replacement handling for negative service amounts, with the
                                    // same matching as the project branch.
                                    DataTable table = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
                                    if (table != null && table.Rows.Count > 0)
                                    {
                                        foreach (DataRow row in table.Rows)
                                        {
                                            if (row["BUDGET_CODE"].ToString().Equals(curRow["BUDGET_CODE"].ToString()))
                                            {
                                                if (makeValue + double.Parse(row["MAKE_SERVICE_TYPE"].ToString()) < 0)
                                                {
                                                    curRow["MAKE_SERVICE_TYPE"] = "-" +row["MAKE_SERVICE_TYPE"].ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // MAKE_AMOUNT is always rebuilt from the three categories, treating null as 0.
                    // For example, goods 100, service 50 and a null project give 150.
                    double budgetGoodsMoney = curRow["MAKE_GOODS_TYPE"].ConvertToNullableDouble() ?? 0;
                    double budgetServiceMoney = curRow["MAKE_SERVICE_TYPE"].ConvertToNullableDouble() ?? 0;
                    double budgetProjectMoney = curRow["MAKE_PROJECT_TYPE"].ConvertToNullableDouble() ?? 0;
                    curRow["MAKE_AMOUNT"] = budgetGoodsMoney + budgetServiceMoney + budgetProjectMoney;
                    // Accepting the changes keeps edited rows Unchanged, so pending state is
                    // tracked by the _state column rather than by RowState.
                    curRow.AcceptChanges();
                    CalcTotalAmount();
                }
            }

        }

        /// <summary>
        /// Reports whether any row's goods amount exceeds its usable goods amount. It returns at
        /// the first such row. Rows with negative amounts are never counted as over. For example,
        /// usable 500 and amount 600 returns true. The caller has already checked that
        /// _tableBudgetInfo is not null.
        /// </summary>
        private bool IsAnyRowOverGoods()
        {
            foreach (DataRow row in _tableBudgetInfo.Rows)
            {
                string usable = row["_usable_goods"].IsNullOrDBNull() ? string.Empty : row["_usable_goods"].ToString();
                double goodsMoney = string.IsNullOrEmpty(usable) ? 0 : double.Parse(usable.Trim());
                double make = row["MAKE_GOODS_TYPE"].ConvertToNullableDouble() ?? 0;
                // A negative amount is an adjustment, which is why the check requires make to be
                // zero or more.
                if (make >= 0 && goodsMoney - make < 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Records the focused row's usable amount and its total with the planned amount, for use
        /// elsewhere in the form.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow curRow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (curRow != null)
            {
                // DBNull converts to an empty string, so a missing value is treated the same as an
                // empty one and counts as 0.
                double useAmount = !(curRow["USABLE_AMOUNT"] != null && !string.IsNullOrEmpty(curRow["USABLE_AMOUNT"].ToString()))
                                       ? 0
                                       : double.Parse(curRow["USABLE_AMOUNT"].ToString());
                double makeAmount = !(curRow["MAKE_AMOUNT"] != null && !string.IsNullOrEmpty(curRow["MAKE_AMOUNT"].ToString()))
                                        ? 0
                                        : double.Parse(curRow["MAKE_AMOUNT"].ToString());
                _budgetUseAmount = useAmount;
                // The total adds back this plan's own amount. For example, usable 800 and amount
                // 200 give 1000.
                _budgetUseAmountTotal = useAmount + makeAmount;
            }
        }
    }
}
