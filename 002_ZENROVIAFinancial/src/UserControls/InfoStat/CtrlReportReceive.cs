/*
 * Lists the statistics reports of subordinate units and lets the user receive, return, import,
 * summarize or open them. The constructor sets `type`, and `OnLoad` uses it to choose which button
 * groups, grid columns and unit tree are shown. `Search` rebuilds the shared query model from the
 * period controls and the selected unit, reloads the grid and clears the header check box. Every
 * action handler updates records through `StaStatisticsCodeBll` and then calls `Search`. Row
 * selection comes from `_devGridHeaderCheck`, which `OnLoad` creates, so `Search` and the handlers
 * need `OnLoad` to have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Financial.UserControls.BaseDataManage.Common;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    [ToolboxItem(false)]
    public partial class CtrlReportReceive : UserControl
    {
        /// <summary>
        /// 获取对话框返回值
        /// </summary>
        public DialogResult DialogResult { get; private set; }
        /// <summary>
        /// Defaults to "1" and is replaced by the "Role" argument; `ClickViewDetailInfo` parses it
        /// with int.Parse, so it must hold an integer.
        /// </summary>
        private string role = "1";
        /// <summary>
        /// Selects the layout: 0 shows import/receive/return, 1 shows summarize and the
        /// receive-date column, 2 shows the period filter and data-level column but hides the check
        /// column and close button.
        /// </summary>
        private int type = 0;
        /// <summary>
        /// Query model that `Search` overwrites field by field on each call and that the summary
        /// handlers pass to the business layer.
        /// </summary>
        private StaStatisticsCodeModel _staStatisticsCodeModel = null;

        /// <summary>
        /// Copied into the model before each search or summary, and passed to the detail view.
        /// </summary>
        private string execType = "";

        private StaStatisticsCodeBll _staStatisticsCodeBll = new StaStatisticsCodeBll();

        /// <summary>
        /// Unit whose tree code filters `Search`; it starts as the current unit in `OnLoad` and is
        /// replaced when a tree node is clicked.
        /// </summary>
        private PurchaseUnitModel _purchaseUnitModel = null;

        StaticInfoStateModel _staticInfoStateModel = new StaticInfoStateModel();
        StaticInfoStateBll _staticInfoStateBll = new StaticInfoStateBll();
        /// <summary>
        /// 用于控制上报时间
        /// </summary>
        private ReportTimeConfigBll reportTimeConfigBll = new ReportTimeConfigBll();

        /// <summary>
        /// `ExecType` is read from `pModel` before anything else, so `pModel` must not be null.
        /// </summary>
        public CtrlReportReceive(StaStatisticsCodeModel pModel, int atype)
        {
            this.type = atype;
            this._staStatisticsCodeModel = pModel;
            this.execType = this._staStatisticsCodeModel.ExecType;
            InitializeComponent();
        }
        /// <summary>
        /// Always uses layout 2 with an empty model; a "Type" of 1 or 2 picks the execution
        /// category, any other number leaves it empty, and a non-numeric value throws in int.Parse.
        /// </summary>
        public CtrlReportReceive(Dictionary<string, string> args)
        {
            InitializeComponent();
            if (args.ContainsKey("Role"))
            {
                this.role = args["Role"];
            }
            this.type = 2;
            this._staStatisticsCodeModel = new StaStatisticsCodeModel();
            if (args.ContainsKey("Type"))
            {
                if (int.Parse(args["Type"]) == 1)
                {
                    this.execType = "zxqkfl001";
                }

                if (int.Parse(args["Type"]) == 2)
                {

                    this.execType = "zxqkfl002";
                }
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                RECEIVE_DATE.Visible = (this.type == 1);
                this.flpanleSum.Visible = (this.type == 1);
                this.flpReceive.Visible = (this.type == 0);
                this.flpType.Visible = (this.type == 2);
                this.btnClose.Visible = (this.type != 2 );
                this.DATA_LEVEL.Visible = (this.type == 2 );
                this.gcCheck.Visible = (this.type != 2);
                // The organisation tree panel appears only in layout 2 when the current unit is
                // not a leaf; otherwise only the list panel is shown.
                if (this.type == 2 && !UnitGrade.IsLeaf())
                {
                    this.spliter.PanelVisibility = SplitPanelVisibility.Both;
                }
                else
                {
                    this.spliter.PanelVisibility = SplitPanelVisibility.Panel2;
                }

                // Maps the stored STATE codes to labels; the negative codes (-1 deleted, -2
                // returned) are the ones `btnSum_Click` treats specially.
                SysFormat f = new SysFormat(new Dictionary<string, string>() { { "0", "无数据" }, { "1", "待上报" }, { "2", "待接收" }, { "3", "待汇总" }, { "4", "已汇总" }, { "-1","已删除" },{ "-2", "已退回" } });
                STATE.DisplayFormat.Format = f;

                f = new SysFormat(new Dictionary<string, string>());
                // Keys are the integer enum values as strings, which must match the DATA_LEVEL
                // values in the result table.
                f.AddFormat(((int)SysEnum.DataLevel.Local).GetHashCode().ToString(), "本级统计");
                f.AddFormat(((int)SysEnum.DataLevel.LocalLow).GetHashCode().ToString(), "本级及下级统计");
                DATA_LEVEL.DisplayFormat.Format = f;
                this._purchaseUnitModel = SysParam.CurrentPurchaseUnit;
                this.ctrlBudgetUnitTree1.PurchaseUnitNodeClick += new DelPurchaseUnitNodeClick(this.SelectUnit);
                // Must be created before the first `Search` below, because `Search` resets its
                // `Checked` flag.
                this._devGridHeaderCheck = new DevGridHeaderCheck(gdcPurPlanList);
                // In layout 2 the month handler fills the period list with twelve months, selects
                // the first and searches; other layouts search directly with the constructor's
                // model.
                if (type == 2)
                    this.rbMonth_CheckedChanged(rbMonth, e);
                else
                    this.Search();
                Application.DoEvents();
            }
        }

        /// <summary>
        ///  显示查询的结果
        /// </summary>
        private void Search()
        {

            if (ObjectExtra.IsNullOrDBNull(_staStatisticsCodeModel))
                return;

            // The radio buttons map to model types month 0, quarter 1 and year 3, so the year
            // report uses 3 even though `rbYear.Tag` is "2".
            if (type == 2)
            {
                if (rbQuarter.Checked) _staStatisticsCodeModel.Type = 1;
                if (rbMonth.Checked) _staStatisticsCodeModel.Type = 0;
                if (rbYear.Checked) _staStatisticsCodeModel.Type = 3;

                // `dtYear` uses the "yyyy" custom format, so its text is the four-digit year, and
                // `cbPeriod` holds the period value string, such as "3" for the third month or
                // quarter.
                _staStatisticsCodeModel.ExecutesitYear = dtYear.Text;
                _staStatisticsCodeModel.ExecutesitPeriod = cbPeriod.EditValue.ToString();
                // Organisation code is cleared so that unit filtering comes only from the tree
                // code argument below.
                _staStatisticsCodeModel.OrgCode = "";
                _staStatisticsCodeModel.ExecType = execType;
            }

            // These fields may have been set by an earlier caller, so they are cleared on every
            // search and the reporting unit is reset to the logged-in unit.
            _staStatisticsCodeModel.DataLevel = null;
            _staStatisticsCodeModel.PurStatisticsCode = null;
            _staStatisticsCodeModel.ReportUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;

            // When no unit is chosen an empty tree code is passed.
            DataTable dtPurPlanInfo = _staStatisticsCodeBll.SelectInfoByModel(_staStatisticsCodeModel, ObjectExtra.IsNullOrDBNull(_purchaseUnitModel) ? "" : _purchaseUnitModel.BugRalTreeCode);

            GridViewHelper.SetColFildName(gridView1, dtPurPlanInfo);
            gdcPurPlanList.DataSource = dtPurPlanInfo;
            _devGridHeaderCheck.Checked = false;
            gridView1.BestFitColumns();
        }
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // The index column has no field binding, so its text is drawn from the row handle:
                // handle 0 shows "1". Negative handles are skipped by the check above.
                if (e.Column.Name == this.colIndex.Name)//列标题
                {
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }
        /// <summary>
        /// 接收数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRecieve_Click(object sender, EventArgs e)
        {
            // Each selected row is reloaded by its primary key so the stored state is tested, not
            // the grid copy. Only rows still in the reported state move to received with the
            // current time; other rows are left unchanged without notice.
            SingleMethodHelper.DoAction(this, delegate ()
            {
                #region 接收
                List<DataRow> lst = _devGridHeaderCheck.GetGridViewSelectedData();
                if (ObjectExtra.IsNullOrDBNull(lst) || lst.Count <= 0)
                {
                    SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                    return;
                }
                StaStatisticsCodeModel pModel;
                foreach (DataRow dr in lst)
                {
                    pModel = _staStatisticsCodeBll.SelectOneByPrimary(dr["PUR_STATISTICS_CODE"].ToString());
                    if (pModel.State == (int)SysEnum.ReportState.上报)
                    {
                        pModel.State = (int)SysEnum.ReportState.收单;
                        pModel.ReceiveDate = DateTime.Now;
                        _staStatisticsCodeBll.Update(pModel);
                    }
                }
                _devGridHeaderCheck.Checked = false;
                Search();
                #endregion
            });
        }
        private void setTime(DateTime? startDate, DateTime? endDate, string year, string period, int type)
        {
            //季度
            if (type == 1)
            {
                if (int.Parse(period) == 1)
                {
                    startDate = System.Convert.ToDateTime(year + "-1-1 00:00");
                    endDate = System.Convert.ToDateTime(year + "-4-1 00:00");
                }
                if (int.Parse(period) == 2)
                {
                    startDate = System.Convert.ToDateTime(year + "-4-1 00:00");
                    endDate = System.Convert.ToDateTime(year + "-7-1 00:00");
                }
                if (int.Parse(period) == 3)
                {
                    startDate = System.Convert.ToDateTime(year + "-7-1 00:00");
                    endDate = System.Convert.ToDateTime(year + "-10-1 00:00");
                }
                if (int.Parse(period) == 4)
                {
                    startDate = System.Convert.ToDateTime(year + "-10-1 00:00");
                    endDate = System.Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }


            }
            //月度
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    startDate = System.Convert.ToDateTime(year + "-12-1 00:00");
                    endDate = System.Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    startDate = System.Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endDate = System.Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }


            }
            //年度
            if (type == 3)
            {

                startDate = System.Convert.ToDateTime(year + "-1-1 00:00");
                endDate = System.Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }

        }
        /// <summary>
        /// 退回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, delegate ()
            {
                List<DataRow> lst = _devGridHeaderCheck.GetGridViewSelectedData();
                if (ObjectExtra.IsNullOrDBNull(lst) || lst.Count <= 0)
                {
                    SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                    return;
                }

                bool bol = false;
                StaStatisticsCodeModel StaModel = new StaStatisticsCodeModel();
                List<string> reportId = new List<string>();
                // Every selected row is set to rejected whatever its state; `bol` records whether
                // any of them was in state 4.
                foreach (DataRow dr in lst)
                {
                    //如果该表是合并后的数据退回， 则本单位也要重新合并
                    var statisticsCodeModel = _staStatisticsCodeBll.SelectOneByPrimary(dr["PUR_STATISTICS_CODE"].ToString());
                    if (statisticsCodeModel.State == 4)
                    {
                        bol = true;
                    }
                    statisticsCodeModel.State = (int)SysEnum.ReportState.驳回;
                    _staStatisticsCodeBll.Update(statisticsCodeModel);
                }

                // When a summarized row was returned, all records with data level "2" for the
                // current unit's organisation code are set back to received.
                if (bol)
                {
                    StaModel.DataLevel = "2";
                    StaModel.OrgCode = SysParam.CurrentPurchaseUnit.OrgCode;
                    DataTable dt = _staStatisticsCodeBll.SelectInfoByModel(StaModel);
                    foreach (DataRow dr in dt.Rows)
                    {
                        StaModel = _staStatisticsCodeBll.SelectOneByPrimary(dr["PUR_STATISTICS_CODE"].ToString());
                        // A key from the query result may no longer load a record, so null models
                        // are skipped.
                        if (StaModel != null)
                        {
                            StaModel.State = (int)SysEnum.ReportState.收单;
                            _staStatisticsCodeBll.Update(StaModel);
                        }
                    }
                }

                _devGridHeaderCheck.Checked = false;
                Search();
            });
        }
        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImprot_Click(object sender, EventArgs e)
        {
            // A cancelled file dialog ends the import with no message.
            var dialog = new ImportFileDialog();
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            ReportImp imp = null;
            try
            {
                ReportData importObj;
                imp = new ReportImp(SysParam.CurrentPurchaseUnit);
                imp.ImpExpTypeEnum = SysEnum.ImpExpType.Format;
                // A successful import refreshes the list; an import that the importer reports as
                // cancelled exits silently; any other failure shows the error.
                if (imp.Import(dialog.FileName, out importObj))
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_IMPORT_SUCCESS);
                    Search();
                    return;
                }
                if (imp.Canceled)
                {
                    return;
                }
                //有错误没才导入和导入过程中出错，都显示错误信息
                ShowImportError(imp);
            }
            catch (Exception)
            {
                // `imp` is still null if the `ReportImp` constructor threw, and `ShowImportError`
                // accepts that.
                ShowImportError(imp);
            }
        }
        /// <summary>
        /// 显示导入时的错误奥
        /// </summary>
        /// <param name="imp"></param>
        private void ShowImportError(ReportImp imp)
        {
            // Adds the importer's own message on a new line only when one exists.
            string strError = Resources.SYS_IMPORT_FAILED;
            if (imp != null && !string.IsNullOrEmpty(imp.ErrorMsg))
            {
                strError += Environment.NewLine + imp.ErrorMsg;
            }
            SysMessageBox.ShowInformation(this, strError);
        }

        /// <summary>
        /// 汇总
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSum_Click(object sender, EventArgs e)
        {

            SingleMethodHelper.DoAction(this, delegate ()
            {
                List<DataRow> lst = _devGridHeaderCheck.GetGridViewSelectedData();
                if (ObjectExtra.IsNullOrDBNull(lst) || lst.Count <= 0)
                {
                    SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                    return;
                }

                _staStatisticsCodeModel.ExecType = execType;

                // The table set by `Search` is scanned in full, so the warning counts negative
                // states across all rows, not just the selected ones.
                DataTable dt = (DataTable)gdcPurPlanList.DataSource;
                int num = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    if (int.Parse(dr["STATE"].ToString()) < 0)
                        num++;
                }
                if (num > 0)
                {
                    DialogResult result = SysMessageBox.ShowQuestion("存在已删除或已退回的数据未重新上报，确定要汇总吗？");
                    if (result == DialogResult.No)
                        return;
                }
                // Rows with negative state are removed from the selection, walking backwards so
                // removals do not shift unvisited indices; for selected states [2, -2, 3], index 1
                // is removed and two rows are summarized. An all-negative selection passes an
                // empty list.
                for (int i = lst.Count - 1; i >= 0; i--)
                {
                    if (int.Parse(lst[i]["STATE"].ToString()) < 0)
                    {
                        lst.Remove(lst[i]);
                    }
                }

                if (_staStatisticsCodeBll.SummaryReport(_staStatisticsCodeModel, SysParam.CurrentPurchaseUnit, lst))
                    SysMessageBox.ShowInformation("汇总报表成功");
                else
                    SysMessageBox.ShowInformation("汇总报表失败");

                _devGridHeaderCheck.Checked = false;
                Search();
            });
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing removes the control from its parent; a host that hid itself can restore
            // itself through `Disposed`, as `ClickViewDetailInfo` does for `CtrlReportList`.
            Dispose();
        }

        private void SelectUnit(PurchaseUnitModel pPurchaseUnitModel)
        {
            // A null node keeps the previously selected unit and skips the reload.
            if (pPurchaseUnitModel == null)
            {
                return;
            }
            _purchaseUnitModel = pPurchaseUnitModel;
            Search();
        }
        /// <summary>
        /// Handles both the "查看" link and a double-click on the grid, and always opens the focused
        /// row rather than the clicked cell.
        /// </summary>
        private void linkView_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, delegate ()
            {
                ClickViewDetailInfo(gridView1.GetFocusedDataRow());
            });
        }
        private void ClickViewDetailInfo(DataRow dr)
        {
            if (ObjectExtra.IsNullOrDBNull(dr))
                return;
            // The row must carry a Type and a numeric year and period, because `Type.Value` and
            // int.Parse are applied to them below.
            StaStatisticsCodeModel pStaStatisticsCodeModel = _staStatisticsCodeBll.DataRowToModel(dr);

            UserControl ucl = new CtrlReportList(pStaStatisticsCodeModel.DataLevel, int.Parse(role), pStaStatisticsCodeModel.Type.Value, execType, int.Parse(pStaStatisticsCodeModel.ExecutesitYear), int.Parse(pStaStatisticsCodeModel.ExecutesitPeriod), pStaStatisticsCodeModel.OrgCode, null, pStaStatisticsCodeModel.PurStatisticsCode);
            if (ucl != null)
            {
                ucl.Dock = DockStyle.Fill;
                // The detail view is added to the same parent and this control is hidden; when the
                // detail view is disposed, this control is shown again.
                ucl.Disposed += delegate (object sender, EventArgs e)
                {
                    Visible = true;
                };
                this.Parent.Controls.Add(ucl);
                Visible = false;
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the button being cleared and the one being checked, so only
        /// the newly checked button rebuilds the list: values "1" to "12", labelled with "月".
        /// </summary>
        private void rbMonth_CheckedChanged(object sender, EventArgs e)
        {
            if (rbMonth.Checked)
            {
                cbPeriod.Properties.Items.Clear();
                for (int i = 1; i <= 12; i++)
                    cbPeriod.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(i.ToString() + "月", i.ToString()));
                cbPeriod.SelectedIndex = 0; Search();
            }
        }

        private void rbQuarter_CheckedChanged(object sender, EventArgs e)
        {
            if (rbQuarter.Checked)
            {
                cbPeriod.Properties.Items.Clear();
                for (int i = 1; i <= 4; i++)
                    cbPeriod.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(i.ToString() + "季度", i.ToString()));
                cbPeriod.SelectedIndex = 0;

                Search();
            }
        }

        /// <summary>
        /// The year report has a single fixed period, so the combo box is disabled. The else branch
        /// re-enables it when another type is chosen, because the month and quarter handlers never
        /// change `Enabled`.
        /// </summary>
        private void rbYear_CheckedChanged(object sender, EventArgs e)
        {
            if (rbYear.Checked)
            {
                cbPeriod.Properties.Items.Clear();
                for (int i = 1; i <= 1; i++)
                    cbPeriod.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("年度", i.ToString()));

                cbPeriod.SelectedIndex = 0;
                cbPeriod.Enabled = false;
                Search();
            }
            else
            {
                cbPeriod.Enabled = true;
            }
        }

        /// <summary>
        /// Shared by the year picker and the period combo box, so changing either reloads the list.
        /// </summary>
        private void dtYear_ValueChanged(object sender, EventArgs e)
        {
            this.Search();
        }

        /// <summary>
        /// Summarizes for the current unit without using the grid selection; the designer hides
        /// this button.
        /// </summary>
        private void btnSum2_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, delegate ()
            {

                _staStatisticsCodeModel.ExecType = execType;

                if (_staStatisticsCodeBll.SummaryReportAll(_staStatisticsCodeModel, SysParam.CurrentPurchaseUnit))
                    SysMessageBox.ShowInformation("汇总报表成功");
                else
                    SysMessageBox.ShowInformation("汇总报表失败");

                _devGridHeaderCheck.Checked = false;
                Search();

            });
        }

        private void ctrlBudgetUnitTree1_Load(object sender, EventArgs e)
        {

        }

    }
}
