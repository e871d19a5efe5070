/*
 * Lists the execution-situation orders already reported by the current purchase unit and lets the
 * user view or re-report one. The constructor turns the "Role" and "Type" arguments into the
 * `role` and `type` fields. Those fields then steer every query, the detail view and the export.
 * `OnLoad` formats the date editors and date columns, then fills the order grid through
 * `SearchAndBindOrderList`. Viewing a row adds a `CtrlExecuteReportedOrder` to the same parent and
 * hides this control until that view is disposed. The contract-based handlers work on `gvwItems`,
 * which sits on a tab page the designer leaves disabled and invisible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using ZENROVIA.Comm.Enums;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{

    /// <summary>
    /// 采购申请执行情况-采购单位视图
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlExecuteReported : UserControl
    {
        /// <summary>
        /// Raw "Role" argument, or null if none was given. "1" hides the operator panel and check
        /// column, sets the flag passed to `SelectReportedTable`, and makes re-report use the
        /// parent unit id. "0" only changes the export dialog label.
        /// </summary>
        private string role = null;
        /// <summary>
        /// Category code derived from the "Type" argument, or null when the key is absent or the
        /// parameterless constructor is used. It is passed unchanged to the query, to
        /// `CtrlExecuteReportedOrder` and to `BaseDataBll.IsZXQKFL001`.
        /// </summary>
        private String type = null;
        /// <summary>
        /// Leaves `role` and `type` null, so the query runs with the role flag false and a null
        /// type.
        /// </summary>
        public CtrlExecuteReported()
        {
            InitializeComponent();
        }

        public CtrlExecuteReported(Dictionary<string, string> args)
        {
            InitializeComponent();
            // `args` must not be null, because `ContainsKey` is called on it directly.
            if (args.ContainsKey("Role"))
            {
                role = args["Role"];
                if (role == "1")
                {
                    // With role "1", `btnReEdit` and the row check boxes are removed from view, so
                    // re-edit cannot be started from this grid.
                    pnlExecuteOperator.Visible = false;
                    gcCheck.Visible = false;
                }
            }
            if (args.ContainsKey("Type"))
            {
                // Only "1" and "2" map to their own codes. Any other present value, such as "5" or
                // an empty string, falls to zxqkfl003.
                if (args["Type"] == "1")
                {
                    type = "zxqkfl001";
                }
                else if (args["Type"] == "2")
                {
                    type = "zxqkfl002";
                }
                else
                {
                    type = "zxqkfl003";
                }

            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Processes pending window messages before the synchronous formatting and query below
            // run.
            Application.DoEvents();

            SysFormat.SetFormatYearMonthDay(detOrderBegin);
            SysFormat.SetFormatYearMonthDay(detOrderEnd);
            SysFormat.SetFormatYearMonthDay(detBegin);
            SysFormat.SetFormatYearMonthDay(detEnd);

            SysFormat.SetFormatYearMonthDay(gcEntryDate);
            SysFormat.SetFormatYearMonthDay(gcPurchaseDate);
            SysFormat.SetFormatYearMonthDay(gcSignDate);
            SysFormat.SetFormatYearMonthDay(gcReportTime);

            // The first load runs with an empty code and no date bounds, because the editors are
            // still blank.
            SearchAndBindOrderList();
        }


        #region Private Methods

        /// <summary>
        /// 搜索绑定执行情况单列表
        /// </summary>
        /// <returns></returns>
        private void SearchAndBindOrderList()
        {
            // Builds the filters from the editors. An editor with empty text gives a null bound.
            // Otherwise only the date part is kept, so a picked time of 15:30 becomes midnight of
            // that day.
            String code = txtOrderCode.Text.Trim();
            DateTime? begin = null;
            DateTime? end = null;
            if (!string.IsNullOrEmpty(detOrderBegin.Text))
                begin = detOrderBegin.DateTime.Date;
            if (!string.IsNullOrEmpty(detOrderEnd.Text))
                end = detOrderEnd.DateTime.Date;
            try
            {
                // The role flag is true only for role "1". The current purchase unit and `type`
                // narrow the rows further. Any exception leaves the previous `DataSource` in place
                // and shows "查询失败！".
                ExeSitOrdersBll bll = new ExeSitOrdersBll();

                // 采购员--本部门已上报，管理员--本级已上报
                DataTable dataTable = bll.SelectReportedTable(code, begin, end, role == "1",
                    SysParam.CurrentPurchaseUnit, type);
                gdcExecuteOrders.DataSource = dataTable;
            }
            catch (Exception)
            {
                SysMessageBox.ShowInformation(this, "查询失败！");
            }
        }

        private void SearchAndBindExecuteList()
        {
        }

        /// <summary>
        /// 查看执行情况单详细情况
        /// </summary>
        /// <param name="rowHandle"></param>
        private void ViewOrderDetails(int rowHandle)
        {
            // The bound table must carry `EXE_SIT_ORDERS_ID`, although no grid column shows it. If
            // the lookup returns null, nothing opens.
            DataRow row = gvwExecuteOrders.GetDataRow(rowHandle);
            string id = row["EXE_SIT_ORDERS_ID"].ToString();

            ExeSitOrdersBll bll = new ExeSitOrdersBll();

            ExeSitOrdersModel order = bll.SelectOneByPrimary(id);
            if (order != null)
            {
                // The detail view is added to this control's parent, so `Parent` must be set. The
                // lambda re-shows this control when the view is disposed.
                var view = new CtrlExecuteReportedOrder(order, role, type);
                view.Dock = DockStyle.Fill;
                // 关闭时显示本界面
                view.Disposed += (obj, args) => this.Show();
                this.Parent.Controls.Add(view);
                this.Hide();
            }
        }

        #endregion

        #region UI Events

        private void btnResetOrder_Click(object sender, EventArgs e)
        {
            txtOrderCode.Text = string.Empty;
            // Only clears the filters. The grid keeps its rows until the next search.
            detOrderBegin.Text = null;
            detOrderEnd.Text = null;
        }

        private void btnSearchOrder_Click(object sender, EventArgs e)
        {
            // The range is checked only when an end date is set. For example, a start one day
            // after the end shows `SYS_DATEINFO` and moves focus to the end editor instead of
            // querying.
            if (!string.IsNullOrEmpty(detOrderEnd.Text) && detOrderBegin.DateTime.Date > detOrderEnd.DateTime.Date)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.SYS_DATEINFO);
                detOrderEnd.Focus();
            }
            else
            {
                SearchAndBindOrderList();
            }
        }

        private void btnResetExecute_Click(object sender, EventArgs e)
        {
            txtContractCode.Text = string.Empty;
            txtContractName.Text = string.Empty;
            detBegin.Text = null;
            detEnd.Text = null;
            // For `imgcboOrgFrom` and `imgcboPurWay`, index 0 is the "全部" item with value 0, which
            // is also their designer default.
            imgcboPurAgentType.SelectedIndex = 0;
            imgcboOrgFrom.SelectedIndex = 0;
            imgcboPurWay.SelectedIndex = 0;
        }

        private void btnSearchExecute_Click(object sender, EventArgs e)
        {
            SearchAndBindExecuteList();
        }

        private void linkViewOrder_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Opens the focused row, not a row passed in by the link event.
                ViewOrderDetails(gvwExecuteOrders.FocusedRowHandle);
            });
        }

        private void gvwExecuteOrders_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Only a mouse double-click carries coordinates for the hit test. Other event args
                // are ignored.
                if (!(e is MouseEventArgs)) return;

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gvwExecuteOrders.CalcHitInfo(((MouseEventArgs)e).X, ((MouseEventArgs)e).Y);
                // Double-clicks on headers or empty space miss a row cell and open nothing.
                if (info.InRowCell)
                {
                    ViewOrderDetails(info.RowHandle);
                }
            });
        }

        private void linkReportAgain_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // The id is read from the focused row before the user confirms. Declining ends the
                // handler without exporting.
                DataRow row = gvwExecuteOrders.GetFocusedDataRow();
                string orderId = row["EXE_SIT_ORDERS_ID"].ToString();

                #region 确认

                DialogResult dr = SysMessageBox.ShowQuestion(this, Properties.Resources.SYS_REREPORT_CONFIRM);
                if (dr != DialogResult.Yes)
                {
                    return;
                }

                #endregion

                BaseExp<ExecuteSituationData> bl = null;

                // Any exception inside this block becomes the export-failure message. `bl` stays
                // null if the exception happens before an exporter is built.
                try
                {
                    // 选择保存位置
                    ExportFileDialog exportDialog = new ExportFileDialog(ImpExpType.执行情况单上报, role == "0" ? "本级主管" : "上级主管");
                    // The export dialog is labelled "本级主管" only for role "0". Role "1" and a null
                    // role both get "上级主管".
                    if (exportDialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    string fileName = exportDialog.FileName;
                    List<string> orderIds = new List<string>();
                    orderIds.Add(orderId);

                    string deptid = null;
                    // Role "1" reports to the parent unit id. Any other role uses the current
                    // unit's own `PurUnitId`.
                    if (role == "1")
                    {
                        deptid = SysParam.CurrentPurchaseUnit.ParentUnitId;
                    }
                    else
                    {
                        deptid = SysParam.CurrentPurchaseUnit.PurUnitId;
                    }
                    // `type` chooses the exporter. Both exporters receive a one-element id list,
                    // the current user and unit, `deptid` and "1".
                    if (BaseDataBll.IsZXQKFL001(type))
                    {
                        bl = new ExecuteSituationExp(orderIds, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit, deptid, "1");
                    }
                    else
                    {
                        bl = new ExecuteSituationLocalFundExp(orderIds, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit, deptid, "1");
                    }
                    // A false result is reported with `SYS_EXPORT_FAILED`, followed by the
                    // exporter's `ErrorMsg` on a new line when it is non-empty.
                    if (bl.Export(fileName))
                    {
                        SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_EXPORT_SUCCESS);
                    }
                    else
                    {
                        string err = ZENROVIA.Financial.Properties.Resources.SYS_EXPORT_FAILED;
                        if (!string.IsNullOrEmpty(bl.ErrorMsg))
                        {
                            err += Environment.NewLine + bl.ErrorMsg;
                        }
                        SysMessageBox.ShowInformation(this, err);
                    }

                }
                catch (Exception)
                {
                    string err = ZENROVIA.Financial.Properties.Resources.SYS_EXPORT_FAILED;
                    if (bl != null && !string.IsNullOrEmpty(bl.ErrorMsg))
                    {
                        err = string.Format("{0}\n{1}", err, bl.ErrorMsg);
                    }
                    SysMessageBox.ShowInformation(this, err);
                }
            });
        }

        private void btnReEdit_Click(object sender, EventArgs e)
        {
            // An empty grid returns silently, with no prompt.
            if (gvwItems.RowCount == 0)
            {
                return;
            }

            var list = GridFillDataHelper.GetGridViewSelectedData(gvwItems);
            if (list.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }

            DialogResult dr = SysMessageBox.ShowQuestion(this, "确定要重新编辑选中的项吗？");
            if (dr != DialogResult.Yes)
            {
                return;
            }

            List<string> codeList = new List<string>();
            foreach (DataRow row in list)
            {
                // Rows are keyed by the value under `gcContractCode`'s `FieldName`
                // (CONTRACT_CODE), so changing that column's field changes which records are
                // updated.
                var code = row[gcContractCode.FieldName].ToString();
                codeList.Add(code);
            }

            try
            {
                ExecutesituationBll bll = new ExecutesituationBll();
                // Every selected contract code is set to `未上报`. The null arguments leave the
                // purchase unit and reviewer role unchanged.
                bll.UpdateStateByContractCodes(codeList, /*数据状态*/ProcureExecuteState.未上报,
                    null,/*改变采购单位Id*/ null /*改变审核人角色*/);
            }
            catch
            {
                // On failure the selected rows stay in the grid.
                SysMessageBox.ShowInformation(this, "操作失败！");
                return;
            }

            // 从当前表格中删除
            foreach (DataRow row in list)
            {
                // Rows are deleted from the bound table only after the update succeeds, which
                // removes them from the grid.
                row.Delete();
            }
        }

        private void linkViewExecute_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // 查看执行情况单
                int focusedRowHandle = gvwItems.FocusedRowHandle;
                // The code comes from the cell's display text, so a display format on that column
                // would change the value passed on.
                string contractCode = gvwItems.GetRowCellDisplayText(focusedRowHandle, gcContractCode);

                CtrlExecuteEdit ctrlExecuteView = new CtrlExecuteEdit(contractCode, OperEnum.View);
                // The named handler re-shows this control when the view is disposed.
                ctrlExecuteView.Disposed += ctrlExecuteView_Disposed;
                this.Parent.Controls.Add(ctrlExecuteView);
                this.Hide();
            });
        }

        void ctrlExecuteView_Disposed(object sender, EventArgs e)
        {
            this.Show();
        }

        private void linkExecutionSendBack_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                int focusedRowHandle = gvwItems.FocusedRowHandle;

                try
                {
                    // The contract is returned for the current unit's `PurUnitId`. The grid row is
                    // deleted only after `ReturnByContractCodes` succeeds, and a failure keeps the
                    // row.
                    string code = gvwItems.GetRowCellDisplayText(focusedRowHandle, gcContractCode);
                    List<string> codeList = new List<string>(1);
                    codeList.Add(code);

                    ExecutesituationBll bll = new ExecutesituationBll();
                    bll.ReturnByContractCodes(codeList, SysParam.CurrentPurchaseUnit.PurUnitId);

                    gvwItems.DeleteRow(focusedRowHandle);
                    SysMessageBox.ShowInformation(this, "退回成功！");
                }
                catch
                {
                    SysMessageBox.ShowInformation(this, "退回失败！");
                }
            });
        }

        #endregion

        private void txtOrderCode_Leave(object sender, EventArgs e)
        {
            // Trimming on leave shows the user the value the search uses, since
            // `SearchAndBindOrderList` trims the same text again.
            txtOrderCode.Text = txtOrderCode.Text.Trim();
        }

        private void txtContractCode_Leave(object sender, EventArgs e)
        {
            txtContractCode.Text = txtContractCode.Text.Trim();
        }

        private void txtContractName_Leave(object sender, EventArgs e)
        {
            txtContractName.Text = txtContractName.Text.Trim();
        }

    }
}
