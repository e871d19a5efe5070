/*
 * Maintains the in-memory budget table behind this form. InitTable lays out its columns, and
 * AddBudgetPurplan appends one row built from a budget model. SubAll reloads the table for the
 * current plan and nets off the amounts in the ProConInfo records of the previous plan's items. It
 * first empties the existing rows and then swaps in the table returned by the budget BLL, so rows
 * added earlier with AddBudgetPurplan do not survive a reload. The in-progress values are then
 * negated and the per-category usable columns derived. After binding and totalling, a
 * CaiGouBianGeng plan is checked one fund box at a time, and dx records whether a check failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmTempBudgetReplace : XtraForm
    {      
        /// <summary>
        /// 添加预算行
        /// </summary>
        /// <param name="pBudgetInfoModel"></param>
        private void AddBudgetPurplan(BudgetInfoModel pBudgetInfoModel, OperEnum _pOperEnum)
        {
            // A null model adds nothing and leaves the table untouched.
            if (pBudgetInfoModel == null) return;
            // NewRow takes the table's current column set, so every column name used below must
            // exist or the indexer throws. Columns not set here, such as BUDGET_TOTAL_AMOUNT, stay
            // DBNull.
            DataRow row = _tableBudgetInfo.NewRow();
            row["INDEX_FILE_CODE"] = pBudgetInfoModel.IndexFileCode;
            //资金性质
            row["FUND_TYPE"] = pBudgetInfoModel.FundType;
            //经济科目编码
            row["ECONOMY_SUBJECT"] = pBudgetInfoModel.EconomySubject;
            //功能科目编码
            row["FUNCTION_SUBJECT"] = pBudgetInfoModel.FunctionSubject;
            //收入科目
            row["INCOME_SUBJECT"] = pBudgetInfoModel.IncomeSubject;
            //项目名称（采购类型）
            row["PUR_PRO_NAME"] = pBudgetInfoModel.PurProName;
            //预算来源
            row["BUDGET_SOURDE"] = pBudgetInfoModel.BudgetSourde;
            //预算类别
            row["BUDGET_TYPE"] = pBudgetInfoModel.BudgetType;
            //支付方式
            row["PAY_KIND"] = pBudgetInfoModel.PayKind;
            //货物（采购预算金额）
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.GoodsType))
            {
                row["GOODS_TYPE"] = DBNull.Value;
            }
            else
            {
                row["GOODS_TYPE"] = pBudgetInfoModel.GoodsType;
            }
            // When the model has no usable goods amount, the budgeted goods amount stands in, so a
            // fresh row starts with its whole budget usable. If both are null, the usable column
            // is DBNull too.
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.UsableGoodsType))
            {
                row["USABLE_GOODS_TYPE"] = row["GOODS_TYPE"];
            }
            else
            {
                row["USABLE_GOODS_TYPE"] = pBudgetInfoModel.UsableGoodsType;
            }
            // A newly added row has nothing in progress, so its in-progress goods amount starts
            // empty.
            row["MAKE_GOODS_TYPE"] = DBNull.Value;
            // Because USABLE_GOODS_TYPE already fell back to GOODS_TYPE, this copies the usable
            // amount, and both are DBNull only when the model carried neither. Example: GoodsType
            // 1000 with UsableGoodsType null gives 1000 in both USABLE_GOODS_TYPE and
            // _usable_goods.
            row["_usable_goods"] = ObjectExtra.IsNullOrDBNull(row["USABLE_GOODS_TYPE"]) ? row["GOODS_TYPE"] : row["USABLE_GOODS_TYPE"];
            //工程（采购预算金额）
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.ProjectType))
            {
                row["PROJECT_TYPE"] = DBNull.Value;
            }
            else
            {
                row["PROJECT_TYPE"] = pBudgetInfoModel.ProjectType;
            }
            // Works amounts use the same fallback as goods: a missing usable amount takes the
            // budgeted works amount.
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.UsableProjectType))
            {
                row["USABLE_PROJECT_TYPE"] = row["PROJECT_TYPE"];
            }
            else
            {
                row["USABLE_PROJECT_TYPE"] = pBudgetInfoModel.UsableProjectType;
            }
            row["MAKE_PROJECT_TYPE"] = DBNull.Value;
            row["_usable_project"] = ObjectExtra.IsNullOrDBNull(row["USABLE_PROJECT_TYPE"]) ? row["PROJECT_TYPE"] : row["USABLE_PROJECT_TYPE"];
            //服务（采购预算金额）
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.ServiceType))
            {
                row["SERVICE_TYPE"] = DBNull.Value;
            }
            else
            {
                row["SERVICE_TYPE"] = pBudgetInfoModel.ServiceType;
            }
            // Services follow the same fallback with the SERVICE columns.
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.UsableServiceType))
            {
                row["USABLE_SERVICE_TYPE"] = row["SERVICE_TYPE"];
            }
            else
            {
                row["USABLE_SERVICE_TYPE"] = pBudgetInfoModel.UsableServiceType;
            }
            row["MAKE_SERVICE_TYPE"] = DBNull.Value;
            row["_usable_service"] = ObjectExtra.IsNullOrDBNull(row["USABLE_SERVICE_TYPE"]) ? row["SERVICE_TYPE"] : row["USABLE_SERVICE_TYPE"];
             //编制中（采购预算金额）
             row["MAKE_AMOUNT"] = DBNull.Value;
            //可用额度(预算可变更额度)
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.UsableAmount) || double.IsNaN(pBudgetInfoModel.UsableAmount.Value))
            {
                // A NaN usable amount is stored as DBNull, the same as a null one, so NaN is not
                // written into this column.
                row["USABLE_AMOUNT"] = DBNull.Value;
            }
            else
            {
                row["USABLE_AMOUNT"] = pBudgetInfoModel.UsableAmount;
            }
            //政府采购总金额
            if (Double.IsNaN(pBudgetInfoModel.BudgetTotalAmount))
            {
                // The NaN test reads BudgetTotalAmount while the stored value is
                // GovPurTotalAmount, so this column is empty exactly when the budget total is NaN.
                row["GOV_PUR_TOTAL_AMOUNT"] = DBNull.Value;
            }
            else
            {
                row["GOV_PUR_TOTAL_AMOUNT"] = pBudgetInfoModel.GovPurTotalAmount;
            }
            //关系码
            row["RELATION_CODE"] = Guid.NewGuid().ToString("N");
            //预算码
            row["BUDGET_CODE"] = pBudgetInfoModel.BudgetCode;
            //采购计划类型
            row["PUR_PLAN_TYPE"] = ((int)_purPlanTypeEnum).ToString();
            //采购计划号
            row["PURCHASE_PLAN_ID"] = _purPlanId;
            //添加状态，新增
            row["_state"] = _pOperEnum.ToString();

            _tableBudgetInfo.Rows.Add(row);
            // AcceptChanges marks the new row Unchanged, so RowState does not show it as added;
            // the _state column set above carries the operation instead.
            _tableBudgetInfo.AcceptChanges();

        }
 
        /// <summary>
        /// Each column is created from its name only, so its type is string and amounts are held as
        /// text. That is why amounts are read back through ToString and double.Parse.
        /// </summary>
        private void InitTable()
        {
            // A new table object replaces any earlier one, and rows of the old table are not
            // carried over.
            _tableBudgetInfo = new DataTable();
            _tableBudgetInfo.Columns.Add(new DataColumn("INDEX_FILE_CODE"));  //索引号
            _tableBudgetInfo.Columns.Add(new DataColumn("FUND_TYPE"));   //资金性质
            _tableBudgetInfo.Columns.Add(new DataColumn("ECONOMY_SUBJECT"));//经济科目编码
            _tableBudgetInfo.Columns.Add(new DataColumn("FUNCTION_SUBJECT"));//功能科目编码
            _tableBudgetInfo.Columns.Add(new DataColumn("INCOME_SUBJECT")); //收入科目
            _tableBudgetInfo.Columns.Add(new DataColumn("PUR_PRO_NAME")); //项目名称
            _tableBudgetInfo.Columns.Add(new DataColumn("BUDGET_SOURDE")); //预算来源
            _tableBudgetInfo.Columns.Add(new DataColumn("BUDGET_TYPE")); //预算类别
            _tableBudgetInfo.Columns.Add(new DataColumn("PAY_KIND")); //支付方式
            _tableBudgetInfo.Columns.Add(new DataColumn("MAKE_AMOUNT")); //编制中金额
            _tableBudgetInfo.Columns.Add(new DataColumn("USABLE_AMOUNT")); //可用额度
            _tableBudgetInfo.Columns.Add(new DataColumn("GOV_PUR_TOTAL_AMOUNT")); //政府采购总额
            _tableBudgetInfo.Columns.Add(new DataColumn("BUDGET_TOTAL_AMOUNT")); //预算总额
            _tableBudgetInfo.Columns.Add(new DataColumn("MAKE_GOODS_TYPE")); //货物(编制中)
            _tableBudgetInfo.Columns.Add(new DataColumn("USABLE_GOODS_TYPE")); //货物(可用)
            _tableBudgetInfo.Columns.Add(new DataColumn("GOODS_TYPE")); //货物(预算)
            _tableBudgetInfo.Columns.Add(new DataColumn("MAKE_PROJECT_TYPE")); //工程(编制中)
            _tableBudgetInfo.Columns.Add(new DataColumn("USABLE_PROJECT_TYPE")); //工程(可用)
            _tableBudgetInfo.Columns.Add(new DataColumn("PROJECT_TYPE")); //工程(预算)
            _tableBudgetInfo.Columns.Add(new DataColumn("MAKE_SERVICE_TYPE")); //服务(编制中)
            _tableBudgetInfo.Columns.Add(new DataColumn("USABLE_SERVICE_TYPE")); //服务(可用)
            _tableBudgetInfo.Columns.Add(new DataColumn("SERVICE_TYPE")); //服务(预算)
            _tableBudgetInfo.Columns.Add(new DataColumn("RELATION_CODE")); //序列号
            _tableBudgetInfo.Columns.Add(new DataColumn("BUDGET_CODE")); //预算编码
            _tableBudgetInfo.Columns.Add(new DataColumn("PUR_PLAN_TYPE")); //采购计划类型
            _tableBudgetInfo.Columns.Add(new DataColumn("PURCHASE_PLAN_ID")); //采购计划号
            // The _state and _usable_* columns are created here, but SubAll adds them only when
            // the reloaded table lacks them; only then does it run its negation and usable-amount
            // passes.
            _tableBudgetInfo.Columns.Add(new DataColumn("_state")); //操作状态
            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_goods")); 
            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_service")); 
            _tableBudgetInfo.Columns.Add(new DataColumn("_usable_project"));

        }
        /// <summary>
        /// Ends by setting dx to true when a fund box check fails and to false otherwise.
        /// </summary>
        public void SubAll()
        {
            SysFormat.SetFormatMoney(colGoodsMakeMoney, true);
            SysFormat.SetFormatMoney(colProjectMakeMoney, true);
            SysFormat.SetFormatMoney(colServicesMakeMoney, true);
            //清除数据
            for (int i = _tableBudgetInfo.Rows.Count - 1; i >= 0; i--)
            {
                // Rows are visited from last to first, so if DeleteBudget removes the row at i,
                // the lower indices still to be visited keep their positions.
                DeleteBudget(i);
            }
            // The whole table object is replaced by the BLL result for the previous and current
            // plan ids. Its column set comes from that query, which is why optional columns are
            // tested for further down.
            _tableBudgetInfo = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);

            ItemProcinfoBll itembll = new ItemProcinfoBll();
            // Every ProConInfo record of every item of the previous plan is applied in turn. Each
            // record starts with its own amounts, and any leftover is dropped rather than carried
            // to the next record.
            List<ItemProcinfoModel> itemlist = itembll.SelectByPurchasePlanId(_prePurPlanId);
            foreach (ItemProcinfoModel item in itemlist)
            {
                ProConInfoBll prol = new ProConInfoBll();
                List<ProConInfoModel> probill = prol.SelectByExecuteCode(item.ExecuteCode);
                foreach (ProConInfoModel bill in probill)
                {
                    double good = 0;
                    double pro = 0;
                    double service = 0;
                    double Zj005 = 0.0;
                    double Zj004 = 0.0;
                    // Zj001 and Zj002 are drawn down below against rows whose FUND_TYPE is zjxz004
                    // and zjxz005 respectively, whatever the item category.
                    double Zj001 = (double)bill.NoBudgetMoney;
                    double Zj002 = (double)bill.OtherMoney;
                    // The first letter of the purchase item code picks the category: A is goods, B
                    // is works, C is services. Any other letter leaves all three category amounts
                    // at zero, as does a null code. An empty code makes Substring throw.
                    string itemcode = bill.PurItemCode == null ? "" : bill.PurItemCode.Substring(0, 1).ToString();
                    switch (itemcode)
                    {
                        case "A":
                            // The category amount is FundMoney plus AccountMoney plus
                            // GeneralBudgetMoney, with null parts counted as 0. Example: 100, null
                            // and 50 give Zj005 100 and Zj004 150.
                            Zj005 = bill.FundMoney.GetValueOrDefault() + bill.AccountMoney.GetValueOrDefault();
                            Zj004 = Zj005 + bill.GeneralBudgetMoney.GetValueOrDefault();
                            good = (double)Zj004;
                            break;
                        case "B":
                            Zj005 = bill.FundMoney.GetValueOrDefault() + bill.AccountMoney.GetValueOrDefault();
                            Zj004 = Zj005 + bill.GeneralBudgetMoney.GetValueOrDefault();
                            pro = (double)Zj004;
                            break;
                        case "C":
                            Zj005 = bill.FundMoney.GetValueOrDefault() + bill.AccountMoney.GetValueOrDefault();
                            Zj004 = Zj005 + bill.GeneralBudgetMoney.GetValueOrDefault();
                            service = (double)Zj004;
                            break;
                        default:
                            break;
                    }
                    // Rows are taken in table order, and each absorbs as much of the remaining
                    // amounts as its in-progress values allow, so earlier rows are drawn down
                    // first.
                    foreach (DataRow row in _tableBudgetInfo.Rows)
                    {
                        //货物
                        if (good > 0 && !string.IsNullOrEmpty(row["MAKE_GOODS_TYPE"].ToString()))
                        {
                            // The 1e-6 margin keeps a near-equal remainder from counting as an
                            // excess. When the two are equal, the else branch runs and the
                            // remainder becomes 0. A row with an empty in-progress goods amount
                            // is skipped.
                            if (good - double.Parse(row["MAKE_GOODS_TYPE"].ToString()) > 1e-6)
                            {
                                // Example: goods 300 over rows with MAKE_GOODS_TYPE 200 then 250.
                                // The first row is zeroed and its MAKE_AMOUNT drops by 200,
                                // leaving 100. The second row keeps 150 and its MAKE_AMOUNT drops
                                // by 100.
                                good -= double.Parse(row["MAKE_GOODS_TYPE"].ToString());
                                // MAKE_AMOUNT drops by the row's whole in-progress goods value
                                // before that value is cleared on the next line; swapping these
                                // two steps would subtract zero.
                                row["MAKE_AMOUNT"] = double.Parse(row["MAKE_AMOUNT"].ToString()) - double.Parse(row["MAKE_GOODS_TYPE"].ToString());
                                row["MAKE_GOODS_TYPE"] = 0;
                            }
                            else
                            {
                                // The remainder fits in this row: the row keeps the difference and
                                // the goods amount is used up.
                                row["MAKE_GOODS_TYPE"] = double.Parse(row["MAKE_GOODS_TYPE"].ToString()) - good;
                                row["MAKE_AMOUNT"] = double.Parse(row["MAKE_AMOUNT"].ToString()) - good;
                                good = 0;
                            }
                        }
                        //工程
                        if (pro > 0 && !string.IsNullOrEmpty(row["MAKE_PROJECT_TYPE"].ToString()))
                        {
                            // Works and services repeat the goods rule with their own columns and
                            // remainders, all charged against the same MAKE_AMOUNT.
                            if (pro - double.Parse(row["MAKE_PROJECT_TYPE"].ToString()) > 1e-6)
                            {
                                pro -= double.Parse(row["MAKE_PROJECT_TYPE"].ToString());
                                row["MAKE_AMOUNT"] = double.Parse(row["MAKE_AMOUNT"].ToString()) - double.Parse(row["MAKE_PROJECT_TYPE"].ToString());
                                row["MAKE_PROJECT_TYPE"] = 0;
                            }
                            else
                            {
                                row["MAKE_PROJECT_TYPE"] = double.Parse(row["MAKE_PROJECT_TYPE"].ToString()) - pro;
                                row["MAKE_AMOUNT"] = double.Parse(row["MAKE_AMOUNT"].ToString()) - pro;                            
                                pro = 0;
                            }
                        }
                        //服务
                        if (service > 0 && !string.IsNullOrEmpty(row["MAKE_SERVICE_TYPE"].ToString()))
                        {
                            if (service - double.Parse(row["MAKE_SERVICE_TYPE"].ToString()) > 1e-6)
                            {
                                service -= double.Parse(row["MAKE_SERVICE_TYPE"].ToString());
                                row["MAKE_AMOUNT"] = double.Parse(row["MAKE_AMOUNT"].ToString()) - double.Parse(row["MAKE_SERVICE_TYPE"].ToString());
                                row["MAKE_SERVICE_TYPE"] = 0;
                            }
                            else
                            {
                                row["MAKE_SERVICE_TYPE"] = double.Parse(row["MAKE_SERVICE_TYPE"].ToString()) - service;
                                row["MAKE_AMOUNT"] = double.Parse(row["MAKE_AMOUNT"].ToString()) - service;
                                service = 0;
                            }
                        }
                        //一般
                        if (Zj001 > 0)
                        {
                            // Only rows of fund type zjxz004 absorb Zj001, taking it from
                            // MAKE_AMOUNT as already reduced by the category steps in the same
                            // row. Example: MAKE_AMOUNT 80 and Zj001 100 give 0 and a remainder of
                            // 20 for later rows.
                            if (row["FUND_TYPE"].ToString().Equals("zjxz004"))
                            {
                                if (Zj001 - double.Parse(row["MAKE_AMOUNT"].ToString()) > 1e-6)
                                {
                                    Zj001 -= double.Parse(row["MAKE_AMOUNT"].ToString());
                                    row["MAKE_AMOUNT"] = 0;
                                }
                                else
                                {
                                    row["MAKE_AMOUNT"] = double.Parse(row["MAKE_AMOUNT"].ToString()) - Zj001;
                                    Zj001 = 0;
                                }
                            }
                        }
                        //自筹
                        if (Zj002 > 0)
                        {
                            // Zj002 follows the same rule against rows of fund type zjxz005.
                            if (row["FUND_TYPE"].ToString().Equals("zjxz005"))
                            {
                                if (Zj002 - double.Parse(row["MAKE_AMOUNT"].ToString()) > 1e-6)
                                {
                                    Zj002 -= double.Parse(row["MAKE_AMOUNT"].ToString());
                                    row["MAKE_AMOUNT"] = 0;
                                }
                                else
                                {
                                    row["MAKE_AMOUNT"] = double.Parse(row["MAKE_AMOUNT"].ToString()) - Zj002;
                                    Zj002 = 0;
                                }
                            }
                        }
                    }
                }
            }

            // This pass and the usable-column passes run only when the loaded table lacks the
            // column. A table that already has it keeps its values and signs as loaded.
            if (!_tableBudgetInfo.Columns.Contains("_state"))
            {
                _tableBudgetInfo.Columns.Add(new DataColumn("_state")); //操作状态
                foreach (DataRow row in _tableBudgetInfo.Rows)
                {                   
                    row["_state"] = OperEnum.AddNew.ToString();
                    // MAKE_AMOUNT is stored negated, so a remaining 150 becomes -150; the total
                    // boxes are set to accept negative values further down.
                    row["MAKE_AMOUNT"] = -double.Parse(row[("MAKE_AMOUNT")].ToString());
                }
            }            
            if (!_tableBudgetInfo.Columns.Contains("_usable_goods"))
            {
                _tableBudgetInfo.Columns.Add(new DataColumn("_usable_goods"));  //可用货物(变更用)
                foreach (DataRow row in _tableBudgetInfo.Rows)
                {
                    // db is the budgeted goods amount, or NaN when absent. It is used only when no
                    // usable amount exists.
                    double db = ObjectExtra.IsNullOrDBNull(row["GOODS_TYPE"]) ? Double.NaN : double.Parse(row["GOODS_TYPE"].ToString());
                    // cs is the in-progress goods amount with its sign flipped, or 0 when absent;
                    // MAKE_GOODS_TYPE itself is still positive at this point.
                    double cs = ObjectExtra.IsNullOrDBNull(row["MAKE_GOODS_TYPE"]) ? 0 : -double.Parse(row["MAKE_GOODS_TYPE"].ToString());
                    double cnn;
                    if (_isManagerEdit)
                    {
                        // In manager edit the usable amount is raised by the in-progress amount
                        // and written back. Example: usable 600 and in-progress 150 give cs -150,
                        // cnn 750 and a stored usable of 750. A null usable amount is written back
                        // as NaN.
                        cnn = ObjectExtra.IsNullOrDBNull(row["USABLE_GOODS_TYPE"]) ? Double.NaN : double.Parse(row["USABLE_GOODS_TYPE"].ToString()) - cs;
                        row["USABLE_GOODS_TYPE"] = cnn;
                    }
                    else
                    {
                        // Outside manager edit the stored usable amount is left as it is.
                        cnn = ObjectExtra.IsNullOrDBNull(row["USABLE_GOODS_TYPE"]) ? Double.NaN : double.Parse(row["USABLE_GOODS_TYPE"].ToString());
                    }
                    // Continuing the example, manager edit gives 750 + (-150) = 600, and otherwise
                    // 600 + (-150) = 450. With no usable amount the budget db is used, or NaN if
                    // that is absent too.
                    double cn = Double.IsNaN(cnn) ? db : cnn + cs;
                    row["_usable_goods"] = cn;
                    // Negated last, after cs was taken from the positive value, so 150 becomes
                    // -150.
                    if (!ObjectExtra.IsNullOrDBNull(row["MAKE_GOODS_TYPE"])) row["MAKE_GOODS_TYPE"] = -double.Parse(row["MAKE_GOODS_TYPE"].ToString());
                }
            }

            if (!_tableBudgetInfo.Columns.Contains("_usable_project"))
            {
                // Works use the same derivation as goods, with the PROJECT columns.
                _tableBudgetInfo.Columns.Add(new DataColumn("_usable_project"));//可用工程(变更用)
                foreach (DataRow row in _tableBudgetInfo.Rows)
                {
                    double db = ObjectExtra.IsNullOrDBNull(row["PROJECT_TYPE"]) ? Double.NaN : double.Parse(row["PROJECT_TYPE"].ToString());
                    double cs = ObjectExtra.IsNullOrDBNull(row["MAKE_PROJECT_TYPE"]) ? 0 : -double.Parse(row["MAKE_PROJECT_TYPE"].ToString());
                    double cnn;
                    if (_isManagerEdit)
                    {
                        cnn = ObjectExtra.IsNullOrDBNull(row["USABLE_PROJECT_TYPE"]) ? Double.NaN : double.Parse(row["USABLE_PROJECT_TYPE"].ToString()) - cs;
                        row["USABLE_PROJECT_TYPE"] = cnn;
                    }
                    else
                    {
                        cnn = ObjectExtra.IsNullOrDBNull(row["USABLE_PROJECT_TYPE"]) ? Double.NaN : double.Parse(row["USABLE_PROJECT_TYPE"].ToString());
                    }
                    double cn = Double.IsNaN(cnn) ? db : cnn + cs;
                    row["_usable_project"] = cn;
                    if (!ObjectExtra.IsNullOrDBNull(row["MAKE_PROJECT_TYPE"])) row["MAKE_PROJECT_TYPE"] = -double.Parse(row["MAKE_PROJECT_TYPE"].ToString());
                }
            }
            if (!_tableBudgetInfo.Columns.Contains("_usable_service"))
            {
                _tableBudgetInfo.Columns.Add(new DataColumn("_usable_service"));//可用服务(变更用)
                foreach (DataRow row in _tableBudgetInfo.Rows)
                {
                    double db = ObjectExtra.IsNullOrDBNull(row["SERVICE_TYPE"]) ? Double.NaN : double.Parse(row["SERVICE_TYPE"].ToString());
                    double cs = ObjectExtra.IsNullOrDBNull(row["MAKE_SERVICE_TYPE"]) ? 0 : -double.Parse(row["MAKE_SERVICE_TYPE"].ToString());
                    double cnn;
                    if (_isManagerEdit)
                    {
                        cnn = ObjectExtra.IsNullOrDBNull(row["USABLE_SERVICE_TYPE"]) ? Double.NaN : double.Parse(row["USABLE_SERVICE_TYPE"].ToString()) - cs;
                    }
                    else
                    {
                        cnn = ObjectExtra.IsNullOrDBNull(row["USABLE_SERVICE_TYPE"]) ? Double.NaN : double.Parse(row["USABLE_SERVICE_TYPE"].ToString());
                    }
                    // Unlike goods and works, USABLE_SERVICE_TYPE is written back in both modes.
                    // Outside manager edit this stores the parsed value unchanged, or NaN where it
                    // was null.
                    row["USABLE_SERVICE_TYPE"] = cnn;
                    double cn = Double.IsNaN(cnn) ? db : cnn + cs;
                    row["_usable_service"] = cn;
                    if (!ObjectExtra.IsNullOrDBNull(row["MAKE_SERVICE_TYPE"])) row["MAKE_SERVICE_TYPE"] = -double.Parse(row["MAKE_SERVICE_TYPE"].ToString());
                }            
            }
            if (!_tableBudgetInfo.Columns.Contains("RELATION_CODE"))
            {
                // The column is added with no values, so reloaded rows get no generated relation
                // code.
                _tableBudgetInfo.Columns.Add(new DataColumn("RELATION_CODE")); //序列号  
            }
            // Both totals may be negative after the negation passes above.
            txtTotalSumAmount.AllowNegative = true;
            txtTotalAmount.AllowNegative = true;
            // Binding and totalling come after every row is recalculated, and stale errors are
            // cleared before the fund checks add new ones.
            BindData();
            CalcTotalAmount();
            dxErrorCheck.ClearErrors();
            // Only the CaiGouBianGeng plan type is checked; every other type goes straight to dx =
            // false.
            if (_purPlanTypeEnum == PurPlanTypeEnum.CaiGouBianGeng)
            {
                double? maxValue;
                double num;
                // A box fails when its MaxValue is set, its text parses as a number and their sum
                // is negative. Example: MaxValue 500 and an entry of -600 give -100, so the error
                // is shown. The message says the remaining amount after the reduction cannot be
                // below the amount actually executed.
                if ((maxValue = txtZJXZ005.MaxValue).HasValue && double.TryParse(txtZJXZ005.MoneyText.ToString(), out num) && num + maxValue.Value < 0)
                {
                    txtZJXZ005.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                    // The failing box is made editable, dx is set to true and the method returns
                    // at once, so later boxes are not checked and dx is not reset.
                    txtZJXZ005.ReadOnly = false;
                    dx = true;
                    return;
                }

                // Checks run txtZJXZ005, then txtZJXZ004, then txtZJXZ006, and the first failure
                // stops the rest.
                if ((maxValue = txtZJXZ004.MaxValue).HasValue && double.TryParse(txtZJXZ004.MoneyText.ToString(), out num) && num + maxValue.Value < 0)
                {
                    txtZJXZ004.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                    txtZJXZ004.ReadOnly = false;
                    dx = true;
                    return;
                }

                if ((maxValue = txtZJXZ006.MaxValue).HasValue && double.TryParse(txtZJXZ006.MoneyText.ToString(), out num) && num + maxValue.Value < 0)
                {
                    txtZJXZ006.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                    txtZJXZ006.ReadOnly = false;
                    dx = true;
                    return;
                }
            }
            // Reached only when no box failed or when the plan type is not checked.
            dx = false;
        }
    }
}
