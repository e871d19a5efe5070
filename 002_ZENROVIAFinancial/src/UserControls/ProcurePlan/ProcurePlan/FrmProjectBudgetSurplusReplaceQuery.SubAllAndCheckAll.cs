/*
 * Rebuilds and checks the budget-usage table behind this form for a purchase plan whose budget
 * surplus is being replaced. SubAll reloads the budget rows for the previous and current plan and
 * nets each existing contract's category money and fund-source money off those rows in row order.
 * It then negates the remaining usage, adds derived usable-balance columns, rebinds, totals, and
 * for append plans checks three money fields, setting dx. Both CheckAll overloads rebuild the same
 * balance on their own: saved rows, plus the in-memory _tableBudgetInfo, plus two fund text
 * fields, minus contract money. They reject any category that comes out negative.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Comm.SysEnum;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Common;
using DevExpress.XtraEditors.DXErrorProvider;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmProjectBudgetSurplusReplaceQuery : XtraForm
    {
        /// <summary>
        /// Replaces _tableBudgetInfo with a freshly loaded and reworked table, then sets dx to true
        /// if an append-plan field fails its floor check and to false otherwise. Each call calls
        /// DeleteBudget on every old row, then points the field at a new table object.
        /// </summary>
        public void SubAll()
        {
            SysFormat.SetFormatMoney(colGoodsMakeMoney, true);
            SysFormat.SetFormatMoney(colProjectMakeMoney, true);
            SysFormat.SetFormatMoney(colServicesMakeMoney, true);
            // Walks indexes from last to first, so if DeleteBudget removes row i, the rows not yet
            // visited keep their indexes.
            for (int i = _tableBudgetInfo.Rows.Count - 1; i >= 0; i--)
            {
                DeleteBudget(i);
            }
            // This reload is the only source of rows for everything below; rows added to the old
            // table do not survive it.
            _tableBudgetInfo = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
            var itemProcinfoStdBll = new ZENROVIA.Financial.Bll.ItemProcinfoBll();
            // Contracts are found through the item records of the previous plan (_prePurPlanId),
            // not the current one.
            List<ItemProcinfoModel> listItemProcinfoStdModel = itemProcinfoStdBll.SelectByPurchasePlanId(_prePurPlanId);
            foreach (ItemProcinfoModel itemModel in listItemProcinfoStdModel)
            {
                var proConInfoBll = new ZENROVIA.Financial.Bll.ProConInfoBll();
                var listProConInfo = proConInfoBll.SelectByExecuteCode(itemModel.ExecuteCode);
                foreach (ProConInfoModel proConInfoModel in listProConInfo)
                {
                    // These amounts are reset for each contract. A remainder that one contract
                    // leaves after the last row is dropped and is never carried to the next
                    // contract.
                    double goodMakeMoney = 0;//货物类
                    double projectMakeMoney = 0;//工程类
                    double serviceMakeMoney = 0;//服务类
                    // NoBudgetMoney and OtherMoney are read with .Value, so both must be set on
                    // every contract. The category parts below use GetValueOrDefault, so a missing
                    // part counts as zero.
                    double zjxz004_money = proConInfoModel.NoBudgetMoney.Value;
                    double zjxz005_money = proConInfoModel.OtherMoney.Value;
                    // The first letter of the item code picks the category: A is goods, B is
                    // works, C is services. Any other letter adds nothing to a category, but its
                    // fund-source money below is still netted. A null or empty code adds nothing to a category either.
                    string itemCodePre = string.IsNullOrEmpty(proConInfoModel.PurItemCode) ? "" : proConInfoModel.PurItemCode.Substring(0, 1).ToString();
                    switch (itemCodePre)
                    {
                        case "A":
                            // The category amount is the sum of the fund, account and
                            // general-budget parts; for example 100 + null + 50 gives 150.
                            goodMakeMoney = (proConInfoModel.FundMoney.GetValueOrDefault() + proConInfoModel.AccountMoney.GetValueOrDefault() + proConInfoModel.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                        case "B":
                            projectMakeMoney = (proConInfoModel.FundMoney.GetValueOrDefault() + proConInfoModel.AccountMoney.GetValueOrDefault() + proConInfoModel.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                        case "C":
                            serviceMakeMoney = (proConInfoModel.FundMoney.GetValueOrDefault() + proConInfoModel.AccountMoney.GetValueOrDefault() + proConInfoModel.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                    }
                    // A single pass over the rows in table order. On each row the three categories
                    // are drained first and the two fund sources after, so the fund step sees
                    // MAKE_AMOUNT already lowered by the category steps on that same row.
                    foreach (DataRow dr in _tableBudgetInfo.Rows)
                    {
                        if (goodMakeMoney > 0)
                        {
                            // Both DBNull and an empty string print as "", so the cell is stored
                            // as 0 to let double.Parse succeed. This write only happens while
                            // goods money remains.
                            if (dr["MAKE_GOODS_TYPE"].ToString().Equals("")) dr["MAKE_GOODS_TYPE"] = 0;
                            // If the remainder is more than 0.000001 above the cell, the cell is
                            // used up. For example, 150 against a cell of 100 with MAKE_AMOUNT 300
                            // leaves 50 to carry, sets MAKE_AMOUNT to 200 and sets the cell to 0.
                            if (goodMakeMoney - double.Parse(dr["MAKE_GOODS_TYPE"].ToString()) > 0.000001)
                            {
                                goodMakeMoney = goodMakeMoney - double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                                dr["MAKE_AMOUNT"] = double.Parse(dr["MAKE_AMOUNT"].ToString()) - double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                                dr["MAKE_GOODS_TYPE"] = 0;
                            }
                            else
                            {
                                // Otherwise the remainder fits in this cell. Continuing the
                                // example, 50 against a cell of 80 with MAKE_AMOUNT 80 leaves the
                                // cell at 30 and MAKE_AMOUNT at 30, and stops the goods drain.
                                dr["MAKE_GOODS_TYPE"] = double.Parse(dr["MAKE_GOODS_TYPE"].ToString()) - goodMakeMoney;
                                dr["MAKE_AMOUNT"] = double.Parse(dr["MAKE_AMOUNT"].ToString()) - goodMakeMoney;
                                goodMakeMoney = 0;
                            }
                        }
                        // Works money is drained against MAKE_PROJECT_TYPE by the same rule and
                        // tolerance as goods, and also lowers MAKE_AMOUNT.
                        if (projectMakeMoney > 0)
                        {
                            if (dr["MAKE_PROJECT_TYPE"].ToString().Equals("")) dr["MAKE_PROJECT_TYPE"] = 0;
                            if (projectMakeMoney - double.Parse(dr["MAKE_PROJECT_TYPE"].ToString()) > 0.000001)
                            {
                                projectMakeMoney = projectMakeMoney - double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                                dr["MAKE_AMOUNT"] = double.Parse(dr["MAKE_AMOUNT"].ToString()) - double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                                dr["MAKE_PROJECT_TYPE"] = 0;
                            }
                            else
                            {
                                dr["MAKE_PROJECT_TYPE"] = double.Parse(dr["MAKE_PROJECT_TYPE"].ToString()) - projectMakeMoney;
                                dr["MAKE_AMOUNT"] = double.Parse(dr["MAKE_AMOUNT"].ToString()) - projectMakeMoney;
                                projectMakeMoney = 0;
                            }
                        }
                        // Services money is drained against MAKE_SERVICE_TYPE by the same rule,
                        // and also lowers MAKE_AMOUNT.
                        if (serviceMakeMoney > 0)
                        {
                            if (dr["MAKE_SERVICE_TYPE"].ToString().Equals("")) dr["MAKE_SERVICE_TYPE"] = 0;
                            if (serviceMakeMoney - double.Parse(dr["MAKE_SERVICE_TYPE"].ToString()) > 0.000001)
                            {
                                serviceMakeMoney = serviceMakeMoney - double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                                dr["MAKE_AMOUNT"] = double.Parse(dr["MAKE_AMOUNT"].ToString()) - double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                                dr["MAKE_SERVICE_TYPE"] = 0;
                            }
                            else
                            {
                                dr["MAKE_SERVICE_TYPE"] = double.Parse(dr["MAKE_SERVICE_TYPE"].ToString()) - serviceMakeMoney;
                                dr["MAKE_AMOUNT"] = double.Parse(dr["MAKE_AMOUNT"].ToString()) - serviceMakeMoney;
                                serviceMakeMoney = 0;
                            }
                        }
                        // Fund-source money is taken only from rows whose FUND_TYPE matches, and
                        // directly from MAKE_AMOUNT. For example, 40 against rows of 30 and 25
                        // leaves them at 0 and 15.
                        if (zjxz004_money > 0)
                        {
                            if (dr["FUND_TYPE"].ToString().Equals("zjxz004"))
                            {
                                if (zjxz004_money - double.Parse(dr["MAKE_AMOUNT"].ToString()) > 0.000001)
                                {
                                    zjxz004_money = zjxz004_money - double.Parse(dr["MAKE_AMOUNT"].ToString());
                                    dr["MAKE_AMOUNT"] = 0;
                                }
                                else
                                {
                                    dr["MAKE_AMOUNT"] = double.Parse(dr["MAKE_AMOUNT"].ToString()) - zjxz004_money;
                                    zjxz004_money = 0;
                                }
                            }
                        }
                        // Same draining as above for the zjxz005 amount, on zjxz005 rows only.
                        if (zjxz005_money > 0)
                        {
                            if (dr["FUND_TYPE"].ToString().Equals("zjxz005"))
                            {
                                if (zjxz005_money - double.Parse(dr["MAKE_AMOUNT"].ToString()) > 0.000001)
                                {
                                    zjxz005_money = zjxz005_money - double.Parse(dr["MAKE_AMOUNT"].ToString());
                                    dr["MAKE_AMOUNT"] = 0;
                                }
                                else
                                {
                                    dr["MAKE_AMOUNT"] = double.Parse(dr["MAKE_AMOUNT"].ToString()) - zjxz005_money;
                                    zjxz005_money = 0;
                                }
                            }
                        }
                    }
                }
            }
            // Negation and the Insert mark are tied to creating the _state column. A loaded table
            // that already has _state keeps its MAKE_AMOUNT sign, and every row's MAKE_AMOUNT of
            // 30 becomes -30 otherwise.
            if (!_tableBudgetInfo.Columns.Contains("_state"))
            {
                _tableBudgetInfo.Columns.Add(new DataColumn("_state"));
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    dr["_state"] = OperEnum.Insert.ToString();
                    dr["MAKE_AMOUNT"] = -double.Parse(dr["MAKE_AMOUNT"].ToString());
                }
            }
            // Builds _usable_goods for each row. A missing value is held as NaN so it can be told
            // apart from a real zero.
            if (!_tableBudgetInfo.Columns.Contains("_usable_goods"))
            {
                _tableBudgetInfo.Columns.Add(new DataColumn("_usable_goods"));
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    double _goods_type = dr["GOODS_TYPE"].IsNullOrDBNull() ? Double.NaN : double.Parse(dr["GOODS_TYPE"].ToString());
                    // Holds the negated goods usage, so adding it below subtracts usage. A null
                    // usage counts as 0.
                    double _make_goods_type = dr["MAKE_GOODS_TYPE"].IsNullOrDBNull() ? 0 : -double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                    double _usable_goods_type;
                    // In manager edit, the stored usable value first has usage added back and
                    // written to the row. With usable 1000 and usage 200 this gives 1200, and
                    // _usable_goods is 1200 - 200 = 1000. Outside manager edit the stored 1000 is
                    // used as is, and the result is 800.
                    if (_isManagerEdit)
                    {
                        _usable_goods_type = dr["USABLE_GOODS_TYPE"].IsNullOrDBNull() ? Double.NaN : double.Parse(dr["USABLE_GOODS_TYPE"].ToString()) - _make_goods_type;
                        dr["USABLE_GOODS_TYPE"] = double.IsNaN(_usable_goods_type) ? (object)DBNull.Value : _usable_goods_type;
                    }
                    else
                        _usable_goods_type = dr["USABLE_GOODS_TYPE"].IsNullOrDBNull() ? Double.NaN : double.Parse(dr["USABLE_GOODS_TYPE"].ToString());
                    // When the usable value is missing, GOODS_TYPE is taken unchanged with no
                    // usage subtracted. If both are missing, the result is NaN.
                    double _usable_goods = double.IsNaN(_usable_goods_type) ? _goods_type : _usable_goods_type + _make_goods_type;
                    // The column was created without a type, so it defaults to string and holds
                    // the text of the double, including "NaN".
                    dr["_usable_goods"] = _usable_goods;
                    // MAKE_GOODS_TYPE is negated only after its value has been used above, so 200
                    // becomes -200 and matches the sign of MAKE_AMOUNT.
                    if (!dr["MAKE_GOODS_TYPE"].IsNullOrDBNull()) dr["MAKE_GOODS_TYPE"] = -double.Parse(dr["MAKE_GOODS_TYPE"].ToString());
                }
            }
            // Builds _usable_project from PROJECT_TYPE, USABLE_PROJECT_TYPE and MAKE_PROJECT_TYPE,
            // following the goods steps one for one.
            if (!_tableBudgetInfo.Columns.Contains("_usable_project"))
            {
                _tableBudgetInfo.Columns.Add(new DataColumn("_usable_project"));
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    double _project_type = dr["PROJECT_TYPE"].IsNullOrDBNull() ? Double.NaN : double.Parse(dr["PROJECT_TYPE"].ToString());
                    double _make_project_type = dr["MAKE_PROJECT_TYPE"].IsNullOrDBNull() ? 0 : -double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                    double _usable_project_type;
                    if (_isManagerEdit)
                    {
                        _usable_project_type = dr["USABLE_PROJECT_TYPE"].IsNullOrDBNull() ? Double.NaN : double.Parse(dr["USABLE_PROJECT_TYPE"].ToString()) - _make_project_type;
                        dr["USABLE_PROJECT_TYPE"] = double.IsNaN(_usable_project_type) ? (object)DBNull.Value : _usable_project_type;
                    }
                    else
                        _usable_project_type = dr["USABLE_PROJECT_TYPE"].IsNullOrDBNull() ? Double.NaN : double.Parse(dr["USABLE_PROJECT_TYPE"].ToString());
                    double _usable_project = double.IsNaN(_usable_project_type) ? _project_type : _usable_project_type + _make_project_type;
                    dr["_usable_project"] = _usable_project;
                    if (!dr["MAKE_PROJECT_TYPE"].IsNullOrDBNull()) dr["MAKE_PROJECT_TYPE"] = -double.Parse(dr["MAKE_PROJECT_TYPE"].ToString());
                }
            }
            // Builds _usable_service the same way from SERVICE_TYPE, USABLE_SERVICE_TYPE and
            // MAKE_SERVICE_TYPE.
            if (!_tableBudgetInfo.Columns.Contains("_usable_service"))
            {
                _tableBudgetInfo.Columns.Add(new DataColumn("_usable_service"));
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    double _service_type = dr["SERVICE_TYPE"].IsNullOrDBNull() ? Double.NaN : double.Parse(dr["SERVICE_TYPE"].ToString());
                    double _make_service_type = dr["MAKE_SERVICE_TYPE"].IsNullOrDBNull() ? 0 : -double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                    double _usable_service_type;
                    if (_isManagerEdit)
                    {
                        _usable_service_type = dr["USABLE_SERVICE_TYPE"].IsNullOrDBNull() ? Double.NaN : double.Parse(dr["USABLE_SERVICE_TYPE"].ToString()) - _make_service_type;
                    }
                    else
                        _usable_service_type = dr["USABLE_SERVICE_TYPE"].IsNullOrDBNull() ? Double.NaN : double.Parse(dr["USABLE_SERVICE_TYPE"].ToString());
                    // Unlike goods and works, the service usable value is written back in both
                    // modes. Outside manager edit it is rewritten with the value just read, and an
                    // empty one stays empty.
                    dr["USABLE_SERVICE_TYPE"] = double.IsNaN(_usable_service_type) ? (object)DBNull.Value : _usable_service_type;
                    double _usable_service = double.IsNaN(_usable_service_type) ? _service_type : _usable_service_type + _make_service_type;
                    dr["_usable_service"] = _usable_service;
                    if (!dr["MAKE_SERVICE_TYPE"].IsNullOrDBNull()) dr["MAKE_SERVICE_TYPE"] = -double.Parse(dr["MAKE_SERVICE_TYPE"].ToString());
                }
            }
            // Adds an empty RELATION_CODE column only when the loaded table lacks one; existing
            // values are kept.
            if (!_tableBudgetInfo.Columns.Contains("RELATION_CODE"))
            {
                _tableBudgetInfo.Columns.Add(new DataColumn("RELATION_CODE"));
            }
            // The totals can now be negative, because usage has been negated.
            txtTotalSumAmount.AllowNegative = true;
            txtTotalAmount.AllowNegative = true;
            // BindData and CalcTotalAmount run only after every column pass has finished. Errors
            // are cleared next, so the append check below decides which error, if any, is shown.
            BindData();
            CalcTotalAmount();
            dxErrorCheck.ClearErrors();

            // For append plans, each fund field is checked against its MaxValue, in the order
            // zjxz005, zjxz004, zjxz006. A field is skipped when its MaxValue is null or its text
            // does not parse.
            if (_purPlanTypeEnum == PurPlanTypeEnum.Append)
            {
                if (txtZJXZ005.MaxValue != null)
                {
                    double aa; double value = 0;
                    if (double.TryParse(txtZJXZ005.MoneyText.ToString(), out value))
                    {
                        aa = value;
                        // ?? binds looser than +, so this reads as (aa + MaxValue) ?? 0, which is
                        // a plain sum here. With MaxValue 500, entering -600 gives -100 and fails,
                        // while -500 gives 0 and passes.
                        if ((aa + txtZJXZ005.MaxValue ?? 0) < 0 && txtZJXZ005.MaxValue != null)
                        {
                            txtZJXZ005.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                            txtZJXZ005.ReadOnly = false;
                            // The early return leaves dx true and skips the remaining fields, so
                            // only the first failing field is flagged and made editable.
                            dx = true;
                            return;
                        }
                    }
                }
                if (txtZJXZ004.MaxValue != null)
                {
                    double aa; double value = 0;
                    if (double.TryParse(txtZJXZ004.MoneyText.ToString(), out value))
                    {
                        aa = value;
                        // Same floor check as for zjxz005, applied to the zjxz004 field.
                        if ((aa + txtZJXZ004.MaxValue ?? 0) < 0 && txtZJXZ004.MaxValue != null)
                        {
                            txtZJXZ004.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                            txtZJXZ004.ReadOnly = false;
                            dx = true;
                            return;
                        }
                    }
                }
                if (txtZJXZ006.MaxValue != null)
                {
                    double aa; double value = 0;
                    if (double.TryParse(txtZJXZ006.MoneyText.ToString(), out value))
                    {
                        aa = value;
                        // Same floor check, applied to the zjxz006 field.
                        if ((aa + txtZJXZ006.MaxValue ?? 0) < 0 && txtZJXZ006.MaxValue != null)
                        {
                            txtZJXZ006.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                            txtZJXZ006.ReadOnly = false;
                            dx = true;
                            return;
                        }
                    }
                }
            }

            // Reached when the plan is not an append plan, or when none of the three checks fails.
            dx = false;

        }

        /// <summary>
        /// Shows one message and returns false at the first rule that fails. First, no category
        /// balance may be negative. Then rtn must be true exactly when all five balances are zero.
        /// rtn is only read here.
        /// </summary>
        public bool CheckAll(ref bool rtn, double sum)//rtn: 总计金额==0时，为true;sum：总计金额
        {
            // Loads a fresh copy of the saved rows, separate from _tableBudgetInfo, so saved usage
            // and in-memory usage are both counted.
            DataTable tableBudgetInfo = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
            var itemProcinfoStdBll = new ZENROVIA.Financial.Bll.ItemProcinfoBll();
            List<ItemProcinfoModel> listItemProcinfoStdModel = itemProcinfoStdBll.SelectByPurchasePlanId(_prePurPlanId);

            //原预算项目标准采购品目相关预算使用情况
            double goodsMakeMoney = 0;
            double projectMakeMoney = 0;
            double serviceMakeMoney = 0;
            double zjxz004_money = 0;
            double zjxz005_money = 0;

            if (tableBudgetInfo != null)
            {
                foreach (DataRow dr in tableBudgetInfo.Rows)
                {
                    // A blank category cell counts as 0. MAKE_AMOUNT in the fund branches below
                    // has no such guard, so those rows need a value there.
                    goodsMakeMoney += double.Parse(dr["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_GOODS_TYPE"].ToString());
                    projectMakeMoney += double.Parse(dr["MAKE_PROJECT_TYPE"].ToString().Equals("")?"0":dr["MAKE_PROJECT_TYPE"].ToString());
                    serviceMakeMoney += double.Parse(dr["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_SERVICE_TYPE"].ToString());
                    // Only rows marked zjxz004 or zjxz005 add to the fund sums; rows with any
                    // other FUND_TYPE add category money only.
                    if (dr["FUND_TYPE"].ToString().Equals("zjxz004"))
                    {
                        zjxz004_money += double.Parse(dr["MAKE_AMOUNT"].ToString());
                    }
                    if (dr["FUND_TYPE"].ToString().Equals("zjxz005"))
                    {
                        zjxz005_money += double.Parse(dr["MAKE_AMOUNT"].ToString());
                    }
                }
            }

            //当前采购品目产生的预算使用情况
            if (_tableBudgetInfo != null)
            {
                // In-memory rows add category usage but no fund amounts; the fund side comes from
                // the two text fields. After SubAll these cells hold negated values, so they lower
                // the sums.
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    goodsMakeMoney += double.Parse(dr["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_GOODS_TYPE"].ToString());
                    projectMakeMoney += double.Parse(dr["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_PROJECT_TYPE"].ToString());
                    serviceMakeMoney += double.Parse(dr["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_SERVICE_TYPE"].ToString());
                }
            }
            // double.Parse is used here, so text in either field that does not parse as a number
            // throws.
            zjxz004_money += double.Parse(txtZJXZ004.MoneyText);
            zjxz005_money += double.Parse(txtZJXZ005.MoneyText);

            foreach (ItemProcinfoModel itemModel in listItemProcinfoStdModel)
            {
                var proConInfoBll = new ZENROVIA.Financial.Bll.ProConInfoBll();
                var listProConInfo = proConInfoBll.SelectByExecuteCode(itemModel.ExecuteCode);
                foreach (ProConInfoModel proConInfoModel in listProConInfo)
                {
                    // Fund money is subtracted before the null-code check, so a contract with no
                    // item code still counts against both fund sums.
                    zjxz004_money -= proConInfoModel.NoBudgetMoney.Value;
                    zjxz005_money -= proConInfoModel.OtherMoney.Value;
                    // A null code skips only the category step for this contract.
                    if (proConInfoModel.PurItemCode == null)
                        continue;
                    string itemCodePre = proConInfoModel.PurItemCode.Substring(0, 1).ToString();
                    switch (itemCodePre)
                    {
                        case "A":
                            goodsMakeMoney -= (proConInfoModel.FundMoney.GetValueOrDefault() + proConInfoModel.AccountMoney.GetValueOrDefault() + proConInfoModel.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                        case "B":
                            projectMakeMoney -= (proConInfoModel.FundMoney.GetValueOrDefault() + proConInfoModel.AccountMoney.GetValueOrDefault() + proConInfoModel.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                        case "C":
                            serviceMakeMoney -= (proConInfoModel.FundMoney.GetValueOrDefault() + proConInfoModel.AccountMoney.GetValueOrDefault() + proConInfoModel.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                    }
                }
            }
            // Goods are checked first, then works, then services, and only the first negative
            // category is reported. Negative fund sums raise no message here, but they do count in
            // the zero test below.
            if (goodsMakeMoney < 0)
            {
                SysMessageBox.ShowInformation("追减后货物类剩余金额不能小于实际执行金额！");
                return false;
            }
            else if (projectMakeMoney < 0)
            {
                SysMessageBox.ShowInformation("追减后工程类剩余金额不能小于实际执行金额！");
                return false;
            }
            else if (serviceMakeMoney < 0)
            {
                SysMessageBox.ShowInformation("追减后服务类剩余金额不能小于实际执行金额！");
                return false;
            }

            // Uses exact comparison on all five sums. For example, all zero with rtn false fails
            // with the first message, and any non-zero sum with rtn true fails with the second.
            if (goodsMakeMoney == 0.00 && projectMakeMoney == 0.00 && serviceMakeMoney == 0.00 && zjxz004_money == 0.00 && zjxz005_money == 0.00)
            {
                if (!rtn)
                {
                    SysMessageBox.ShowInformation("按品目追加采购申请总计金额为零时，总计数量必须为零！");
                    return false;
                }
            }
            else
            {
                if(rtn)
                {
                    SysMessageBox.ShowInformation("按品目追加采购申请总计数量为零时，总计金额必须为零！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Computes the same five balances as the overload above and applies only the non-negative
        /// category rule. It has no zero pairing, and it treats an empty item code like a null one.
        /// </summary>
        public bool CheckAll()
        {
            DataTable tableBudgetInfo = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);
            var itemProcinfoStdBll = new ZENROVIA.Financial.Bll.ItemProcinfoBll();
            List<ItemProcinfoModel> listItemProcinfoStdModel = itemProcinfoStdBll.SelectByPurchasePlanId(_prePurPlanId);

            //原预算项目标准采购品目相关预算使用情况
            double goodsMakeMoney = 0;
            double projectMakeMoney = 0;
            double serviceMakeMoney = 0;
            double zjxz004_money = 0;
            double zjxz005_money = 0;

            if (tableBudgetInfo != null)
            {
                foreach (DataRow dr in tableBudgetInfo.Rows)
                {
                    goodsMakeMoney += double.Parse(dr["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_GOODS_TYPE"].ToString());
                    projectMakeMoney += double.Parse(dr["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_PROJECT_TYPE"].ToString());
                    serviceMakeMoney += double.Parse(dr["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_SERVICE_TYPE"].ToString());
                    if (dr["FUND_TYPE"].ToString().Equals("zjxz004"))
                    {
                        zjxz004_money += double.Parse(dr["MAKE_AMOUNT"].ToString());
                    }
                    if (dr["FUND_TYPE"].ToString().Equals("zjxz005"))
                    {
                        zjxz005_money += double.Parse(dr["MAKE_AMOUNT"].ToString());
                    }
                }
            }

            //当前采购品目产生的预算使用情况
            if (_tableBudgetInfo != null)
            {
                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    goodsMakeMoney += double.Parse(dr["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_GOODS_TYPE"].ToString());
                    projectMakeMoney += double.Parse(dr["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_PROJECT_TYPE"].ToString());
                    serviceMakeMoney += double.Parse(dr["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : dr["MAKE_SERVICE_TYPE"].ToString());
                }
            }
            // As in the other overload, both text fields must parse as numbers or double.Parse
            // throws.
            zjxz004_money += double.Parse(txtZJXZ004.MoneyText);
            zjxz005_money += double.Parse(txtZJXZ005.MoneyText);

            foreach (ItemProcinfoModel itemModel in listItemProcinfoStdModel)
            {
                var proConInfoBll = new ZENROVIA.Financial.Bll.ProConInfoBll();
                var listProConInfo = proConInfoBll.SelectByExecuteCode(itemModel.ExecuteCode);
                foreach (ProConInfoModel proConInfoModel in listProConInfo)
                {
                    // Fund subtraction comes before the item-code test, so contracts that fit no
                    // category still reduce the fund sums.
                    zjxz004_money -= proConInfoModel.NoBudgetMoney.Value;
                    zjxz005_money -= proConInfoModel.OtherMoney.Value;
                    // A contract with a null or empty item code adds to no category.
                    string itemCodePre = string.IsNullOrEmpty(proConInfoModel.PurItemCode) ? "" : proConInfoModel.PurItemCode.Substring(0, 1).ToString();
                    switch (itemCodePre)
                    {
                        case "A":
                            goodsMakeMoney -= (proConInfoModel.FundMoney.GetValueOrDefault() + proConInfoModel.AccountMoney.GetValueOrDefault() + proConInfoModel.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                        case "B":
                            projectMakeMoney -= (proConInfoModel.FundMoney.GetValueOrDefault() + proConInfoModel.AccountMoney.GetValueOrDefault() + proConInfoModel.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                        case "C":
                            serviceMakeMoney -= (proConInfoModel.FundMoney.GetValueOrDefault() + proConInfoModel.AccountMoney.GetValueOrDefault() + proConInfoModel.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                    }
                }
            }
            // The first negative category, in goods, works, services order, is the only one
            // reported. The fund sums are computed but not tested.
            if (goodsMakeMoney < 0)
            {
                SysMessageBox.ShowInformation("追减后货物类剩余金额不能小于实际执行金额！");
                return false;
            }
            else if (projectMakeMoney < 0)
            {
                SysMessageBox.ShowInformation("追减后工程类剩余金额不能小于实际执行金额！");
                return false;
            }
            else if (serviceMakeMoney < 0)
            {
                SysMessageBox.ShowInformation("追减后服务类剩余金额不能小于实际执行金额！");
                return false;
            }

            return true;
        }
    }
}
