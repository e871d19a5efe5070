/*
 * Lists procurement execution records that are waiting to be reported, filtered by the embedded
 * search panel, and lets the user re-edit, import, return or bundle selected rows into a report
 * order. The constructor reads "Role" and "Type" from its arguments into the role and type fields
 * and hides buttons by role. OnLoad formats columns and runs Search, which picks a query by role
 * and adds a "_chk" column for row selection. Viewing and reporting add a child control to the
 * parent's Controls and hide this one; the child's Disposed handler shows it again. The report
 * child refreshes the list only when it closes with DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Plover;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Plover.Forms.Progress;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 执行情况上报-待上报
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class CtrlExecuteWaitingReport : UserControl
    {
        // 1 采购单位角色
        private string role = null;

        // 采购类别
        // zxqkfl001 政府采购中心采购，zxqkfl002, 地方预算单位采购
        private string type = null;

        /// <summary>
        /// Built in OnLoad on the check column, so it is null until the control has loaded;
        /// btnReport_Click's refresh unchecks it before searching again.
        /// </summary>
        private DevGridHeaderCheck headerCheck = null;

        #region 构造函数

        /// <summary>
        /// 禁用默认构造函数
        /// </summary>
        private CtrlExecuteWaitingReport()
            : base()
        {
            // Needed only so the designer can create the control; role and type stay null here.
            InitializeComponent();
        }

        /// <summary>
        /// args must not be null, since ContainsKey is called on it directly; missing keys leave
        /// role or type null and every button visible.
        /// </summary>
        public CtrlExecuteWaitingReport(Dictionary<string, string> args)
            : base()
        {
            InitializeComponent();

            if (args.ContainsKey("Role"))
            {
                // "1" hides re-edit; any other value, "0" included, hides import and return.
                this.role = args["Role"];

                // 采购单位角色
                if (this.role == "1")
                {
                    this.btnReEdit.Visible = false;
                }
                else
                {
                    this.btnImport.Visible = false;
                    this.btnReturn.Visible = false;
                }
            }

            // "1" maps to zxqkfl001, "2" to zxqkfl002, and any other value to zxqkfl003; these
            // codes are passed to the queries and decide which edit and import classes are used.
            if (args.ContainsKey("Type"))
            {
                if (args["Type"] == "1")
                {
                    this.type = "zxqkfl001";
                }
                else if (args["Type"] == "2")
                {
                    this.type = "zxqkfl002";
                }
                else
                {
                    this.type = "zxqkfl003";
                }       
            }

        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // AbsoluteIndex ties the header checkbox to the "_chk" column defined in the designer.
            headerCheck = new DevGridHeaderCheck(this.gcCheck.AbsoluteIndex, gridControlItems);
            SysFormat.SetFormatYearMonthDay(gcEntryDate);
            SysFormat.SetFormatYearMonthDay(gcPurchaseDate);
            SysFormat.SetFormatYearMonthDay(gcSignDate);
            // The caption shows the money unit that SysEnum.JEDWMethod returns for
            // SysParam.MoneyUnit.
            this.lblJEDW.Text = string.Format("金额单位：{0}", SysEnum.JEDWMethod(SysParam.MoneyUnit));
            SysFormat.SetFormatMoney(gcContractMoney);
            // Loads the first result set with the search panel's initial criteria.
            Search();
        }

        private void Search()
        {
            try
            {
                var bll = new ContractinfoBll();
                DataTable dt = null;
                // Only role "0" gets the finished-edit query; "1" and a null role both fall
                // through to the waiting-report query.
                if (this.role == "0")
                {
                    dt = bll.SelectEditFinishedTable(ctrlExecuteSearchPanel.PurUnitName, ctrlExecuteSearchPanel.PurStartDate, ctrlExecuteSearchPanel.PurEndDate,
                        ctrlExecuteSearchPanel.ContractCode, ctrlExecuteSearchPanel.ContractName, SysParam.CurrentPurchaseUnit.PurUnitId, this.type);
                }
                else
                {
                    dt = bll.SelectWaitingReportTable(ctrlExecuteSearchPanel.PurUnitName, ctrlExecuteSearchPanel.PurStartDate, ctrlExecuteSearchPanel.PurEndDate,
                        ctrlExecuteSearchPanel.ContractCode, ctrlExecuteSearchPanel.ContractName, SysParam.CurrentPurchaseUnit.PurUnitId, this.type);
                }

                if (dt != null)
                {               
                    // The column name matches gcCheck.FieldName, so the checkbox cells bind to it;
                    // its values start as null and appear unchecked because chkCheck's NullStyle
                    // is Unchecked.
                    dt.Columns.Add(new DataColumn("_chk", typeof(Boolean)));
                }

                // Replaces the grid's whole data source, so any earlier checkbox ticks are lost.
                this.gridControlItems.DataSource = dt;
                this.gvwItems.BestFitColumns();
            }
            catch (Exception)
            {
                // Any query failure shows one generic message and leaves the previous data in the
                // grid.
                SysMessageBox.ShowInformation(this, "查询失败！");
            }
        }

        // 查看
        private void ViewExecuteDetails(int rowHandle)
        {
            // Negative handles, such as group rows or no focused row, open nothing.
            if (rowHandle < 0)
            {
                return;
            }

            // The contract code is read as display text, so it reaches the edit control exactly as
            // shown in the grid.
            string contractCode = this.gvwItems.GetRowCellDisplayText(rowHandle, this.gcContractCode);

            Control ctrl = null;
            // zxqkfl001 opens the standard edit control; zxqkfl002, zxqkfl003 and a null type all
            // open the local-fund variant. Both open in view mode.
            if (BaseDataBll.IsZXQKFL001(this.type))
            {
                ctrl = new CtrlExecuteEdit(contractCode, SysEnum.OperEnum.View, this.role == "1");
            }
            else
            {
                ctrl = new CtrlExecuteEditLocalFund(contractCode, SysEnum.OperEnum.View, this.role == "1");
            }
            
            ctrl.Disposed += (object obj, EventArgs args) => { this.Show(); };
            this.Parent.Controls.Add(ctrl);
            this.Hide();
        }

        #region 导入

        private void ShowImportError(BaseImp<ImpExp.Model.ExecuteSituationData> imp)
        {
            string msg = global::ZENROVIA.Financial.Properties.Resources.SYS_IMPORT_FAILED;
            // imp is null when the importer's constructor threw, and then only the generic failure
            // text is shown.
            if (imp != null && !String.IsNullOrEmpty(imp.ErrorMsg))
            {
                msg = msg + Environment.NewLine + imp.ErrorMsg;
            }

            SysMessageBox.ShowInformation(this, msg);
        }

        #endregion

        #region 按钮事件

        private void btnReEdit_Click(object sender, EventArgs e)
        {
            if (this.gvwItems.RowCount == 0)
            {
                return;
            }

            // Returns the rows picked through the "_chk" column.
            List<DataRow> dataRows = GridFillDataHelper.GetGridViewSelectedData(this.gvwItems);
            if (dataRows.Count == 0)
            {
                SysMessageBox.ShowInformation(this, global::ZENROVIA.Financial.Properties.Resources.LIST_NO_SELECT);
                return;
            }

            DialogResult dr = SysMessageBox.ShowQuestion(this, "确定要重新编辑选中的项吗？");
            if (dr != DialogResult.Yes)
            {
                return;
            }

            List<string> updateContractCode = new List<string>();
            foreach (DataRow dataRow in dataRows)
            {
                var row = dataRow;
                string contractCode = row[this.gcContractCode.FieldName].ToString();
                updateContractCode.Add(contractCode);
            }

            try
            {
                ExecutesituationBll bll = new ExecutesituationBll();
                // Moves the chosen contracts back to the WaitEntry state.
                bll.UpdateStateByContractCodes(updateContractCode, ZENROVIA.Comm.Enums.ProcureExecuteState.WaitEntry, null, null);
            }
            catch
            {
                SysMessageBox.ShowInformation(this, "操作失败！");
                return;
            }

            // Rows are only removed from the local table, without a new query, and only after the
            // update succeeded; on failure they stay listed.
            foreach (DataRow dataRow in dataRows)
            {
                var row = dataRow;
                row.Delete();
            }
        }

        // 导入
        private void btnImport_Click(object sender, EventArgs e)
        {
            ImportFileDialog dialog = new ImportFileDialog();
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            BaseImp<ImpExp.Model.ExecuteSituationData> impl = null;
            try
            {
                // Only zxqkfl002 uses the local-fund importer; every other type, null included,
                // uses the standard one.
                if (BaseDataBll.IsZXQKFL002(this.type))
                {
                    impl = new Bll.ImpExp.ExecuteSituationLocalFundImp(SysParam.CurrentPurchaseUnit);
                }
                else
                {
                    impl = new Bll.ImpExp.ExecuteSituationImp(SysParam.CurrentPurchaseUnit);
                }
                ImpExp.Model.ExecuteSituationData model = null;
                if (impl.Import(dialog.FileName, out model))
                {
                    SysMessageBox.ShowInformation(this, global::ZENROVIA.Financial.Properties.Resources.SYS_IMPORT_SUCCESS);
                }
                else
                {
                    // A cancelled import returns silently, without an error message.
                    if (impl.Canceled)
                    {
                        return;
                    }
                    ShowImportError(impl);
                    return;
                }
            }
            catch (Exception)
            {
                ShowImportError(impl);
                return;
            }

            // Clears the filters before searching, so the newly imported records are not hidden by
            // earlier criteria.
            this.ctrlExecuteSearchPanel.Reset();

            Search();
        }

        // 生成执行情况上报单
        private void btnReport_Click(object sender, EventArgs e)
        {
            if (this.gvwItems.RowCount == 0)
            {
                return;
            }

            List<DataRow> dataRows = GridFillDataHelper.GetGridViewSelectedData(this.gvwItems);
            if (dataRows.Count == 0)
            {
                SysMessageBox.ShowInformation(this, global::ZENROVIA.Financial.Properties.Resources.LIST_NO_SELECT);
                return;
            }

            // 验证是否一个月内的数据
            DateTime? startDate = null;
            foreach (DataRow dr in dataRows)
            {
                // Rows with no sign date are skipped and never block the report.
                DateTime? signDate = (dr[this.gcSignDate.FieldName] as DateTime?);
                if (!signDate.HasValue)
                {
                    continue;
                }

                // The first dated row sets the reference month, and every later dated row must
                // share its year and month. Rows from March and April of one year fail, and so do
                // two rows from March of different years.
                if (startDate.HasValue)
                {
                    if (startDate.Value.Year != signDate.Value.Year || startDate.Value.Month != signDate.Value.Month)
                    {
                        SysMessageBox.ShowInformation(this, "请检查您选择的数据，只能上报同一个自然月内的数据！");
                        return;
                    }
                }
                else
                {
                    startDate = signDate;
                }
            }

            // Clone copies only the schema; the selected rows are then copied in, so the order
            // control gets its own table, apart from the grid.
            DataTable dt = (this.gridControlItems.DataSource as DataTable).Clone();
            dataRows.CopyToDataTable(dt, LoadOption.Upsert);

            CtrlExecuteWaitingReportOrder ctrl = new CtrlExecuteWaitingReportOrder(dt, this.role, this.type);
            ctrl.Dock = DockStyle.Fill;
            ctrl.Disposed += delegate(object obj, EventArgs args)
            {
                this.Show();
                // Only an OK result clears the header check and reloads; any other result leaves
                // the list as it was.
                if (ctrl.DialogResult == DialogResult.OK)
                {
                    if (this.headerCheck.Checked)
                    {
                        this.headerCheck.Checked = false;
                    }
                    Search();
                }
            };
            this.Parent.Controls.Add(ctrl);
            this.Hide();   
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            if (this.gvwItems.RowCount == 0)
            {
                return;
            }

            List<DataRow> dataRows = GridFillDataHelper.GetGridViewSelectedData(this.gvwItems);
            if (dataRows.Count == 0)
            {
                SysMessageBox.ShowInformation(this, global::ZENROVIA.Financial.Properties.Resources.LIST_NO_SELECT);
                return;
            }

            DialogResult dr = SysMessageBox.ShowQuestion(this, "确定要退回选中的项吗？");
            if (dr != DialogResult.Yes)
            {
                return;
            }

            StaticProgress.Show("正在执行退回操作，请稍候......");
            
            List<string> deleteContractCode = new List<string>();
            List<string> updateContractCode = new List<string>();
            foreach (DataRow dataRow in dataRows)
            {
                string contractCode = dataRow[gcContractCode.FieldName].ToString();

                // An EDIT_OR_IMPORT value of "0" sends the record back to WaitEntry; any other
                // value is returned through ReturnByContractCodes for the current purchase unit.
                if (dataRow["EDIT_OR_IMPORT"].ToString() == "0")
                {
                    updateContractCode.Add(contractCode);
                }
                else
                {
                    deleteContractCode.Add(contractCode);
                }
            }
            ExecutesituationBll bll;
            try
            {
                bll = new ExecutesituationBll();
                // The state updates run before the returns, so if the returns throw, the updates
                // already made are not undone.
                if (updateContractCode.Count > 0)
                {
                    bll.UpdateStateByContractCodes(updateContractCode, ZENROVIA.Comm.Enums.ProcureExecuteState.WaitEntry, null, null);
                }
                if (deleteContractCode.Count > 0)
                {
                    bll.ReturnByContractCodes(deleteContractCode, SysParam.CurrentPurchaseUnit.PurUnitId);
                }
                // The list is reloaded before the progress dialog closes, so the success message
                // appears over fresh data.
                Search();
                StaticProgress.Hide();
                SysMessageBox.ShowInformation(this, "退回操作成功！");
            }
            catch (Exception)
            {
                // The progress dialog is closed on failure too, so it never stays open.
                StaticProgress.Hide();
                SysMessageBox.ShowInformation(this, "退回操作失败！");
            }
        }

        #endregion

        #region GridView事件

        // 查看
        private void linkView_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Uses the focused row, which a single click on the link has just selected.
            SingleMethodHelper.DoAction(this, () => ViewExecuteDetails(this.gvwItems.FocusedRowHandle));
        }

        // 双击行
        private void gvwItems_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
                          {
                              // Double clicks that come with no mouse coordinates do nothing.
                              var me = e as MouseEventArgs;
                              if (me == null)
                              {
                                  return;
                              }

                              DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitinfo = this.gvwItems.CalcHitInfo(me.X, me.Y);
                              // Only hits on a data cell open the details, so double clicks on
                              // headers or empty space are ignored.
                              if (hitinfo.InRowCell)
                              {
                                  ViewExecuteDetails(hitinfo.RowHandle);
                              }
                          });
        }

        #endregion 

        #region 搜索

        private void ctrlExecuteSearchPanel_Search(object sender, EventArgs e)
        {
            // Raised by the search panel; it reruns the same role- and type-based query with the
            // panel's current criteria.
            Search();
        }

        #endregion
    }
}
