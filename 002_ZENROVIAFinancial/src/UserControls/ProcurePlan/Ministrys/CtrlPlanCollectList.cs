/*
 * Lists purchase requests awaiting collection on two tabs, a batch-purchase tab and a
 * normal-purchase tab, and merges the rows a user selects into one collected plan. SearchPurPlan
 * builds a PurchasePlanModel from the current purchase unit and the active tab's date and
 * item-name filters, then rebinds that tab's grid from PurchasePlanBll. Load sets display formats
 * and header check boxes for both grids, then runs the search once per tab. CollectPurPlan
 * requires every selected row to share one planned purchase month, then hands a quoted ID list and
 * a GatPurPlanModel to GatPurPlanBll; on success the click handlers delete those rows from the
 * grid. Double-clicking a row cell opens that request read-only in the parent container and hides
 * this control until the view is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Common;
using Comm = ZENROVIA.Comm;
using Plover = ZENROVIA.Plover;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Ministrys
{
    /// <summary>
    /// 采购申请汇总列表
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class CtrlPlanCollectList : DevExpress.XtraEditors.XtraUserControl
    {
        public CtrlPlanCollectList()
        {
            // InitializeComponent must run first so the designer-created controls exist before any
            // later setup touches them.
            this.InitializeComponent();
            this.InitUiData();
        }

        private void InitUiData()
        {

        }
        /// <summary>
        /// 查询采购申请信息
        /// </summary>
        private void SearchPurPlan(bool batchFlag)
        {
            // batchFlag chooses which tab's filter controls and grid are used; both branches share
            // the unit ID and plan-state filter set here.
            Model.PurchasePlanModel purchasePlanModel = new Model.PurchasePlanModel();
            purchasePlanModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            purchasePlanModel.PurPlanState = "3";
            if (batchFlag)
            {
                // An empty Text means the year-month editor was cleared (the reset buttons set it
                // to null), so no date filter is sent; otherwise only the date part is kept.
                if (!string.IsNullOrEmpty(detBatchBegin.Text))
                {
                    purchasePlanModel.PlanPurchaseTime = detBatchBegin.DateTime.Date;
                }
                // The item-name filter stays empty when the box is blank or whitespace, and the
                // trimmed text is passed otherwise.
                var name = string.Empty;
                if (!string.IsNullOrEmpty(btnBatchPurItemName.Text.Trim()))
                {
                    name = btnBatchPurItemName.Text.Trim();
                }
                //批量采购
                purchasePlanModel.PurForm = "ssxs001";
                Bll.PurchasePlanBll purchasePlanBll = new Bll.PurchasePlanBll();
                DataTable collectPurPlanRows = purchasePlanBll.GetCollectPurchasePlanInfo(purchasePlanModel, name);
                // Clearing the data source first means an empty or null result leaves the grid
                // empty instead of still showing the previous query's rows.
                gdcBatchPurPlanList.DataSource = null;
                if (collectPurPlanRows != null && collectPurPlanRows.Rows.Count > 0)
                {
                    Common.GridViewHelper.SetColFildName(this.gdvBatchPurPlanList, collectPurPlanRows);
                    gdcBatchPurPlanList.DataSource = collectPurPlanRows;
                    // Setting BestFitMaxRowCount to the row count lets BestFitColumns measure
                    // every returned row.
                    gdvBatchPurPlanList.BestFitMaxRowCount = collectPurPlanRows.Rows.Count;
                    gdvBatchPurPlanList.BestFitColumns();
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(detBegin.Text))
                {
                    purchasePlanModel.PlanPurchaseTime = detBegin.DateTime.Date;
                }
                // The normal tab leaves PurForm unset, so its query carries only the unit, state,
                // date and name filters.
                var name = string.Empty;
                if (!string.IsNullOrEmpty(btnPurItemName.Text.Trim()))
                {
                    name = btnPurItemName.Text.Trim();
                }
                Bll.PurchasePlanBll purchasePlanBll = new Bll.PurchasePlanBll();
                DataTable collectPurPlanRows = purchasePlanBll.GetCollectPurchasePlanInfo(purchasePlanModel, name);
                gdcPurPlanList.DataSource = null;
                if (collectPurPlanRows != null && collectPurPlanRows.Rows.Count > 0)
                {
                    // When column 0 uses a check editor, a bool column "_chk" is added to the
                    // returned table and column 0 is bound to it, so each row's check state lives
                    // in the DataTable; new cells are null, which the editor shows as unchecked.
                    if (gdvPurPlanList.Columns[0].ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)
                    {
                        collectPurPlanRows.Columns.Add(new DataColumn("_chk", typeof(bool)));
                        gdvPurPlanList.Columns[0].FieldName = "_chk";
                    }
                    gdcPurPlanList.DataSource = collectPurPlanRows;
                    gdvPurPlanList.BestFitMaxRowCount = collectPurPlanRows.Rows.Count;
                    gdvPurPlanList.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// 采购申请汇总
        /// </summary>
        private bool CollectPurPlan(List<DataRow> collectRows, bool batchFlag)
        {
            // Returns false after showing a message for an empty selection or mixed months;
            // otherwise returns what InsertGatPurPlans reports.
            bool bol = false;
            System.Text.StringBuilder purchasePlanIds = new System.Text.StringBuilder();
            if (collectRows == null || collectRows.Count <= 0)
            {
                Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, "请选择需要汇总的数据！");
                return bol;
            }
            //验证是否是同一月份的数据
            var chooseMonth = Convert.ToDateTime(collectRows[0]["PLAN_PURCHASE_TIME"]).ToString("yyyy-MM");
            foreach (DataRow row in collectRows)
            {
                if (!chooseMonth.Equals(Convert.ToDateTime(row["PLAN_PURCHASE_TIME"]).ToString("yyyy-MM")))
                {
                    Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, "请选择同一月份数据汇总。");
                    return bol;
                }
                // Builds a parenthesised list of single-quoted IDs with embedded quotes doubled:
                // IDs A and B become ('A','B'), and the closing parenthesis is appended after the
                // loop.
                if (purchasePlanIds.Length > 0)
                {
                    purchasePlanIds.Append(",'" + row["PURCHASE_PLAN_ID"].ToString().Replace("'", "''") + "'");
                }
                else
                {
                    purchasePlanIds.Append("('" + row["PURCHASE_PLAN_ID"].ToString().Replace("'", "''") + "'");
                }
            }
            purchasePlanIds.Append(")");
            Model.GatPurPlanModel model = new Model.GatPurPlanModel();
            model.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            model.UnitName = SysParam.CurrentPurchaseUnit.UnitName;//单位名称
            model.GatPerson = SysParam.CurrentUser.OperatorCode;//申报人
            model.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;//填报单位
            model.ReportType = Comm.SysConfig.GetReportType();
            model.AmountUnit = ((int)SysParam.MoneyUnit).ToString();//金额单位
            model.CompilePersonName = SysParam.CurrentUser.OperatorName;//编制人
            model.MinOrgCode = SysParam.CurrentUser.OrgId;//所属单位
            // The planned time comes from the first row; the month check above ensures that every
            // other row falls in the same month.
            model.PlanPurchaseTime = Convert.ToDateTime(collectRows[0]["PLAN_PURCHASE_TIME"]).Date;
            model.Orgsign = SysParam.CurrentPurchaseUnit.Orgsign;
            model.GatLevel = "1";//汇总等级为单位级

            Bll.GatPurPlanBll bll = new Bll.GatPurPlanBll();
            // batchFlag and the unit's org code go to the BLL with the ID list; the caller only
            // removes rows when this returns true.
            bol = bll.InsertGatPurPlans(model, purchasePlanIds.ToString(), SysParam.CurrentPurchaseUnit.OrgCode, batchFlag);
            return bol;
        }

        private void PurchasePlanView(string purchasePlanId)
        {
            // Opens the request in view mode and docks it into this control's parent, so Parent
            // must be set; the Disposed handler later makes this list visible again.
            var control = new ProcurePlan.CtrlCentralizedPurchasing(Comm.SysEnum.OperEnum.View, purchasePlanId, null, false, null);
            control.Dock = DockStyle.Fill;
            control.Disposed += CtrlCentralizedPurchasing_Disposed;
            this.Parent.Controls.Add(control);
            this.Visible = false;
            this.Visible = false;
        }
        #region ===窗体事件===

        private void CtrlPlanCollectList_Load(object sender, EventArgs e)
        {
            // In the designer, format and header-check setup is skipped, but the two searches
            // below run either way.
            if (!DesignMode)
            {
                var unit = string.Empty;
                // The money-unit name is appended to each label's designer caption.
                unit = Comm.SysEnum.JEDWMethod(SysParam.MoneyUnit);
                lblJEDW.Text += unit;
                lblJEDW1.Text += unit;

                // Each pair applies the same format to a field in both grids, using the SysFormat
                // codes exactly as given.
                ORG_FORM.DisplayFormat.Format = new Common.SysFormat("007");
                orgForm.DisplayFormat.Format = new Common.SysFormat("007");
                PUR_FORM.DisplayFormat.Format = new Common.SysFormat("008");
                purForm.DisplayFormat.Format = new Common.SysFormat("008");
                PUR_MET.DisplayFormat.Format = new Common.SysFormat("009");
                purMet.DisplayFormat.Format = new Common.SysFormat("009");
                IS_LOCAL.DisplayFormat.Format = new Common.SysFormat("YESNO");
                isLocal.DisplayFormat.Format = new Common.SysFormat("YESNO");
                IS_IMPORT.DisplayFormat.Format = new Common.SysFormat("YESNO");
                isImport.DisplayFormat.Format = new Common.SysFormat("YESNO");
                PUR_PLAN_STATE.DisplayFormat.Format = new Common.SysFormat("CGJHZT");
                purPlanState.DisplayFormat.Format = new Common.SysFormat("CGJHZT");

                Common.SysFormat.SetFormatYearMonth(PLAN_PURCHASE_TIME);
                Common.SysFormat.SetFormatYearMonth(planPurchaseTime);
                Common.SysFormat.SetFormatYearMonthDay(COMPILE_TIME);
                Common.SysFormat.SetFormatYearMonthDay(compileTime);

                Common.SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNT);
                Common.SysFormat.SetFormatMoney(purchaseTotalAmount);
                // A header check helper is attached to each grid and kept in a field for the
                // control's lifetime.
                m_BatchDevGridHeaderCheck = new Common.DevGridHeaderCheck(gdcBatchPurPlanList);
                m_DevGridHeaderCheck = new Common.DevGridHeaderCheck(gdcPurPlanList);
            }
            //加载采购申请汇总列表
            SearchPurPlan(true);
            SearchPurPlan(false);
        }

        private void btnSearchBatch_Click(object sender, EventArgs e)
        {
            //加载采购申请汇总列表
            SearchPurPlan(true);
        }

        private void btnBatchCollect_Click(object sender, EventArgs e)
        {
            Common.SingleMethodHelper.DoAction(this, () =>
            {
                // Rows are deleted only after the BLL reports success; Delete removes them from
                // the table's default view, and RefreshData redraws the grid without them.
                List<DataRow> collectRows = Common.GridFillDataHelper.GetGridViewSelectedData(gdvBatchPurPlanList);
                //采购申请汇总
                if (CollectPurPlan(collectRows, true))
                {
                    //汇总后刷表中将其移除
                    foreach (DataRow row in collectRows)
                    {
                        row.Delete();
                    }
                    gdvBatchPurPlanList.RefreshData();
                    Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, "汇总成功！");
                }
            });
        }

        private void btnResetBatch_Click(object sender, EventArgs e)
        {
            // Reset clears the filters only; the grid keeps its rows until the next search.
            detBatchBegin.Text = null;
            btnBatchPurItemName.Text = string.Empty;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            //加载采购申请汇总列表
            SearchPurPlan(false);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            detBegin.Text = null;
            btnPurItemName.Text = string.Empty;
        }

        private void btnCollect_Click(object sender, EventArgs e)
        {
            Common.SingleMethodHelper.DoAction(this, () =>
            {
                // Same flow as the batch button, but it reads the normal grid and passes batchFlag
                // false.
                List<DataRow> collectRows = Common.GridFillDataHelper.GetGridViewSelectedData(gdvPurPlanList);
                //采购申请汇总
                if (CollectPurPlan(collectRows, false))
                {
                    //汇总后刷表中将其移除
                    foreach (DataRow row in collectRows)
                    {
                        row.Delete();
                    }
                    gdvPurPlanList.RefreshData();
                    Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, "汇总成功！");
                }
            });
        }

        private void gdvBatchPurPlanList_DoubleClick(object sender, EventArgs e)
        {
            Common.SingleMethodHelper.DoAction(this, () =>
            {
                // Only mouse double-clicks are handled; CalcHitInfo at the click position means
                // headers and empty space are ignored and only a row cell opens its request.
                var ea = e as MouseEventArgs;
                if (ea == null)
                {
                    return;
                }
                var hitInfo = gdvBatchPurPlanList.CalcHitInfo(ea.X, ea.Y);
                if (hitInfo.InRowCell)
                {
                    var row = gdvBatchPurPlanList.GetDataRow(hitInfo.RowHandle);
                    PurchasePlanView(row["PURCHASE_PLAN_ID"].ToString());
                }
            });
        }

        private void gdvPurPlanList_DoubleClick(object sender, EventArgs e)
        {
            Common.SingleMethodHelper.DoAction(this, () =>
            {
                var ea = e as MouseEventArgs;
                if (ea == null)
                {
                    return;
                }
                var hitInfo = gdvPurPlanList.CalcHitInfo(ea.X, ea.Y);
                if (hitInfo.InRowCell)
                {
                    var row = gdvPurPlanList.GetDataRow(hitInfo.RowHandle);
                    PurchasePlanView(row["PURCHASE_PLAN_ID"].ToString());
                }
            });
        }

        private void CtrlCentralizedPurchasing_Disposed(object sender, EventArgs e)
        {
            // Restores this list when the view control opened by PurchasePlanView is disposed.
            this.Visible = true;
        }
        #endregion
    }
}
