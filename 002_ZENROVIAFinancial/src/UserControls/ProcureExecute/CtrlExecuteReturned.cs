/*
 * Lists procurement contracts from the returned-contract query and opens one contract's execution
 * details. The constructor maps the "Type" argument to a category code, which is held in type and
 * sent with every query. OnLoad formats the date and money columns and then runs Search. Search
 * reads the criteria from the search panel, adds the current purchase unit, and binds the result
 * to the grid. The search panel's Search event runs the query again. The link and double-click
 * handlers both pass a row handle to ViewExecuteDetails, which swaps this control for an editor in
 * the same parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using ZENROVIA.Comm;

using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;

using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 采购退回的执行情况
    /// </summary>
    /// <comments>
    ///     创建： 2012年11月13日
    /// </comments>
    [ToolboxItem(false)]
    public partial class CtrlExecuteReturned : UserControl
    {
        /// <summary>
        /// 执行情况分类
        /// </summary>
        private string type = null;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        /// <remarks>
        ///     创建：2012年11月13日
        /// </remarks>
        public CtrlExecuteReturned()
        {
            // With this constructor, type stays null, and null is passed as the category to every
            // query.
            InitializeComponent();
        }

        /// <summary>
        /// 待办任务构造函数
        /// </summary>
        /// <param name="args">参数</param>
        /// <remarks>
        ///     创建：2012年11月13日
        /// </remarks>
        public CtrlExecuteReturned(Dictionary<string, string> args)
        {
            InitializeComponent();

            // If there is no "Type" key, type stays null. Any value other than "1" or "2" falls
            // through to the third code, so "3" and "" both give zxqkfl003.
            if (args.ContainsKey("Type"))
            {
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

        /// <summary>
        /// 运行页面加载程序代码
        /// </summary>
        /// <param name="e">用于控件事件处理时传递事件参数的基类</param>
        /// <remarks>
        ///     创建： 2012年11月13日
        /// </remarks>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            //格式化时间格式
            SysFormat.SetFormatYearMonthDay(gcEntryDate);
            SysFormat.SetFormatYearMonthDay(gcPurchaseDate);
            SysFormat.SetFormatYearMonthDay(gcSignDate);
            //格式化金额单位
            lblJEDW.Text = string.Format("金额单位：{0}", SysEnum.JEDWMethod(SysParam.MoneyUnit));
            SysFormat.SetFormatMoney(gcContractMoney);

            // This is the first load. Later loads come only from the search panel's Search event.
            Search();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <remarks>
        ///     创建：2012年11月13日
        /// </remarks>
        private void Search()
        {
            try
            {
                ContractinfoBll bll = new ContractinfoBll();

                DataTable dt = bll.SelectReturnedTable(ctrlExecuteSearchPanel.PurUnitName,
                    ctrlExecuteSearchPanel.PurStartDate, ctrlExecuteSearchPanel.PurEndDate,
                    ctrlExecuteSearchPanel.ContractCode, ctrlExecuteSearchPanel.ContractName,
                    SysParam.CurrentPurchaseUnit.PurUnitId, type);

                if (dt != null)
                {
                    // Adds an empty boolean _chk column before binding. A null result is bound as
                    // it is, which leaves the grid with no rows.
                    dt.Columns.Add(new DataColumn("_chk", typeof(bool)));
                }

                gridControlItems.DataSource = dt;
                // Column widths are refitted to the new content after every bind.
                gvwItems.BestFitColumns();
            }
            catch (Exception)
            {
                // Any failure in the query or in binding shows one message. If the query itself
                // throws, DataSource is never reassigned, so the grid keeps its earlier rows.
                SysMessageBox.ShowInformation(this, "查询失败！");
            }
        }

        /// <summary>
        /// 查看执行情况详图
        /// </summary>
        /// <param name="rowHandle">当前行</param>
        private void ViewExecuteDetails(int rowHandle)
        {
            // Negative handles are ignored, such as when there is no focused row or a double-click
            // lands on a group row.
            if (rowHandle < 0)
            {
                return;
            }

            // The contract code is read as display text from the grid and is the only key passed
            // to either editor.
            string contractcode = gvwItems.GetRowCellDisplayText(rowHandle, gcContractCode);

            // A local-fund execution (no plan behind it) opens in its own editor, as in the waiting list.
            Control ctrl = BaseDataBll.IsZXQKFL001(this.type) ? (Control)new CtrlExecuteEdit(contractcode, SysEnum.OperEnum.FWCX)
                : new CtrlExecuteEditLocalFund(contractcode, SysEnum.OperEnum.View, false);

            // Disposing the editor is the only way this control is shown again.
            ctrl.Disposed += (obj, args) => this.Show();

            // Needs a non-null Parent. The editor sits beside this hidden control in the same
            // parent rather than replacing it.
            this.Parent.Controls.Add(ctrl);
            this.Hide();
        }

        /// <summary>
        /// 查询条件面板查询事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void ctrlExecuteSearchPanel_Search(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// 查看执行情况
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void linkView_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Uses the focused row instead of reading a row from the link event.
                ViewExecuteDetails(gvwItems.FocusedRowHandle);
            });
        }

        /// <summary>
        /// 双击列表查看执行详情
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void gvwItems_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                MouseEventArgs eArgs = e as MouseEventArgs;

                // Only mouse double-clicks carry coordinates to hit-test. Any other EventArgs is
                // ignored.
                if (eArgs == null)
                {
                    return;
                }

                GridHitInfo info = gvwItems.CalcHitInfo(eArgs.X, eArgs.Y);

                // Double-clicks on headers or empty grid space do nothing. Only a row cell opens
                // details.
                if (info.InRowCell)
                {
                    ViewExecuteDetails(info.RowHandle);
                }
            });
        }
    }
}
