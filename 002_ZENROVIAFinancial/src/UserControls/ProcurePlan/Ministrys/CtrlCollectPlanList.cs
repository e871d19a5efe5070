/*
 * Lists summarised procurement applications for the current purchase unit on two tabs, each with
 * its own filter editors and grid, and both served by one query method switched by a bool flag.
 * SearchGatPurPlan builds a GatPurPlanModel from one tab's filters, calls GatPurPlanBll and
 * rebinds that tab's grid. Load sets the column display formats and header-check helpers, then
 * runs both queries. Editing hides this control and puts a CtrlCollectPlanBaseInfo into the same
 * parent; when that editor is disposed, this control reappears and requeries its tab. Delete and
 * pending-report actions send the checked rows' ids to the BLL and, on success, remove those rows
 * from the bound table without requerying.
 */
namespace ZENROVIA.Financial.UserControls.ProcurePlan.Ministrys
{
    #region 命名空间

    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using ZENROVIA.Financial.Bll;
    using ZENROVIA.Financial.Common;
    using ZENROVIA.Financial.Model;
    using ZENROVIA.Financial.Properties;
    using ZENROVIA.Plover.Forms.MessageBox;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    ///   控件。已汇总采购申请列表
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlCollectPlanList : DevExpress.XtraEditors.XtraUserControl
    {
        #region 字段

        /// <summary>
        /// Header-checkbox helper for the unbatched grid. It stays null until Load runs outside
        /// design mode.
        /// </summary>
        private DevGridHeaderCheck m_DevGridHeaderCheck = null;
        /// <summary>
        /// Header-checkbox helper for the batch grid, created in Load alongside the unbatched one.
        /// </summary>
        private DevGridHeaderCheck m_BatchDevGridHeaderCheck = null;

        #endregion

        #region 构造函数

        /// <summary>
        ///   构造函数
        /// </summary>
        public CtrlCollectPlanList()
        {
            // Must run before InitUiData, because that method binds data into imgcboOrgForm, which
            // InitializeComponent creates.
            this.InitializeComponent();
            this.InitUiData();
        }

        #endregion

        #region 事件

        /// <summary>
        /// Binds the organisation-form filter combo with key "007", the same key Load gives to
        /// SysFormat for both organisation-form columns, so the filter and the grid display read
        /// from one code list.
        /// </summary>
        private void InitUiData()
        {
            //组织形式
            ImageComboBoxEditHelper.BindData(imgcboOrgForm, "007", 0);
        }

        /// <summary>
        /// 查询汇总采购申请
        /// </summary>
        /// <param name="batchFlag"></param>
        private void SearchGatPurPlan(bool batchFlag)
        {
            // Both branches share this base filter: the current purchase unit and plan state "1".
            // Only records in that state are listed, so any action that changes a record's state
            // removes it from the next query's results.
            Model.GatPurPlanModel model = new GatPurPlanModel();
            model.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            model.PurPlanState = "1";
            if (batchFlag)
            {
                // Each optional filter is copied into the model only when its editor has non-blank
                // text after trimming. Otherwise the model property is left unset.
                if (!string.IsNullOrEmpty(this.txtBatchGatPurPlanCode.Text.Trim()))
                {
                    model.GatPurPlanCode = this.txtBatchGatPurPlanCode.Text.Trim();
                }
                // The editor works in year-month mode, and DateTime.Date drops the time part.
                // Picking 2024-03 therefore filters on midnight of the date the editor holds.
                if (!string.IsNullOrEmpty(this.detBatchPlanPurchaseTime.Text))
                {
                    model.PlanPurchaseTime = this.detBatchPlanPurchaseTime.DateTime.Date;
                }
                // The item name is not a model field. It goes to the BLL as a separate second
                // argument and stays an empty string when the editor is blank.
                string purItemName = string.Empty;
                if (!string.IsNullOrEmpty(this.btnBatchPurItemName.Text.Trim()))
                {
                    purItemName = this.btnBatchPurItemName.Text.Trim();
                }
                //批量采购
                model.PurForm = "ssxs001";
                // Only the batch branch sets PurForm, to the fixed code above. It has no
                // organisation-form filter, unlike the other branch.
                Bll.GatPurPlanBll bll = new GatPurPlanBll();
                System.Data.DataTable dt = bll.GetAllGatPurPlanInfosByGatPurPlanInfo(model, purItemName);
                // The data source is cleared before the null/empty check. A null or empty result
                // then leaves the grid blank instead of showing the previous query's rows.
                this.gdcBatchPurPlanList.DataSource = null;
                if (dt != null && dt.Rows.Count > 0)
                {
                    //复选框
                    GridViewHelper.SetColFildName(this.gdvBatchPurPlanList, dt);
                    // The batch columns in the designer have no FieldName. SetColFildName is what
                    // links them to dt's columns, so it must run before the grid is bound.
                    this.gdcBatchPurPlanList.DataSource = dt;
                    // Setting BestFitMaxRowCount to the row count makes BestFitColumns measure
                    // every row, so column widths fit the widest value returned.
                    this.gdvBatchPurPlanList.BestFitMaxRowCount = dt.Rows.Count;
                    this.gdvBatchPurPlanList.BestFitColumns();
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(this.txtGatPurPlanCode.Text.Trim()))
                {
                    model.GatPurPlanCode = this.txtGatPurPlanCode.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.detPlanPurchaseTime.Text))
                {
                    model.PlanPurchaseTime = this.detPlanPurchaseTime.DateTime.Date;
                }
                string purItemName = string.Empty;
                if (!string.IsNullOrEmpty(this.btnPurItemName.Text.Trim()))
                {
                    purItemName = this.btnPurItemName.Text.Trim();
                }
                //组织形式
                model.OrgForm = this.imgcboOrgForm.EditValue.ToString();
                // OrgForm is taken from the combo's EditValue on every unbatched query.
                // btnReset_Click returns the combo to the first bound item.
                Bll.GatPurPlanBll bll = new GatPurPlanBll();
                System.Data.DataTable dt = bll.GetAllGatPurPlanInfosByGatPurPlanInfo(model, purItemName);
                this.gdcPurPlanList.DataSource = null;
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Unlike the batch grid, the unbatched grid's first column is given a new bool
                    // column "_chk" in the returned table when its editor is a check edit. This
                    // gives the checkbox a writable field, while the other columns bind through
                    // their designer FieldNames.
                    if(this.gdvPurPlanList.Columns[0].ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)
                    {
                        dt.Columns.Add(new DataColumn("_chk", typeof(bool)));
                        this.gdvPurPlanList.Columns[0].FieldName = "_chk";
                    }
                    this.gdcPurPlanList.DataSource = dt;
                    // Measures every returned row when best-fitting, as in the batch branch.
                    this.gdvPurPlanList.BestFitMaxRowCount = dt.Rows.Count;
                    this.gdvPurPlanList.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// Opens the edit control for one row in place of this list. It creates the control from
        /// the row and subscribes the Disposed handler that matches batchFlag. It then disposes any
        /// existing CtrlCollectPlanBaseInfo among the parent's controls, adds the new one and hides
        /// this control. This control needs a Parent when it is called.
        /// </summary>
        private void CtrlBaseInfoEdit(DataRow collectPlanRow, bool batchFlag)
        {
            CtrlCollectPlanBaseInfo ctrlBase = new CtrlCollectPlanBaseInfo(collectPlanRow);
            ctrlBase.Dock = DockStyle.Fill;
            if (batchFlag)
            {
                // The handler chosen here decides which tab is requeried when the editor closes.
                ctrlBase.Disposed += this.BatchBaseInfo_Disposed;
            }
            else
            {
                ctrlBase.Disposed += this.BaseInfo_Disposed;
            }
            //先释放掉Parent类型相同的控件
            foreach (Control ctrl in this.Parent.Controls)
            {
                // The type comparison is exact, so only controls of exactly
                // CtrlCollectPlanBaseInfo are disposed here. Instances of subclasses are left in
                // place.
                if (ctrl.GetType() == typeof(CtrlCollectPlanBaseInfo))
                {
                    ctrl.Dispose();
                }
            }
            this.Parent.Controls.Add(ctrlBase);
            // This control stays hidden until one of the Disposed handlers sets Visible back to
            // true.
            this.Visible = false;
        }

        /// <summary>
        /// In design mode, the amount-unit labels, column formats and header-check helpers are
        /// skipped. Both queries still run in every case.
        /// </summary>
        private void CtrlCollectPlanList_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                string moneyMethodType;
                // Converts SysParam.MoneyUnit to text. That text is appended with += to each
                // amount-unit label's designer caption.
                moneyMethodType = ZENROVIA.Comm.SysEnum.JEDWMethod(SysParam.MoneyUnit);
                this.lblJEDW.Text += moneyMethodType;
                this.lblJEDW1.Text += moneyMethodType;
                //组织形式
                this.ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                // Every format is applied in pairs: first the batch column, then its unbatched
                // twin. Any change must be made to both so the two grids render the same codes the
                // same way.
                this.orgForm.DisplayFormat.Format = new SysFormat("007");
                //实施形式
                this.PUR_FORM.DisplayFormat.Format = new SysFormat("008");
                this.purForm.DisplayFormat.Format = new SysFormat("008");
                //建议采购方式
                this.PUR_MET.DisplayFormat.Format = new SysFormat("009");
                this.purMet.DisplayFormat.Format = new SysFormat("009");
                //是否属地化采购
                this.IS_LOCAL.DisplayFormat.Format = new SysFormat("YESNO");
                this.isLocal.DisplayFormat.Format = new SysFormat("YESNO");
                //是否进口
                this.IS_IMPORT.DisplayFormat.Format = new SysFormat("YESNO");
                this.isImport.DisplayFormat.Format = new SysFormat("YESNO");
                //申报状态
                this.PUR_PLAN_STATE.DisplayFormat.Format = new SysFormat("CGJHZT");
                this.purPlanState.DisplayFormat.Format = new SysFormat("CGJHZT");
                //计划采购日期
                SysFormat.SetFormatYearMonth(this.PLAN_PURCHASE_TIME);
                // The planned purchase date is shown as year-month, matching the year-month filter
                // editors.
                SysFormat.SetFormatYearMonth(this.planPurChaseTime);
                //汇总日期
                SysFormat.SetFormatYearMonthDay(this.GAT_TIME);
                SysFormat.SetFormatYearMonthDay(this.gatTime);
                //采购金额
                SysFormat.SetFormatMoney(this.GAT_BGT_AMT);
                SysFormat.SetFormatMoney(this.gatBgtAmt);
                //表头复选
                m_BatchDevGridHeaderCheck = new DevGridHeaderCheck(this.gdcBatchPurPlanList);
                // The helpers are created after the grids exist and before the first queries bind
                // them.
                m_DevGridHeaderCheck = new DevGridHeaderCheck(this.gdcPurPlanList);
            }
            //查询
            this.SearchGatPurPlan(true);
            // The batch tab is queried first, then the unbatched tab. Each fills only its own
            // grid.
            this.SearchGatPurPlan(false);
        }

        #endregion

        #region 事件

        private void btnBatchQuery_Click(object sender, EventArgs e)
        {
            this.SearchGatPurPlan(true);
        }

        private void btnBatchReset_Click(object sender, EventArgs e)
        {
            // Reset only clears the batch filters and does not run a query. The user has to press
            // Query afterwards.
            this.txtBatchGatPurPlanCode.Text = string.Empty;
            this.btnBatchPurItemName.Text = string.Empty;
            // Setting the text to null empties the date editor, so SearchGatPurPlan skips the date
            // filter.
            this.detBatchPlanPurchaseTime.Text = null;
        }

        private void btnBatchModify_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this,
                    () =>
                    {
                        System.Collections.Generic.List<System.Data.DataRow> dataRows =
                             GridFillDataHelper.GetGridViewSelectedData(this.gdvBatchPurPlanList);
                        // Exactly one checked row is required. None or several each show a
                        // message; only a single row opens the editor.
                        if (dataRows == null || dataRows.Count <= 0)
                        {
                            SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                        }
                        else if (dataRows.Count > 1)
                        {
                            SysMessageBox.ShowInformation(this, Resources.LIST_ONLY_ONE_SELECT);
                        }
                        else
                        {
                            //编辑
                            this.CtrlBaseInfoEdit(dataRows[0], true);
                        }
                    });
        }

        private void gdvBatchPurPlanList_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this,
                   () =>
                   {
                       // DoubleClick carries plain EventArgs. The cast recovers the mouse
                       // coordinates, and any non-mouse double click does nothing.
                       MouseEventArgs eArgs = e as MouseEventArgs;
                       if (eArgs == null)
                           return;
                       GridHitInfo hitInfo = this.gdvBatchPurPlanList.CalcHitInfo(eArgs.X, eArgs.Y);
                       // Only a double click on a data cell opens the editor. Clicks on headers or
                       // empty space are ignored.
                       if (hitInfo.InRowCell)
                       {
                           DataRow row = this.gdvBatchPurPlanList.GetDataRow(hitInfo.RowHandle);
                           //编辑
                           this.CtrlBaseInfoEdit(row, true);
                       }
                   });

        }

        private void BatchBaseInfo_Disposed(object sender, EventArgs e)
        {
            // Visible is restored first so the list reappears. The requery is skipped when this
            // control no longer has a parent.
            this.Visible = true;
            if (this.Parent != null)
            {
                this.SearchGatPurPlan(true);
            }
        }

        private void btnBatchDelete_Click(object sender, EventArgs e)
        {
            //批量删除
            List<DataRow> dataRows = GridFillDataHelper.GetGridViewSelectedData(this.gdvBatchPurPlanList);
            // Order: require a checked row, ask for confirmation, build the id list, then call the
            // BLL. Cancelling the question sends nothing.
            if (dataRows.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, "请选择要删除的行。");
                return;
            }
            DialogResult result = SysMessageBox.ShowQuestion(this, "确认要删除数据吗？");
            if (result != DialogResult.Yes)
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            foreach (DataRow row in dataRows)
            {
                if (str.Length > 0)
                {
                    // Builds a quoted, comma-separated id list in parentheses. The first id opens
                    // with "(", later ones are prefixed with ",", and the ")" after the loop
                    // closes it. Each single quote inside an id is doubled so it stays inside its
                    // literal. For example, ids A1 and B'2 give ('A1','B''2').
                    str.Append(",'" + row["GAT_PUR_PLAN_ID"].ToString().Replace("'", "''") + "'");
                }
                else
                {
                    str.Append("('" + row["GAT_PUR_PLAN_ID"].ToString().Replace("'", "''") + "'");
                }
            }
            str.Append(")");
            GatPurPlanBll idsBll = new GatPurPlanBll();
            // On success, the rows are removed locally and the grid is refreshed without
            // requerying. On failure, the rows and their checks stay as they were.
            bool isSuccess = idsBll.DeleteGatPurPlan(str.ToString());
            if (isSuccess)
            {
                //移除
                foreach (DataRow row in dataRows)
                {
                    // Row.Delete marks each row deleted in the bound table. The grid hides deleted
                    // rows, so they disappear once RefreshData runs.
                    row.Delete();
                }
                this.gdvBatchPurPlanList.RefreshData();
                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
            }
            else
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
            }
        }

        private void btnBatchWaitRepord_Click(object sender, EventArgs e)
        {
            //批量上报
            List<DataRow> dataRows = GridFillDataHelper.GetGridViewSelectedData(this.gdvBatchPurPlanList);
            if (dataRows.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, "请选择需要提交待上报的汇总采购申请。");
                return;
            }
            DialogResult result = SysMessageBox.ShowQuestion(this, Resources.SYS_WAITREPORT_CONFIRM);
            if (result != DialogResult.Yes)
            {
                return;
            }
            // Builds the same parenthesised, quoted id list as the delete handler.
            StringBuilder str = new StringBuilder();
            foreach (DataRow row in dataRows)
            {
                if (str.Length > 0)
                {
                    str.Append(",'" + row["GAT_PUR_PLAN_ID"].ToString().Replace("'", "''") + "'");
                }
                else
                {
                    str.Append("('" + row["GAT_PUR_PLAN_ID"].ToString().Replace("'", "''") + "'");
                }
            }
            str.Append(")");
            GatPurPlanBll idsBll = new GatPurPlanBll();
            // The ids go to the BLL with state "3". Because the search only fetches state "1",
            // removing these rows locally keeps the grid in line with what a fresh query would
            // return.
            bool isSuccess = idsBll.WaitRepordGatPurPlans(str.ToString(), "3");
            if (isSuccess)
            {
                //移除
                foreach (DataRow row in dataRows)
                {
                    row.Delete();
                }
                this.gdvBatchPurPlanList.RefreshData();
                SysMessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_SUCCESS);
            }
            else
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_FAILED);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.SearchGatPurPlan(false);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Unbatched reset clears the same three filters as the batch reset. It also resets the
            // organisation form, which only this tab filters on.
            this.txtGatPurPlanCode.Text = string.Empty;
            this.btnPurItemName.Text = string.Empty;
            this.detPlanPurchaseTime.Text = null;
            // Index 0 selects the first item that InitUiData bound into the combo.
            this.imgcboOrgForm.SelectedIndex = 0;
        }

        /// <summary>
        /// Same single-row rule as btnBatchModify_Click, but it opens the editor for the unbatched
        /// grid, so closing the editor requeries that tab.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this,
                    () =>
                    {
                        System.Collections.Generic.List<System.Data.DataRow> dataRows =
                             GridFillDataHelper.GetGridViewSelectedData(this.gdvPurPlanList);
                        if (dataRows == null || dataRows.Count <= 0)
                        {
                            SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                        }
                        else if (dataRows.Count > 1)
                        {
                            SysMessageBox.ShowInformation(this, Resources.LIST_ONLY_ONE_SELECT);
                        }
                        else
                        {
                            //编辑
                            this.CtrlBaseInfoEdit(dataRows[0],false);
                        }
                    });
        }

        /// <summary>
        /// Unbatched counterpart of the batch double click: it acts only on a mouse double click
        /// over a data cell.
        /// </summary>
        private void gdvPurPlanList_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this,
                   () =>
                   {
                       MouseEventArgs eArgs = e as MouseEventArgs;
                       if (eArgs == null)
                           return;
                       GridHitInfo hitInfo = this.gdvPurPlanList.CalcHitInfo(eArgs.X, eArgs.Y);
                       if (hitInfo.InRowCell)
                       {
                           DataRow row = this.gdvPurPlanList.GetDataRow(hitInfo.RowHandle);
                           //编辑
                           this.CtrlBaseInfoEdit(row,false);
                       }
                   });
        }

        /// <summary>
        /// Restores this control and requeries the unbatched tab when its editor is disposed,
        /// provided this control is still parented.
        /// </summary>
        private void BaseInfo_Disposed(object sender, EventArgs e)
        {
            this.Visible = true;
            if (this.Parent != null)
            {
                this.SearchGatPurPlan(false);
            }
        }

        /// <summary>
        /// Same flow as btnBatchDelete_Click, applied to the unbatched grid's checked rows.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            //批量删除
            List<DataRow> dataRows = GridFillDataHelper.GetGridViewSelectedData(this.gdvPurPlanList);
            if (dataRows.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, "请选择要删除的行。");
                return;
            }
            DialogResult result = SysMessageBox.ShowQuestion(this, "确认要删除数据吗？");
            if (result != DialogResult.Yes)
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            foreach (DataRow row in dataRows)
            {
                if (str.Length > 0)
                {
                    str.Append(",'" + row["GAT_PUR_PLAN_ID"].ToString().Replace("'", "''") + "'");
                }
                else
                {
                    str.Append("('" + row["GAT_PUR_PLAN_ID"].ToString().Replace("'", "''") + "'");
                }
            }
            str.Append(")");
            GatPurPlanBll idsBll = new GatPurPlanBll();
            bool isSuccess = idsBll.DeleteGatPurPlan(str.ToString());
            if (isSuccess)
            {
                //移除
                foreach (DataRow row in dataRows)
                {
                    row.Delete();
                }
                this.gdvPurPlanList.RefreshData();
                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
            }
            else
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
            }
        }

        /// <summary>
        /// Same flow as btnBatchWaitRepord_Click, applied to the unbatched grid. It sends the same
        /// target state "3".
        /// </summary>
        private void btnWaitRepord_Click(object sender, EventArgs e)
        {
            //批量上报
            List<DataRow> dataRows = GridFillDataHelper.GetGridViewSelectedData(this.gdvPurPlanList);
            if (dataRows.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, "请选择需要提交待上报的汇总采购申请。");
                return;
            }
            DialogResult result = SysMessageBox.ShowQuestion(this, Resources.SYS_WAITREPORT_CONFIRM);
            if (result != DialogResult.Yes)
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            foreach (DataRow row in dataRows)
            {
                if (str.Length > 0)
                {
                    str.Append(",'" + row["GAT_PUR_PLAN_ID"].ToString().Replace("'", "''") + "'");
                }
                else
                {
                    str.Append("('" + row["GAT_PUR_PLAN_ID"].ToString().Replace("'", "''") + "'");
                }
            }
            str.Append(")");
            GatPurPlanBll idsBll = new GatPurPlanBll();
            bool isSuccess = idsBll.WaitRepordGatPurPlans(str.ToString(), "3");
            if (isSuccess)
            {
                //移除
                foreach (DataRow row in dataRows)
                {
                    row.Delete();
                }
                this.gdvPurPlanList.RefreshData();
                SysMessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_SUCCESS);
            }
            else
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_FAILED);
            }
        }

        #endregion

        #region 文本输入左右去掉空格
        /// <summary>
        /// Trims the box when focus leaves it, so the visible text matches the trimmed value that
        /// SearchGatPurPlan filters on.
        /// </summary>
        private void txtBatchGatPurPlanCode_Leave(object sender, EventArgs e)
        {
            this.txtBatchGatPurPlanCode.Text = txtBatchGatPurPlanCode.Text.Trim();
        }

        private void txtGatPurPlanCode_Leave(object sender, EventArgs e)
        {
            this.txtGatPurPlanCode.Text = this.txtGatPurPlanCode.Text.Trim();
        }
        #endregion
    }
}
