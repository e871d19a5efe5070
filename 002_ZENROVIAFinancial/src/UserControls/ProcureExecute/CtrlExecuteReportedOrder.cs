/*
 * Shows the contract rows of one reported execution-situation order and lets the user re-edit,
 * return or re-report them. The constructor stores the order, role and type, and OnLoad sets up
 * buttons, formats and header fields, then fills the grid through SearchAndBindData, which also
 * runs again on each search-panel search and after each successful return. Opening a row swaps in
 * a detail edit control beside this one and hides this control until that detail control is
 * disposed. Re-edit and return call ExecutesituationBll for the contract codes of the checked
 * rows; reporting can also export the order to a file. The control closes itself by setting
 * DialogResult and calling Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Plover.Forms.Progress;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 采购申请执行情况单填写
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlExecuteReportedOrder : UserControl
    {
        #region 私有变量定义
        /// <summary>
        /// Role "1" keeps the return button and hides re-edit; any other value, including null,
        /// does the reverse. The same test is passed on as a flag to the detail controls and to
        /// Report.
        /// </summary>
        private string role = null;
        private ExeSitOrdersModel order = null;
        /// <summary>
        /// Passed to the detail query, and chooses which detail edit control ViewExecuteDetails
        /// opens.
        /// </summary>
        private string type = null;
        /// <summary>
        /// Set to OK or Cancel just before the control disposes itself, so code holding a reference
        /// can read how it was closed.
        /// </summary>
        public DialogResult DialogResult
        {
            get;
            private set;
        }
        /// <summary>
        /// When true, re-edit and return accept only rows in state "1", and re-edit reloads from
        /// the database; when false, re-edit removes the rows from the local table, and Report runs
        /// before any export.
        /// </summary>
        private bool isReported = true;

        #endregion

        /// <summary>
        /// Only builds the designer controls; the public constructor chains here so they exist
        /// before the fields are set.
        /// </summary>
        private CtrlExecuteReportedOrder()
        {
            InitializeComponent();
        }
        public CtrlExecuteReportedOrder(ExeSitOrdersModel order, string role, string type)
            : this()
        {
            this.order = order;
            this.role = role;
            this.type = type;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (role == "1")
            {
                btnReEdit.Visible = false;
            }
            else
            {
                btnReturn.Visible = false;
            }
            // Puts a check box on the header of the selection column; the "_chk" column behind it
            // is added to the table in SearchAndBindData.
            new DevGridHeaderCheck(gcCheck.AbsoluteIndex, gridControlItems);
            // The values "1" and "2" must match the strings in RELATIONSTATE; the state checks in
            // re-edit and return compare against "1".
            imgcboState.Items.AddRange(new ImageComboBoxItem[]{
                new ImageComboBoxItem("已上报", "1"),
                new ImageComboBoxItem("已退回", "2")});
            SysFormat.SetFormatYearMonthDay(detGenerationTime);
            SysFormat.SetFormatYearMonthDay(gcEntryDate);
            SysFormat.SetFormatYearMonthDay(gcPurchaseDate);
            SysFormat.SetFormatYearMonthDay(gcSignDate);
            lblJEDW.Text = string.Format("金额单位：{0}", SysEnum.JEDWMethod(SysParam.MoneyUnit));
            SysFormat.SetFormatMoney(gcContractMoney);
            // The grid is filled before the header fields. ReportTime must have a value, because
            // reading Value on an empty Nullable throws.
            SearchAndBindData();
            txtOrderCode.Text = order.ExeSitOrdersCode;
            detGenerationTime.DateTime = order.ReportTime.Value;
            txtUnitCode.Text = order.PurUnitId;
            txtUnitName.Text = order.UnitName;
        }

        #region 功能处理
        private void SearchAndBindData()
        {
            ContractinfoBll bll = new ContractinfoBll();
            // All filters come from the search panel's current values, so a reload after an action
            // keeps the user's search.
            DataTable dataTable = bll.SelectReportedOrderDetailesTable(order.ExeSitOrdersId,
                ctrlExecuteStatusSearchPanel.PurUnitName, ctrlExecuteStatusSearchPanel.PurStartDate,
                ctrlExecuteStatusSearchPanel.PurEndDate, ctrlExecuteStatusSearchPanel.ContractCode,
                ctrlExecuteStatusSearchPanel.ContractName, ctrlExecuteStatusSearchPanel.State, type);
            if (dataTable != null)
            {
                // Adds an unbound Boolean column for the check boxes; the query result has no such
                // field. On a null table the grid is simply bound to nothing.
                dataTable.Columns.Add("_chk", typeof(System.Boolean));
            }
            gridControlItems.DataSource = dataTable;
            gvwItems.BestFitColumns();
        }

        private void ViewExecuteDetails(int rowHandle)
        {
            // A negative handle, such as when no data row is focused, opens nothing.
            if (rowHandle < 0)
            {
                return;
            }
            // The contract code is taken as the cell's display text, which is the key both detail
            // controls receive.
            string contractCode = gvwItems.GetRowCellDisplayText(rowHandle, gcContractCode);
            Control control = null;
            //如果是政府采购品目
            if (BaseDataBll.IsZXQKFL001(type))
            {
                // Opened read-only in check mode.
                control = new CtrlExecuteEdit(contractCode, SysEnum.OperEnum.check, role == "1");
            }
            else
            {
                control = new CtrlExecuteEditLocalFund(contractCode, SysEnum.OperEnum.check, role == "1");
            }
            // The detail control is added to this control's parent and this one is hidden; when
            // the detail control is disposed, this control shows again.
            control.Disposed += (obj, args) => Show();
            Parent.Controls.Add(control);
            Hide();
        }

        #endregion

        #region 事件处理

        private void ctrlExecuteStatusSearchPanel_Search(object sender, EventArgs e)
        {
            SearchAndBindData();
        }

        private void linkView_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Uses the focused row rather than anything in the event arguments.
            SingleMethodHelper.DoAction(this, () =>
                         ViewExecuteDetails(gvwItems.FocusedRowHandle)
            );
        }

        private void gvwItems_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                MouseEventArgs m = e as MouseEventArgs;
                // Only mouse double-clicks carry coordinates; any other EventArgs is ignored.
                if (m == null)
                {
                    return;
                }
                GridHitInfo hitInfo = gvwItems.CalcHitInfo(m.X, m.Y);
                // Only clicks on a data cell open details, not clicks on headers or empty space.
                if (hitInfo.InRowCell)
                {
                    ViewExecuteDetails(hitInfo.RowHandle);
                }
            }
            );
        }

        private void btnReEdit_Click(object sender, EventArgs e)
        {
            // An empty grid returns without a message.
            if (gvwItems.RowCount == 0)
            {
                return;
            }
            List<DataRow> list = GridFillDataHelper.GetGridViewSelectedData(gvwItems);
            if (list.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            // One selected row with a state other than "1" cancels the whole action before any
            // change is made.
            if (isReported)
            {
                foreach (DataRow dr in list)
                {
                    DataRow dataRow = dr;
                    string state = ObjectExtra.ConvertToString(dataRow[gcState.FieldName]);
                    if (state != "1")
                    {
                        SysMessageBox.ShowInformation(this, "不能对已重新编辑的项执行该操作！");
                        return;
                    }
                }
            }
            DialogResult result;
            result = SysMessageBox.ShowQuestion(this, "确定要重新编辑选中的项吗？");
            if (result != DialogResult.Yes)
            {
                return;
            }
            // One code is collected per checked row, in grid order; duplicate codes are kept.
            List<string> contractCodes = new List<string>();
            foreach (DataRow dr in list)
            {
                DataRow dataRow = dr;
                string contractCode = dataRow[gcContractCode.FieldName].ToString();
                contractCodes.Add(contractCode);
            }
            try
            {
                ExecutesituationBll bll = new ExecutesituationBll();
                bll.ReEditReportedByContractCodes(contractCodes);
            }
            catch (Exception)
            {
                // On failure the grid is left as it was.
                SysMessageBox.ShowInformation(this, "操作失败！");
                return;
            }
            // Reloading shows the new states from the database; the other branch only removes the
            // rows from the local table, with no new query.
            if (isReported)
            {
                SearchAndBindData();
            }
            else
            {
                foreach (DataRow dr in list)
                {
                    DataRow dataRow = dr;
                    dataRow.Delete();
                }
            }
            SysMessageBox.ShowInformation(this, "操作成功！");
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            if (gvwItems.RowCount == 0)
            {
                return;
            }

            List<DataRow> list = GridFillDataHelper.GetGridViewSelectedData(gvwItems);
            if (list.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            if (isReported)
            {
                foreach (DataRow dr in list)
                {
                    DataRow dataRow = dr;
                    string state = ObjectExtra.ConvertToString(dataRow[gcState.FieldName]);
                    if (state != "1")
                    {
                        SysMessageBox.ShowInformation(this, "不能对已退回的项执行该操作！");
                        return;
                    }
                }
            }
            DialogResult result;
            result = SysMessageBox.ShowQuestion(this, "确定要退回选中的项吗？");
            if (result != DialogResult.Yes)
            {
                return;
            }

            // The progress window opens only after confirmation and is hidden on both the success
            // path and the failure path.
            StaticProgress.Show("正在执行退回操作，请稍候......");

            List<string> purchaseContracts = new List<string>();
            List<string> addContracts = new List<string>();
            foreach (DataRow dr in list)
            {
                DataRow dataRow = dr;
                string contractCode = dataRow[gcContractCode.FieldName].ToString();
                //如果是手填数据，回退到未填写状态
                if (dataRow["EDIT_OR_IMPORT"].ToString() == "0")
                {
                    addContracts.Add(contractCode);
                }
                //如果是导入的数据，回退到未上报状态
                else
                {
                    purchaseContracts.Add(contractCode);
                }
            }
            try
            {
                ExecutesituationBll bll = new ExecutesituationBll();
                // Each call runs only for a non-empty list; re-edit runs before return, and an
                // exception in either skips the reload and shows the failure message.
                if (addContracts.Count > 0)
                {
                    bll.ReEditReportedByContractCodes(addContracts);
                }
                if (purchaseContracts.Count > 0)
                {
                    bll.ReturnByContractCodes(purchaseContracts, SysParam.CurrentPurchaseUnit.PurUnitId);
                }
                SearchAndBindData();
                StaticProgress.Hide();
                SysMessageBox.ShowInformation(this, "退回操作成功！");
            }
            catch (Exception)
            {
                StaticProgress.Hide();
                SysMessageBox.ShowInformation(this, "退回操作失败！");
            }

        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            if (gvwItems.RowCount == 0)
            {
                SysMessageBox.ShowInformation(this, "执行情况列表为空，不需要上报！");
                return;
            }
            // Reporting works on the whole bound table, not only on checked rows.
            DataTable contractItemDetailList = gridControlItems.DataSource as DataTable;
            if (contractItemDetailList == null)
            {
                return;
            }
            DialogResult result;
            // Unreported path: confirm, report every row, then ask whether to export; answering No
            // closes the control with OK, since the report has already been saved.
            if (!isReported)
            {
                result = SysMessageBox.ShowQuestion(this, Resources.SYS_REPORT_CONFIRM);
                if (result != DialogResult.Yes)
                {
                    return;
                }

                // 首先更新数据 ...
                List<string> contractCodes = new List<string>();
                for (int i = 0; i < contractItemDetailList.Rows.Count; i++)
                {
                    string contractCode = contractItemDetailList.Rows[i][gcContractCode.FieldName].ToString();
                    contractCodes.Add(contractCode);
                }
                try
                {
                    ExecutesituationBll bll = new ExecutesituationBll();
                    // The role flag, the unit-grade check and the current purchase unit are passed
                    // through to Report.
                    bll.Report(contractCodes, role == "1", UnitGrade.IsGradeOneManagerOrSh(), SysParam.CurrentPurchaseUnit);
                }
                catch (Exception)
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_REPORT_FAILED);
                    return;
                }

                result = SysMessageBox.ShowQuestion(this, string.Format("{0}\n{1}", Resources.SYS_REPORT_SUCCESS, Resources.SYS_ISEXPORTFIELD));
                if (result != DialogResult.Yes)
                {
                    DialogResult = DialogResult.OK;
                    Dispose();
                    return;
                }
            }
            else
            {
                // Already-reported path: only a confirmation, then straight to the export.
                result = SysMessageBox.ShowQuestion(this, Resources.SYS_REREPORT_CONFIRM);
                if (result != DialogResult.Yes)
                {
                    return;
                }
            }

            //导出数据 ...
            BaseExp<ExecuteSituationData> exp = null;
            try
            {
                // The dialog gets one of two labels, chosen by whether the order's receiving unit
                // is the current purchase unit.
                ExportFileDialog f = new ExportFileDialog(SysEnum.ImpExpType.EXECUTESITUATION, order.ReceiveUnitId == SysParam.CurrentPurchaseUnit.PurUnitId ? "本级主管" : "上级主管");
                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    // Cancelling the file dialog still closes with OK.
                    DialogResult = DialogResult.OK;
                    Dispose();
                    return;
                }
                string path = f.FileName;
                //根据执行情况单取采购合同编号
                exp = new ExecuteSituationExp(new List<string> { order.ExeSitOrdersId }, SysParam.CurrentUser,
                                              SysParam.CurrentPurchaseUnit, order.ReceiveUnitId, "1");
                if (exp.Export(path))
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
                }
                else
                {
                    // Export returned false; any ErrorMsg from the exporter is added on a new
                    // line.
                    string msg = Resources.SYS_EXPORT_FAILED;
                    if (!string.IsNullOrEmpty(exp.ErrorMsg))
                    {
                        msg += Environment.NewLine + exp.ErrorMsg;
                    }
                    SysMessageBox.ShowInformation(this, msg);
                }
            }
            catch (Exception)
            {
                string msg = Resources.SYS_EXPORT_FAILED;
                if (exp != null && !string.IsNullOrEmpty(exp.ErrorMsg))
                {
                    msg = string.Format("{0}\n{1}", msg, exp.ErrorMsg);
                }
                SysMessageBox.ShowInformation(this, msg);
                // After an exception the control stays open, so the user can try the export again.
                return;
            }
            // Reached after the export either succeeds or reports a failure; both close the
            // control with OK.
            DialogResult = DialogResult.OK;
            Dispose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving anything; the host sees Cancel.
            DialogResult = DialogResult.Cancel;
            Dispose();
        }
        #endregion
    }
}
