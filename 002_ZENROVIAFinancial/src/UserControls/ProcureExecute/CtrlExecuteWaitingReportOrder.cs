/*
 * Shows execution-situation rows in a grid and reports them together as one order to a supervising
 * unit, then offers to export that order to a file. The constructor binds the caller's table, and
 * OnLoad either builds a new order header (id, code, report and receive units) or reloads the rows
 * by order id, then fills the read-only header boxes from the order. btnReport_Click sends the
 * contract code of every non-deleted row, with the order, to the business layer, and asks whether
 * to export. The outcome goes into DialogResult just before the control disposes itself. Viewing a
 * row swaps in a detail control and hides this one until that control is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Plover.Forms.Progress;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    [ToolboxItem(false)]
    public partial class CtrlExecuteWaitingReportOrder : UserControl
    {
        /// <summary>
        /// 获取或设置 控件处理消息框的结果
        /// </summary>
        public DialogResult DialogResult
        {
            // Set just before the control disposes itself: OK after a successful report whose
            // export was declined, cancelled or returned normally, and Cancel from the cancel
            // button. A failed report, or an exception while exporting, leaves it unchanged and
            // keeps the control open.
            get;
            private set;
        }
        /// <summary>
        /// 角色
        /// </summary>
        string role = null;
        /// <summary>
        /// 数据类型：（3：采购申请，4：采购意向）
        /// </summary>
        string type = null;
        /// <summary>
        /// 执行情况
        /// </summary>
        private ExeSitOrdersModel order = null;
        /// <summary>
        /// Builds only the layout; role, type and the grid data stay unset.
        /// </summary>
        private CtrlExecuteWaitingReportOrder()
        {
            this.InitializeComponent();
        }
        /// <param name="type">数据类型：（3：采购申请，4：采购意向）</param>
        public CtrlExecuteWaitingReportOrder(DataTable dt, string role, string type)
        {
            // Must run first, since gridControlItems and gvwItems are created there.
            this.InitializeComponent();
            // "0" makes the current unit the receiver in OnLoad, and any other value makes its
            // parent the receiver; "1" also changes the list query and the Report flag.
            this.role = role;
            this.type = type;
            // The table is bound as the caller built it; unlike SearchAndBindData, no _chk column
            // is added here.
            this.gridControlItems.DataSource = dt;
            // Sizes columns to the rows just bound.
            this.gvwItems.BestFitColumns();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // 绑定状态
            this.imgcboState.Items.AddRange(
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已上报", ((int)ItemReportState.ManagerReported).ToString()), 
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已退回", ((int)ItemReportState.ManagerReturned).ToString())});

            //设置执行情况列表中日期格式
            SysFormat.SetFormatYearMonthDay(detGenerationTime);
            SysFormat.SetFormatYearMonthDay(gcEntryDate);
            SysFormat.SetFormatYearMonthDay(gcPurchaseDate);
            SysFormat.SetFormatYearMonthDay(gcSignDate);

            //设置金额单位
            lblJEDW.Text = string.Format("金额单位：{0}", SysEnum.JEDWMethod(SysParam.MoneyUnit));
            SysFormat.SetFormatMoney(gcContractMoney);
            //新增修改订单类型都没有单号
            if (this.order == null)
            {
                // A new order has no stored state yet, so the state column stays hidden.
                this.gcState.Visible = false;
                ExeSitOrdersBll bll = new ExeSitOrdersBll();
                this.order = new ExeSitOrdersModel();
                // The "N" format gives 32 hex digits without hyphens.
                this.order.ExeSitOrdersId = Guid.NewGuid().ToString("N");
                // The order code is generated for the given role.
                this.order.ExeSitOrdersCode = bll.GenerateOrderCode(role);
                this.order.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                this.order.UnitName = SysParam.CurrentPurchaseUnit.UnitName;
                this.order.ReportTime = DateTime.Now;
                this.order.ReportUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                this.order.Type = type;
                // role "0" keeps the order inside the current unit; any other role sends it to the
                // parent unit.
                if (role == "0")
                {
                    this.order.ReceiveUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                }
                else
                {
                    this.order.ReceiveUnitId = SysParam.CurrentPurchaseUnit.ParentUnitId;
                }
                this.order.OperatorId = SysParam.CurrentUser.OperatorCode;
                this.order.DataSources = "1";
            }
            else
            {
                // Reloads the grid from the stored rows of this.order, replacing the table given
                // to the constructor.
                this.SearchAndBindData();
            }
            //绑定数据
            this.txtOrderCode.Text = this.order.ExeSitOrdersCode;
            // The header boxes are filled only after the order exists on either branch.
            this.detGenerationTime.DateTime = this.order.ReportTime.Value;
            this.txtUnitCode.Text = this.order.PurUnitId;
            this.txtUnitName.Text = this.order.UnitName;
        }
        /// <summary>
        /// Queries the rows stored under the order id, with role == "1" as the flag. It adds a bool
        /// _chk column for the check column to bind to; a null result clears the grid.
        /// </summary>
        private void SearchAndBindData()
        {
            ContractinfoBll bll = new ContractinfoBll();
            DataTable dt = bll.SelectListViewByOrderID(this.order.ExeSitOrdersId, role == "1", true, SysParam.CurrentPurchaseUnit);
            if (dt != null)
            {
                dt.Columns.Add("_chk", typeof(bool));
            }
            this.gridControlItems.DataSource = dt;
            this.gvwItems.BestFitColumns();
        }
        //查看详情
        private void ViewExecuteDetails(int rowHandle)
        {
            // DevExpress uses negative handles for no row and for group rows, so nothing opens for
            // them.
            if (rowHandle < 0)
            {//没有选中
                return;
            }
            // Takes the cell's display text, not the raw value as the button handlers do.
            string code = this.gvwItems.GetRowCellDisplayText(rowHandle, this.gcContractCode);
            CtrlExecuteEdit ctrlExecuteEdit = new CtrlExecuteEdit(code, SysEnum.OperEnum.View);
            // The detail control is added to this control's parent and this one is hidden;
            // disposing the detail control shows this one again.
            ctrlExecuteEdit.Disposed += (obj, args) => this.Show();
            this.Parent.Controls.Add(ctrlExecuteEdit);
            this.Hide();
        }

        //查看
        private void linkView_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // The focused row is taken as the one whose link was clicked.
                this.ViewExecuteDetails(this.gvwItems.FocusedRowHandle);
            });
        }

        //查看详情
        private void gvwItems_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Only mouse arguments carry a position to hit-test, so any other double-click is
                // ignored.
                MouseEventArgs me = e as MouseEventArgs;
                if (me == null)
                {
                    return;
                }
                GridHitInfo hi = this.gvwItems.CalcHitInfo(me.X, me.Y);
                // Only a double-click on a data cell opens details, not on headers or blank space.
                if (hi.InRowCell)
                {
                    this.ViewExecuteDetails(hi.RowHandle);
                }
            });
        }

        //重新编辑
        private void btnReEdit_Click(object sender, EventArgs e)
        {
            if (this.gvwItems.RowCount == 0)
            {
                return;
            }
            // Collects the rows the user has checked.
            List<DataRow> chkList = GridFillDataHelper.GetGridViewSelectedData(this.gvwItems);
            if (chkList.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }
            if (SysMessageBox.ShowQuestion(this, "确定要重新编辑选中的项吗？") != DialogResult.Yes)
            {
                return;
            }
            List<string> codeList = new List<string>();
            foreach (DataRow row in chkList)
            {
                // Reads the raw contract code through the column's field name.
                string code = row[this.gcContractCode.FieldName].ToString();
                codeList.Add(code);
            }
            try
            {
                ExecutesituationBll bll = new ExecutesituationBll();
                // The server call comes before any local change, so a failure leaves every
                // selected row in place.
                bll.ReEditReportedByContractCodes(codeList);
            }
            catch (Exception)
            {
                SysMessageBox.ShowInformation(this, "操作失败！");
                return;
            }
            foreach (DataRow row in chkList)
            {
                // Delete removes rows in the Added state outright and marks the others Deleted;
                // btnReport_Click skips rows marked Deleted.
                row.Delete();
            }
            SysMessageBox.ShowInformation(this, "操作成功！");
        }
        /// <summary>
        /// 退回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            if (this.gvwItems.RowCount == 0)
            {
                return;
            }
            List<DataRow> chkList = GridFillDataHelper.GetGridViewSelectedData(this.gvwItems);
            if (chkList.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }
            if (SysMessageBox.ShowQuestion(this, "确定要退回选中的项吗？") != DialogResult.Yes)
            {
                return;
            }
            // The progress window is shown before the work starts and hidden on both the success
            // and failure paths.
            StaticProgress.Show("正在执行退回操作，请稍候......");
            List<string> chkListContractCodes = new List<string>(chkList.Count);
            foreach (DataRow row in chkList)
            {
                string code = row[this.gcContractCode.FieldName].ToString();
                chkListContractCodes.Add(code);
            }
            try
            {
                ExecutesituationBll bll = new ExecutesituationBll();
                // The current unit's id goes with the codes.
                bll.ReturnByContractCodes(chkListContractCodes, SysParam.CurrentPurchaseUnit.PurUnitId);
                // Returned rows are removed locally, since the order may not be stored yet and
                // reloading by its id would drop the rows still waiting.
                foreach (DataRow row in chkList)
                {
                    row.Delete();
                }
                StaticProgress.Hide();
                SysMessageBox.ShowInformation(this, "退回操作成功！");
            }
            catch (Exception)
            {
                StaticProgress.Hide();
                SysMessageBox.ShowInformation(this, "退回操作失败！");
                return;
            }
         
        }

        #region UI结果事件，在命名空间，不在代码设计窗口中
        private void btnReport_Click(object sender, EventArgs e)
        {
            //没有数据可上报
            if (this.gvwItems.RowCount == 0)
            {
                // RowCount counts only the rows the view shows, so rows removed by re-edit or
                // return do not count.
                SysMessageBox.ShowInformation(this, "执行情况列表为空，不需要上报！");
                return;
            }

            // A data source that is not a DataTable makes the button do nothing, with no message.
            DataTable dt = this.gridControlItems.DataSource as DataTable;

            if (dt == null)
            {
                return;
            }
            //询问上报操作
            DialogResult result = SysMessageBox.ShowQuestion(this, Properties.Resources.SYS_REPORT_CONFIRM);
            if (result != DialogResult.Yes)
            {
                return;
            }
          
            List<string> chkListContractCodes = new List<string>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A Deleted row's fields cannot be read through the default version and would
                // throw, so those rows are skipped.
                if (dt.Rows[i].RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Example: a table with four rows, one marked Deleted, sends three contract codes.
                string code = dt.Rows[i][this.gcContractCode.FieldName].ToString();
                chkListContractCodes.Add(code);
            }
            try
            {
                ExecutesituationBll bll = new ExecutesituationBll();
                //如果上级主管上报则上次文件不必要求填写单位级别
                if (role == "1")
                {
                    // The two calls differ only in the third argument, which equals role == "1".
                    bll.Report(this.order, chkListContractCodes, true, UnitGrade.IsGradeOneManagerOrSh(), SysParam.CurrentPurchaseUnit);
                }
                else
                {
                    bll.Report(this.order, chkListContractCodes, false, UnitGrade.IsGradeOneManagerOrSh(), SysParam.CurrentPurchaseUnit);
                }
            }
            catch (Exception)
            {
                // On failure the control stays open and DialogResult keeps its previous value.
                SysMessageBox.ShowInformation(this, Properties.Resources.SYS_REPORT_FAILED);
                return;
            }
            // The success message and the export question are shown in one dialog.
            result = SysMessageBox.ShowQuestion(this,
                string.Format("{0}\n{1}", Properties.Resources.SYS_REPORT_SUCCESS, Properties.Resources.SYS_ISEXPORTFIELD));
            if (result != DialogResult.Yes)
            {
                //取消导出操作
                this.DialogResult = DialogResult.OK;
                // Declining the export still counts as a finished report.
                this.Dispose();
                return;
            }
           
            BaseExp<ExecuteSituationData> execuleExp = null;
            ZENROVIA.Financial.Common.ExportFileDialog saveDialog;
            try
            {
                // The dialog gets the first label when the order's receiver is the current unit,
                // which OnLoad sets for role "0", and the second label otherwise.
                saveDialog = new ZENROVIA.Financial.Common.ExportFileDialog(SysEnum.ImpExpType.執行, this.order.ReceiveUnitId == SysParam.CurrentPurchaseUnit.PurUnitId ? "本级主管" : "上级主管");
                if (saveDialog.ShowDialog(this) != DialogResult.OK)
                {
                    //取消导出操作
                    this.DialogResult = DialogResult.OK;
                    this.Dispose();
                    return;
                }
                string fileName = saveDialog.FileName;
                List<string> idList = new List<string>();
                // The export selects by order id alone, as a list of one.
                idList.Add(this.order.ExeSitOrdersId);
                //需要判断是不是专项资金表
                if (BaseDataBll.IsZXQKFL002(type))
                {
                    // type picks the exporter; both exporters take the same arguments.
                    execuleExp = new ExecuteSituationLocalFundExp(
                        idList, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit,
                        this.order.ReceiveUnitId, "1");
                }
                else
                {
                    execuleExp = new ExecuteSituationExp(
                        idList, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit,
                        this.order.ReceiveUnitId, "1");
                }
                // Export returns false on failure, and its ErrorMsg, when present, is added to the
                // message.
                if (execuleExp.Export(fileName))
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.SYS_EXPORT_SUCCESS);
                }
                else
                {
                    string msg = Properties.Resources.SYS_EXPORT_FAILED;
                    if (!string.IsNullOrEmpty(execuleExp.ErrorMsg))
                    {
                        msg += Environment.NewLine + execuleExp.ErrorMsg;
                    }
                    SysMessageBox.ShowInformation(this, msg);
                }
            }
            catch (Exception)
            {
                // execuleExp is still null if the exception came before or inside its constructor,
                // so its ErrorMsg is read only when it exists.
                string msg = Properties.Resources.SYS_EXPORT_FAILED;
                if (execuleExp != null && !string.IsNullOrEmpty(execuleExp.ErrorMsg))
                {
                    msg = string.Format("{0}\n{1}", msg, execuleExp.ErrorMsg);
                }
                SysMessageBox.ShowInformation(this, msg);
                // Returning here skips the last two lines, so the control stays open with
                // DialogResult unchanged.
                return;
            }
            // Reached after the export ran, whether it reported success or failure.
            this.DialogResult = DialogResult.OK;
            this.Dispose();
        }
        //取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes the control without reporting anything.
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
        }
        #endregion 结束
        /// <summary>
        /// Bound to the Click event of the unit-name label in the layout, and has an empty body.
        /// </summary>
        private void labelControl3_Click(object sender, EventArgs e)
        {

        }
    }
}
