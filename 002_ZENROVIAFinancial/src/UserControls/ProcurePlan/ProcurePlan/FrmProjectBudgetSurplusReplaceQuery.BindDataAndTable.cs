/*
 * Builds and fills the in-memory budget table behind the form's budget grids and its three
 * fund-type amount boxes. InitTable creates the column set. AddBudgetPurplan appends one row from
 * a budget model, with its made amount empty. BindData moves rows whose fund type passes
 * IsZJXZ004, IsZJXZ005 or IsZJXZ006 into txtZJXZ004, txtZJXZ005 and txtZJXZ006, binds the
 * remaining rows to gcBugetPuer, and sets each box's MaxValue from BudgetPurplanBll totals, less
 * contract sums for two of them. All three methods share _tableBudgetInfo, which InitTable must
 * create before AddBudgetPurplan can add rows to it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.UserControls.BaseDataManage;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class FrmProjectBudgetSurplusReplaceQuery : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 绑定预算
        /// </summary>
        private void BindData()
        {
            var bll = new BudgetPurplanBll();
            // These records drive usedAmount below; a null result leaves usedAmount at 0.
            var models=bll.SelectByApprovedPrePurchasePlanId(_purPlanId);
            double usedAmount = 0;
            if (models!=null)
            {
                foreach (var model in models)
                {
                    // Only records whose FundType is exactly "zjxz005" add their MakeAmount to
                    // usedAmount.
                    if (model.FundType.Equals("zjxz005"))
                        usedAmount += model.MakeAmount.Value;
                }
            }
            var ptbll = new ZENROVIA.Financial.Bll.ProjExtVerifInfoBll();
            var ptmodel = ptbll.SelectUsedAmountByPurchasePlanId(_purPlanId);
            // ptusedAmount is later subtracted from usedAmount to give the figure shown in
            // txtZJXZ005.
            double ptusedAmount = ptmodel;
            if (_tableBudgetInfo != null)
            {
                #region 查询资金性质
                // Clone copies only the schema, so tempbudgetInfo starts empty and receives copies
                // of the fund-type rows through ItemArray.
                System.Data.DataTable tempbudgetInfo = _tableBudgetInfo.Clone();
                List<System.Data.DataRow> tempListZJXZ = new List<System.Data.DataRow>();
                foreach (System.Data.DataRow tempB in _tableBudgetInfo.Rows)
                {
                    if (ZENROVIA.Financial.Bll.BaseDataBll.IsZJXZ004(tempB["FUND_TYPE"].ToString()) || ZENROVIA.Financial.Bll.BaseDataBll.IsZJXZ005(tempB["FUND_TYPE"].ToString()) || ZENROVIA.Financial.Bll.BaseDataBll.IsZJXZ006(tempB["FUND_TYPE"].ToString()))
                    {
                        // Rows are collected here and removed after the loop, because removing
                        // rows from _tableBudgetInfo while enumerating its Rows would invalidate
                        // the enumeration.
                        tempListZJXZ.Add(tempB);
                        tempbudgetInfo.Rows.Add(tempB.ItemArray);
                    }
                }
                // After this, _tableBudgetInfo holds only rows of other fund types, and the copies
                // in tempbudgetInfo keep the removed values.
                tempListZJXZ.ForEach(n => _tableBudgetInfo.Rows.Remove(n));
                foreach (System.Data.DataRow rows1 in tempbudgetInfo.Rows)
                {
                    if (ZENROVIA.Financial.Bll.BaseDataBll.IsZJXZ005(rows1["FUND_TYPE"].ToString()))
                    {
                        // Every column is created without a type, so MAKE_AMOUNT holds text and
                        // its sign is read from a leading minus. AllowNegative is only ever
                        // switched on here, never back off.
                        if (rows1["MAKE_AMOUNT"].ToString().StartsWith("-"))
                        {
                            this.txtZJXZ005.AllowNegative = true;
                        }
                        // The box shows the computed balance, not the row's MAKE_AMOUNT. For
                        // example, usedAmount 1000 and ptusedAmount 300 give 700.
                        this.txtZJXZ005.MoneyText = (usedAmount - ptusedAmount).ToString();
                        // Tag keeps the row's values with the control, since the row itself is no
                        // longer in _tableBudgetInfo.
                        this.txtZJXZ005.Tag = rows1.ItemArray;
                    }
                    else if (ZENROVIA.Financial.Bll.BaseDataBll.IsZJXZ004(rows1["FUND_TYPE"].ToString()))
                    {
                        if (rows1["MAKE_AMOUNT"].ToString().StartsWith("-"))
                        {
                            this.txtZJXZ004.AllowNegative = true;
                        }
                        // Unlike txtZJXZ005, this box shows the row's own MAKE_AMOUNT text.
                        this.txtZJXZ004.MoneyText = rows1["MAKE_AMOUNT"].ToString();
                        this.txtZJXZ004.Tag = rows1.ItemArray;
                    }
                    else if (ZENROVIA.Financial.Bll.BaseDataBll.IsZJXZ006(rows1["FUND_TYPE"].ToString()))
                    {
                        if (rows1["MAKE_AMOUNT"].ToString().StartsWith("-"))
                        {
                            this.txtZJXZ006.AllowNegative = true;
                        }
                        this.txtZJXZ006.MoneyText = rows1["MAKE_AMOUNT"].ToString();
                        this.txtZJXZ006.Tag = rows1.ItemArray;
                    }
                } 
                #endregion
                // The grid is bound after the fund-type rows are removed, so it shows only the
                // other budget rows.
                gcBugetPuer.DataSource = _tableBudgetInfo;
                #region 选择全部预算数据
                // tempbudgetinfo is a flag, distinct from the local tempbudgetInfo. Clearing it
                // below means the copy for gridControl1 is built only on a call where the flag is
                // true.
                if (tempbudgetinfo)
                {
                    System.Data.DataTable tempbudgetInfo1 = _tableBudgetInfo.Clone();
                    // Select() with no filter returns every current row. ImportRow copies each one
                    // into a separate table, so gridControl1 does not share rows with gcBugetPuer.
                    System.Data.DataRow[] tempB1 = _tableBudgetInfo.Select();
                    for (int tempi = 0; tempi < tempB1.Length; tempi++)
                    {
                        tempbudgetInfo1.ImportRow(tempB1[tempi]);
                    }
                    gridControl1.DataSource = tempbudgetInfo1;
                    tempbudgetinfo = false;
                } 
                #endregion
            }
            else
            {
                // With no budget table, both grids are cleared and the amount boxes keep whatever
                // they held.
                gcBugetPuer.DataSource = null;
                gridControl1.DataSource = null;
            }

            var procinfobll = new ItemProcinfoBll();
            // Each procedure item's ExecuteCode is used below to look up its contract records.
            var procinfoes = procinfobll.SelectByPurchasePlanId(_prePurPlanId);

            double textMoneyHGFF = 0.0;
            double textMoneyTVA = 0.0;
            foreach (var item in procinfoes)
            {
                // A new ProConInfoBll is created for every procedure item; a plan with no items
                // leaves both totals at 0.0.
                ProConInfoBll conifobll = new ProConInfoBll();
                var conifoes = conifobll.SelectByExecuteCode(item.ExecuteCode);
                foreach (ProConInfoModel conifo in conifoes)
                {
                    // Each pass adds to both totals, so every contract row of every procedure
                    // item counts toward the deduction below.
                    textMoneyHGFF += conifo.NoBudgetMoney.Value;
                    textMoneyTVA += conifo.OtherMoney.Value;
                }
            }

            // When the list is null, no MaxValue is set, and the boxes keep the limits they
            // already had.
            if (_prePurPlanUsedBudgetList != null)
            {
                    //每种资金性质有且只有一个 所以这里不使用ForEach
                    //教育厅拨款
                    var tModelZjxz005 =
                        this._prePurPlanUsedBudgetList.Find(
                            n => n.MakeAmount.HasValue && ZENROVIA.Financial.Bll.BaseDataBll.IsZJXZ005(n.FundType));
                    if (tModelZjxz005 != null)
                    {
                        this.txtZJXZ005.MaxValue = tModelZjxz005.MakeAmount.Value;
                        var tmBll = new BudgetPurplanBll();
                        // textMoneyTVA holds the OtherMoney summed over every contract row read in
                        // the loop above.
                        this.txtZJXZ005.MaxValue =
                            tmBll.SelectAllAmountByPurchasePlanId(tModelZjxz005.PurchasePlanId,_purPlanId,"zjxz005")-
                            textMoneyTVA;
                        // AllowNegative is turned on only when the resulting limit is positive;
                        // otherwise it is left as set earlier.
                        if (this.txtZJXZ005.MaxValue > 0&&this.txtZJXZ005.MaxValue.HasValue)
                            this.txtZJXZ005.AllowNegative = true;                 
                    }
                    //海关罚没
                    var tModelZjxz004 =
                        this._prePurPlanUsedBudgetList.Find(
                            n => n.MakeAmount.HasValue && ZENROVIA.Financial.Bll.BaseDataBll.IsZJXZ004(n.FundType));

                    if (tModelZjxz004 != null)
                    {
                        this.txtZJXZ004.MaxValue = tModelZjxz004.MakeAmount.Value;
                        var tmBll = new BudgetPurplanBll();
                        // Same scheme as txtZJXZ005, but the deduction is the NoBudgetMoney total.
                        // For example, 8000 − 500 gives a MaxValue of 7500.
                        this.txtZJXZ004.MaxValue = tmBll.SelectAllAmountByPurchasePlanId(
                            tModelZjxz004.PurchasePlanId,_purPlanId,"zjxz004") - textMoneyHGFF;
                        if (this.txtZJXZ004.MaxValue > 0 && this.txtZJXZ004.MaxValue.HasValue)
                            this.txtZJXZ004.AllowNegative = true;
                    }
                    //目标支持
                    BudgetPurplanModel tModelZjxz006 =
                        this._prePurPlanUsedBudgetList.Find(
                            n => n.MakeAmount.HasValue && ZENROVIA.Financial.Bll.BaseDataBll.IsZJXZ006(n.FundType));
                    if (tModelZjxz006 != null)
                    {
                        this.txtZJXZ006.MaxValue = tModelZjxz006.MakeAmount.Value;
                        var tmBll = new BudgetPurplanBll();
                        // No contract amount is subtracted for this fund type, so the limit is the
                        // BudgetPurplanBll total as returned.
                        this.txtZJXZ006.MaxValue = tmBll.SelectAllAmountByPurchasePlanId(
                            tModelZjxz006.PurchasePlanId, _purPlanId, "zjxz006");
                        if (this.txtZJXZ006.MaxValue > 0 && this.txtZJXZ006.MaxValue.HasValue)
                            this.txtZJXZ006.AllowNegative = true;
                    }  
            }
        }

        /// <summary>
        /// 向预算指标表添加一行预算（制定金额为空）
        /// </summary>
        /// <param name="pBudgetInfoModel"></param>
        /// <param name="_pOperEnum"></param>
        private void AddBudgetPurplan(ZENROVIA.Financial.Model.BudgetInfoModel pBudgetInfoModel, ZENROVIA.Comm.SysEnum.OperEnum _pOperEnum)
        {
            // A null model adds nothing and leaves the table unchanged.
            if (pBudgetInfoModel == null)
            {
                return;
            }

            // NewRow takes the schema built by InitTable, so every column name assigned below must
            // exist there.
            System.Data.DataRow row = _tableBudgetInfo.NewRow();
            row["INDEX_FILE_CODE"] = pBudgetInfoModel.IndexFileCode;
            row["FUND_TYPE"] = pBudgetInfoModel.FundType;
            row["ECONOMY_SUBJECT"] = pBudgetInfoModel.EconomySubject;
            row["FUNCTION_SUBJECT"] = pBudgetInfoModel.FunctionSubject;
            row["INCOME_SUBJECT"] = pBudgetInfoModel.IncomeSubject;
            row["PUR_PRO_NAME"] = pBudgetInfoModel.PurProName;
            row["BUDGET_SOURDE"] = pBudgetInfoModel.BudgetSourde;
            row["BUDGET_TYPE"] = pBudgetInfoModel.BudgetType;
            row["PAY_KIND"] = pBudgetInfoModel.PayKind;
            #region
            // GOODS_TYPE gets DBNull when ObjectExtra.IsNullOrDBNull reports the model value
            // empty.
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.GoodsType))
            {
                row["GOODS_TYPE"] = System.DBNull.Value;
            }
            else
            {
                row["GOODS_TYPE"] = pBudgetInfoModel.GoodsType;
              
            }
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.UsableGoodsType))
            {
                // With no usable goods type on the model, the row's base goods type is copied
                // across.
                row["USABLE_GOODS_TYPE"] = row["GOODS_TYPE"];
            }
            else
            {
                row["USABLE_GOODS_TYPE"] = pBudgetInfoModel.UsableGoodsType;
            }
            row["MAKE_GOODS_TYPE"] = System.DBNull.Value;
         
            // Because USABLE_GOODS_TYPE already falls back to GOODS_TYPE, this column equals it
            // unless both are empty. For example, GOODS_TYPE "A" with no usable value gives "A" in
            // both columns.
            row["_usable_goods"] = ObjectExtra.IsNullOrDBNull(row["USABLE_GOODS_TYPE"]) ? row["GOODS_TYPE"] : row["USABLE_GOODS_TYPE"];
            //项目类型
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.ProjectType))
            {
                row["PROJECT_TYPE"] = System.DBNull.Value;
            }
            else
            {
                row["PROJECT_TYPE"] = pBudgetInfoModel.ProjectType;
             }
            
            // Project type follows the same fallback as goods type: the usable value falls back to
            // the base value, and _usable_project takes whichever is set.
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.UsableProjectType))
            {
                row["USABLE_PROJECT_TYPE"] = row["PROJECT_TYPE"];
            }
            else
            {
                row["USABLE_PROJECT_TYPE"] = pBudgetInfoModel.UsableProjectType;
            }
            row["MAKE_PROJECT_TYPE"] = System.DBNull.Value;
            row["_usable_project"] = ObjectExtra.IsNullOrDBNull(row["USABLE_PROJECT_TYPE"]) ? row["PROJECT_TYPE"] : row["USABLE_PROJECT_TYPE"];
            //服务类型
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.ServiceType))
            {
                row["SERVICE_TYPE"] = System.DBNull.Value;
            }
            else
            {
                row["SERVICE_TYPE"] = pBudgetInfoModel.ServiceType;
            }
           
            // Service type follows the same fallback again, so all three _usable_ columns are
            // filled the same way.
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.UsableServiceType))
            {
                row["USABLE_SERVICE_TYPE"] = row["SERVICE_TYPE"];
            }
            else
            {
                row["USABLE_SERVICE_TYPE"] = pBudgetInfoModel.UsableServiceType;
            }
            row["MAKE_SERVICE_TYPE"] = System.DBNull.Value;
            row["_usable_service"] = ObjectExtra.IsNullOrDBNull(row["USABLE_SERVICE_TYPE"]) ? row["SERVICE_TYPE"] : row["USABLE_SERVICE_TYPE"];

            #endregion 
            // New rows start with no made amount, so BindData and the grids see an empty
            // MAKE_AMOUNT until one is entered.
            row["MAKE_AMOUNT"] = System.DBNull.Value;
            // A null or NaN usable amount is stored as DBNull rather than as the text "NaN".
            if (ObjectExtra.IsNullOrDBNull(pBudgetInfoModel.UsableAmount) || double.IsNaN(pBudgetInfoModel.UsableAmount.Value))
            {
                row["USABLE_AMOUNT"] = System.DBNull.Value;
            }
            else
            {
                row["USABLE_AMOUNT"] = pBudgetInfoModel.UsableAmount;
            }
            if (double.IsNaN(pBudgetInfoModel.BudgetTotalAmount))
            {
                row["GOV_PUR_TOTAL_AMOUNT"] = System.DBNull.Value;                
            }
            else
            {
                row["GOV_PUR_TOTAL_AMOUNT"] = pBudgetInfoModel.GovPurTotalAmount;                
            }

            // The "N" format gives 32 hex digits without hyphens. A fresh GUID gives every added
            // row a distinct code, even when the same budget model is added twice.
            row["RELATION_CODE"] = System.Guid.NewGuid().ToString("N");
            row["BUDGET_CODE"] = pBudgetInfoModel.BudgetCode;

            // The plan type is stored as the enum's integer value in text form, such as "1", not
            // as its name.
            row["PUR_PLAN_TYPE"] = ((int)_purPlanTypeEnum).ToString();
            row["PURCHASE_PLAN_ID"] = _purPlanId;
            // _state records the operation as the enum member's name, since AcceptChanges below
            // resets RowState.
            row["_state"] = _pOperEnum.ToString();

            _tableBudgetInfo.Rows.Add(row);
            // AcceptChanges marks every row in the table as Unchanged and makes any pending
            // removals final, so RowState no longer shows which rows were added.
            _tableBudgetInfo.AcceptChanges();
        }

        /// <summary>
        /// 预算指标表
        /// </summary>
        private void InitTable()
        {
            // Calling this replaces the table and drops all of its rows. BindData and the grids
            // must be rebound afterwards to see the new table.
            _tableBudgetInfo = new System.Data.DataTable();
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("INDEX_FILE_CODE"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("FUND_TYPE"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("ECONOMY_SUBJECT"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("FUNCTION_SUBJECT"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("INCOME_SUBJECT"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("PUR_PRO_NAME"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("BUDGET_SOURDE"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("BUDGET_TYPE"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("PAY_KIND"));
            // No DataType is given for any column, so each is a string column. Amounts are stored
            // as text, which is why BindData reads their sign from the first character.
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("MAKE_AMOUNT"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("USABLE_AMOUNT"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("GOV_PUR_TOTAL_AMOUNT"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("BUDGET_TOTAL_AMOUNT"));

            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("MAKE_GOODS_TYPE"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("USABLE_GOODS_TYPE"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("GOODS_TYPE"));
            
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("MAKE_PROJECT_TYPE"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("USABLE_PROJECT_TYPE"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("PROJECT_TYPE"));
            
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("MAKE_SERVICE_TYPE"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("USABLE_SERVICE_TYPE"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("SERVICE_TYPE"));
            // RELATION_CODE receives a new GUID for each row from AddBudgetPurplan.
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("RELATION_CODE"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("BUDGET_CODE"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("PUR_PLAN_TYPE"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("PURCHASE_PLAN_ID"));
            // The underscore-prefixed columns hold working state for the form: _state is the
            // operation name, and the _usable_ columns are the fallback values computed in
            // AddBudgetPurplan.
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("_state"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("_usable_goods"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("_usable_service"));
            _tableBudgetInfo.Columns.Add(new System.Data.DataColumn("_usable_project"));
        }

    }
}
