/*
 * Checks that a budget replacement still covers the money already spent under contracts, and
 * handles the grid's select and delete buttons. Both CheckAll overloads build one remainder for
 * each of the goods, project and service categories and two fund remainders. Each remainder starts
 * from the stored budget rows for the plan, adds the rows held in _tableBudgetInfo and the
 * txtZJXZ004/txtZJXZ005 boxes, and subtracts the executed contract money. btnSelect_Click and
 * DeleteBudget share _tableBudgetInfo and _tableDeleteBudgetInfo: a deleted stored row is parked
 * in the delete table, and if its budget code is chosen again its amounts go back into the picked
 * budget's usable amounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using ZENROVIA.Financial.UserControls.IndicatorManage;
using DevExpress.XtraEditors;
using ZENROVIA.Comm;
using ZENROVIA.Plover.Forms.MessageBox;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTreeList.Columns;
using OperEnum = ZENROVIA.Comm.SysEnum.OperEnum;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmTempBudgetReplace : DevExpress.XtraEditors.XtraForm
    {
        #region 验证

        /// <summary>
        /// Returns false and shows a message when any category remainder is negative. It also
        /// checks the zero case against rtn: when all five remainders are exactly zero, rtn must be
        /// true, otherwise rtn must be false. The messages treat rtn as the total-quantity-is-zero
        /// flag. The sum parameter is not read.
        /// </summary>
        public bool CheckAll(ref bool rtn, double sum)
        {
            #region 去掉现存的项目预算申请表的数据

            // Stored budget rows come from the previous plan id together with the current one;
            // these form the starting side of the balance.
            DataTable tableBudget = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);

            #endregion

            // Execution items are looked up by the previous plan id only; their contracts supply
            // the amounts subtracted further down.
            ItemProcinfoBll itemProcinfoBll = new ItemProcinfoBll();
            List<ItemProcinfoModel> itemProcinfoList = itemProcinfoBll
                      .SelectByPurchasePlanId(_prePurPlanId);

            double Goodsums = 0;//货物类金额
            double Projectsums = 0;//工程类金额           
            double Servicesums = 0;//服务类金额
            // ZJXZ004 and ZJXZ005 are fund remainders, kept apart from the three category sums.
            // They are later reduced by NoBudgetMoney and OtherMoney respectively.
            double ZJXZ004 = 0;
            double ZJXZ005 = 0;
            #region 计算备选指标总金额+已经追减的明细表中的金额

            // A null table simply contributes nothing, so every sum stays at zero from this
            // source.
            if (tableBudget != null)
            {
                foreach (DataRow data in tableBudget.Rows)
                {
                    // An empty cell is parsed as "0", so a blank amount adds nothing; a DBNull
                    // cell also gives an empty string and is handled the same way.
                    Goodsums += Double.Parse(data["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : data["MAKE_GOODS_TYPE"].ToString());
                    Projectsums += Double.Parse(data["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : data["MAKE_PROJECT_TYPE"].ToString());
                    Servicesums += Double.Parse(data["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : data["MAKE_SERVICE_TYPE"].ToString());
                    // Only rows whose FUND_TYPE equals exactly "zjxz004" or "zjxz005" add their
                    // MAKE_AMOUNT to the fund remainders; the comparison is case-sensitive.
                    if (data["FUND_TYPE"].ToString().Equals("zjxz004"))
                    {
                        ZJXZ004 += double.Parse(data["MAKE_AMOUNT"].ToString());
                    }
                    if (data["FUND_TYPE"].ToString().Equals("zjxz005"))
                    {
                        ZJXZ005 += double.Parse(data["MAKE_AMOUNT"].ToString());
                    }
                }

            }


            #endregion

            #region 预算表中的段金额和隶属经费

            // Form-held budget rows add only to the category sums. Their fund amounts reach the
            // check through the two text boxes below instead.
            if (_tableBudgetInfo != null)
            {
                foreach (DataRow data in _tableBudgetInfo.Rows)
                {
                    Goodsums += Double.Parse(data["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : data["MAKE_GOODS_TYPE"].ToString());
                    Projectsums += Double.Parse(data["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : data["MAKE_PROJECT_TYPE"].ToString());
                    Servicesums += Double.Parse(data["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : data["MAKE_SERVICE_TYPE"].ToString());
                }
            }

            // The boxes' MoneyText must parse as a number for the check to run at all.
            ZJXZ004 += double.Parse(this.txtZJXZ004.MoneyText);
            ZJXZ005 += double.Parse(this.txtZJXZ005.MoneyText);
            #endregion

            #region 执行文件-采购品目数据

            // A new ProConInfoBll is created for each execution item, and every contract under
            // that item's ExecuteCode is subtracted.
            foreach (ItemProcinfoModel itemprocinfo in itemProcinfoList)
            {
                ProConInfoBll proConInfoBll = new ProConInfoBll();
                List<ProConInfoModel> proConInfoList = proConInfoBll.SelectByExecuteCode(itemprocinfo.ExecuteCode);
                foreach (ProConInfoModel proconinfo in proConInfoList)
                {
                    // Every contract draws down both fund remainders, whatever its item code.
                    ZJXZ004 = ZJXZ004 - proconinfo.NoBudgetMoney.Value;
                    ZJXZ005 = ZJXZ005 - proconinfo.OtherMoney.Value;
                    if (proconinfo.PurItemCode != null)
                    {
                        // The first letter of the item code picks the category: A for goods, B for
                        // project, C for service. Any other letter leaves all three sums as they
                        // are. Fund, account and general budget money are summed with nulls taken
                        // as 0. Example: goods rows 100 + 50 and a contract "A01" with 80 + 30 + 0
                        // leaves Goodsums at 40, so it passes; a contract total of 200 would leave
                        // -50 and fail.
                        switch (proconinfo.PurItemCode.Substring(0, 1).ToString())
                        {
                            case "A":
                                Goodsums = Goodsums - ((double)proconinfo.FundMoney.GetValueOrDefault() + (double)proconinfo.AccountMoney.GetValueOrDefault()
                                    + (double)proconinfo.GeneralBudgetMoney.GetValueOrDefault());
                                break;
                            case "B":
                                Projectsums = Projectsums - ((double)proconinfo.FundMoney.GetValueOrDefault() + (double)proconinfo.AccountMoney.GetValueOrDefault()
                                    + (double)proconinfo.GeneralBudgetMoney.GetValueOrDefault());
                                break;
                            case "C":
                                Servicesums = Servicesums - ((double)proconinfo.FundMoney.GetValueOrDefault() + (double)proconinfo.AccountMoney.GetValueOrDefault()
                                    + (double)proconinfo.GeneralBudgetMoney.GetValueOrDefault());
                                break;
                        }
                    }
                }

            }
            #endregion

            // Only the first negative category is reported, checked in the order goods, project,
            // service. Negative fund remainders are not checked here.
            if (Goodsums < 0)
            {
                SysMessageBox.ShowInformation("追减后货物类剩余金额不能小于实际执行金额！");
                return false;
            }
            else if (Projectsums < 0)
            {
                SysMessageBox.ShowInformation("追减后工程类剩余金额不能小于实际执行金额！");
                return false;
            }
            else if (Servicesums < 0)
            {
                SysMessageBox.ShowInformation("追减后服务类剩余金额不能小于实际执行金额！");
                return false;
            }

            // Exact floating-point equality with zero; a remainder like 0.0000001 counts as
            // nonzero and goes to the else branch.
            if (Goodsums == 0 && Projectsums == 0 && Servicesums == 0 && ZJXZ004 == 0 && ZJXZ005 == 0)
            {
                if (!rtn)
                {
                    ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("按品目追加采购申请总计金额为零时，总计数量必须为零！");
                    return false;
                }
            }
            else
            {
                // Nonzero money paired with rtn true is rejected.
                if (rtn)
                {
                    ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("按品目追加采购申请总计数量为零时，总计金额必须为零！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        public bool CheckAll()
        {

            #region 去掉现存的项目预算申请表的数据

            // Same balance as the overload above, but without the rtn zero check. Use this one
            // when only the no-negative-remainder rule matters.
            DataTable tableBudget = _budgetPurplanBll.SelectAllByPurchasePlanId(_prePurPlanId, _purPlanId);

            #endregion

            ItemProcinfoBll itemProcinfoBll = new ItemProcinfoBll();
            List<ItemProcinfoModel> itemProcinfoList = itemProcinfoBll
                      .SelectByPurchasePlanId(_prePurPlanId);

            double Goodsums = 0;//货物类金额
            double Projectsums = 0;//工程类金额           
            double Servicesums = 0;//服务类金额
            double ZJXZ004 = 0;
            double ZJXZ005 = 0;
            #region 计算备选指标总金额+已经追减的明细表中的金额

            if (tableBudget != null)
            {
                foreach (DataRow data in tableBudget.Rows)
                {
                    Goodsums += Double.Parse(data["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : data["MAKE_GOODS_TYPE"].ToString());
                    Projectsums += Double.Parse(data["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : data["MAKE_PROJECT_TYPE"].ToString());
                    Servicesums += Double.Parse(data["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : data["MAKE_SERVICE_TYPE"].ToString());
                    if (data["FUND_TYPE"].ToString().Equals("zjxz004"))
                    {
                        ZJXZ004 += double.Parse(data["MAKE_AMOUNT"].ToString());
                    }
                    if (data["FUND_TYPE"].ToString().Equals("zjxz005"))
                    {
                        ZJXZ005 += double.Parse(data["MAKE_AMOUNT"].ToString());
                    }
                }

            }


            #endregion

            #region 预算表中的段金额和隶属经费

            if (_tableBudgetInfo != null)
            {
                foreach (DataRow data in _tableBudgetInfo.Rows)
                {
                    Goodsums += Double.Parse(data["MAKE_GOODS_TYPE"].ToString().Equals("") ? "0" : data["MAKE_GOODS_TYPE"].ToString());
                    Projectsums += Double.Parse(data["MAKE_PROJECT_TYPE"].ToString().Equals("") ? "0" : data["MAKE_PROJECT_TYPE"].ToString());
                    Servicesums += Double.Parse(data["MAKE_SERVICE_TYPE"].ToString().Equals("") ? "0" : data["MAKE_SERVICE_TYPE"].ToString());
                }
            }

            ZJXZ004 += double.Parse(this.txtZJXZ004.MoneyText);
            ZJXZ005 += double.Parse(this.txtZJXZ005.MoneyText);
            #endregion

            #region 执行文件-采购品目数据

            foreach (ItemProcinfoModel itemprocinfo in itemProcinfoList)
            {
                ProConInfoBll proConInfoBll = new ProConInfoBll();
                List<ProConInfoModel> proConInfoList = proConInfoBll.SelectByExecuteCode(itemprocinfo.ExecuteCode);
                foreach (ProConInfoModel proconinfo in proConInfoList)
                {
                    ZJXZ004 = ZJXZ004 - proconinfo.NoBudgetMoney.Value;
                    ZJXZ005 = ZJXZ005 - proconinfo.OtherMoney.Value;
                    // The fund subtractions above already happened, so a contract with no item
                    // code still lowers ZJXZ004/ZJXZ005 before it is skipped.
                    if (proconinfo.PurItemCode == null)
                    {
                        continue;
                    }
                    switch (proconinfo.PurItemCode.Substring(0, 1).ToString())
                    {
                        case "A":
                            Goodsums = Goodsums - ((double)proconinfo.FundMoney.GetValueOrDefault() + (double)proconinfo.AccountMoney.GetValueOrDefault()
                                + (double)proconinfo.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                        case "B":
                            Projectsums = Projectsums - ((double)proconinfo.FundMoney.GetValueOrDefault() + (double)proconinfo.AccountMoney.GetValueOrDefault()
                                + (double)proconinfo.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                        case "C":
                            Servicesums = Servicesums - ((double)proconinfo.FundMoney.GetValueOrDefault() + (double)proconinfo.AccountMoney.GetValueOrDefault()
                                + (double)proconinfo.GeneralBudgetMoney.GetValueOrDefault());
                            break;
                    }
                }

            }
            #endregion

            // Same ordered check as the first overload: goods, then project, then service, with a
            // message for the first failure.
            if (Goodsums < 0)
            {
                SysMessageBox.ShowInformation("追减后货物类剩余金额不能小于实际执行金额！");
                return false;
            }
            else if (Projectsums < 0)
            {
                SysMessageBox.ShowInformation("追减后工程类剩余金额不能小于实际执行金额！");
                return false;
            }
            else if (Servicesums < 0)
            {
                SysMessageBox.ShowInformation("追减后服务类剩余金额不能小于实际执行金额！");
                return false;
            }

            // Reaching here means no category remainder is negative; the fund remainders may still
            // be below zero.
            return true;
        }
        #endregion
        #region 事件

        #region 表格按钮事件


        #region 选择

        /// <summary>
        /// Opens the indicator picker as a modal dialog. A confirmed pick is added as a new budget
        /// row and the grid is refreshed.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Subscribers receive _txtHidden before its Text is set from the plan further down.
            if (SelectBudgetYear != null)
            {
                SelectBudgetYear(_txtHidden);
            }

            FrmContainer frm = null;
            UserControl uc = null;

            #region 把已经追加的在选择预算中清掉

            DataTable dtTempBudgetInfo = null;
            // dtTempBudgetInfo is passed to the picker as the rows already in use. It stays null
            // when the form holds no rows. Clone copies only the schema, so rows are added one by
            // one.
            if (_tableBudgetInfo != null && _tableBudgetInfo.Rows.Count > 0)
            {
                dtTempBudgetInfo = _tableBudgetInfo.Clone();

                foreach (DataRow dr in _tableBudgetInfo.Rows)
                {
                    if (dr["_state"].ToString() != OperEnum.Delete.ToString())
                    {

                        string fundTypeCode = dr["FUND_TYPE"].ToString();

                        // A row is passed on only when it is not marked deleted, its FUND_TYPE is
                        // non-empty, and BaseDataBll treats it as neither ZJXZ004 nor ZJXZ005.
                        // Fund-type rows are therefore left out.
                        if (fundTypeCode != "" && (BaseDataBll.IsZJXZ004(fundTypeCode)
                            || BaseDataBll.IsZJXZ005(fundTypeCode)) == false)
                        {
                            dtTempBudgetInfo.Rows.Add(dr.ItemArray);
                        }
                    }
                }

            }

            #endregion

            // Loaded once and cached in the field, so later clicks reuse the same purchase unit.
            if (_purchaseUnitModel == null)
            {
                PurchaseUnitBll publl = new PurchaseUnitBll();
                _purchaseUnitModel = publl.SelectOneByPrimary(_purPlanId);
            }

            // The plan is read again on every click; its item codes go to PurItemCodes, and its
            // GpmsYear becomes the year handed to the picker through _txtHidden.
            PurchasePlanBll ppBll = new PurchasePlanBll();
            PurchasePlanModel pModel = ppBll.SelectOneByPrimary(_purPlanId);
            PurItemCodes = pModel.PurItemCode;
            _txtHidden.Text = pModel.GpmsYear;
            // The picker is built in SelectBudget mode with the in-use rows, the unit, the year
            // and the plan id.
            uc = new CtrlIndicatorMg(OperEnum.SelectBudget, dtTempBudgetInfo, _purchaseUnitModel, this._txtHidden.Text, _purPlanId, 1);
            frm = new FrmContainer(uc, "选择指标");
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            // Both Yes and OK count as a confirmed pick; any other result ends the click with no
            // change.
            System.Windows.Forms.DialogResult dr1 = frm.ShowDialog(this);
            if (dr1 == DialogResult.Yes || dr1 == DialogResult.OK)
            {
                // The picker hands back its choice through frm.Tag; a null or non-BudgetInfoModel
                // Tag adds nothing.
                BudgetInfoModel budgetInfo = frm.Tag as BudgetInfoModel;

                #region 如果是在备选时取消了，然后再选择，那么这时直接把删除指标表中的相同数据转移到备选指标中

                if (budgetInfo != null)
                {
                    if (_tableDeleteBudgetInfo != null)
                    {

                        // Single quotes in the budget code are doubled so the DataTable filter
                        // expression stays valid.
                        DataRow[] curDataRows = _tableDeleteBudgetInfo.Select(string.Format("BUDGET_CODE='{0}'"
                            , (budgetInfo.BudgetCode ?? "").Replace("'", "''")));

                        // Amounts are restored only when exactly one parked row matches; zero or
                        // several matches leave the picked amounts as they came.
                        if (curDataRows.Length == 1)
                        {
                            // Nullable addition: if either side is null the usable amount becomes
                            // null. Example: usable 300 plus a parked MAKE_AMOUNT of 200 gives
                            // 500, making the earlier allocation available again.
                            budgetInfo.UsableAmount = budgetInfo.UsableAmount + (ObjectExtra.IsNullOrDBNull(curDataRows[0]["MAKE_AMOUNT"]) ? null : ObjectExtra.ConvertToNullableDouble(curDataRows[0]["MAKE_AMOUNT"]));
                            budgetInfo.UsableGoodsType = budgetInfo.UsableGoodsType + (ObjectExtra.IsNullOrDBNull(curDataRows[0]["MAKE_GOODS_TYPE"]) ? null : ObjectExtra.ConvertToNullableDouble(curDataRows[0]["MAKE_GOODS_TYPE"]));
                            budgetInfo.UsableProjectType = budgetInfo.UsableProjectType + (ObjectExtra.IsNullOrDBNull(curDataRows[0]["MAKE_PROJECT_TYPE"]) ? null : ObjectExtra.ConvertToNullableDouble(curDataRows[0]["MAKE_PROJECT_TYPE"]));
                            budgetInfo.UsableServiceType = budgetInfo.UsableServiceType + (ObjectExtra.IsNullOrDBNull(curDataRows[0]["MAKE_SERVICE_TYPE"]) ? null : ObjectExtra.ConvertToNullableDouble(curDataRows[0]["MAKE_SERVICE_TYPE"]));


                        }

                    }

                    // The row is added with Add state, so deleting it later removes it without
                    // parking it in the delete table.
                    AddBudgetPurplan(budgetInfo, OperEnum.Add);
                    BindData();
                }
                #endregion


            }

        }
        #endregion


        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Acts on whichever grid row has focus.
            DeleteBudget(gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// Removes a grid row from _tableBudgetInfo and refreshes the grid and totals. A handle
        /// with no data row does nothing.
        /// </summary>
        void DeleteBudget(int pRowHandle)
        {
            System.Data.DataRow dr = gridView1.GetDataRow(pRowHandle);

            if (dr != null)
            {
                string _relationCode = dr["RELATION_CODE"].ToString();
                // Only rows not in Add state are parked for deletion; rows added in this session
                // are just dropped.
                if (dr["_state"].ToString() != OperEnum.Add.ToString())
                {
                    if (_tableDeleteBudgetInfo == null)
                    {
                        // Cloned from the budget table so the parked rows share its columns;
                        // created on first use.
                        _tableDeleteBudgetInfo = _tableBudgetInfo.Clone();
                    }

                    #region 保存之前的金额

                    BudgetPurplanBll bb = new BudgetPurplanBll();
                    // The stored record for RELATION_CODE gives back the amounts as last saved,
                    // replacing any edits made in the grid. Without this, btnSelect_Click would
                    // add edited amounts back to usable amounts.
                    BudgetPurplanModel bbModel = bb.SelectOneByPrimary(_relationCode);
                    if (bbModel != null)
                    {
                        // A null or NaN stored amount is written as 0, so later reads of the
                        // parked row always find a number.
                        dr["MAKE_AMOUNT"] = ObjectExtra.IsNullOrDBNull(bbModel.MakeAmount) == false && double.IsNaN(bbModel.MakeAmount.Value) == false
                             ? bbModel.MakeAmount : 0;
                        dr["MAKE_GOODS_TYPE"] = ObjectExtra.IsNullOrDBNull(bbModel.MakeGoodsType) == false && double.IsNaN(bbModel.MakeGoodsType.Value) == false
                             ? bbModel.MakeGoodsType : 0;
                        dr["MAKE_PROJECT_TYPE"] = ObjectExtra.IsNullOrDBNull(bbModel.MakeProjectType) == false && double.IsNaN(bbModel.MakeProjectType.Value) == false
                              ? bbModel.MakeProjectType : 0;
                        dr["MAKE_SERVICE_TYPE"] = ObjectExtra.IsNullOrDBNull(bbModel.MakeServiceType) == false && double.IsNaN(bbModel.MakeServiceType.Value) == false
                              ? bbModel.MakeServiceType : 0;
                        // Marks the restored values as unchanged in the row's own change tracking.
                        dr.AcceptChanges();
                    }

                    #endregion
                    // The Delete state is what btnSelect_Click and other readers of the parked
                    // table use to tell removed rows apart.
                    dr["_state"] = OperEnum.Delete.ToString();

                    // Commits the state flag the same way, so the row's ItemArray is taken from
                    // settled values.
                    dr.AcceptChanges();

                    // Copied before removal, since the row itself is detached by Remove.
                    _tableDeleteBudgetInfo.Rows.Add(dr.ItemArray);
                }
                // The focused grid row itself is removed from the table, whatever the grid order.
                _tableBudgetInfo.Rows.Remove(dr);
                // Rebinding before recomputing lets the totals reflect the table without the
                // removed row.
                BindData();
                CalcTotalAmount();
            }
        }

        #endregion



        #endregion
    }

}
