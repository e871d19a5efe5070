/*
 * Shows, for the current purchase unit, a grid of report receipt status per unit across the
 * periods of a chosen year, in month, quarter or year layout. Loading checks the month button, and
 * every radio button change or year change runs rbQuarter_CheckedChanged, which reshapes the
 * period columns and then calls Search to rebind the grid from StaStatisticsCodeBll. The shared
 * _staStatisticsCodeModel keeps the report type set by that handler, and Search fills in the year,
 * unit and execution type. Clicking a period cell opens a CtrlReportList for that unit and period
 * in the same parent, and this control stays hidden until that list is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using System.Data;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 接收情况查询
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReceiveInfo : UserControl
    {

        /// <summary>
        /// Stays -1 when the arguments carry no "Role"; it is passed unchanged to every
        /// CtrlReportList opened from the grid.
        /// </summary>
        private int role = -1;//角色
        private bool isManager = false;//是否为承办部门管理员
        /// <summary>
        /// Execution type code sent with each search and to CtrlReportList; it stays empty unless
        /// "Type" is 1 or 2.
        /// </summary>
        private string exeType = "";
        /// <summary>
        /// Shared query model: the switch handler sets Type from the checked button's Tag, and
        /// Search sets the remaining fields before each query, so the last chosen type carries over
        /// to year changes.
        /// </summary>
        StaStatisticsCodeModel _staStatisticsCodeModel = new StaStatisticsCodeModel();
        StaStatisticsCodeBll _staStatisticsCodeBll = new StaStatisticsCodeBll();
        StaticInfoStateModel _staticInfoStateModel = new StaticInfoStateModel();
        StaticInfoStateBll _staticInfoStateBll = new StaticInfoStateBll();
        ReportTimeConfigBll reportTimeConfigBll = new ReportTimeConfigBll();

        public DialogResult DialogResult { get; private set; }

        #region  构造函数

        /// <summary>
        /// 创建接收情况查询控件(默认)
        /// </summary>
        public CtrlReceiveInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 创建接收情况查询控件(传参数)
        /// </summary>
        /// <param name="args">传入参数，Role：角色，Type：执行情况分类</param>
        public CtrlReceiveInfo(Dictionary<string, string> args)
        {
            InitializeComponent();

            // int.Parse throws on a non-numeric "Role" value, so callers must pass digits.
            if (args.ContainsKey("Role"))
            {
                role = int.Parse(args["Role"]);
            }
            isManager = role.Equals("1");

            if (args.ContainsKey("Type"))
            {
                // Only "1" and "2" map to a code; "1" gives "zxqkfl001". Any other number leaves
                // exeType empty.
                if (int.Parse(args["Type"]) == 1)
                {
                    exeType = "zxqkfl001";
                }
                if (int.Parse(args["Type"]) == 2)
                {
                    exeType = "zxqkfl002";
                }
               
            }

        }

        #endregion

        #region 控件初始化操作

        /// <summary>
        /// 控件呈现之前
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in the designer so no data query runs at design time.
            if (!DesignMode)
            {
                //载入控件最开始加载的方法写在此处


                rbMonth.Checked = true;

                Application.DoEvents();

            }
        }
        #endregion

        #region 自定义函数/事件

        #region 绑定Report数据

        /// <summary>
        /// 点击单位名称列查看详细信息
        /// </summary>
        /// <param name="dr"></param>
        private void ClickViewDetailInfo(DataRow dr)
        {

        }


        #endregion

        /// <summary>
        /// 报表类型切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbQuarter_CheckedChanged(object sender, EventArgs e)
        {
            // dtYear.ValueChanged is also wired here; a DateTimePicker sender skips the layout
            // block and only calls Search, which keeps the current column layout.
            SingleMethodHelper.DoAction(this, () =>
            {
                if (sender is RadioButton)
                {
                    if (!(sender as RadioButton).Checked) return;

                    // Tags are "0" for month, "1" for quarter and "3" for year, so the model type
                    // matches the value linkView_Click derives from the buttons.
                    _staStatisticsCodeModel.Type = int.Parse(((RadioButton)sender).Tag.ToString());

                    // The quarter view reuses PERIOD1–PERIOD4 as quarters. PERIOD1 is never hidden
                    // by any branch, so only 2–4 need to be shown again here.
                    if (rbQuarter.Checked)
                    {
                        PERIOD2.Visible = true;
                        PERIOD3.Visible = true;
                        PERIOD4.Visible = true;
                        PERIOD2.VisibleIndex = 4;
                        PERIOD3.VisibleIndex = 5;
                        PERIOD4.VisibleIndex = 6;
                        PERIOD5.Visible = false;
                        PERIOD6.Visible = false;
                        PERIOD7.Visible = false;
                        PERIOD8.Visible = false;
                        PERIOD9.Visible = false;
                        PERIOD10.Visible = false;
                        PERIOD11.Visible = false;
                        PERIOD12.Visible = false;
                        PERIOD1.Caption = "一季度";
                        PERIOD2.Caption = "二季度";
                        PERIOD3.Caption = "三季度";
                        PERIOD4.Caption = "四季度";
                    }
                    //年报
                    if (rbYear.Checked)
                    {
                        // The year view keeps only PERIOD1, relabelled as the year, beside the
                        // index and unit columns.
                        PERIOD2.Visible = false;
                        PERIOD3.Visible = false;
                        PERIOD4.Visible = false;
                        PERIOD5.Visible = false;
                        PERIOD6.Visible = false;
                        PERIOD7.Visible = false;
                        PERIOD8.Visible = false;
                        PERIOD9.Visible = false;
                        PERIOD10.Visible = false;
                        PERIOD11.Visible = false;
                        PERIOD12.Visible = false;
                        PERIOD1.Caption = "年份";
                    }
                    //月报
                    if (rbMonth.Checked)
                    {
                        // Month view restores every column and the designer's order (index 0 to
                        // 14), undoing whatever the quarter or year view hid or moved.
                        colIndex.Visible = true;
                        UNITCODE.Visible = true;
                        UNITNAME.Visible = true;
                        PERIOD1.Visible = true;
                        PERIOD2.Visible = true;
                        PERIOD3.Visible = true;
                        PERIOD4.Visible = true;
                        PERIOD5.Visible = true;
                        PERIOD6.Visible = true;
                        PERIOD7.Visible = true;
                        PERIOD8.Visible = true;
                        PERIOD9.Visible = true;
                        PERIOD10.Visible = true;
                        PERIOD11.Visible = true;
                        PERIOD12.Visible = true;
                        colIndex.VisibleIndex = 0;
                        UNITCODE.VisibleIndex = 1;
                        UNITNAME.VisibleIndex = 2;
                        PERIOD1.VisibleIndex = 3;
                        PERIOD2.VisibleIndex = 4;
                        PERIOD3.VisibleIndex = 5;
                        PERIOD4.VisibleIndex = 6;
                        PERIOD5.VisibleIndex = 7;
                        PERIOD6.VisibleIndex = 8;
                        PERIOD7.VisibleIndex = 9;
                        PERIOD8.VisibleIndex = 10;
                        PERIOD9.VisibleIndex = 11;
                        PERIOD10.VisibleIndex = 12;
                        PERIOD11.VisibleIndex = 13;
                        PERIOD12.VisibleIndex = 14;
                        PERIOD1.Caption = "一月";
                        PERIOD2.Caption = "二月";
                        PERIOD3.Caption = "三月";
                        PERIOD4.Caption = "四月";
                        PERIOD5.Caption = "五月";
                        PERIOD6.Caption = "六月";
                        PERIOD7.Caption = "七月";
                        PERIOD8.Caption = "八月";
                        PERIOD9.Caption = "九月";
                        PERIOD10.Caption = "十月";
                        PERIOD11.Caption = "十一月";
                        PERIOD12.Caption = "十二月";
                    }
                }
                Search();
            });
        }

        private void Search()
        {
            // dtYear uses the custom format "yyyy", so Text is the four-digit year, for example
            // "2015".
            _staStatisticsCodeModel.ExecutesitYear = dtYear.Text;
            _staStatisticsCodeModel.ReportUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            _staStatisticsCodeModel.ExecType = exeType;
            DataTable dt = _staStatisticsCodeBll.SelectReportInfoByModel(_staStatisticsCodeModel);
            // Period columns bind to fields named "1" to "12", so the returned table must use
            // those column names for values to show.
            gdcReport.DataSource = dt;
            // ColumnAutoWidth is off in the designer, so columns are sized to their content after
            // each rebind.
            gvwReport.BestFitColumns();
        }



        private void linkView_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                DataRow dr = gvwReport.GetFocusedDataRow();

                // Clicks on a spot with no data row do nothing.
                if (dr.IsNullOrDBNull()) return;

                // Maps the checked button to the same numbers as the buttons' Tags: month 0,
                // quarter 1, year 3.
                int year = int.Parse(dtYear.Text.ToString());
                int type = 0;
                if (rbQuarter.Checked)
                {
                    type = 1;
                }
                if (rbMonth.Checked)
                {
                    type = 0;
                }
                if (rbYear.Checked)
                {
                    type = 3;
                }
                // An empty period cell opens nothing.
                if (gvwReport.FocusedValue.IsNullOrDBNull()) return;

                var ctrl = new CtrlReportList();

                // The third column of the row decides the overload: when it is empty, the list is
                // opened without it; otherwise it is passed as an extra argument.
                if (dr[2].ToString() == null || dr[2].ToString().Equals("") == true)
                {

                    // The first column is compared with the current unit's OrgCode. The own unit,
                    // or a unit whose IsLeaf is "1", opens with mode "1"; any other unit opens
                    // with mode "2".
                    if (dr[0].ToString().Equals(SysParam.CurrentPurchaseUnit.OrgCode))
                    {
                        // The focused column's FieldName is the period number; for example,
                        // clicking "三季度" in the quarter view passes 3 with type 1.
                        ctrl = new CtrlReportList("1", role, type, exeType, year, int.Parse(gvwReport.FocusedColumn.FieldName), dr[0].ToString(), dr[1].ToString());
                    }
                    else
                    {
                        PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
                        if (purchaseUnitBll.SelectOneByOrgCode(dr[0].ToString()).IsLeaf.Equals("1"))
                        {
                            ctrl = new CtrlReportList("1", role, type, exeType, year, int.Parse(gvwReport.FocusedColumn.FieldName), dr[0].ToString(), dr[1].ToString());
                        }
                        else
                        {
                            ctrl = new CtrlReportList("2", role, type, exeType, year, int.Parse(gvwReport.FocusedColumn.FieldName), dr[0].ToString(), dr[1].ToString());
                        }
                    }
                }
                else
                {

                    if (dr[0].ToString().Equals(SysParam.CurrentPurchaseUnit.OrgCode))
                    {
                        ctrl = new CtrlReportList("1", role, type, exeType, year, int.Parse(gvwReport.FocusedColumn.FieldName), dr[0].ToString(), dr[1].ToString(), dr[2].ToString());
                    }
                    else
                    {
                        PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
                        if (purchaseUnitBll.SelectOneByOrgCode(dr[0].ToString()).IsLeaf.Equals("1"))
                        {
                            ctrl = new CtrlReportList("1", role, type, exeType, year, int.Parse(gvwReport.FocusedColumn.FieldName), dr[0].ToString(), dr[1].ToString(), dr[2].ToString());
                        }
                        else
                        {
                            ctrl = new CtrlReportList("2", role, type, exeType, year, int.Parse(gvwReport.FocusedColumn.FieldName), dr[0].ToString(), dr[1].ToString(), dr[2].ToString());
                        }
                    }
                }

                // The list takes this control's place in the same parent. Disposing it shows this
                // control again, so closing the list returns to the grid.
                ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
                ctrl.Disposed += (obj, args) => Show();
                Parent.Controls.Add(ctrl);
                Hide();
            });
        }


        #endregion

        private void gvwReport_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {


            // Negative row handles are not data rows, so they get no number.
            if (e.RowHandle >= 0)
            {
                if (e.Column.Name == colIndex.Name)
                {
                    // colIndex has no field; it draws a 1-based row number, so row handle 0 shows
                    // "1".
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        private void CtrlReceiveInfo_Load(object sender, EventArgs e)
        {

        }
    }
}
