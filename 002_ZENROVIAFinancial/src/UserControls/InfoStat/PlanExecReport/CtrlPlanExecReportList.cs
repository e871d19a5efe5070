/*
 * Shows a two-pane report browser for one statistics record: a header strip with unit, type, year
 * and period, a tree of report names on the left, and the chosen report on the right. The
 * constructor that takes the state model fills the header, parses the year and rebuilds the tree
 * from the 2016 or 2017 list. A mouse press on a tree node passes its index column to LoadReport,
 * which picks the report control for that index and year and docks it in the right pane. The tree
 * builders and LoadReport both split on year < 2017, so each list's indexes must match the cases
 * LoadReport handles for that year.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZENROVIA.Financial.Model;

using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport;

namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    /// <summary>
    /// 统计情况查询列表
    /// </summary>
    public partial class CtrlPlanExecReportList : DevExpress.XtraEditors.XtraUserControl
    {
        //控件参数赋值所用
        private int role;
        private int type;
        private DateTime? startDate = null;
        private DateTime? endDate = null;
        /// <summary>
        /// Stays 2016 when the parameterless constructor is used, so LoadReport then takes the 2016
        /// branch.
        /// </summary>
        private int year = 2016;
        //初始化状态信息模型
        private StaticInfoStateModel sModel=new Model.StaticInfoStateModel();

        /// <summary>
        /// Keeps the designer-built tree, which holds the same nodes as the 2016 list, and leaves
        /// sModel as a fresh model.
        /// </summary>
        public CtrlPlanExecReportList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlPlanExecReportList(StaticInfoStateModel staModel)
        {
            // Must run first, because everything below writes to controls that InitializeComponent
            // creates.
            InitializeComponent();
            this.sModel = staModel;
            // This expands the first node of the designer-built tree. That tree is cleared right
            // after by ReportList2016 or ReportList2017, and nothing expands the rebuilt nodes.
            this.tlReportList.Nodes[0].Expanded = true;
            //加载列表数据
            this.labelControl12.Text = SysParam.CurrentPurchaseUnit.UnitName;
            // Only the labels inside the group panel are filled; the year label shows e.g.
            // "2017年".
            this.labelControl10.Text = sModel.Year + "年";
            // Type 0 is monthly and 1 is quarterly, each with the period number in the period
            // label; 3 is yearly and hides the period label and its caption.
            switch (sModel.Type)
            {
                case 0:
                    this.labelControl11.Text = "月报";
                    this.labelControl9.Text = "第" + sModel.Period + "月";
                    break;
                case 1:
                    this.labelControl11.Text = "季报";
                    this.labelControl9.Text = "第" + sModel.Period + "季度";
                    break;
                case 3:
                    this.labelControl11.Text = "年报";
                    this.labelControl9.Hide();
                    this.labelControl14.Hide();
                    break;
                // Any other Type, 2 included, leaves the type and period labels with their
                // designer text.
                default:
                    break;
            }
            // int.Parse throws FormatException if Year is not an integer string, and the control
            // is then never built.
            this.year = int.Parse(sModel.Year);
            if (year < 2017)
            {
                ReportList2016();
            }
            else
            {
                ReportList2017();
            }


        }

        /// <summary>
        /// 生成2016年的报表列表
        /// </summary>
        private void ReportList2016()
        {
            // Clearing first drops the designer nodes so that only one list is shown.
            this.tlReportList.ClearNodes();
            this.tlReportList.BeginUnboundLoad();
            // A parent of -1 makes a root node; the plan-report children then point at this header
            // as parent 0.
            this.tlReportList.AppendNode(new object[] { "计划汇总报表", "" }, -1);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)基本支出", "1" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)基本支出(公共预算)", "2" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)基本支出(政府性基金)", "3" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)项目支出", "4" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)项目支出(公共预算)", "5" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)项目支出(政府性基金)", "6" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)基本支出", "7" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)基本支出(公共预算)", "8" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)基本支出(政府性基金)", "9" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)项目支出", "10" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)项目支出(公共预算)", "11" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)项目支出(政府性基金)", "12" }, 0);
            this.tlReportList.AppendNode(new object[] { "执行汇总报表", "" }, -1);

            // Parent 13 is the execution header's place counting from 0: the plan header and its
            // twelve children come before it.
            this.tlReportList.AppendNode(new object[] { "(按品目填报)基本支出", "21" }, 13);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)基本支出(公共预算)", "22" }, 13);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)基本支出(政府性基金)", "23" }, 13);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)项目支出", "24" }, 13);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)项目支出(公共预算)", "25" }, 13);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)项目支出(政府性基金)", "26" }, 13);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)基本支出", "27" }, 13);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)基本支出(公共预算)", "28" }, 13);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)基本支出(政府性基金)", "29" }, 13);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)项目支出", "30" }, 13);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)项目支出(公共预算)", "31" }, 13);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)项目支出(政府性基金)", "32" }, 13);
            this.tlReportList.AppendNode(new object[] { "属地化采购执行情况表", "33" }, 13);

            this.tlReportList.EndUnboundLoad();
        }

        /// <summary>
        /// 生成2017年的报表列表
        /// </summary>
        private void ReportList2017()
        {
            // The 2017 list keeps only the combined reports, with no 公共预算 or 政府性基金 splits, so it
            // offers fewer indexes than 2016.
            this.tlReportList.ClearNodes();
            this.tlReportList.BeginUnboundLoad();
            this.tlReportList.AppendNode(new object[] { "计划汇总报表", "" }, -1);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)基本支出", "1" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)项目支出", "4" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)基本支出", "7" }, 0);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)项目支出", "10" }, 0);
            this.tlReportList.AppendNode(new object[] { "执行汇总报表", "" }, -1);

            // Parent 5 is the execution header's place: the plan header and its four children come
            // before it.
            this.tlReportList.AppendNode(new object[] { "(按品目填报)基本支出", "21" }, 5);
            this.tlReportList.AppendNode(new object[] { "(按品目填报)项目支出", "24" }, 5);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)基本支出", "27" }, 5);
            this.tlReportList.AppendNode(new object[] { "(按项目填报)项目支出", "30" }, 5);
            this.tlReportList.AppendNode(new object[] { "属地化采购执行情况表", "33" }, 5);

            this.tlReportList.EndUnboundLoad();
        }
        
        /// <summary>
        /// 列表选择值时，根据index值显示相应的报表
        /// </summary>
        /// <param name="pReportIndex">报表index！！</param>
        private void LoadReport(string pReportIndex)
        {
            // The old report is removed before a new one is picked, so an index that matches no
            // case, such as a header's empty string, leaves the right pane empty.
            this.spcReportList.Panel2.Controls.Clear();
            Control ctrlContent = null;

            //如果是2016年，则使用2016年的报表模板 
            if (year < 2017)
            {
                // In the 2016 set, plan indexes 1–6 (by item) and 7–12 (by project) each share one
                // control. Execution indexes are grouped by expense kind rather than by range,
                // e.g. "25" goes to CtrlReportExec10 together with 24–26 and 30–32. Each control
                // gets the index so it can tell which variant to show.
                switch (pReportIndex)
                {
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                        ctrlContent = new CtrlReport01(sModel.Id,pReportIndex);
                        break;

                    case "7":
                    case "8":
                    case "9":
                    case "10":
                    case "11":
                    case "12":
                        ctrlContent = new CtrlReport02(sModel.Id, pReportIndex);
                        break;

                    case "21":
                    case "22":
                    case "23":
                    case "27":
                    case "28":
                    case "29":
                        ctrlContent = new CtrlReportExec05(sModel.Id, pReportIndex);
                        break;

                    case "24":
                    case "25":
                    case "26":
                    case "30":
                    case "31":
                    case "32"://年度执行项目支出按项目细化填报
                        ctrlContent = new CtrlReportExec10(sModel.Id, pReportIndex);
                        break;

                    case "33"://属地化采购执行情况表
                        ctrlContent = new CtrlReportExec16(sModel.Id, pReportIndex);
                        break;

                    default:
                        break;
                }
            }
            else
            {
                // In the 2017 set, the four plan indexes share one control and the four execution
                // indexes share another. A 2016-only index such as "2" matches nothing here.
                switch (pReportIndex)
                {
                    case "1":
                    case "4":
                    case "7":
                    case "10":
                        ctrlContent = new CtrlReport201701(sModel.Id, pReportIndex);
                        break;

                    case "21":
                    case "24":
                    case "27":
                    case "30":
                        ctrlContent = new CtrlReport201702(sModel.Id, pReportIndex);
                        break;

                    case "33"://属地化采购执行情况表
                        ctrlContent = new CtrlReport201703(sModel.Id, pReportIndex);
                        break;

                    default:
                        break;
                }
            }


            // Fill docking makes the report take up the whole right pane.
            if (ctrlContent != null)
            {
                ctrlContent.Dock = DockStyle.Fill;
                this.spcReportList.Panel2.Controls.Add(ctrlContent);
            }

        }

        #region control事件


        /// <summary>
        /// 选择报表
        /// </summary>
        private void tlReportList_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit test finds the node under the pointer; clicking empty tree space gives a
            // null node and loads nothing.
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = this.tlReportList.CalcHitInfo(new Point(e.X, e.Y));
            // Column 1 is colIndex, the hidden report index; header nodes carry "" there.
            if (hitInfo.Node != null && hitInfo.Node.GetValue(1).ToString() != null)
            {
                // Any mouse button triggers this, so a right-click also loads the report.
                LoadReport(hitInfo.Node.GetValue(1).ToString());
            }
                
        }

        #endregion
        /// <summary>
        /// The return button disposes this whole control together with its child controls,
        /// including the loaded report.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
