/*
 * Lists contract execution records for the current purchase unit, filtered by the embedded search
 * panel, in a grid whose first column is a checkbox used to pick rows. The add, edit, delete and
 * wait-report buttons act on the ticked rows, which are read through
 * GridFillDataHelper.GetGridViewSelectedData. Editing and viewing do not open a dialog: a new
 * control is added to this control's parent and this one is hidden. When that control is disposed,
 * this one shows itself again, and after an edit it re-queries only if the editor closed with OK.
 * The qualification flag taken from the constructor parameters is passed to the editor and decides
 * which state the wait-report action writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Comm.Enums;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Plover.Forms.Progress;
using OperEnum = ZENROVIA.Comm.SysEnum.OperEnum;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 自主采购本级执行情况执行界面
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class CtrlExecuteEditingLocalFund : UserControl
    {
        /// <summary>
        /// 资格标识
        /// </summary>
        private const string S_ZGBZ = "iszgbz";


        /// <summary>
        /// Set only by the parameter constructor. It is false by default, including when the
        /// parameterless constructor is used.
        /// </summary>
        private bool _iszgbz = false;

        /// <summary>
        /// 自主采购本级执行情况
        /// </summary>
        public CtrlExecuteEditingLocalFund()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 自主采购本级执行情况
        /// </summary>
        /// <param name="pParam">参数，iszgbz 为 1 时表示资格标识</param>
        public CtrlExecuteEditingLocalFund(Dictionary<string, string> pParam)
        {
            InitializeComponent();

            if (pParam != null)
            {
                if (pParam.ContainsKey(S_ZGBZ))
                {
                    // Only the value "1", after trimming, turns the flag on. For example " 1 "
                    // gives true, while "01" or "true" give false.
                    _iszgbz = pParam[S_ZGBZ].Trim() == "1";
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Passes the check column's absolute index and the grid control, so the helper works
            // on the selection column.
            new DevGridHeaderCheck(gcCheck.AbsoluteIndex, gridControlItems);

            SysFormat.SetFormatYearMonthDay(this.gcEntryDate);
            SysFormat.SetFormatYearMonthDay(this.gcPurchaseDate);
            SysFormat.SetFormatYearMonthDay(this.gcSignDate);
            // The unit shown in the label comes from SysParam.MoneyUnit, and the contract money
            // column is formatted on the next line.
            lblJEDW.Text = string.Format("金额单位：{0}", ZENROVIA.Comm.SysEnum.JEDWMethod(SysParam.MoneyUnit));
            SysFormat.SetFormatMoney(this.gcContractMoney);
            //查询
            Search();
        }

        private void Search()
        {
            try
            {

                // 查询合同信息
                ContractinfoBll m_ContractinfoBll = new ContractinfoBll();
                // The five filters come from the search panel, and the results are limited to the
                // current purchase unit. The last argument is a fixed category code.
                DataTable dt = m_ContractinfoBll.SelectEditingTable(this.ctrlExecuteSearchPanel.PurUnitName, this.ctrlExecuteSearchPanel.PurStartDate, this.ctrlExecuteSearchPanel.PurEndDate,
                    this.ctrlExecuteSearchPanel.ContractCode, this.ctrlExecuteSearchPanel.ContractName, SysParam.CurrentPurchaseUnit.PurUnitId, "zxqkfl002");
                if (dt != null)
                {
                    // The check column is unbound with field name "_chk", so this added DataColumn
                    // stores each row's tick. New rows hold DBNull, which chkCheck shows as
                    // unchecked.
                    dt.Columns.Add(new DataColumn(gcCheck.FieldName, typeof(Boolean))); //选中
                }
                //显示数据
                gridControlItems.DataSource = dt;
                //字段自动调整长度
                gvwItems.BestFitColumns();
            }
            catch (Exception)
            {
                // If the query throws, DataSource is never reassigned, so the grid keeps the rows
                // from the previous search.
                SysMessageBox.ShowInformation(this, "查询失败！");
            }
        }

        /// <summary>
        /// 打开合同执行编辑界面
        /// </summary>
        /// <param name="oper">操作类型</param>
        private void OpenContractEditor(OperEnum oper)
        {
            CtrlExecuteEditLocalFund ctrlContractEditingEdit = null;
            // Add opens an empty editor and does not pass the qualification flag.
            if (oper == OperEnum.Add)
            {
                StaticProgress.Show("正在初始化编辑界面，请稍候......");
                //重新来了初始化实例
                ctrlContractEditingEdit = new CtrlExecuteEditLocalFund();
            }
            else if (oper == OperEnum.Edit)
            {
                var selected = GridFillDataHelper.GetGridViewSelectedData(gvwItems);
                // Edit needs exactly one ticked row. Zero or more than one shows a message and
                // returns before any progress window opens.
                if (selected.Count <= 0)
                {
                    SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                    return;
                }
                if (selected.Count > 1)
                {
                    SysMessageBox.ShowInformation(this, Resources.LIST_ONLY_ONE_SELECT);
                    return;
                }
                StaticProgress.Show("正在加载数据，请稍候......");

                // The contract code of the single ticked row is the key the editor loads.
                string contractCode = Convert.ToString(selected[0][gcContractCode.FieldName]);
                ctrlContractEditingEdit = new CtrlExecuteEditLocalFund(contractCode, OperEnum.Edit, this._iszgbz);
            }
            // The editor is null when oper is neither Add nor Edit, so only the progress window is
            // closed.
            if (ctrlContractEditingEdit != null)
            {
                ctrlContractEditingEdit.Dock = DockStyle.Fill;
                ctrlContractEditingEdit.Disposed += ctrlExecuteEditLocalFund_Disposed;
                // The editor takes this control's place in the same parent, and the Disposed
                // handler brings this control back.
                this.Parent.Controls.Add(ctrlContractEditingEdit);
                this.Hide();
            }

            StaticProgress.Hide();
        }

        /// <summary>
        /// 弹出执行跟踪信息详细页
        /// </summary>
        /// <param name="rowHandle"></param>
        private void ViewExecuteDetails(int rowHandle)
        {
            // A negative handle, such as when no row is focused, opens nothing.
            if (rowHandle < 0)
            {
                return;
            }
            // Reads the cell's display text rather than its underlying value.
            string contractCode = gvwItems.GetRowCellDisplayText(rowHandle, gcContractCode);
            CtrlExecuteEdit ctrl = new CtrlExecuteEdit(contractCode, OperEnum.View);
            // View mode never changes data, so this control shows again without re-querying.
            ctrl.Disposed += (obj, args) => this.Show();
            this.Parent.Controls.Add(ctrl);
            this.Hide();
        }

        #region 事件

        private void ctrlExecuteSearchPanel_Search(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// 增加事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            OpenContractEditor(OperEnum.Add);
        }

        /// <summary>
        /// 编辑事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件</param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            OpenContractEditor(OperEnum.Edit);
        }

        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件</param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            List<DataRow> selected = GridFillDataHelper.GetGridViewSelectedData(gvwItems);
            if (selected.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            DialogResult r = SysMessageBox.ShowQuestion(Resources.SYS_DELETE_CONFIRM);
            if (r != DialogResult.Yes)
            {
                return;
            }

            ProcureExecuteBll bll = new ProcureExecuteBll();
            try
            {
                // Rows are deleted one at a time. If one fails, earlier deletions stay and the
                // rest are skipped, and finally re-queries in both cases.
                foreach (DataRow row in selected)
                {
                    bll.DeleteContractInfo(row[gcContractCode.FieldName].ToString());//删除合同信息
                }
            }
            catch
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
            }
            finally
            {
                Search();
            }
        }

        /// <summary>
        /// 待上报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWaitReport_Click(object sender, EventArgs e)
        {
            List<DataRow> selected = GridFillDataHelper.GetGridViewSelectedData(gvwItems);
            if (selected.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            DialogResult r = SysMessageBox.ShowQuestion(this, Resources.SYS_WAITREPORT_CONFIRM);
            if (r != DialogResult.Yes)
            {
                return;
            }
            // All codes are collected so the state change is sent in one call.
            List<String> contractcodes = new List<String>();
            foreach (DataRow row in selected)
            {
                string contractcode = row[gcContractCode.FieldName].ToString();
                contractcodes.Add(contractcode);
            }

            try
            {
                ExecutesituationBll bll_es = new ExecutesituationBll();

                // With the flag set, the state is CaigouYuanYinHuTi and the current purchase unit
                // id is passed twice. Otherwise the state is YiShangBao with both ids null.
                if (_iszgbz)
                {
                    #region 资格标准编辑

                    bll_es.UpdateStateByContractCodes(contractcodes, ProcureExecuteState.CaigouYuanYinHuTi, SysParam.CurrentPurchaseUnit.PurUnitId, SysParam.CurrentPurchaseUnit.PurUnitId);

                    #endregion
                }
                else
                {
                    bll_es.UpdateStateByContractCodes(contractcodes, ProcureExecuteState.YiShangBao, null, null);
                }

                // Deleting the rows from the bound DataTable removes them from the grid without a
                // new query. This happens only after the update succeeds; on failure they stay.
                foreach (DataRow row in selected)
                {
                    row.Delete();
                }

                SysMessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_SUCCESS);
            }
            catch (Exception)
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_FAILED);
            }
        }

        private void linkView_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Relies on the focused row being the one whose link was clicked.
                ViewExecuteDetails(gvwItems.FocusedRowHandle);
            });
        }

        private void gvwItems_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Double-clicks that do not carry mouse coordinates are ignored.
                MouseEventArgs mouseEventArgs = e as MouseEventArgs;
                if (mouseEventArgs == null)
                {
                    return;
                }
                GridHitInfo ghi = gvwItems.CalcHitInfo(mouseEventArgs.X, mouseEventArgs.Y);
                // Clicks on headers or empty space do not open the editor.
                if (ghi.InRowCell == false)
                {
                    return;
                }
                // Ticks the clicked row so Edit finds it. If another row is already ticked, two
                // rows are selected and Edit shows the only-one message.
                gvwItems.SetRowCellValue(ghi.RowHandle, gcCheck, true);
                OpenContractEditor(OperEnum.Edit);

            });
        }

        void ctrlExecuteEditLocalFund_Disposed(object sender, EventArgs e)
        {
            // This control is shown first, whatever the editor's result.
            this.Show();
            CtrlExecuteEditLocalFund ctrlContractPanel = sender as CtrlExecuteEditLocalFund;
            // A sender of another type, or a result other than OK, only brings the list back,
            // without re-querying.
            if (ctrlContractPanel != null && ctrlContractPanel.DialogResult == DialogResult.OK)
            {
                StaticProgress.Show();
                Search();
                StaticProgress.Hide();
            }
        }

        #endregion

        /// <summary>
        /// Wired to the search panel's Load event in the designer and does nothing.
        /// </summary>
        private void ctrlExecuteSearchPanel_Load(object sender, EventArgs e)
        {

        }
    }
}
