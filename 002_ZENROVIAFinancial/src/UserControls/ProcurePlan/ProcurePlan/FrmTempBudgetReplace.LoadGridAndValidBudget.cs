/*
 * Prepares, edits and checks the budget rows of a purchase plan in a DevExpress form. Load sets
 * display formats on two sets of grid columns, loads saved rows for existing plans and adds helper
 * columns (_state and three _usable_* totals) to _tableBudgetInfo. The cell-change handler
 * subtracts entries from those totals to get each category's remaining amount, raises or clears
 * overrun errors, keeps the shared _isOverBudget flags in step, sums MAKE_AMOUNT and refreshes
 * totals. ValidBudget and InputIsValid check entered amounts before adding or saving. Load must
 * run first, since edits read the totals it derives.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Properties;

#endregion

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmTempBudgetReplace : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmTempBudgetReplace_Load(object sender, EventArgs e)
        {
            // In the designer DesignMode is true, and the rest of this handler reads system
            // settings and calls the data layer, so setup stops here.
            if (this.DesignMode)
            {
                return;
            }
            string strJEDW;
            // The money-unit text is appended to the label's existing caption rather than
            // replacing it, so the designer text stays as a prefix.
            strJEDW = SysEnum.JEDWMethod(SysParam.MoneyUnit);
            lblJEDW.Text += strJEDW;

            // Code columns of the first grid get lookup formats so stored codes display through
            // SysFormat; the three subject columns share the "COURSE_INFO" format.
            colFundType.DisplayFormat.Format = new SysFormat("005");
            colBudgetType.DisplayFormat.Format = new SysFormat("001");
            colPayKind.DisplayFormat.Format = new SysFormat("002");
            colBudgetSourde.DisplayFormat.Format = new SysFormat("003");
            colFunctionSubject.DisplayFormat.Format = new SysFormat("COURSE_INFO");
            colEconomySubject.DisplayFormat.Format = new SysFormat("COURSE_INFO");
            colIncomeSubject.DisplayFormat.Format = new SysFormat("COURSE_INFO");
            // All six money columns, make and usable for goods, project and services, get the
            // common money format.
            SysFormat.SetFormatMoney(colGoodsMakeMoney);
            SysFormat.SetFormatMoney(colProjectMakeMoney);
            SysFormat.SetFormatMoney(colServicesMakeMoney);
            SysFormat.SetFormatMoney(colGoodsUsableMoney);
            SysFormat.SetFormatMoney(colProjectUsableMoney);
            SysFormat.SetFormatMoney(colServicesUsableMoney);

            // The fund-type image combo is filled from the same "005" list the fund-type columns
            // use, and the columns suffixed 1 repeat the first grid's formatting one for one.
            ImageComboBoxEditHelper.BindData(imgcboFundTypeSelectUserAdd, "005", false);
            colFundType1.DisplayFormat.Format = new SysFormat("005");
            colBudgetType1.DisplayFormat.Format = new SysFormat("001");
            colPayKind1.DisplayFormat.Format = new SysFormat("002");
            colBudgetSourde1.DisplayFormat.Format = new SysFormat("003");
            colFunctionSubject1.DisplayFormat.Format = new SysFormat("COURSE_INFO");
            colEconomySubject1.DisplayFormat.Format = new SysFormat("COURSE_INFO");
            colIncomeSubject1.DisplayFormat.Format = new SysFormat("COURSE_INFO");
            SysFormat.SetFormatMoney(colGoodsMakeMoney1);
            SysFormat.SetFormatMoney(colProjectMakeMoney1);
            SysFormat.SetFormatMoney(colServicesMakeMoney1);
            SysFormat.SetFormatMoney(colGoodsUsableMoney1);
            SysFormat.SetFormatMoney(colProjectUsableMoney1);
            SysFormat.SetFormatMoney(colServicesUsableMoney1);


            // An updated purchase builds on an earlier plan, so that plan's id is required before
            // anything else loads; a null or empty id throws and ends the load.
            if (_purPlanTypeEnum == SysEnum.PurPlanTypeEnum.UpdatedPurchase)
            {
                //如果是追加采购申请，则先获取原采购申请使用的预算相关数据
                if (string.IsNullOrEmpty(_prePurPlanId)) throw new Exception("原采购申请主键无效");
                // The earlier plan's used-budget rows are kept in _prePurPlanUsedBudgetList.
                _prePurPlanUsedBudgetList = _budgetPurplanBll.SelectByPurchasePlanId(_prePurPlanId);
            }
            switch (_operEnum)
            {
                // A new plan starts from the table InitTable builds, without the helper columns
                // derived below.
                case SysEnum.OperEnum.Add://添加
                    InitTable();
                    break;
                // Edit, Check, View and Approve share one path: they load the saved budget rows
                // for _purPlanId and copy the plan's selected item codes into PurItemCodes.
                case SysEnum.OperEnum.Edit: //修改
                case SysEnum.OperEnum.Check:
                case SysEnum.OperEnum.View: //查看
                case SysEnum.OperEnum.Approve: //审批
                    _tableBudgetInfo = _budgetPurplanBll.SelectAllByPurchasePlanId(_purPlanId);
                    PurchasePlanModel purchasePlanModel = new PurchasePlanBll().SelectOneByPrimary(_purPlanId);
                    PurItemCodes = purchasePlanModel.PurItemCode;//已选择的物资或服务项

                    DataRow dr;
                    double goods, project, service, make_total;

                    // Each helper column is created only when missing, so a table that already has
                    // one keeps its values and is not recomputed; here every loaded row is marked
                    // Edit_Repack.
                    if (!_tableBudgetInfo.Columns.Contains("_state"))
                    {
                        _tableBudgetInfo.Columns.Add(new DataColumn("_state"));
                        foreach (var obj in _tableBudgetInfo.Rows)
                        {
                            dr = (DataRow)obj;
                            dr["_state"] = SysEnum.OperEnum.Edit_Repack.ToString();
                        }
                    }
                    // _usable_goods is the full amount this row may spend: the stored usable
                    // amount plus what this plan already takes, because the cell-change handler
                    // stores USABLE_GOODS_TYPE as this total minus the entry. For usable 800 and
                    // make 200 the column gets 1000, and re-entering 200 later gives usable 800
                    // again. With no stored usable amount GOODS_TYPE is used alone, or NaN if that
                    // is empty too.
                    if (!_tableBudgetInfo.Columns.Contains("_usable_goods"))
                    {
                        _tableBudgetInfo.Columns.Add(new DataColumn("_usable_goods"));
                        foreach (var obj in _tableBudgetInfo.Rows)
                        {
                            dr = (DataRow)obj;
                            goods = dr["GOODS_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["GOODS_TYPE"].ToString());
                            // An empty make amount counts as 0, so it adds nothing to the usable
                            // total.
                            make_total = dr["MAKE_GOODS_TYPE"].IsNullOrDBNull() ? 0 : double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                            var usable = dr["USABLE_GOODS_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["USABLE_GOODS_TYPE"].ToString());
                            var _total = double.IsNaN(usable) ? (double)goods : usable + make_total;
                            dr["_usable_goods"] = _total;
                        }
                    }
                    // Same derivation for the project category from PROJECT_TYPE,
                    // MAKE_PROJECT_TYPE and USABLE_PROJECT_TYPE.
                    if (!_tableBudgetInfo.Columns.Contains("_usable_project"))
                    {
                        _tableBudgetInfo.Columns.Add(new DataColumn("_usable_project"));
                        foreach (var obj in _tableBudgetInfo.Rows)
                        {
                            dr = (DataRow)obj;
                            project = dr["PROJECT_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["PROJECT_TYPE"].ToString());
                            make_total = dr["MAKE_PROJECT_TYPE"].IsNullOrDBNull() ? 0 : double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                            var usable = dr["USABLE_PROJECT_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["USABLE_PROJECT_TYPE"].ToString());
                            var _total = double.IsNaN(usable) ? (double)project : usable + make_total;
                            dr["_usable_project"] = _total;

                        }
                    }
                    // Same derivation for services from SERVICE_TYPE, MAKE_SERVICE_TYPE and
                    // USABLE_SERVICE_TYPE.
                    if (!_tableBudgetInfo.Columns.Contains("_usable_service"))
                    {
                        _tableBudgetInfo.Columns.Add(new DataColumn("_usable_service"));
                        foreach (var obj in _tableBudgetInfo.Rows)
                        {
                            dr = (DataRow)obj;
                            service = dr["SERVICE_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["SERVICE_TYPE"].ToString());
                            make_total = dr["MAKE_SERVICE_TYPE"].IsNullOrDBNull() ? 0 : double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                            var usable = dr["USABLE_SERVICE_TYPE"].IsNullOrDBNull() ? double.NaN : double.Parse(dr["USABLE_SERVICE_TYPE"].ToString());
                            // Only the service branch writes the parsed usable value back into its
                            // own column; goods and project keep their loaded values.
                            if (!double.IsNaN(usable)) dr["USABLE_SERVICE_TYPE"] = usable;
                            var _total = double.IsNaN(usable) ? (double)service : usable + make_total;
                            dr["_usable_service"] = _total;
                        }
                    }
                    break;
                // SubmitToSign and Edit_Repack load nothing, so _tableBudgetInfo is bound as it
                // already stands.
                case SysEnum.OperEnum.SubmitToSign:
                    break;
                case SysEnum.OperEnum.Edit_Repack:
                    break;
            }
            // Binding comes after the table and its helper columns are complete, and totals are
            // then recomputed from the bound rows.
            BindData();
            CalcTotalAmount();
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only the three make-money columns are handled; an empty table, a missing data row or
            // a row without a fund type ends the handler with no change.
            if (e.Column.Name == colGoodsMakeMoney.Name || e.Column.Name == colServicesMakeMoney.Name || e.Column.Name == colProjectMakeMoney.Name)
            {
                BudgetInfoBll budgetInfoBll = new BudgetInfoBll();
                if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
                {
                    DataRow updateRow = gridView1.GetDataRow(e.RowHandle);
                    if (updateRow == null)
                        return;
                    var stateupdate = updateRow["_state"].ToString();
                    var fondCode = updateRow["FUND_TYPE"].ToString();   //资金类型
                    if (string.IsNullOrEmpty(fondCode))
                        return;
                    // An empty entry or a lone "-", "+" or "." cannot be parsed yet, so the
                    // category logic is skipped, though MAKE_AMOUNT is still re-summed below.
                    if (!string.IsNullOrEmpty(e.Value.ToString()) && e.Value.ToString() != "-" && e.Value.ToString() != "+" && e.Value.ToString() != ".")
                    {
                        double num = e.Value.IsNullOrDBNull() ? double.NaN : double.Parse(e.Value.ToString());
                        string totalNum; //本次总的可用金额
                        double totalNumValue;
                        DataTable preBudgetTable;
                        if (e.Column.Name == colGoodsMakeMoney.Name)
                        {
                            // The limit comes from the _usable_goods helper column built at load;
                            // when it is empty the limit is 0, so any positive entry is reported
                            // as over budget.
                            totalNum = !gridView1.GetDataRow(e.RowHandle)["_usable_goods"].IsNullOrDBNull() ? gridView1.GetDataRow(e.RowHandle)["_usable_goods"].ToString() : string.Empty;
                            totalNumValue = string.IsNullOrEmpty(totalNum) ? 0 : double.Parse(totalNum.Trim());
                            // A non-negative entry is stored and the remaining usable amount
                            // becomes the limit minus it; limit 1000 and entry 1200 leave -200 and
                            // mark the goods column over budget.
                            if (num >= 0)
                            {
                                updateRow["MAKE_GOODS_TYPE"] = num;
                                updateRow["USABLE_GOODS_TYPE"] = totalNumValue - num;
                                if (totalNumValue - num < 0)
                                {
                                    // With IsAllowOverBudget the overrun shows as a warning,
                                    // otherwise as a critical error; either way the goods flag and
                                    // the overall _isOverBudget flag are set.
                                    if (SysConfig.IsAllowOverBudget)
                                    {
                                        gridView1.SetColumnError(colGoodsMakeMoney, "已经超出了货物类可使用金额。", ErrorType.Warning);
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
                                    // Clearing the error resets only the goods flag, and the
                                    // overall flag is rebuilt from all three category flags, so an
                                    // overrun still open in project or services keeps it true.
                                    gridView1.SetColumnError(colGoodsMakeMoney, "", ErrorType.None);
                                    _isOverBudgetGoods = false;
                                    _isOverBudget = _isOverBudgetProject || _isOverBudgetGoods ? true : _isOverBudgetServices;
                                }
                            }
                            else
                            {
                                // Negative entries never touch the usable amount or error marks,
                                // and change the cell only for an updated purchase: the earlier
                                // plan's rows with the same BUDGET_CODE are checked, and an entry
                                // giving back more than that plan used is cut to the negative of
                                // its amount. Earlier 300 and entry -500 give -200 below 0, so the
                                // cell becomes "-300"; an entry of -200 is left as typed.
                                if (_purPlanTypeEnum == SysEnum.PurPlanTypeEnum.UpdatedPurchase)
                                {
                                    preBudgetTable = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
                                    if (preBudgetTable != null && preBudgetTable.Rows.Count > 0)
                                    {
                                        int matchCount = 0;
                                        foreach (DataRow preRow in preBudgetTable.Rows)
                                        {
                                            if (preRow["BUDGET_CODE"].ToString().Equals(updateRow["BUDGET_CODE"].ToString()))
                                            {
                                                matchCount++;
                                                if ((num + double.Parse(preRow["MAKE_GOODS_TYPE"].ToString())) < 0)
                                                {
                                                    updateRow["MAKE_GOODS_TYPE"] = "-" + preRow["MAKE_GOODS_TYPE"].ToString();   //货物追加取消时仅归还的原采购申请已使用的金额
                                                }
                                            }
                                        }
                                        // Only in the goods branch, a negative entry with no
                                        // matching earlier row is reset to 0; the project and
                                        // services branches have no such reset.
                                        if (num < 0 && matchCount == 0)
                                        {
                                            updateRow["MAKE_GOODS_TYPE"] = 0;
                                        }
                                    }
                                }
                            }

                        }
                        else if (e.Column.Name == colProjectMakeMoney.Name)
                        {

                            // Project branch: same rules as goods, with the _usable_project limit
                            // and the project flag.
                            totalNum = !gridView1.GetDataRow(e.RowHandle)["_usable_project"].IsNullOrDBNull() ? gridView1.GetDataRow(e.RowHandle)["_usable_project"].ToString() : string.Empty;
                            totalNumValue = string.IsNullOrEmpty(totalNum) ? 0 : double.Parse(totalNum.Trim());
                            if (num >= 0)
                            {
                                updateRow["MAKE_PROJECT_TYPE"] = num;
                                updateRow["USABLE_PROJECT_TYPE"] = totalNumValue - num;
                                if (totalNumValue - num < 0)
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
                                    _isOverBudgetProject = false;
                                    _isOverBudget = _isOverBudgetProject || _isOverBudgetGoods ? true : _isOverBudgetServices;
                                }
                            }
                            else
                            {
                                // Negative project entries follow the goods rule for updated
                                // purchases, without the reset to 0 when no earlier row matches.
                                if (_purPlanTypeEnum == SysEnum.PurPlanTypeEnum.UpdatedPurchase)
                                {
                                    preBudgetTable = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
                                    if (preBudgetTable != null && preBudgetTable.Rows.Count > 0)
                                    {
                                        foreach (DataRow preRow in preBudgetTable.Rows)
                                        {
                                            if (preRow["BUDGET_CODE"].ToString().Equals(updateRow["BUDGET_CODE"].ToString()))
                                            {
                                                if ((num + double.Parse(preRow["MAKE_PROJECT_TYPE"].ToString())) < 0)
                                                {
                                                    updateRow["MAKE_PROJECT_TYPE"] = "-" + preRow["MAKE_PROJECT_TYPE"].ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        else if (e.Column.Name == colServicesMakeMoney.Name)
                        {
                            // Services branch: same rules as goods, with the _usable_service limit
                            // and the services flag.
                            totalNum = !gridView1.GetDataRow(e.RowHandle)["_usable_service"].IsNullOrDBNull() ? gridView1.GetDataRow(e.RowHandle)["_usable_service"].ToString() : string.Empty;
                            totalNumValue = string.IsNullOrEmpty(totalNum) ? 0 : double.Parse(totalNum.Trim());
                            if (num >= 0)
                            {
                                updateRow["MAKE_SERVICE_TYPE"] = num;
                                updateRow["USABLE_SERVICE_TYPE"] = totalNumValue - num;
                                if (totalNumValue - num < 0)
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
                                    _isOverBudgetServices = false;
                                    _isOverBudget = _isOverBudgetProject || _isOverBudgetGoods ? true : _isOverBudgetServices;
                                }
                            }
                            else
                            {
                                // Negative service entries also follow the goods rule for updated
                                // purchases, again without the reset to 0.
                                if (_purPlanTypeEnum == SysEnum.PurPlanTypeEnum.UpdatedPurchase)
                                {
                                    preBudgetTable = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
                                    if (preBudgetTable != null && preBudgetTable.Rows.Count > 0)
                                    {
                                        foreach (DataRow preRow in preBudgetTable.Rows)
                                        {
                                            if (preRow["BUDGET_CODE"].ToString().Equals(updateRow["BUDGET_CODE"].ToString()))
                                            {
                                                if ((num + double.Parse(preRow["MAKE_SERVICE_TYPE"].ToString())) < 0)
                                                {
                                                    updateRow["MAKE_SERVICE_TYPE"] = "-" + preRow["MAKE_SERVICE_TYPE"].ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // MAKE_AMOUNT is re-summed from the three category amounts with empty ones as
                    // 0, so goods 100, services 50 and an empty project give 150.
                    double goodsAmount = updateRow["MAKE_GOODS_TYPE"].ConvertToNullableDouble() ?? 0.0;
                    double serviceAmount = updateRow["MAKE_SERVICE_TYPE"].ConvertToNullableDouble() ?? 0.0;
                    double projectAmount = updateRow["MAKE_PROJECT_TYPE"].ConvertToNullableDouble() ?? 0.0;
                    updateRow["MAKE_AMOUNT"] = goodsAmount + serviceAmount + projectAmount;

                    // AcceptChanges marks the row Unchanged, so these edits no longer appear as
                    // pending changes on the table; totals across all rows are then recomputed.
                    updateRow.AcceptChanges();//提交改动
                    CalcTotalAmount();
                }
            }
        }
        /// <summary>
        /// 选择预算信息后触发该事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The focused row's USABLE_AMOUNT and MAKE_AMOUNT are cached in fields, an empty or
            // DBNull value (its string is empty) counting as 0; usable 500 and make 200 give
            // _budgetUseAmount 500 and _budgetUseAmountTotal 700. With no data row the fields keep
            // their old values.
            DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (row != null)
            {
                double useAmount = row["USABLE_AMOUNT"] != null && !string.IsNullOrEmpty(row["USABLE_AMOUNT"].ToString()) ? double.Parse(row["USABLE_AMOUNT"].ToString()) : 0.0;    //预算可用金额
                double makeAmount = row["MAKE_AMOUNT"] != null && !string.IsNullOrEmpty(row["MAKE_AMOUNT"].ToString()) ? double.Parse(row["MAKE_AMOUNT"].ToString()) : 0.0;  //本次预算使用金额
                _budgetUseAmount = useAmount;
                _budgetUseAmountTotal = useAmount + makeAmount;
            }
        }

        /// <summary>
        /// 验证预算信息
        /// </summary>
        /// <param name="_isSubAdd">判断参数来自添加还是保存按钮</param>
        /// <returns>true合要求|false不符合要求</returns>
        public bool ValidBudget(bool _isSubAdd)
        {
            // In the row checks a failure sets this false but the loop goes on, so every failing
            // cell gets its error mark.
            bool _result = true;
            bool _isValidBudgetSource = true;//验证预算的资金性质
            bool _isValidBudgetType = true;//验证预算的支出类型

            // Without _isSubAdd only the total is checked: an empty or zero total marks the total
            // box and fails at once, and no row is inspected.
            if (!_isSubAdd)
            {
                if (txtTotalSumAmount.MoneyText == string.Empty || double.Parse(txtTotalSumAmount.MoneyText) == 0)
                {
                    txtTotalSumAmount.SetError("请填写预算信息。", dxErrorCheck);
                    return false;
                }

            }
            else
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    // With one purchase item code chosen and multi-item mode off, each category
                    // the item selects needs its own valid amount; otherwise a row needs a valid
                    // amount in at least one category, so goods "0", project empty and services 50
                    // passes.
                    if (!(_purItemCode.IsNullOrDBNull()) && !(_purItemCode == string.Empty) && !_isMultiPurItem)
                    {
                        if (IsSelectGoods)
                        {
                            if (!InputIsValid(gridView1.GetRowCellValue(i, colGoodsMakeMoney)))
                            {
                                // SetColumnError marks the focused row, so the failing row is
                                // focused first; after the loop the last failing row stays
                                // focused.
                                gridView1.FocusedRowHandle = i;
                                gridView1.SetColumnError(colGoodsMakeMoney, Resources.NOTNULL);
                                _result = false;
                            }
                        }
                        if (IsSelectProject)
                        {
                            if (!InputIsValid(gridView1.GetRowCellValue(i, colProjectMakeMoney)))
                            {
                                gridView1.FocusedRowHandle = i;
                                gridView1.SetColumnError(colProjectMakeMoney, Resources.NOTNULL);
                                _result = false;
                            }
                        }
                        if (IsSelectService)
                        {
                            if (!InputIsValid(gridView1.GetRowCellValue(i, colServicesMakeMoney)))
                            {
                                gridView1.FocusedRowHandle = i;
                                gridView1.SetColumnError(colServicesMakeMoney, Resources.NOTNULL);
                                _result = false;
                            }
                        }
                    }
                    else
                    {
                        // When all three amounts are missing, one error on the goods column stands
                        // for the whole row.
                        if (!InputIsValid(gridView1.GetRowCellValue(i, colGoodsMakeMoney)) && !InputIsValid(gridView1.GetRowCellValue(i, colProjectMakeMoney)) && !InputIsValid(gridView1.GetRowCellValue(i, colServicesMakeMoney)))
                        {
                            gridView1.FocusedRowHandle = i;
                            gridView1.SetColumnError(colGoodsMakeMoney, Resources.NOTNULL);
                            _result = false;
                        }
                    }
                }
            }
            DialogResult dr;
            // When either flag is false the user is asked to confirm the mix of fund natures or
            // expenditure types, one question covering both when both are false, and any answer
            // but Yes fails validation.
            if (!_isValidBudgetSource && !_isValidBudgetType)
            {
                dr =
                   SysMessageBox.ShowQuestion(this, "该申请使用的预算包含不同的资金性质和支出类型，确定这样吗？");
                if (!(dr == DialogResult.Yes))
                {
                    _result = false;
                }
            }
            else if (!_isValidBudgetSource)
            {
                dr =
                    SysMessageBox.ShowQuestion(this, "该申请使用的预算包含不同的资金性质，确定这样吗？");
                if (!(dr == DialogResult.Yes))
                {
                    _result = false;
                }
            }
            else if (!_isValidBudgetType)
            {
                dr =
                    SysMessageBox.ShowQuestion(this, "该申请使用的预算包含不同的支出类型，确定这样吗？");
                if (!(dr == DialogResult.Yes))
                {
                    _result = false;
                }
            }
            return _result;
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="pInput"></param>
        /// <returns></returns>
        private bool InputIsValid(object pInput)
        {
            // A value fails when it is null, DBNull, empty, exactly "0", or a lone "-" or "+"; any
            // other text passes, since nothing here parses it.
            bool IsValid = true;
            if (pInput.IsNullOrDBNull() || pInput.ToString() == string.Empty || pInput.ToString() == "0" || pInput.ToString() == "-" || pInput.ToString() == "+")
            {
                IsValid = false;
            }
            return IsValid;
        }

        /// <summary>
        /// 新增预算
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The new row uses the Add operation's name as its BudgetCode, NaN for both amounts
            // and an empty budget type; it goes to AddBudgetPurplan with the Check operation, and
            // the grid is rebound afterwards.
            BudgetInfoModel model = new BudgetInfoModel();
            model.BudgetCode = SysEnum.OperEnum.Add.ToString();
            model.UsableAmount = double.NaN;
            model.BudgetType = "";
            model.BudgetTotalAmount = double.NaN;
            AddBudgetPurplan(model, SysEnum.OperEnum.Check);
            BindData();
        }   
    }
}
