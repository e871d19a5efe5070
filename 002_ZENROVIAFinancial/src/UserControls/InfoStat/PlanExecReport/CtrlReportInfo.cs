/*
 * Shows a grid of plan-execution report states for the current purchase unit, filtered by report
 * type and year, and lets the user generate, delete, submit or open each row. One filter model,
 * _staticInfoStateModel, is filled in by the Load handler and then changed by the radio buttons
 * and the year picker. All of these reach Search through rbQuarter_CheckedChanged, and Search
 * reloads the grid from StaticInfoStateBll. Each link handler turns the focused row into a
 * StaticInfoStateModel, writes it through the same Bll and then calls Search again. Submitting
 * saves the new state first and then offers an Excel export through Report and Export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Comm;
using ZENROVIA.Plover.Forms.Progress;
using ZENROVIA.Financial.Properties;
using MessageBox = ZENROVIA.Plover.Forms.MessageBox;
using ReportState = ZENROVIA.Comm.SysEnum.ReportState;
using ImpExpType = ZENROVIA.Comm.SysEnum.ImpExpType;

namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    public class CtrlReportInfo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Does every read and write for the grid, and also converts a grid DataRow into a
        /// StaticInfoStateModel.
        /// </summary>
        private StaticInfoStateBll _staticInfoStateBll = new StaticInfoStateBll();
        /// <summary>
        /// Filter used by Search: filled in during Load and then changed in place by the type radio
        /// buttons and the year picker.
        /// </summary>
        private StaticInfoStateModel _staticInfoStateModel = new StaticInfoStateModel();
        /// <summary>
        /// Fixed code written into the filter before every search and into each model sent for
        /// report generation.
        /// </summary>
        private string execType = "zxqkfl004";
        private string role = null;
        /// <summary>
        /// True for every role code other than the one tested in the constructors. It selects the
        /// unit-level or org-level filter in Load and is passed to both the query and report
        /// generation.
        /// </summary>
        private bool isManager = false;


        public CtrlReportInfo()
        {
            InitializeComponent();

            isManager = (!SysParam.CurrentRole.OperatorRoleCode.Equals("jccgr"));
        }

        //接收参数
        public CtrlReportInfo(Dictionary<string, string> args)
        {
            InitializeComponent();

            isManager = (!SysParam.CurrentRole.OperatorRoleCode.Equals("jccgr"));
        }

        /// <summary>
        /// 查看详情
        /// </summary>
        private void linkView_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // GetFocusedDataRow gives null when no data row is focused, and
                // ClickViewDetailInfo then returns without doing anything.
                DataRow dr = gvwReport.GetFocusedDataRow();
                ClickViewDetailInfo(dr);
            });
        }


        /// <summary>
        /// Swaps this control for a detail list in the same parent: the detail fills the parent and
        /// this control is hidden, and disposing the detail makes this control visible again.
        /// Parent must be set, because the detail is added to Parent.Controls.
        /// </summary>
        private void ClickViewDetailInfo(DataRow dr)
        {
            if (ObjectExtra.IsNullOrDBNull(dr))
            {
                return;
            }
            StaticInfoStateModel model = _staticInfoStateBll.DataRowToModel(dr);

            UserControl userControl = new CtrlPlanExecReportList(model);
            if (userControl != null)
            {
                userControl.Dock = DockStyle.Fill;
                userControl.Disposed += (s, e) =>
                {
                    this.Visible = true;
                };
                this.Parent.Controls.Add(userControl);
                this.Visible = false;
            }
        }

        /// <summary>
        /// 新增报表
        /// </summary>
        private void linkAdd_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                DataRow dr = gvwReport.GetFocusedDataRow();
                if (ObjectExtra.IsNullOrDBNull(dr)) return;
                // Rows with no state, or with a not-generated, returned or deleted state, are
                // generated without asking. Any other state means data already exists, so the user
                // must confirm regeneration first.
                if (ObjectExtra.IsNullOrDBNull(dr["STATE"]) || dr["STATE"].ToString() == ((int)ReportState.NOT_GENERATE).ToString()
                    || dr["STATE"].ToString() == ((int)ReportState.RETURN).ToString() || dr["STATE"].ToString() == ((int)ReportState.DELETE).ToString())
                {

                }
                else
                {
                    DialogResult dialogResult = MessageBox.SysMessageBox.ShowQuestion(this, "报表数据已存在，确定要重新生成报表数据吗？");
                    if (dialogResult != DialogResult.Yes)
                    {
                        return;
                    }
                }

                StaticInfoStateModel model = _staticInfoStateBll.DataRowToModel(dr);
                // ExecType does not come from the grid row, so it is set here before the model is
                // passed to generation.
                model.ExecType = execType;


                //显示进度条
                StaticProgress.Show("正在生成报表数据，请稍后......");
                if (_staticInfoStateBll.AddAutoReportByModel(model, SysParam.CurrentPurchaseUnit, isManager))
                {
                    //隐藏进度条
                    StaticProgress.Hide();
                    MessageBox.SysMessageBox.ShowInformation(this, "新增报表成功！");
                }
                else
                {
                    //隐藏进度条
                    StaticProgress.Hide();
                    MessageBox.SysMessageBox.ShowInformation(this, "新增报表失败！");
                }

                // Refreshes after both success and failure, so the STATE column shows what the Bll
                // actually saved.
                Search();
            });
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void linkDel_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                DataRow dr = gvwReport.GetFocusedDataRow();
                if (ObjectExtra.IsNullOrDBNull(dr)) return;
                DialogResult dialogResult = MessageBox.SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM);
                if (dialogResult == DialogResult.Yes)
                {
                    StaticInfoStateModel model = _staticInfoStateBll.DataRowToModel(dr);
                    // Deletion is a state change, not a row removal: the Load formatter shows "-1"
                    // as deleted. Whether the row still appears depends on the query in Search.
                    model.State = "-1";
                    if (_staticInfoStateBll.Update(model)) MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
                    else MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                    Search();
                }
            });
        }

        private void linkReport_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                DataRow dr = gvwReport.GetFocusedDataRow();
                if (ObjectExtra.IsNullOrDBNull(dr)) return;
                StaticInfoStateModel staModel = _staticInfoStateBll.DataRowToModel(dr);
                // Under the Load formatter, 0 is no data, -1 is deleted and -2 is returned, so all
                // three stop here. For example, "1", shown as pending, goes on to be set to "2".
                // int.Parse requires the state to be numeric.
                if (int.Parse(staModel.State) <= 0)
                {
                    MessageBox.SysMessageBox.ShowInformation("无可上报数据");
                    return;
                }
                else
                {
                    //待上报数据和被退回数据上报
                    staModel.State = "2";
                    // The state is saved as submitted before the export question, so declining or
                    // failing the export does not undo the submission. A failed update is reported
                    // and nothing is submitted.
                    if (!_staticInfoStateBll.Update(staModel))           //更改报表状态
                    {
                        MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_REPORT_FAILED);
                        return;
                    }

                    //提示是否要上报
                    Report(true, staModel);

                    // Runs only after the export question and any export have finished.
                    Search();
                }
            });
        }

        /// <summary>
        /// 上报
        /// </summary>
        private void Report(bool isToParentUnit, StaticInfoStateModel staModel)
        {
            string receiveUnitId;
            // linkReport_Click passes true, so the receiving unit is the current unit's parent.
            // false would make the current unit the receiver.
            if (isToParentUnit)
            {
                receiveUnitId = SysParam.CurrentPurchaseUnit.ParentUnitId;
            }
            else
            {
                receiveUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            }
            // One dialog both confirms the submission and asks about exporting. Any answer other
            // than Yes ends here, and the submission stays saved.
            DialogResult dialogResult = MessageBox.SysMessageBox.ShowQuestion(this, string.Format("{0}\n{1}", Resources.SYS_REPORT_SUCCESS, Resources.SYS_ISEXPORTFIELD));
            if (dialogResult == DialogResult.Yes)
            {
                //上报成功后导出excel，并提示成功
                Export(receiveUnitId, isToParentUnit ? "上级主管" : "本级主管", staModel);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void Export(string ReceiveUnitId, string UnitName, StaticInfoStateModel staModel)
        {
            ImpExpType impExpType = ImpExpType.PURCHASE_PLAN_EXEC_REPORT_EXP;
            ExportFileDialog exportFileDialog = new ExportFileDialog();
            string defaultFileName = "";
            // Type 0 gets the monthly wording, Type 3 the annual name, and any other type the
            // quarterly wording. This matches the radio Tags 0, 1 and 3. For example, Type 1 with
            // Period "2" gives the unit name, the year, "年2季度季报" and then the fixed suffix.
            if (staModel.Type != 3)
                defaultFileName = SysParam.CurrentPurchaseUnit.UnitName + staModel.Year + "年" + staModel.Period + ((staModel.Type == 0) ? "月份月报" : "季度季报") + "计划执行情况统计列表";
            else
                defaultFileName = SysParam.CurrentPurchaseUnit.UnitName + staModel.Year + "年年报计划执行情况统计列表";

            // Appends the current time as yyyyMMddHHmmss after an underscore, so exports made in
            // different seconds get different default names.
            defaultFileName = string.Format("{0}_{1:yyyyMMddHHmmss}", defaultFileName, DateTime.Now);

            // Cancelling the file dialog skips the export and shows no message.
            if (exportFileDialog.ShowDialog(this, defaultFileName) != DialogResult.OK)
                return;
            PlanExecExp exporter = null;
            try
            {
                // The exporter is given the stored report's Id, the current user and unit, and the
                // receiving unit chosen in Report.
                exporter = new PlanExecExp(staModel.Id, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit, ReceiveUnitId, "1");
                exporter.ImpExpType = impExpType;
                if (exporter.Export(exportFileDialog.FileName))
                {
                    MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
                }
                else
                {
                    string sResourceName = Resources.SYS_EXPORT_FAILED;
                    // ErrorMsg, when set, is appended on its own line after the failure text.
                    if (!string.IsNullOrEmpty(exporter.ErrorMsg))
                    {
                        sResourceName = sResourceName + Environment.NewLine + exporter.ErrorMsg;
                    }
                    MessageBox.SysMessageBox.ShowInformation(this, sResourceName);
                }
            }
            catch (Exception)
            {
                string sResourceName = Resources.SYS_EXPORT_FAILED;
                // exporter is still null if its constructor threw, so it is checked before
                // ErrorMsg is read. The exception's own message is not shown.
                if (exporter != null && !string.IsNullOrEmpty(exporter.ErrorMsg))
                {
                    sResourceName = string.Format("{0}\n{1}", sResourceName, exporter.ErrorMsg);
                }
                MessageBox.SysMessageBox.ShowInformation(this, sResourceName);
            }
        }
        #region 事 件

        /// <summary>
        /// 查询
        /// </summary>
        private void Search()
        {

            if (ObjectExtra.IsNullOrDBNull(_staticInfoStateModel)) return;
            DataTable table;

            // Set again on every search, so the filter always carries this control's ExecType
            // whatever changed it before.
            _staticInfoStateModel.ExecType = this.execType;

            table = _staticInfoStateBll.SelectPurExeInfoListByModel(_staticInfoStateModel, SysParam.CurrentPurchaseUnit, this.isManager);
            // Binds a fresh table on each call, and BestFitColumns then sizes the columns to the
            // new content.
            gdcReport.DataSource = table;
            gvwReport.BestFitColumns();
        }

        /// <summary>
        /// 加载外观
        /// </summary>
        private void CtrlReportInfo_Load(object sender, EventArgs e)
        {
            // All runtime setup is skipped while the control is hosted in the designer.
            if (!DesignMode)
            {
                //格式化状态
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Labels apply to display only. The stored STATE values stay raw, and those raw
                // values are what the generate, delete and submit handlers compare.
                dic.Add("0", "无数据");
                dic.Add("-1", "已删除");
                dic.Add("-2", "已退回");
                dic.Add("1", "待上报");
                dic.Add("2", "已上报");

                // The submit column is hidden unless UnitGrade.IsGradeOneManagerOrSh returns true.
                if (!UnitGrade.IsGradeOneManagerOrSh())
                {
                    this.colReport.Visible = false;
                }

                SysFormat format = new SysFormat(dic);
                STATE.DisplayFormat.Format = format;

                _staticInfoStateModel.DataType = "0";
                // Managers filter by their own unit id with IsSum "1". Other roles filter by org
                // code with IsSum "0".
                if (this.isManager)
                {
                    _staticInfoStateModel.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                    _staticInfoStateModel.IsSum = "1";
                }
                else
                {
                    _staticInfoStateModel.OrgCode = SysParam.CurrentPurchaseUnit.OrgCode;
                    _staticInfoStateModel.IsSum = "0";
                }
                _staticInfoStateModel.ExecType = execType;
                _staticInfoStateModel.OperatorCode = SysParam.CurrentUser.OperatorCode;
                _staticInfoStateModel.RoleCode = SysParam.CurrentRole.OperatorRoleCode;

                // Keeps the year within the picker's MaxDate, because assigning Value beyond
                // MaxDate throws ArgumentOutOfRangeException. When the assigned Value differs from
                // the current one, ValueChanged fires and already runs a search through
                // rbQuarter_CheckedChanged.
                if (System.DateTime.Now < dtYear.MaxDate)
                {
                    _staticInfoStateModel.Year = System.DateTime.Now.ToString("yyyy");
                    dtYear.Value = System.DateTime.Now;
                }
                else
                {
                    _staticInfoStateModel.Year = dtYear.MaxDate.ToString("yyyy");
                    dtYear.Value = dtYear.MaxDate;
                }

                // Runs the first search with rbMonth as sender. The designer leaves rbMonth
                // checked, and its Tag "0" sets the monthly type.
                rbQuarter_CheckedChanged(this.rbMonth, e);
                // Lets pending window messages, such as repaints, run before Load returns.
                Application.DoEvents();

            }
        }

        /// <summary>
        /// Shared handler for the three report-type radio buttons and the year picker.
        /// CheckedChanged fires for the button being unchecked as well as the one being checked,
        /// and the unchecked one returns. So switching from month to quarter searches once, with
        /// Type 1 taken from rbQuarter's Tag. From the year picker, only Year changes and the
        /// current Type is kept.
        /// </summary>
        private void rbQuarter_CheckedChanged(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                if (sender is RadioButton)
                {
                    if ((sender as RadioButton).Checked)
                        _staticInfoStateModel.Type = int.Parse((sender as RadioButton).Tag.ToString());
                    else
                        return;
                }
                // dtYear uses the custom format yyyy, so Text is the four-digit year.
                _staticInfoStateModel.Year = dtYear.Text;
                Search();
            });
        }
        #endregion

        #region 组件设计器生成的代码

        private DevExpress.XtraEditors.GroupControl gpctrlTop;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gdcReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwReport;
        private DevExpress.XtraGrid.Columns.GridColumn YEAR;
        private DevExpress.XtraGrid.Columns.GridColumn PERIOD;
        private DevExpress.XtraGrid.Columns.GridColumn STATE;
        private DevExpress.XtraGrid.Columns.GridColumn colAdd;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkRecieve;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkSum;
        private DevExpress.XtraGrid.Columns.GridColumn colReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkReport;
        internal DevExpress.XtraGrid.Columns.GridColumn colView;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkView;
        private DevExpress.XtraGrid.Columns.GridColumn colExcel;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkExcel;
        private DevExpress.XtraEditors.PanelControl pnlPurPlanManage;
        private System.Windows.Forms.DateTimePicker dtYear;
        private System.Windows.Forms.RadioButton rbMonth;
        private System.Windows.Forms.RadioButton rbQuarter;
        private DevExpress.XtraEditors.LabelControl lblPurchasePlanCode;
        private System.Windows.Forms.RadioButton rbYear;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Checked and Value are assigned before the CheckedChanged and ValueChanged handlers are
        /// attached, so building the layout triggers no search. The generate, delete, submit and
        /// view links get their click handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpctrlTop = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gdcReport = new DevExpress.XtraGrid.GridControl();
            this.gvwReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.YEAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERIOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkAdd = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkDel = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colReport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkReport = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colExcel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkExcel = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.linkRecieve = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.linkSum = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.pnlPurPlanManage = new DevExpress.XtraEditors.PanelControl();
            this.rbYear = new System.Windows.Forms.RadioButton();
            this.dtYear = new System.Windows.Forms.DateTimePicker();
            this.rbMonth = new System.Windows.Forms.RadioButton();
            this.rbQuarter = new System.Windows.Forms.RadioButton();
            this.lblPurchasePlanCode = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpctrlTop)).BeginInit();
            this.gpctrlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkRecieve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurPlanManage)).BeginInit();
            this.pnlPurPlanManage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpctrlTop
            // 
            this.gpctrlTop.Controls.Add(this.groupControl2);
            this.gpctrlTop.Controls.Add(this.pnlPurPlanManage);
            this.gpctrlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpctrlTop.Location = new System.Drawing.Point(0, 0);
            this.gpctrlTop.Name = "gpctrlTop";
            this.gpctrlTop.Size = new System.Drawing.Size(747, 466);
            this.gpctrlTop.TabIndex = 1;
            this.gpctrlTop.Text = "生成上报计划汇总报表";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gdcReport);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(2, 67);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(743, 397);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "信息统计列表";
            // 
            // gdcReport
            // 
            this.gdcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcReport.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcReport.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcReport.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcReport.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcReport.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcReport.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcReport.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcReport.EmbeddedNavigator.Name = "";
            this.gdcReport.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcReport.Location = new System.Drawing.Point(2, 21);
            this.gdcReport.MainView = this.gvwReport;
            this.gdcReport.Margin = new System.Windows.Forms.Padding(0);
            this.gdcReport.Name = "gdcReport";
            this.gdcReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.linkView,
            this.linkAdd,
            this.linkDel,
            this.linkReport,
            this.linkRecieve,
            this.linkSum,
            this.linkExcel});
            this.gdcReport.Size = new System.Drawing.Size(739, 374);
            this.gdcReport.TabIndex = 1;
            this.gdcReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwReport});
            // 
            // gvwReport
            // 
            this.gvwReport.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwReport.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwReport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.YEAR,
            this.PERIOD,
            this.STATE,
            this.colAdd,
            this.colDel,
            this.colReport,
            this.colView,
            this.colExcel});
            this.gvwReport.GridControl = this.gdcReport;
            this.gvwReport.Name = "gvwReport";
            this.gvwReport.OptionsCustomization.AllowColumnMoving = false;
            this.gvwReport.OptionsCustomization.AllowFilter = false;
            this.gvwReport.OptionsCustomization.AllowGroup = false;
            this.gvwReport.OptionsCustomization.AllowRowSizing = true;
            this.gvwReport.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwReport.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwReport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwReport.OptionsView.ColumnAutoWidth = false;
            this.gvwReport.OptionsView.ShowFooter = true;
            this.gvwReport.OptionsView.ShowGroupPanel = false;
            this.gvwReport.OptionsView.ShowIndicator = false;
            // 
            // YEAR
            // 
            this.YEAR.AppearanceHeader.Options.UseTextOptions = true;
            this.YEAR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.YEAR.Caption = "年度";
            this.YEAR.FieldName = "YEAR";
            this.YEAR.MinWidth = 84;
            this.YEAR.Name = "YEAR";
            this.YEAR.OptionsColumn.AllowEdit = false;
            this.YEAR.OptionsColumn.AllowFocus = false;
            this.YEAR.OptionsColumn.ReadOnly = true;
            this.YEAR.Visible = true;
            this.YEAR.VisibleIndex = 0;
            this.YEAR.Width = 97;
            // 
            // PERIOD
            // 
            this.PERIOD.AppearanceHeader.Options.UseTextOptions = true;
            this.PERIOD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PERIOD.Caption = "期间";
            this.PERIOD.FieldName = "PERIOD";
            this.PERIOD.MinWidth = 100;
            this.PERIOD.Name = "PERIOD";
            this.PERIOD.OptionsColumn.AllowEdit = false;
            this.PERIOD.OptionsColumn.AllowFocus = false;
            this.PERIOD.OptionsColumn.ReadOnly = true;
            this.PERIOD.Visible = true;
            this.PERIOD.VisibleIndex = 1;
            this.PERIOD.Width = 109;
            // 
            // STATE
            // 
            this.STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.STATE.Caption = "状态";
            this.STATE.FieldName = "STATE";
            this.STATE.MinWidth = 60;
            this.STATE.Name = "STATE";
            this.STATE.OptionsColumn.AllowEdit = false;
            this.STATE.OptionsColumn.AllowFocus = false;
            this.STATE.OptionsColumn.ReadOnly = true;
            this.STATE.Visible = true;
            this.STATE.VisibleIndex = 2;
            this.STATE.Width = 60;
            // 
            // colAdd
            // 
            this.colAdd.AppearanceCell.Options.UseTextOptions = true;
            this.colAdd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAdd.Caption = "操作";
            this.colAdd.ColumnEdit = this.linkAdd;
            this.colAdd.Name = "colAdd";
            this.colAdd.Visible = true;
            this.colAdd.VisibleIndex = 3;
            // 
            // linkAdd
            // 
            this.linkAdd.Appearance.Options.UseTextOptions = true;
            this.linkAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkAdd.AutoHeight = false;
            this.linkAdd.Caption = "生成";
            this.linkAdd.Name = "linkAdd";
            this.linkAdd.NullText = "生成";
            this.linkAdd.Click += new System.EventHandler(this.linkAdd_Click);
            // 
            // colDel
            // 
            this.colDel.AppearanceCell.Options.UseTextOptions = true;
            this.colDel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDel.Caption = "操作";
            this.colDel.ColumnEdit = this.linkDel;
            this.colDel.Name = "colDel";
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 4;
            // 
            // linkDel
            // 
            this.linkDel.Appearance.Options.UseTextOptions = true;
            this.linkDel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkDel.AutoHeight = false;
            this.linkDel.Caption = "删除";
            this.linkDel.Name = "linkDel";
            this.linkDel.NullText = "删除";
            this.linkDel.Click += new System.EventHandler(this.linkDel_Click);
            // 
            // colReport
            // 
            this.colReport.AppearanceCell.Options.UseTextOptions = true;
            this.colReport.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReport.Caption = "操作";
            this.colReport.ColumnEdit = this.linkReport;
            this.colReport.Name = "colReport";
            this.colReport.Visible = true;
            this.colReport.VisibleIndex = 5;
            // 
            // linkReport
            // 
            this.linkReport.Appearance.Options.UseTextOptions = true;
            this.linkReport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkReport.AutoHeight = false;
            this.linkReport.Caption = "上报";
            this.linkReport.Name = "linkReport";
            this.linkReport.NullText = "上报";
            this.linkReport.Click += new System.EventHandler(this.linkReport_Click);
            // 
            // colView
            // 
            this.colView.AppearanceCell.Options.UseTextOptions = true;
            this.colView.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colView.AppearanceHeader.Options.UseTextOptions = true;
            this.colView.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colView.Caption = "操作";
            this.colView.ColumnEdit = this.linkView;
            this.colView.MinWidth = 36;
            this.colView.Name = "colView";
            this.colView.Visible = true;
            this.colView.VisibleIndex = 6;
            this.colView.Width = 96;
            // 
            // linkView
            // 
            this.linkView.Appearance.Options.UseTextOptions = true;
            this.linkView.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkView.Caption = "查看";
            this.linkView.Name = "linkView";
            this.linkView.NullText = "查看";
            this.linkView.Click += new System.EventHandler(this.linkView_Click);
            // 
            // colExcel
            // 
            this.colExcel.AppearanceCell.Options.UseTextOptions = true;
            this.colExcel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExcel.AppearanceHeader.Options.UseTextOptions = true;
            this.colExcel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExcel.Caption = "操作";
            this.colExcel.ColumnEdit = this.linkExcel;
            this.colExcel.Name = "colExcel";
            // 
            // linkExcel
            // 
            this.linkExcel.AutoHeight = false;
            this.linkExcel.Caption = "导出打印";
            this.linkExcel.Name = "linkExcel";
            this.linkExcel.NullText = "导出打印";
            // 
            // linkRecieve
            // 
            this.linkRecieve.Appearance.Options.UseTextOptions = true;
            this.linkRecieve.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkRecieve.AutoHeight = false;
            this.linkRecieve.Caption = "接收";
            this.linkRecieve.Name = "linkRecieve";
            this.linkRecieve.NullText = "接收";
            // 
            // linkSum
            // 
            this.linkSum.Appearance.Options.UseTextOptions = true;
            this.linkSum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkSum.AutoHeight = false;
            this.linkSum.Caption = "汇总";
            this.linkSum.Name = "linkSum";
            this.linkSum.NullText = "汇总";
            // 
            // pnlPurPlanManage
            // 
            this.pnlPurPlanManage.Controls.Add(this.rbYear);
            this.pnlPurPlanManage.Controls.Add(this.dtYear);
            this.pnlPurPlanManage.Controls.Add(this.rbMonth);
            this.pnlPurPlanManage.Controls.Add(this.rbQuarter);
            this.pnlPurPlanManage.Controls.Add(this.lblPurchasePlanCode);
            this.pnlPurPlanManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPurPlanManage.Location = new System.Drawing.Point(2, 21);
            this.pnlPurPlanManage.Name = "pnlPurPlanManage";
            this.pnlPurPlanManage.Size = new System.Drawing.Size(743, 46);
            this.pnlPurPlanManage.TabIndex = 1;
            // 
            // rbYear
            // 
            this.rbYear.AutoSize = true;
            this.rbYear.Location = new System.Drawing.Point(356, 16);
            this.rbYear.Name = "rbYear";
            this.rbYear.Size = new System.Drawing.Size(49, 18);
            this.rbYear.TabIndex = 23;
            this.rbYear.Tag = "3";
            this.rbYear.Text = "年报";
            this.rbYear.UseVisualStyleBackColor = true;
            this.rbYear.CheckedChanged += new System.EventHandler(this.rbQuarter_CheckedChanged);
            // 
            // dtYear
            // 
            this.dtYear.CustomFormat = "yyyy";
            this.dtYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtYear.Location = new System.Drawing.Point(454, 13);
            this.dtYear.MaxDate = new System.DateTime(2888, 12, 31, 0, 0, 0, 0);
            this.dtYear.Name = "dtYear";
            this.dtYear.ShowUpDown = true;
            this.dtYear.Size = new System.Drawing.Size(56, 21);
            this.dtYear.TabIndex = 22;
            this.dtYear.Value = new System.DateTime(2014, 12, 31, 0, 0, 0, 0);
            this.dtYear.ValueChanged += new System.EventHandler(this.rbQuarter_CheckedChanged);
            // 
            // rbMonth
            // 
            this.rbMonth.AutoSize = true;
            this.rbMonth.Checked = true;
            this.rbMonth.Location = new System.Drawing.Point(153, 16);
            this.rbMonth.Name = "rbMonth";
            this.rbMonth.Size = new System.Drawing.Size(49, 18);
            this.rbMonth.TabIndex = 20;
            this.rbMonth.TabStop = true;
            this.rbMonth.Tag = "0";
            this.rbMonth.Text = "月报";
            this.rbMonth.UseVisualStyleBackColor = true;
            this.rbMonth.CheckedChanged += new System.EventHandler(this.rbQuarter_CheckedChanged);
            // 
            // rbQuarter
            // 
            this.rbQuarter.AutoSize = true;
            this.rbQuarter.Location = new System.Drawing.Point(257, 16);
            this.rbQuarter.Name = "rbQuarter";
            this.rbQuarter.Size = new System.Drawing.Size(49, 18);
            this.rbQuarter.TabIndex = 19;
            this.rbQuarter.Tag = "1";
            this.rbQuarter.Text = "季报";
            this.rbQuarter.UseVisualStyleBackColor = true;
            this.rbQuarter.CheckedChanged += new System.EventHandler(this.rbQuarter_CheckedChanged);
            // 
            // lblPurchasePlanCode
            // 
            this.lblPurchasePlanCode.Location = new System.Drawing.Point(60, 18);
            this.lblPurchasePlanCode.Name = "lblPurchasePlanCode";
            this.lblPurchasePlanCode.Size = new System.Drawing.Size(60, 14);
            this.lblPurchasePlanCode.TabIndex = 0;
            this.lblPurchasePlanCode.Text = "填报期间：";
            // 
            // CtrlReportInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpctrlTop);
            this.Name = "CtrlReportInfo";
            this.Size = new System.Drawing.Size(747, 466);
            this.Load += new System.EventHandler(this.CtrlReportInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpctrlTop)).EndInit();
            this.gpctrlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkRecieve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurPlanManage)).EndInit();
            this.pnlPurPlanManage.ResumeLayout(false);
            this.pnlPurPlanManage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
