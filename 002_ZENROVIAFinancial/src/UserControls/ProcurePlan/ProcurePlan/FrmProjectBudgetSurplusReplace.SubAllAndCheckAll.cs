/*
 * Reloads a purchase plan's budget rows, walks the contracts recorded under the previous plan, and
 * takes the money those contracts already used off the rows, first by category and then by fund
 * type. SubAll then negates what remains so the grid shows it as a reduction, derives the
 * usable-budget columns, binds the grid and checks three entry boxes, setting the dx flag. The two
 * CheckAll overloads reload the stored rows, add the values held in _tableBudgetInfo and in the
 * entry boxes, subtract the same contract usage, and reject any category left below zero. CheckAll
 * reads the negated values SubAll leaves in _tableBudgetInfo, so its result depends on SubAll
 * having run first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmProjectBudgetSurplusReplace : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds _tableBudgetInfo from storage and leaves it ready for the grid; dx is set to
        /// true and the method returns early when one of the three boxes fails its check, and is
        /// set to false only when the end is reached.
        /// </summary>
        public void SubAll()
        {
            SysFormat.SetFormatMoney(colGoodsMakeMoney, true);
            SysFormat.SetFormatMoney(colProjectMakeMoney, true);
            SysFormat.SetFormatMoney(colServicesMakeMoney, true);

             // Rows are deleted from the last index down, so removing one does not shift the
             // indices still to be visited.
             for (int i = this._tableBudgetInfo.Rows.Count - 1; i >= 0; i--)
             {
                 DeleteBudget(i);
             }
            // Fresh rows for the previous plan and this plan; every drain below works on these, in
            // their table order.
            this._tableBudgetInfo = _budgetPurplanBll.SelectAllByPurchasePlanId(this._prePurPlanId, this._purPlanId);
            ItemProcinfoBll itemProcinfoBll = new ItemProcinfoBll();
            // Items of the previous plan; each one's execute code leads to its contracts, whose
            // used money is taken off the budget rows.
            var itemprocinfo = itemProcinfoBll.SelectByPurchasePlanId(this._prePurPlanId);
            foreach (ItemProcinfoModel item in itemprocinfo)
            {
                ProConInfoBll proConInfoBll = new ProConInfoBll();
                var proConInfo = proConInfoBll.SelectByExecuteCode(item.ExecuteCode);
                foreach (var i in proConInfo)
                {
                    double GoodsMakeMoney = 0;
                    double ProjectMakeMoney = 0;
                    double ServicesMakeMoney = 0;
                    // Money used outside the purchase budget, split by fund; each is drained only
                    // from rows of the matching FUND_TYPE further down.
                    double No_Budget_Money = i.NoBudgetMoney.Value;
                    double Other_Money = i.OtherMoney.Value;
                    // The first letter of the item code picks the category: A goods, B works, C
                    // services; any other letter or a null code leaves all three at 0, so such a
                    // contract reduces only the two fund amounts.
                    switch (i.PurItemCode == null ? "" : i.PurItemCode.Substring(0,1).ToString())
                    { 
                        case "A":
                            // The amount a contract has used is the sum of its fund, account and
                            // general budget money, a null amount counting as 0.
                            GoodsMakeMoney = (i.FundMoney.GetValueOrDefault() + i.AccountMoney.GetValueOrDefault() + i.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                        case "B":
                            ProjectMakeMoney = (i.FundMoney.GetValueOrDefault() + i.AccountMoney.GetValueOrDefault() + i.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                        case "C":
                            ServicesMakeMoney = (i.FundMoney.GetValueOrDefault() + i.AccountMoney.GetValueOrDefault() + i.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                    }
                    // Each contract's amounts are drained across the rows in table order: an
                    // earlier row is emptied before a later one is touched, and anything still
                    // left after the last row is dropped.
                    foreach (DataRow budgetItem in this._tableBudgetInfo.Rows)
                    {
                        
                        // Worked example: goods used 150; a first row with MAKE_GOODS_TYPE 100 and
                        // MAKE_AMOUNT 120 ends at 0 and 20 with 50 carried on; a second row with
                        // 80 and 80 ends at 30 and 30, and nothing is left to drain.
                        if (GoodsMakeMoney > 0)
                        {
                            // A blank cell is stored as 0 so the parses below succeed.
                            if (budgetItem["MAKE_GOODS_TYPE"].ToString().Equals("")) budgetItem["MAKE_GOODS_TYPE"] = 0;
                            // Usage above the row's value by more than 0.000001 empties the row;
                            // within that tolerance the else branch subtracts it instead, leaving
                            // the row at about 0 rather than carrying a tiny remainder to the next
                            // row.
                            if (GoodsMakeMoney - double.Parse(budgetItem["MAKE_GOODS_TYPE"].ToString()) > 0.000001)
                            {
                                GoodsMakeMoney = GoodsMakeMoney - double.Parse(budgetItem["MAKE_GOODS_TYPE"].ToString());
                                // MAKE_AMOUNT drops by the same sum taken from the category, so
                                // the row total stays in step with its category parts.
                                budgetItem["MAKE_AMOUNT"] = double.Parse(budgetItem["MAKE_AMOUNT"].ToString()) - double.Parse(budgetItem["MAKE_GOODS_TYPE"].ToString());
                                budgetItem["MAKE_GOODS_TYPE"] = 0;
                            }
                            else
                            {
                                budgetItem["MAKE_GOODS_TYPE"] = double.Parse(budgetItem["MAKE_GOODS_TYPE"].ToString()) - GoodsMakeMoney;
                                budgetItem["MAKE_AMOUNT"] = double.Parse(budgetItem["MAKE_AMOUNT"].ToString()) - GoodsMakeMoney;
                                GoodsMakeMoney = 0;
                            }
                        }

                        // Same drain as for goods, on MAKE_PROJECT_TYPE.
                        if (ProjectMakeMoney > 0)
                        {
                            if (budgetItem["MAKE_PROJECT_TYPE"].ToString().Equals("")) budgetItem["MAKE_PROJECT_TYPE"] = 0;
                            if (ProjectMakeMoney - double.Parse(budgetItem["MAKE_PROJECT_TYPE"].ToString()) > 0.000001)
                            {
                                ProjectMakeMoney = ProjectMakeMoney - double.Parse(budgetItem["MAKE_PROJECT_TYPE"].ToString());
                                budgetItem["MAKE_AMOUNT"] = double.Parse(budgetItem["MAKE_AMOUNT"].ToString()) - double.Parse(budgetItem["MAKE_PROJECT_TYPE"].ToString());
                                budgetItem["MAKE_PROJECT_TYPE"] = 0;
                            }
                            else
                            {
                                budgetItem["MAKE_PROJECT_TYPE"] = double.Parse(budgetItem["MAKE_PROJECT_TYPE"].ToString()) - ProjectMakeMoney;
                                budgetItem["MAKE_AMOUNT"] = double.Parse(budgetItem["MAKE_AMOUNT"].ToString()) - ProjectMakeMoney;
                                ProjectMakeMoney = 0;
                            }
                        }

                        // Same drain as for goods, on MAKE_SERVICE_TYPE.
                        if (ServicesMakeMoney > 0)
                        {
                            if (budgetItem["MAKE_SERVICE_TYPE"].ToString().Equals("")) budgetItem["MAKE_SERVICE_TYPE"] = 0;
                            if (ServicesMakeMoney - double.Parse(budgetItem["MAKE_SERVICE_TYPE"].ToString()) > 0.000001)
                            {
                                ServicesMakeMoney = ServicesMakeMoney - double.Parse(budgetItem["MAKE_SERVICE_TYPE"].ToString());
                                budgetItem["MAKE_AMOUNT"] = double.Parse(budgetItem["MAKE_AMOUNT"].ToString()) - double.Parse(budgetItem["MAKE_SERVICE_TYPE"].ToString());
                                budgetItem["MAKE_SERVICE_TYPE"] = 0;
                            }
                            else
                            {
                                budgetItem["MAKE_SERVICE_TYPE"] = double.Parse(budgetItem["MAKE_SERVICE_TYPE"].ToString()) - ServicesMakeMoney;
                                budgetItem["MAKE_AMOUNT"] = double.Parse(budgetItem["MAKE_AMOUNT"].ToString()) - ServicesMakeMoney;
                                ServicesMakeMoney = 0;
                            }
                        }
                        // Money outside the budget comes straight off MAKE_AMOUNT, and only on
                        // rows whose FUND_TYPE is "zjxz004"; it runs after the category drains, so
                        // it sees the total they have already lowered on this row.
                        if (No_Budget_Money > 0)
                        {
                            if (budgetItem["FUND_TYPE"].ToString().Equals("zjxz004"))
                            {
                                // Example: 40 to drain against a MAKE_AMOUNT of 25 sets the row to
                                // 0 and carries 15 to the next matching row.
                                if (No_Budget_Money - double.Parse(budgetItem["MAKE_AMOUNT"].ToString()) > 0.000001)
                                {
                                    No_Budget_Money -= double.Parse(budgetItem["MAKE_AMOUNT"].ToString());
                                    budgetItem["MAKE_AMOUNT"] = 0;
                                }
                                else
                                {
                                    budgetItem["MAKE_AMOUNT"] = double.Parse(budgetItem["MAKE_AMOUNT"].ToString()) - No_Budget_Money;
                                    No_Budget_Money = 0;
                                }
                            }
                        }
                        // The same drain for the other money, limited to rows whose FUND_TYPE is
                        // "zjxz005".
                        if (Other_Money > 0)
                        {
                            if (budgetItem["FUND_TYPE"].ToString().Equals("zjxz005"))
                            {
                                if (Other_Money - double.Parse(budgetItem["MAKE_AMOUNT"].ToString()) > 0.000001)
                                {
                                    Other_Money -= double.Parse(budgetItem["MAKE_AMOUNT"].ToString());
                                    budgetItem["MAKE_AMOUNT"] = 0;
                                }
                                else
                                {
                                    budgetItem["MAKE_AMOUNT"] = double.Parse(budgetItem["MAKE_AMOUNT"].ToString()) - Other_Money;
                                    Other_Money = 0;
                                }
                            }
                        }
                    }
                      
                }
            }
            // Runs only when the table lacks "_state", so a table that already has the column
            // never gets its MAKE_AMOUNT negated a second time; each row is marked for update and
            // its remaining amount turns negative, e.g. 30 left shows as -30.
            if (!this._tableBudgetInfo.Columns.Contains("_state"))
            {
                this._tableBudgetInfo.Columns.Add(new DataColumn("_state"));
                foreach (DataRow row in this._tableBudgetInfo.Rows)
                {
                    row["_state"] = OperEnum.Update.ToString();
                    row["MAKE_AMOUNT"] = -double.Parse(row["MAKE_AMOUNT"].ToString());
                }
            }
            #region 可追加采购预算额度
            // Each "_usable_*" column is built only when missing, for the same reason: the
            // category values are flipped at the end of its loop and must not be flipped again.
            if (!this._tableBudgetInfo.Columns.Contains("_usable_goods"))
            {
                this._tableBudgetInfo.Columns.Add(new DataColumn("_usable_goods"));
                foreach (DataRow r in this._tableBudgetInfo.Rows)
                {
                    var calcGoodsBudget = ObjectExtra.IsNullOrDBNull(r["GOODS_TYPE"]) ? double.NaN : double.Parse(r["GOODS_TYPE"].ToString()); //采购品目货物类预算金额
                    // The drained remainder is still positive here, so this holds its negative,
                    // e.g. 30 left gives -30; a null cell counts as 0.
                    var goodsNoBudget = ObjectExtra.IsNullOrDBNull(r["MAKE_GOODS_TYPE"]) ? 0 : (-double.Parse(r["MAKE_GOODS_TYPE"].ToString()));    //非采购品目预算(货物类)
                    double dbVal;
                    if (this._isManagerEdit)  //修改采购预算
                    {
                        // In edit mode the stored usable amount is raised by that remainder and
                        // written back to the row, e.g. 500 becomes 530.
                        dbVal = ObjectExtra.IsNullOrDBNull(r["USABLE_GOODS_TYPE"]) ? double.NaN :
                            (double.Parse(r["USABLE_GOODS_TYPE"].ToString()) - goodsNoBudget);//可用于后代录入品目的采购预算额度 - 该条录入可采购预算 UsableBudget      
                        r["USABLE_GOODS_TYPE"] = double.IsNaN(dbVal) ? (object)DBNull.Value : dbVal;
                    }
                    else
                    {
                        dbVal = ObjectExtra.IsNullOrDBNull(r["USABLE_GOODS_TYPE"]) ? double.NaN : double.Parse(r["USABLE_GOODS_TYPE"].ToString());//可用于后代录入品目的采购预算额度 UsableBudget
                    }
                    // A null usable amount falls back to GOODS_TYPE, itself NaN when that cell is
                    // null too; otherwise the remainder is taken off again, so in edit mode 530 -
                    // 30 gives back 500 while outside edit mode 500 - 30 gives 470.
                    var result = double.IsNaN(dbVal) ? calcGoodsBudget : dbVal + goodsNoBudget;
                    r["_usable_goods"] = result;
                    // Only now is the remainder negated, matching the sign already given to
                    // MAKE_AMOUNT; the usable math above has to read it before this flip.
                    if (!ObjectExtra.IsNullOrDBNull(r["MAKE_GOODS_TYPE"])) r["MAKE_GOODS_TYPE"] = -double.Parse(r["MAKE_GOODS_TYPE"].ToString());

                }
            }
            // Works goes through the same steps as goods, on PROJECT_TYPE, MAKE_PROJECT_TYPE and
            // USABLE_PROJECT_TYPE.
            if (!this._tableBudgetInfo.Columns.Contains("_usable_project"))
            {
                this._tableBudgetInfo.Columns.Add(new DataColumn("_usable_project"));
                foreach (DataRow r in this._tableBudgetInfo.Rows)
                {
                    var calcProjectBudget = ObjectExtra.IsNullOrDBNull(r["PROJECT_TYPE"]) ? double.NaN : double.Parse(r["PROJECT_TYPE"].ToString()); //采购品目工程类预算金额
                    var projectNoBudget = ObjectExtra.IsNullOrDBNull(r["MAKE_PROJECT_TYPE"]) ? 0 : (-double.Parse(r["MAKE_PROJECT_TYPE"].ToString()));    //非采购品目预算(工程类)
                    double dbVal;
                    if (this._isManagerEdit)  //修改采购预算
                    {
                        dbVal = ObjectExtra.IsNullOrDBNull(r["USABLE_PROJECT_TYPE"]) ? double.NaN :
                            (double.Parse(r["USABLE_PROJECT_TYPE"].ToString()) - projectNoBudget);//可用于后代录入品目的采购预算额度 - 该条录入可采购预算 UsableBudget      
                        r["USABLE_PROJECT_TYPE"] = double.IsNaN(dbVal) ? (object)DBNull.Value : dbVal;
                    }
                    else
                    {
                        dbVal = ObjectExtra.IsNullOrDBNull(r["USABLE_PROJECT_TYPE"]) ? double.NaN : double.Parse(r["USABLE_PROJECT_TYPE"].ToString());//可用于后代录入品目的采购预算额度 UsableBudget
                    }
                    var result = double.IsNaN(dbVal) ? calcProjectBudget : dbVal + projectNoBudget;
                    r["_usable_project"] = result;
                    if (!ObjectExtra.IsNullOrDBNull(r["MAKE_PROJECT_TYPE"])) r["MAKE_PROJECT_TYPE"] = -double.Parse(r["MAKE_PROJECT_TYPE"].ToString());
                }
            }
            // Services go through the same steps, on SERVICE_TYPE, MAKE_SERVICE_TYPE and
            // USABLE_SERVICE_TYPE.
            if (!this._tableBudgetInfo.Columns.Contains("_usable_service"))
            {
                this._tableBudgetInfo.Columns.Add(new DataColumn("_usable_service"));
                foreach (DataRow r in this._tableBudgetInfo.Rows)
                {
                    var calcServiceBudget = ObjectExtra.IsNullOrDBNull(r["SERVICE_TYPE"]) ? double.NaN : double.Parse(r["SERVICE_TYPE"].ToString()); //采购品目服务类预算金额
                    var serviceNoBudget = ObjectExtra.IsNullOrDBNull(r["MAKE_SERVICE_TYPE"]) ? 0 : (-double.Parse(r["MAKE_SERVICE_TYPE"].ToString()));    //非采购品目预算(服务类)
                    double dbVal;
                    if (this._isManagerEdit)  //修改采购预算
                    {
                        dbVal = ObjectExtra.IsNullOrDBNull(r["USABLE_SERVICE_TYPE"]) ? double.NaN :
                            (double.Parse(r["USABLE_SERVICE_TYPE"].ToString()) - serviceNoBudget);//可用于后代录入品目的采购预算额度 - 该条录入可采购预算 UsableBudget      
                    }
                    else
                    {
                        dbVal = ObjectExtra.IsNullOrDBNull(r["USABLE_SERVICE_TYPE"]) ? double.NaN : double.Parse(r["USABLE_SERVICE_TYPE"].ToString());//可用于后代录入品目的采购预算额度 UsableBudget
                    }
                    // As for goods and works, USABLE_SERVICE_TYPE is written back only in edit
                    // mode.
                    if (this._isManagerEdit) r["USABLE_SERVICE_TYPE"] = double.IsNaN(dbVal) ? (object)DBNull.Value : dbVal;
                    var result = double.IsNaN(dbVal) ? calcServiceBudget : dbVal + serviceNoBudget;
                    r["_usable_service"] = result;
                    if (!ObjectExtra.IsNullOrDBNull(r["MAKE_SERVICE_TYPE"])) r["MAKE_SERVICE_TYPE"] = -double.Parse(r["MAKE_SERVICE_TYPE"].ToString());
                }
            }
            #endregion
            // Added as an empty column only when the loaded rows lack it.
            if (!this._tableBudgetInfo.Columns.Contains("RELATION_CODE"))
            {
                this._tableBudgetInfo.Columns.Add(new DataColumn("RELATION_CODE"));
            }
            // The row amounts are now negative reductions, so both total boxes must accept values
            // below zero.
            this.txtTotalSumAmount.AllowNegative = true;
            this.txtTotalAmount.AllowNegative = true;
            // Binding runs only after every column above exists and every value is set.
            this.BindData();
            this.CalcTotalAmount();
            this.dxErrorCheck.ClearErrors();
            // Only surplus-add plans check the boxes, in the order 005, 004, 006; the first box
            // whose entry plus its MaxValue falls below zero gets the error, becomes editable, and
            // ends the method.
            if (this._purPlanTypeEnum == PurPlanTypeEnum.ProjectBudgetSurplusAddPlan)
            {
                double inputMoney;
                // A null MaxValue, or text that does not parse, skips the box without an error.
                if (txtZJXZ005.MaxValue != null)
                {
                    if (double.TryParse(txtZJXZ005.MoneyText.ToString(), out inputMoney)) //退回项目预算录入框中的数字
                    {
                        var sdx = inputMoney;
                        // Example: MaxValue 200 with an entry of -250 gives -50 and shows the
                        // error; an entry of -200 gives exactly 0 and passes.
                        if ((sdx + txtZJXZ005.MaxValue) < 0)
                        {
                            txtZJXZ005.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                            txtZJXZ005.ReadOnly = false;
                            // dx stays true after this return, so code reading it can tell that a
                            // box failed.
                            this.dx = true;
                            return;
                        }
                    }
                }
                if (txtZJXZ004.MaxValue != null)
                {
                    if (double.TryParse(txtZJXZ004.MoneyText.ToString(), out inputMoney))
                    {
                        var sdx = inputMoney;
                        if ((sdx + txtZJXZ004.MaxValue) < 0)
                        {
                            txtZJXZ004.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                            txtZJXZ004.ReadOnly = false;
                            this.dx = true;
                            return;
                        }
                    }
                }
                if (txtZJXZ006.MaxValue != null)
                {
                    if (double.TryParse(txtZJXZ006.MoneyText.ToString(), out inputMoney))
                    {
                        var sdx = inputMoney;
                        if ((sdx + txtZJXZ006.MaxValue) < 0)
                        {
                            txtZJXZ006.SetError(dxErrorCheck, "追减后剩余金额不能小于实际执行金额！");
                            txtZJXZ006.ReadOnly = false;
                            this.dx = true;
                            return;
                        }
                    }
                }
            }
            // Reached only when no box failed or the plan type skipped the checks.
            this.dx = false;
        }

        /// <summary>
        /// 验证换和以后的预算结果
        /// </summary>
        public bool CheckAll(ref bool rtn,double sum)
        {
            // Stored rows are reloaded into a local table kept apart from _tableBudgetInfo, so
            // each total combines the stored amounts with the grid's negated amounts; rtn is only
            // read, and the method returns true when every check passes.
            var tableBudgetInfo = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, this._purPlanId);
            ItemProcinfoBll itemProcinfoBll = new ItemProcinfoBll();
            var itemprocinfo = itemProcinfoBll.SelectByPurchasePlanId(this._prePurPlanId);

            double GoodsMakeMoney = 0;    //货物类追加采购计划的总金额
            double ProjectMakeMoney = 0;  //工程类追加采购计划的总金额
            double ServicesMakeMoney = 0; //服务类追加采购计划的总金额
            double No_Budget_Money = 0;   //非采购预算(财政性资金)追加采购计划的总金额
            double Other_Money = 0;       //非采购预算(非财政性资金)追加采购计划的总金额    
            #region 获取需要使用的值
            if (tableBudgetInfo != null)
            {
                foreach (DataRow budgetItem in tableBudgetInfo.Rows)
                {
                    // Blank cells count as 0; any other text must parse as a number or
                    // double.Parse throws.
                    GoodsMakeMoney += double.Parse(budgetItem["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : budgetItem["MAKE_GOODS_TYPE"].ToString());
                    ProjectMakeMoney += double.Parse(budgetItem["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : budgetItem["MAKE_PROJECT_TYPE"].ToString());
                    ServicesMakeMoney += double.Parse(budgetItem["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : budgetItem["MAKE_SERVICE_TYPE"].ToString());
                    // The fund totals take the stored MAKE_AMOUNT of rows with these two FUND_TYPE
                    // codes; grid rows add nothing to them below, only the two boxes do.
                    if (budgetItem["FUND_TYPE"].ToString().Equals("zjxz004"))
                    {
                        No_Budget_Money += double.Parse(budgetItem["MAKE_AMOUNT"].ToString());
                    }
                    if (budgetItem["FUND_TYPE"].ToString().Equals("zjxz005"))
                    {
                        Other_Money += double.Parse(budgetItem["MAKE_AMOUNT"].ToString());
                    }
                }
            }
            if (this._tableBudgetInfo != null)
            {
                // After SubAll the grid holds negated remainders, so adding them offsets the
                // stored amounts: stored goods 100, grid -40 and contract usage 60 end at 100 - 40
                // - 60 = 0.
                foreach (DataRow budgetItem in this._tableBudgetInfo.Rows)
                {
                    GoodsMakeMoney += double.Parse(budgetItem["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : budgetItem["MAKE_GOODS_TYPE"].ToString());
                    ProjectMakeMoney += double.Parse(budgetItem["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : budgetItem["MAKE_PROJECT_TYPE"].ToString());
                    ServicesMakeMoney += double.Parse(budgetItem["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : budgetItem["MAKE_SERVICE_TYPE"].ToString());
                }
            }
            // The box text goes through double.Parse, so text that is not a number throws rather
            // than failing the check.
            No_Budget_Money += double.Parse(this.txtZJXZ004.MoneyText);
            Other_Money += double.Parse(this.txtZJXZ005.MoneyText);
            #endregion

            //计算
            foreach (ItemProcinfoModel item in itemprocinfo)
            {
                ProConInfoBll proConInfoBll = new ProConInfoBll();
                var proConInfo = proConInfoBll.SelectByExecuteCode(item.ExecuteCode);
                foreach (var i in proConInfo)
                {
                    // Fund money is subtracted for every contract, whatever its item code.
                    No_Budget_Money -= i.NoBudgetMoney.Value;
                    Other_Money -= i.OtherMoney.Value;
                    // Only contracts with an item code reduce a category, picked by its first
                    // letter as in SubAll.
                    if (i.PurItemCode != null)
                    {
                        switch (i.PurItemCode.Substring(0, 1).ToString())
                        {
                            case "A":
                                GoodsMakeMoney = GoodsMakeMoney - (i.FundMoney.GetValueOrDefault() + i.AccountMoney.GetValueOrDefault() + i.GeneralBudgetMoney.GetValueOrDefault());
                                break;
                            case "B":
                                ProjectMakeMoney = ProjectMakeMoney - (i.FundMoney.GetValueOrDefault() + i.AccountMoney.GetValueOrDefault() + i.GeneralBudgetMoney.GetValueOrDefault());
                                break;
                            case "C":
                                ServicesMakeMoney = ServicesMakeMoney - (i.FundMoney.GetValueOrDefault() + i.AccountMoney.GetValueOrDefault() + i.GeneralBudgetMoney.GetValueOrDefault());
                                break;
                        }
                    }
                }
            }
            // Categories are checked goods, works, services in turn, each failure showing its own
            // message and returning false; continuing the example, a grid value of -50 gives 100 -
            // 50 - 60 = -10 and fails here. Negative fund totals fail none of these checks.
            if (GoodsMakeMoney < 0)
            {
                SysMessageBox.ShowInformation("追减后货物类剩余金额不能小于实际执行金额！");
                return (false);
            }
            if (ProjectMakeMoney < 0)
            {
                SysMessageBox.ShowInformation("追减后工程类剩余金额不能小于实际执行金额！");
                return (false);
            }
            if (ServicesMakeMoney < 0)
            {
                SysMessageBox.ShowInformation("追减后服务类剩余金额不能小于实际执行金额！");
                return (false);
            }
            //通过这个判断
            if (GoodsMakeMoney == 0 && ProjectMakeMoney == 0 && ServicesMakeMoney == 0 && No_Budget_Money == 0 && Other_Money == 0)
            {
                // The zero test is exact, with no tolerance, and covers all five totals; when all
                // are zero, rtn must be true or the message that a zero total amount needs a zero
                // total quantity shows and false is returned.
                if (!rtn)
                {
                    SysMessageBox.ShowInformation("按品目追加采购申请总计金额为零时，总计数量必须为零！");
                    return false;
                }

            }
            else
            {
                // Any non-zero total with rtn true shows the message that a zero total quantity
                // needs a zero total amount, and fails.
                if (rtn == true)
                {
                    SysMessageBox.ShowInformation("按品目追加采购申请总计数量为零时，总计金额必须为零！");
                    return false;
                }
            }

            return (true);
        }


        /// <summary>
        /// Builds the same totals and runs the same three category checks as the overload above,
        /// but has no rtn test.
        /// </summary>
        public bool CheckAll()
        {
            var tableBudgetInfo = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, this._purPlanId);
            ItemProcinfoBll itemProcinfoBll = new ItemProcinfoBll();
            var itemprocinfo = itemProcinfoBll.SelectByPurchasePlanId(this._prePurPlanId);

            double GoodsMakeMoney = 0;    //货物类追加采购计划的总金额
            double ProjectMakeMoney = 0;  //工程类追加采购计划的总金额
            double ServicesMakeMoney = 0; //服务类追加采购计划的总金额
            double No_Budget_Money = 0;   //非采购预算(财政性资金)追加采购计划的总金额
            double Other_Money = 0;       //非采购预算(非财政性资金)追加采购计划的总金额    
            #region 获取需要使用的值
            if (tableBudgetInfo != null)
            {
                foreach (DataRow budgetItem in tableBudgetInfo.Rows)
                {
                    GoodsMakeMoney += double.Parse(budgetItem["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : budgetItem["MAKE_GOODS_TYPE"].ToString());
                    ProjectMakeMoney += double.Parse(budgetItem["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : budgetItem["MAKE_PROJECT_TYPE"].ToString());
                    ServicesMakeMoney += double.Parse(budgetItem["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : budgetItem["MAKE_SERVICE_TYPE"].ToString());
                    if (budgetItem["FUND_TYPE"].ToString().Equals("zjxz004"))
                    {
                        No_Budget_Money += double.Parse(budgetItem["MAKE_AMOUNT"].ToString());
                    }
                    if (budgetItem["FUND_TYPE"].ToString().Equals("zjxz005"))
                    {
                        Other_Money += double.Parse(budgetItem["MAKE_AMOUNT"].ToString());
                    }
                }
            }
            if (this._tableBudgetInfo != null)
            {
                foreach (DataRow budgetItem in this._tableBudgetInfo.Rows)
                {
                    GoodsMakeMoney += double.Parse(budgetItem["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : budgetItem["MAKE_GOODS_TYPE"].ToString());
                    ProjectMakeMoney += double.Parse(budgetItem["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : budgetItem["MAKE_PROJECT_TYPE"].ToString());
                    ServicesMakeMoney += double.Parse(budgetItem["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : budgetItem["MAKE_SERVICE_TYPE"].ToString());
                }
            }
            No_Budget_Money += double.Parse(this.txtZJXZ004.MoneyText);
            Other_Money += double.Parse(this.txtZJXZ005.MoneyText);
            #endregion
           
            //计算
            foreach (ItemProcinfoModel item in itemprocinfo)
            {
                ProConInfoBll proConInfoBll = new ProConInfoBll();
                var proConInfo = proConInfoBll.SelectByExecuteCode(item.ExecuteCode);
                foreach (var i in proConInfo)
                {
                    // As above, both fund amounts drop for every contract regardless of its item
                    // code.
                    No_Budget_Money -= i.NoBudgetMoney.Value;
                    Other_Money -= i.OtherMoney.Value;
                    // As in the other overload, a contract without an item code reduces no
                    // category total.
                    switch (i.PurItemCode == null ? "" : i.PurItemCode.Substring(0, 1).ToString())
                    {
                        case "A":
                            GoodsMakeMoney = GoodsMakeMoney - (i.FundMoney.GetValueOrDefault() + i.AccountMoney.GetValueOrDefault() + i.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                        case "B":
                            ProjectMakeMoney = ProjectMakeMoney - (i.FundMoney.GetValueOrDefault() + i.AccountMoney.GetValueOrDefault() + i.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                        case "C":
                            ServicesMakeMoney = ServicesMakeMoney - (i.FundMoney.GetValueOrDefault() + i.AccountMoney.GetValueOrDefault() + i.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                    }
                }
            }
            // Same order and messages as the other overload; a negative fund total still passes.
            if (GoodsMakeMoney < 0)
            {
                SysMessageBox.ShowInformation("追减后货物类剩余金额不能小于实际执行金额！");
                return (false);
            }
            if (ProjectMakeMoney < 0)
            {
                SysMessageBox.ShowInformation("追减后工程类剩余金额不能小于实际执行金额！");
                return (false);
            }
            if (ServicesMakeMoney < 0)
            {
                SysMessageBox.ShowInformation("追减后服务类剩余金额不能小于实际执行金额！");
                return (false);
            } 
            
            // True even when every total is exactly zero, unlike the overload that takes rtn.
            return (true);
        }
    }
}
