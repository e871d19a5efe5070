/*
 * Manages the indicator rows tied to one purchase plan, held in the working table
 * `_tableBudgetInfo`, where each row records its pending operation as an OperEnum name in the
 * "_state" column. On load, the table is either initialised empty or read from storage according
 * to `_operEnum`. Read rows get helper columns holding how much of each goods, project and service
 * amount is still usable. Editing a make amount in the grid recomputes the row's usable amount,
 * its MAKE_AMOUNT total and the over-budget flags. Selecting adds a row chosen in a picker dialog,
 * and deleting moves stored rows into `_tableDeleteBudgetInfo`. Most of these paths end by calling
 * BindData and CalcTotalAmount.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Forms;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.IndicatorManage;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmProjectBudgetSurplusReplace : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds a filtered copy of the current rows and opens the indicator picker with it. If
        /// the dialog returns a BudgetInfoModel, that model is added as a new row and the grid is
        /// rebound.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            FrmContainer frmContainer = null;
            UserControl ctrlIndicatorMg = null;
            DataTable tableBudgetInfo = null;
            // When the working table is null or empty, `tableBudgetInfo` stays null and null is
            // what the picker control receives.
            if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
            {
                // Clone copies only the schema, so adding ItemArray values creates independent
                // rows and leaves the form's own table untouched.
                tableBudgetInfo = _tableBudgetInfo.Clone();
                foreach (DataRow row in _tableBudgetInfo.Rows)
                {
                    // Rows already marked delete are left out of the copy passed to the picker.
                    if (row["_state"].ToString() != OperEnum.delete.ToString())
                    {
                        var fundtype = row["FUND_TYPE"].ToString();
                        // Rows are also left out when FUND_TYPE is empty or when either IsZJXZ004
                        // or IsZJXZ005 accepts the fund type.
                        if (fundtype != ""&&!BaseDataBll.IsZJXZ004(fundtype) && !BaseDataBll.IsZJXZ005(fundtype))
                        {
                            tableBudgetInfo.Rows.Add(row.ItemArray);

                        }
                    }
                }
            }



            PurchasePlanBll bll = new PurchasePlanBll();
            // The plan is read again from storage on every click. Its GpmsYear goes to the picker,
            // and its PurUnitId is used below when the unit model is still missing.
            PurchasePlanModel curPlan = bll.SelectOneByPrimary(_purPlanId);
            // The unit model is fetched lazily on the first click only. PurItemCodes is assigned
            // only in this branch, not on every click.
            if (_purchaseUnitModel == null)
            {
                PurchaseUnitBll unitBll = new PurchaseUnitBll();
                _purchaseUnitModel = unitBll.SelectOneByPrimary(curPlan.PurUnitId);
                PurItemCodes = curPlan.PurItemCode;
            }
            ctrlIndicatorMg = new CtrlIndicatorMg(OperEnum.calcperbudget, tableBudgetInfo, _purchaseUnitModel, curPlan.GpmsYear, _purPlanId, 2);
            frmContainer = new FrmContainer(ctrlIndicatorMg, "选择指标");
            frmContainer.MaximizeBox = false;
            frmContainer.MinimizeBox = false;
            // ShowDialog(this) blocks until the picker closes. The chosen indicator comes back
            // through the container's Tag rather than through a return value.
            DialogResult dgResult = frmContainer.ShowDialog(this);

            // Both Yes and OK count as a selection. Any other result, or a Tag that is not a
            // BudgetInfoModel, leaves the table unchanged.
            if (dgResult == DialogResult.Yes || dgResult == DialogResult.OK)
            {
                BudgetInfoModel budget = frmContainer.Tag as BudgetInfoModel;
                if (budget != null)
                {
                    // The row is added with the add state, so a later DeleteBudget drops it
                    // without recording a stored deletion.
                    AddBudgetPurplan(budget,OperEnum.add);
                    BindData();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Acts on the focused row only. When no row is focused, the handle does not map to a
            // data row and nothing happens.
            DeleteBudget(gridView1.FocusedRowHandle);
        }

        /// <summary>删除指定行的指标记录</summary>
        private void DeleteBudget(int pRowHandle)
        {
            // GetDataRow returns null for handles that do not point at a data row, such as group
            // rows, so the whole method does nothing in that case.
            DataRow dataRow = gridView1.GetDataRow(pRowHandle);
            if (dataRow != null)
            {
                // RELATION_CODE, not BUDGET_CODE, is the key used below to look up the stored
                // record.
                string budgetCode = dataRow["RELATION_CODE"].ToString();

                //删除原本存在的数据
                if (dataRow["_state"].ToString() != OperEnum.add.ToString())
                {
                    // Rows whose state is not add came from storage, so a copy must be kept for
                    // deletion. Rows added in this session are simply removed. The delete table is
                    // cloned lazily from the working table's schema the first time it is needed.
                    if (_tableDeleteBudgetInfo == null)
                    {
                        _tableDeleteBudgetInfo = _tableBudgetInfo.Clone();

                    }
                    //通过指标编码获取实际金额
                    BudgetPurplanBll bll = new BudgetPurplanBll();
                    // Restores the stored make amounts into the row before it is copied, so the
                    // deletion copy carries the saved values instead of unsaved grid edits. A null
                    // or NaN amount becomes 0; for example, a stored MakeAmount of null writes 0
                    // into MAKE_AMOUNT.
                    BudgetPurplanModel model = bll.SelectOneByPrimary(budgetCode);
                    if (model!=null)
                    {
                        dataRow["MAKE_AMOUNT"] = (model.MakeAmount== null || double.IsNaN(model.MakeAmount.Value))  ? 0 : model.MakeAmount;
                        dataRow["MAKE_GOODS_TYPE"] = (model.MakeGoodsType == null || double.IsNaN(model.MakeGoodsType.Value)) ? 0 : model.MakeGoodsType;
                        dataRow["MAKE_PROJECT_TYPE"] = (model.MakeProjectType== null || double.IsNaN( model.MakeProjectType.Value)) ? 0 : model.MakeProjectType;
                        dataRow["MAKE_SERVICE_TYPE"] = (model.MakeServiceType == null || double.IsNaN(model.MakeServiceType.Value))  ? 0 : model.MakeServiceType;
                       // AcceptChanges leaves the row Unchanged in ADO.NET terms. The pending
                       // operation is tracked through the "_state" column instead of DataRowState.
                       dataRow.AcceptChanges();
                    }
                    // The copy made just below takes its values from ItemArray at that moment, so
                    // the delete state must be set before the copy.
                    dataRow["_state"] = OperEnum.delete.ToString();
                    dataRow.AcceptChanges();
                    // The copy has to be taken before Remove, because removing the row would
                    // detach it.
                    _tableDeleteBudgetInfo.Rows.Add(dataRow.ItemArray);
                }
                // This removes the row object taken from the grid row handle, so the removed row
                // is the one shown, whatever the grid's sort or filter.
                _tableBudgetInfo.Rows.Remove(dataRow);

                // Rebinding before recalculating keeps the totals in step with the rows now shown.
                BindData();
                CalcTotalAmount();
            }
        }


        /// <summary>
        /// Runs only at run time. It sets display formats for two parallel column sets (names with
        /// and without a trailing 1), fills the fund type combo, and then fills the working table
        /// according to `_operEnum`.
        /// </summary>
        private void FrmProjectBudgetSurplusReplace_Load(object sender, EventArgs e)
        {
            if (DesignMode == false)
            {

                // Each column gets a SysFormat built from a lookup code; the second set below
                // reuses the same codes, so both grids render the same fields alike.
                colFundType.DisplayFormat.Format = new SysFormat("005");
                colBudgetType.DisplayFormat.Format = new SysFormat("001");
                colPayKind.DisplayFormat.Format = new SysFormat("002");
                colBudgetSourde.DisplayFormat.Format = new SysFormat("003");
                colFunctionSubject.DisplayFormat.Format = new SysFormat("COURSE_INFO");
                colEconomySubject.DisplayFormat.Format = new SysFormat("COURSE_INFO");
                colIncomeSubject.DisplayFormat.Format = new SysFormat("COURSE_INFO");
                // The six goods/project/services make and usable columns get the money format.
                SysFormat.SetFormatMoney(colGoodsMakeMoney);
                SysFormat.SetFormatMoney(colProjectMakeMoney);
                SysFormat.SetFormatMoney(colServicesMakeMoney);
                SysFormat.SetFormatMoney(colGoodsUsableMoney);
                SysFormat.SetFormatMoney(colProjectUsableMoney);
                SysFormat.SetFormatMoney(colServicesUsableMoney);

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
  
                // A temporary plan needs the id of its earlier plan, otherwise loading stops with
                // an exception. The budgets already used by that earlier plan are cached in
                // `_prePurPlanUsedBudgetList`.
                if (_purPlanTypeEnum == PurPlanTypeEnum.TempPlan)
                {
                    if (string.IsNullOrEmpty(_prePurPlanId))
                        throw new Exception("原采购申请主键无效");

                    _prePurPlanUsedBudgetList = _budgetPurplanBll.SelectByPurchasePlanId(_prePurPlanId);
                }
                // With add, InitTable starts a fresh table. With modify, appraisal, supplement or
                // display, the table is read from storage and extended. With delete, nothing is
                // loaded here, but BindData and CalcTotalAmount still run.
                switch (_operEnum)
                {
                    case OperEnum.add:
                        InitTable();
                        break;
                    case OperEnum.modify:
                    case OperEnum.appraisal:
                    case OperEnum.supplement:
                    case OperEnum.display: //编辑界面查看采购申请时打开（查看、明细）
                        // Replaces the whole working table with the stored rows for this plan, and
                        // PurItemCodes is refreshed from the stored plan.
                        _tableBudgetInfo = _budgetPurplanBll.SelectAllByPurchasePlanId(_purPlanId);
                        PurchasePlanModel plan = new PurchasePlanBll().SelectOneByPrimary(_purPlanId);
                        PurItemCodes = plan.PurItemCode;

                        // The Contains checks mean each helper column is added and filled only
                        // once; if the source already has the column, its values are kept. Rows
                        // read from storage start in the display state.
                        if (!_tableBudgetInfo.Columns.Contains("_state"))
                        {
                            _tableBudgetInfo.Columns.Add(new DataColumn("_state"));
                            foreach (DataRow row in _tableBudgetInfo.Rows)
                            {
                                row["_state"] = OperEnum.display.ToString();
                            }
                        }

                        // The usable goods amount equals USABLE_GOODS_TYPE plus this plan's own
                        // MAKE_GOODS_TYPE, because what this plan already takes is usable again
                        // when it is re-edited. For example, usable 300 and make 200 give 500.
                        // When USABLE_GOODS_TYPE is null, GOODS_TYPE is used instead, such as 800
                        // giving 800, or NaN if that is null too.
                        if (!_tableBudgetInfo.Columns.Contains("_usable_goods"))
                        {
                            // A DataColumn created without a type holds strings, so the usable
                            // value is stored as text and parsed back with double.Parse in the
                            // cell-change handler.
                            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_goods"));
                            foreach (DataRow row in _tableBudgetInfo.Rows)
                            {
                                double goodstype = ObjectExtra.IsNullOrDBNull(row["GOODS_TYPE"]) ? double.NaN : double.Parse(row["GOODS_TYPE"].ToString());
                                double makegoodstype = ObjectExtra.IsNullOrDBNull(row["MAKE_GOODS_TYPE"]) ? 0 : double.Parse(row["MAKE_GOODS_TYPE"].ToString());
                                double usablegoodtype = ObjectExtra.IsNullOrDBNull(row["USABLE_GOODS_TYPE"]) ? double.NaN : double.Parse(row["USABLE_GOODS_TYPE"].ToString());
                                double usable = double.IsNaN(usablegoodtype) ? goodstype : usablegoodtype + makegoodstype;
                                row["_usable_goods"] = usable;
                            }
                        }
                        // Same rule for projects: USABLE_PROJECT_TYPE plus MAKE_PROJECT_TYPE,
                        // falling back to PROJECT_TYPE when the usable value is null.
                        if (!_tableBudgetInfo.Columns.Contains("_usable_project"))
                        {
                            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_project"));
                            foreach (DataRow row in _tableBudgetInfo.Rows)
                            {
                                double projecttype = ObjectExtra.IsNullOrDBNull(row["PROJECT_TYPE"]) ? double.NaN : double.Parse(row["PROJECT_TYPE"].ToString());
                                double makeprojecttype = ObjectExtra.IsNullOrDBNull(row["MAKE_PROJECT_TYPE"]) ? 0 : double.Parse(row["MAKE_PROJECT_TYPE"].ToString());
                                double usableprojecttype = ObjectExtra.IsNullOrDBNull(row["USABLE_PROJECT_TYPE"]) ? double.NaN : double.Parse(row["USABLE_PROJECT_TYPE"].ToString());
                                double usable = double.IsNaN(usableprojecttype) ? projecttype : usableprojecttype + makeprojecttype;
                                row["_usable_project"] = usable;
                            }
                        }

                        // Same rule for services: USABLE_SERVICE_TYPE plus MAKE_SERVICE_TYPE,
                        // falling back to SERVICE_TYPE.
                        if (!_tableBudgetInfo.Columns.Contains("_usable_service"))
                        {
                            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_service"));
                            foreach (DataRow row in _tableBudgetInfo.Rows)
                            {
                                double servicetype = ObjectExtra.IsNullOrDBNull(row["SERVICE_TYPE"]) ? double.NaN : double.Parse(row["SERVICE_TYPE"].ToString());
                                double makeservicetype = ObjectExtra.IsNullOrDBNull(row["MAKE_SERVICE_TYPE"]) ? 0 : double.Parse(row["MAKE_SERVICE_TYPE"].ToString());
                                double usableservicetype = ObjectExtra.IsNullOrDBNull(row["USABLE_SERVICE_TYPE"]) ? double.NaN : double.Parse(row["USABLE_SERVICE_TYPE"].ToString());
                                // Only the service branch writes the parsed usable value back;
                                // a null source stays DBNull.
                                row["USABLE_SERVICE_TYPE"] = double.IsNaN(usableservicetype) ? (object)DBNull.Value : usableservicetype;
                                double usable = double.IsNaN(usableservicetype) ? servicetype : usableservicetype + makeservicetype;
                                row["_usable_service"] = usable;
                            }
                        }
                        break;
                    case OperEnum.delete:
                        break;
                }
                // Runs for every operation, including add and delete, so the grid and totals
                // always reflect the table as it stands after load.
                BindData();
                CalcTotalAmount();
            }
        }


        private void btnAdd_Click(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Reacts only to the three make-money columns. It updates the row's make and usable values
        /// for the edited category, sets or clears that column's error and the over-budget flags,
        /// then recomputes the row's MAKE_AMOUNT and the totals.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.Name == colGoodsMakeMoney.Name || e.Column.Name == colServicesMakeMoney.Name || e.Column.Name == colProjectMakeMoney.Name)
            {
                BudgetInfoBll bll = new BudgetInfoBll();
                // Nothing happens while the table is empty. Rows without a FUND_TYPE are ignored
                // entirely, including the total recomputation.
                if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
                {
                    DataRow tempFocusedRow = gridView1.GetDataRow(e.RowHandle);
                    if (tempFocusedRow == null)
                        return;
                    string state = tempFocusedRow["_state"].ToString();
                    string fundType = tempFocusedRow["FUND_TYPE"].ToString();

                    if (string.IsNullOrEmpty(fundType))
                        return;

                    // Partial entries such as "-", "+" or "." are skipped here, because
                    // double.Parse would reject them. The row's MAKE_AMOUNT is still recomputed
                    // below from the values already stored. Other non-numeric text makes
                    // double.Parse throw a FormatException.
                    if (!string.IsNullOrEmpty(e.Value.ToString()) && e.Value.ToString() != "-" && e.Value.ToString() != "+" &&
                        e.Value.ToString() != ".")
                    {
                        double makeValue = ObjectExtra.IsNullOrDBNull(e.Value) ? double.NaN : double.Parse(e.Value.ToString());
                        if (e.Column.Name == colGoodsMakeMoney.Name)
                        {
                            // The usable base is read from the helper column filled at load, not
                            // from USABLE_GOODS_TYPE. An empty or null value counts as 0.
                            string usableStr =  ObjectExtra.IsNullOrDBNull(gridView1.GetDataRow(e.RowHandle)["_usable_goods"]) ? string.Empty : gridView1.GetDataRow(e.RowHandle)["_usable_goods"].ToString();
                            double usable = string.IsNullOrEmpty(usableStr) ? 0 : double.Parse(usableStr.Trim());
                            // For a value of zero or more, the make amount is stored and the
                            // usable amount is reduced by it. For example, a usable amount of 500
                            // and an entry of 600 give USABLE_GOODS_TYPE -100 and set the
                            // over-budget error. SysConfig.IsAllowOverBudget decides whether that
                            // error is shown as a Warning or as Critical.
                            if (makeValue >= 0)
                            {
                                tempFocusedRow["MAKE_GOODS_TYPE"] = makeValue;
                                tempFocusedRow["USABLE_GOODS_TYPE"] = usable - makeValue;

                                if (usable - makeValue < 0)
                                {
                                if(SysConfig.IsAllowOverBudget)
                                    gridView1.SetColumnError(colGoodsMakeMoney, string.Format("已经超出了货物类可使用金额。"), ErrorType.Warning);
                                else
                                    gridView1.SetColumnError(colGoodsMakeMoney, string.Format("已经超出了货物类可使用金额。"), ErrorType.Critical);
                                  
                                    _isOverBudgetGoods = true;
                                    _isOverBudget = true;
                                }
                                else
                                {
                                    // Only the goods flag is cleared. The aggregate is then
                                    // rebuilt from all three flags, so an overrun in projects or
                                    // services keeps `_isOverBudget` true. These flags belong to
                                    // the form, not to a single row.
                                    gridView1.SetColumnError(colGoodsMakeMoney, "", ErrorType.None); _isOverBudgetGoods = false;
                                    _isOverBudget = _isOverBudgetProject || _isOverBudgetGoods || _isOverBudgetServices;
                                }

                            }
                            else
                            {
                                // Negative entries are handled only for temporary plans; for other
                                // plan types this branch writes nothing to the row.
                                if (_purPlanTypeEnum == PurPlanTypeEnum.TempPlan)
                                {
                                    // Reads the rows linked to both the earlier plan and this
                                    // plan, and matches them to the edited row by BUDGET_CODE.
                                    // count records how many rows matched.
                                    DataTable changedTable = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId,_purPlanId);
                                    if (changedTable!=null&&changedTable.Rows.Count>0)
                                    {
                                        int count = 0;
                                        foreach (DataRow row in changedTable.Rows)
                                        {
                                            if (row["BUDGET_CODE"].ToString().Equals(tempFocusedRow["BUDGET_CODE"].ToString()))
                                            {
                                                count++;
                                                // When the entry plus the earlier make amount falls
                                                // below zero, the cell is set to the earlier amount
                                                // with a "-" in front. For example, an earlier
                                                // amount of 200 and an entry of -300 sum to -100, so
                                                // the cell becomes "-200".
                                                if (makeValue + double.Parse(row["MAKE_GOODS_TYPE"].ToString())<0)
                                                {
                                                    tempFocusedRow["MAKE_GOODS_TYPE"] = "-" + row["MAKE_GOODS_TYPE"];
                                                }
                                            }
                                        }
                                        // For goods, a negative entry with no matching BUDGET_CODE
                                        // resets the make amount to 0. This check runs only when
                                        // the linked table has rows.
                                        if(makeValue<0)
                                        {
                                            if (count==0)
                                            {
                                                tempFocusedRow["MAKE_GOODS_TYPE"] = 0;
                                            }
                                        }
                                    }                                                                      
                                }
                            }
                        }

                        else if (e.Column.Name == colProjectMakeMoney.Name)
                        {
                            // Projects follow the goods rules, using the "_usable_project" base
                            // and the project flag.
                            string usableStr = ObjectExtra.IsNullOrDBNull(gridView1.GetDataRow(e.RowHandle)["_usable_project"]) ? string.Empty : gridView1.GetDataRow(e.RowHandle)["_usable_project"].ToString();
                            double usable = string.IsNullOrEmpty(usableStr) ? 0 : double.Parse(usableStr.Trim());

                            if (makeValue >= 0)
                            {

                                tempFocusedRow["MAKE_PROJECT_TYPE"] = makeValue;
                                tempFocusedRow["USABLE_PROJECT_TYPE"] = usable - makeValue;

                                if (usable - makeValue < 0)
                                {
                                    
                                    if(SysConfig.IsAllowOverBudget)
                                        gridView1.SetColumnError(colProjectMakeMoney, string.Format("已经超出了工程类可使用金额。"), ErrorType.Warning);
                                    else
                                        gridView1.SetColumnError(colProjectMakeMoney, string.Format("已经超出了工程类可使用金额。"), ErrorType.Critical);

                                    _isOverBudgetProject = true;
                                    _isOverBudget = true;
                                }
                                else
                                {
                                    gridView1.SetColumnError(colProjectMakeMoney, "", ErrorType.None); _isOverBudgetProject = false;
                                    _isOverBudget = _isOverBudgetProject || _isOverBudgetGoods || _isOverBudgetServices;
                                }

                            }
                            else
                            {
                                if (_purPlanTypeEnum == PurPlanTypeEnum.TempPlan)
                                {
                                    // Same matching by BUDGET_CODE as for goods, but without the
                                    // count check, so an unmatched negative project entry is not
                                    // reset to 0.
                                    DataTable changedTable = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
                                    if (changedTable!=null&&changedTable.Rows.Count>0)
                                    {
                                        foreach (DataRow row in changedTable.Rows)
                                        {
                                            if (row["BUDGET_CODE"].ToString().Equals(tempFocusedRow["BUDGET_CODE"].ToString()))
                                            {
                                                if (makeValue + double.Parse(row["MAKE_PROJECT_TYPE"].ToString())<0)
                                                {
                                                    tempFocusedRow["MAKE_PROJECT_TYPE"] = "-" + row["MAKE_PROJECT_TYPE"];
                                                }
                                            }
                                        }
                                    }                                                                       
                                }
                            }

                        }

                        else if (e.Column.Name == colServicesMakeMoney.Name)
                        {
                            // Services follow the goods rules, using the "_usable_service" base
                            // and the services flag.
                            string usableStr =  ObjectExtra.IsNullOrDBNull(gridView1.GetDataRow(e.RowHandle)["_usable_service"]) ? string.Empty : gridView1.GetDataRow(e.RowHandle)["_usable_service"].ToString();
                            double usable = string.IsNullOrEmpty(usableStr) ? 0 : double.Parse(usableStr.Trim());

                            if (makeValue >= 0)
                            {
                                tempFocusedRow["MAKE_SERVICE_TYPE"] = makeValue;
                                tempFocusedRow["USABLE_SERVICE_TYPE"] = usable - makeValue;

                                if (usable - makeValue < 0)
                                {
                                    if(SysConfig.IsAllowOverBudget)
                                        gridView1.SetColumnError(colServicesMakeMoney, string.Format("已经超出了服务类可使用金额。"), ErrorType.Warning);
                                    else
                                        gridView1.SetColumnError(colServicesMakeMoney, string.Format("已经超出了服务类可使用金额。"), ErrorType.Critical);

                                    _isOverBudgetServices = true;
                                    _isOverBudget = true;
                                }
                                else
                                {
                                    gridView1.SetColumnError(colServicesMakeMoney, "", ErrorType.None); 
                                    _isOverBudgetServices = false;
                                    _isOverBudget = _isOverBudgetProject || _isOverBudgetGoods || _isOverBudgetServices;
                                }
                            }
                            else
                            {
                                if (_purPlanTypeEnum == PurPlanTypeEnum.TempPlan)
                                {
                                    // Same matching by BUDGET_CODE as for projects; an unmatched
                                    // negative service entry is left as it is.
                                    DataTable changedTable = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId,_purPlanId);
                                    if (changedTable!=null&&changedTable.Rows.Count>0)
                                    {
                                        foreach (DataRow row in changedTable.Rows)
                                        {
                                            if (row["BUDGET_CODE"].ToString().Equals(tempFocusedRow["BUDGET_CODE"].ToString()))
                                            {
                                                if (makeValue + double.Parse(row["MAKE_SERVICE_TYPE"].ToString())<0)
                                                {
                                                    tempFocusedRow["MAKE_SERVICE_TYPE"] = "-" + row["MAKE_SERVICE_TYPE"];
                                                }
                                            }
                                        }
                                    }                                                                        
                                }
                            }
                        }
                    }

                    //合计总金额

                   
                    double goodsMake = (double) (ObjectExtra.ConvertToNullableDouble(tempFocusedRow["MAKE_GOODS_TYPE"]) ?? 0);
                    double servicesMake = (double)(ObjectExtra.ConvertToNullableDouble(tempFocusedRow["MAKE_SERVICE_TYPE"]) ?? 0);
                    double projectMake = (double)(ObjectExtra.ConvertToNullableDouble(tempFocusedRow["MAKE_PROJECT_TYPE"]) ?? 0);
                    // MAKE_AMOUNT is the sum of the three make columns, with null values counted
                    // as 0. For example, goods 100, services null and project 250 give 350.
                    tempFocusedRow["MAKE_AMOUNT"] = goodsMake + servicesMake + projectMake;



                    // Committing keeps the row Unchanged, consistent with the "_state" column
                    // tracking pending operations, before the totals are recalculated.
                    tempFocusedRow.AcceptChanges();
                    CalcTotalAmount();
                }

            }
        }

        /// <summary>
        /// Records figures for the newly focused row: `_budgetUseAmount` is its USABLE_AMOUNT, and
        /// `_budgetUseAmountTotal` is usable plus MAKE_AMOUNT. For example, 300 and 200 give 500.
        /// When no data row is focused, both fields keep their previous values.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dataRow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dataRow != null)
            {
                // DBNull converts to an empty string, so null or DBNull amounts count as 0 here.
                Double usableAmount = (dataRow["USABLE_AMOUNT"] == null || string.IsNullOrEmpty(dataRow["USABLE_AMOUNT"].ToString())) ? 0 : Double.Parse(dataRow["USABLE_AMOUNT"].ToString());
                Double makeAmount = (dataRow["MAKE_AMOUNT"] == null || string.IsNullOrEmpty(dataRow["MAKE_AMOUNT"].ToString())) ? 0 : Double.Parse(dataRow["MAKE_AMOUNT"].ToString());
                _budgetUseAmount = usableAmount;
                _budgetUseAmountTotal = usableAmount + makeAmount;
            }
        }
    }
}
