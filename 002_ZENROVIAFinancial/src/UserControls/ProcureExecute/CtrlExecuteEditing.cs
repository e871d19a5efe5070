/*
 * Lists contract execution records for the current purchase unit in a grid and hands off to a
 * CtrlExecuteEdit control to add, edit or view one. Search fills the grid from ContractinfoBll
 * using the search panel's values, then appends the "_chk" boolean column that the grid's check
 * column binds to. The button handlers work on the rows returned by
 * GridFillDataHelper.GetGridViewSelectedData. To open an editor, this control adds it to its own
 * Parent and hides itself; when the editor is disposed, this control shows itself again. The
 * _iszgbz flag is passed to every editor and chooses which state the wait-report action writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZENROVIA.Comm;
using ZENROVIA.Comm.Enums;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Plover.Forms.Progress;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 合同录入主界面
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlExecuteEditing : UserControl
    {
        #region property

        /// <summary>
        /// Set only by the parameterised constructor. When true, btnWaitReport moves rows straight
        /// to approved and passes the current purchase unit id for both ids; otherwise it moves
        /// them to towaitreported with nulls.
        /// </summary>
        private bool _iszgbz = false;

        #endregion property

        #region constructor

        public CtrlExecuteEditing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null dictionary or a missing "iszgbz" key leaves the flag false. It becomes true only
        /// when the trimmed value is exactly "1", so " 1 " gives true but "true" gives false.
        /// </summary>
        public CtrlExecuteEditing(Dictionary<string, string> pParam)
            : this()
        {
            if (pParam != null)
            {
                const string S_ZGBZ = "iszgbz";
                if (pParam.ContainsKey(S_ZGBZ))
                {
                    this._iszgbz = pParam[S_ZGBZ].Trim() == "1";
                }
            }
        }

        #endregion

        #region event handler

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The DevGridHeaderCheck instance is not stored, so it is created only for its effect
            // on gridControlItems, located through gcCheck's absolute column index.
            new DevGridHeaderCheck(gcCheck.AbsoluteIndex, gridControlItems);
            SysFormat.SetFormatYearMonthDay(gcEntryDate);
            SysFormat.SetFormatYearMonthDay(gcPurchaseDate);
            SysFormat.SetFormatYearMonthDay(gcSignDate);
            lblJEDW.Text = String.Format("金额单位：{0}", SysEnum.JEDWMethod(SysParam.MoneyUnit));
            SysFormat.SetFormatMoney(this.gcContractMoney);
            Search();
        }

        /// <summary>
        /// Queries with the five search-panel values, the current purchase unit id and the fixed
        /// code "zxqkfl001". The "_chk" column must be added because gcCheck binds that field name.
        /// A null table is still assigned and empties the grid. If the query throws, one message is
        /// shown and the previous DataSource stays.
        /// </summary>
        private void Search()
        {
            try
            {
                ContractinfoBll contractBll = new ContractinfoBll();
                DataTable dt = contractBll.SelectEditingTable(ctrlExecuteSearchPanel.PurUnitName,
                ctrlExecuteSearchPanel.PurStartDate,
                ctrlExecuteSearchPanel.PurEndDate,
                ctrlExecuteSearchPanel.ContractCode,
                ctrlExecuteSearchPanel.ContractName,
                SysParam.CurrentPurchaseUnit.PurUnitId,"zxqkfl001");

                if (dt != null)
                    dt.Columns.Add(new DataColumn("_chk", typeof(bool)));
                gridControlItems.DataSource = dt;
                gvwItems.BestFitColumns();
            }
            catch (Exception)
            {
                SysMessageBox.ShowInformation(this, "查询失败！");
            }
        }

        /// <summary>
        /// For add, a blank editor is built. For edit, exactly one selected row is required: zero
        /// or several rows show a message and return before any progress is shown. For any other
        /// oper value ctrlExecuteEdit stays null, nothing opens, and StaticProgress.Hide still
        /// runs.
        /// </summary>
        private void OpenContractEditor(SysEnum.OperEnum oper)
        {
            CtrlExecuteEdit ctrlExecuteEdit = null;
            if (oper == SysEnum.OperEnum.add)
            {
                StaticProgress.Show("正在初始化编辑界面，请稍候......");
                ctrlExecuteEdit = new CtrlExecuteEdit(_iszgbz);
            }
            else if (oper == SysEnum.OperEnum.edit)
            {
                List<DataRow> rowList = GridFillDataHelper.GetGridViewSelectedData(gvwItems);
                if (rowList.Count <= 0)
                {
                    SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                    return;
                }
                if (rowList.Count > 1)
                {
                    SysMessageBox.ShowInformation(this, Resources.LIST_ONLY_ONE_SELECT);
                    return;
                }
                StaticProgress.Show("正在加载数据，请稍候......");
                // Reads the raw cell value by field name, unlike ViewExecuteDetails, which uses
                // the cell's display text.
                var contractCode = Convert.ToString(rowList[0][this.gcContractCode.FieldName]);
                ctrlExecuteEdit = new CtrlExecuteEdit(contractCode, SysEnum.OperEnum.edit, _iszgbz);
            }
            if (ctrlExecuteEdit != null)
            {
                ctrlExecuteEdit.Dock = DockStyle.Fill;
                ctrlExecuteEdit.Disposed += new EventHandler(ctrlExecuteEdit_Disposed);
                // This control is hidden, not removed, so its grid rows and search criteria are
                // still there when ctrlExecuteEdit_Disposed shows it again.
                this.Parent.Controls.Add(ctrlExecuteEdit);
                this.Hide();
            }

            StaticProgress.Hide();
        }

        /// <summary>
        /// A negative handle, such as no focused row, does nothing. The read-only editor is not
        /// docked to fill, and on dispose it only shows this control again without requerying.
        /// </summary>
        private void ViewExecuteDetails(int rowHandle)
        {
            if (rowHandle < 0) return;
            var contractCode = gvwItems.GetRowCellDisplayText(rowHandle, gcContractCode);
            CtrlExecuteEdit ctrlExecuteEdit = new CtrlExecuteEdit(contractCode, SysEnum.OperEnum.readonlyEdit, _iszgbz);
            ctrlExecuteEdit.Disposed += (obj, args) => this.Show();
            this.Parent.Controls.Add(ctrlExecuteEdit);
            this.Hide();
        }

        #endregion event handler

        #region control event

        private void ctrlExecuteSearchPanel_Search(object sender, EventArgs e)
        {
            Search();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OpenContractEditor(SysEnum.OperEnum.add);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            OpenContractEditor(SysEnum.OperEnum.edit);
        }

        /// <summary>
        /// Deletes the selected contracts one at a time. If one delete throws, the loop stops,
        /// earlier deletes stay done, and a single failure message is shown. The finally block
        /// requeries in both cases so the grid matches the stored data.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            List<DataRow> rowList = GridFillDataHelper.GetGridViewSelectedData(gvwItems);
            if (rowList.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            DialogResult result = SysMessageBox.ShowQuestion(Resources.SYS_DELETE_CONFIRM);
            if (result != DialogResult.Yes)
                return;

            ProcureExecuteBll bll = new ProcureExecuteBll();

            try
            {
                foreach (var dataRow in rowList)
                {
                    bll.DeleteContractInfo(dataRow[gcContractCode.FieldName].ToString());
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

        private void btnWaitReport_Click(object sender, EventArgs e)
        {
            List<DataRow> rowList = GridFillDataHelper.GetGridViewSelectedData(gvwItems);
            if (rowList.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            DialogResult result = SysMessageBox.ShowQuestion(this, Resources.SYS_WAITREPORT_CONFIRM);
            if (result != DialogResult.Yes)
                return;

            // Codes are collected first so that the state change is one batch call.
            List<string> lst = new List<string>();
            foreach (DataRow dataRow in rowList)
            {
                string contractCode = dataRow[this.gcContractCode.FieldName].ToString();
                lst.Add(contractCode);
            }
            try
            {
                ExecutesituationBll bll = new ExecutesituationBll();
                if (_iszgbz)
                {
                    bll.UpdateStateByContractCodes(lst, ProcureExecuteState.approved, SysParam.CurrentPurchaseUnit.PurUnitId, SysParam.CurrentPurchaseUnit.PurUnitId);
                }
                else
                {
                    bll.UpdateStateByContractCodes(lst, ProcureExecuteState.towaitreported, null, null);
                }
                // After a successful update the rows are marked deleted in the bound table instead
                // of being requeried. If the update throws, they stay in the grid.
                foreach (DataRow dataRow in rowList)
                {
                    dataRow.Delete();
                }
                SysMessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_SUCCESS);
            }
            catch (Exception)
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_FAILED);
            }
        }

        #endregion

        #region control event - GridEvent

        private void linkView_OpenLink(object sender, OpenLinkEventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Uses the focused row handle rather than a row taken from the event arguments.
                ViewExecuteDetails(gvwItems.FocusedRowHandle);
            });
        }

        /// <summary>
        /// Acts only on a double-click that arrives as MouseEventArgs and lands in a data cell. It
        /// first ticks that row's check cell, then takes the edit path, which checks the selection
        /// through GridFillDataHelper.
        /// </summary>
        private void gvwItems_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                MouseEventArgs eventArgs = e as MouseEventArgs;
                if (eventArgs == null)
                    return;
                GridHitInfo gh = gvwItems.CalcHitInfo(eventArgs.X, eventArgs.Y);
                if (gh.InRowCell)
                {
                    gvwItems.SetRowCellValue(gh.RowHandle, this.gcCheck, true);
                    OpenContractEditor(SysEnum.OperEnum.edit);
                }
            });
        }
        #endregion

        /// <summary>
        /// Shows the list again whenever the add/edit editor is disposed. It requeries under a
        /// progress display only when the editor's DialogResult is OK, so a cancelled editor leaves
        /// the grid unchanged.
        /// </summary>
        private void ctrlExecuteEdit_Disposed(object sender, EventArgs e)
        {
            Show();
            CtrlExecuteEdit control = sender as CtrlExecuteEdit;
            if (control != null && control.DialogResult == DialogResult.OK)
            {
                StaticProgress.Show();
                Search();
                StaticProgress.Hide();
            }
        }
    }
}
