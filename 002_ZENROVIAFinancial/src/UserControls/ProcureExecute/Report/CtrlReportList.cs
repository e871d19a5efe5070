/*
 * Builds a tree of purchase-execution reports and shows the chosen one in a grid. The full
 * constructor stores the statistics role, type and period, then fills the tree once. Each leaf
 * node keeps in its Tag a delegate that calls one Bll query with those values and the current
 * purchase unit. A click on a leaf runs that delegate, and LoadReport rebuilds the grid columns
 * from the returned table. Group and root nodes carry no delegate, so clicking them does nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using GALLAREN.Financial.Bll;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Plover.Forms.MessageBox;
using PayKind = ZENROVIA.Comm.SysEnum.PayKind;
using ReportType = ZENROVIA.Comm.SysEnum.ReportType;

namespace ZENROVIA.Financial.UserControls.ProcureExecute.Report
{
    /// <summary>
    /// 采购执行情况报表列表：左侧报表树，右侧显示所选报表在所选期间的数据
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReportList : UserControl
    {
        private DateTime? startDate = null;//查询的起始日期
        private DateTime? endDate = null;//查询的结束日期

        /// <summary>
        /// 0：按签约单位统计，1：按上报、接收单位统计
        /// </summary>
        private int role;
        /// <summary>
        /// 1：集中采购执行情况（zxqkfl001），2：属地执行情况（zxqkfl002）
        /// </summary>
        private int type;

        /// <summary>
        /// Leaves the tree empty and the fields at their defaults; only the other constructor calls
        /// LoadReportTree.
        /// </summary>
        public CtrlReportList()
        {
            InitializeComponent();
        }

        public CtrlReportList(int Role, DateTime? detStartDate, DateTime? detEndDate, int Type)
        {
            InitializeComponent();
            role = Role;
            type = Type;
            startDate = detStartDate;
            endDate = detEndDate;
            // Runs after the field assignments, but the delegates read role, type and the dates
            // from the fields each time a report is clicked, not while the tree is built.
            LoadReportTree();
        }

        /// <summary>
        /// 报表树：每张报表按其统计口径（及资金类型）分列
        /// </summary>
        private void LoadReportTree()
        {
            // Read once here and captured by every delegate, so a report always queries the
            // purchase unit that was current when the tree was built.
            string unitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            string[] payKindNames = { "财政性资金", "其它资金" };
            PayKind[] payKinds = { PayKind.goverment, PayKind.other };

            // Nodes are appended between BeginUnboundLoad and EndUnboundLoad so the tree list
            // updates once after every group is added.
            this.tlReportList.BeginUnboundLoad();
            TreeListNode root = this.tlReportList.AppendNode(new object[] { "采购执行情况报表" }, -1);

            ReportType[] types1 = { ReportType.协议供货额, ReportType.政府采购额, ReportType.政府集中采购额 };
            TreeListNode group = AppendGroup(root, "采购执行情况表（按品目归类）");
            foreach (ReportType rt in types1)
            {
                for (int j = 0; j < payKinds.Length; j++)
                {
                    // Copy the loop values into fresh locals on each pass. A lambda that used
                    // payKinds[j] directly would see j's final value, payKinds.Length (2), and
                    // index past the array when clicked.
                    ReportType t = rt;
                    PayKind k = payKinds[j];
                    // Because AppendReport prefixes the group caption, this node reads, for
                    // example, 采购执行情况表（按品目归类）-协议供货额-财政性资金.
                    AppendReport(group, t.ToString() + "-" + payKindNames[j], () => new PurchaseExecuteReportBll().SelectReportData(role, startDate, endDate, unitId, k, t, type));
                }
            }
            group = AppendGroup(root, "采购执行情况表（按项目归类）");
            foreach (ReportType rt in types1)
            {
                for (int j = 0; j < payKinds.Length; j++)
                {
                    ReportType t = rt;
                    PayKind k = payKinds[j];
                    // Builds the same report and fund-kind pairs as the previous group; the only
                    // difference is the trailing true passed to SelectReportData.
                    AppendReport(group, t.ToString() + "-" + payKindNames[j], () => new PurchaseExecuteReportBll().SelectReportData(role, startDate, endDate, unitId, k, t, type, true));
                }
            }

            group = AppendGroup(root, "采购执行情况汇总表");
            string[] names = { "全部资金", "预算资金", "自筹资金" };
            ReportType[] types2 = { ReportType.AllMoney, ReportType.BudgetMoney, ReportType.SelfMoney };
            for (int i = 0; i < types2.Length; i++)
            {
                for (int j = 0; j < payKinds.Length; j++)
                {
                    ReportType t = types2[i];
                    PayKind k = payKinds[j];
                    AppendReport(group, names[i] + "-" + payKindNames[j], () => new PurchaseExecuteSummaryReportBll().SelectReportData(role, startDate, endDate, unitId, k, t, type));
                }
            }

            group = AppendGroup(root, "集中采购执行情况汇总表");
            names = new string[] { "全部资金", "政府性资金", "非政府性资金" };
            ReportType[] types3 = { ReportType.Allfunded, ReportType.Government, ReportType.NonGovernment };
            for (int i = 0; i < types3.Length; i++)
            {
                ReportType t = types3[i];
                // This group has no fund-kind split, so it adds one node per report type, and the
                // Bll call takes no PayKind.
                AppendReport(group, names[i], () => new CentralizedPurchaseExecuteSummaryReportBll().SelectReportData(role, startDate, endDate, unitId, t, type));
            }

            group = AppendGroup(root, "集中采购执行情况汇总表（按资金性质）");
            names = new string[] { "计划", "财政", "差额" };
            ReportType[] types4 = { ReportType.Plan, ReportType.Finance, ReportType.Poor };
            PayKind[] payKinds4 = { PayKind.None, PayKind.Outter };
            for (int i = 0; i < types4.Length; i++)
            {
                for (int j = 0; j < payKinds4.Length; j++)
                {
                    ReportType t = types4[i];
                    PayKind k = payKinds4[j];
                    // Node labels take payKindNames by position while the query receives
                    // payKinds4, so the two arrays pair up by index j.
                    AppendReport(group, names[i] + "-" + payKindNames[j], () => new CentralizedPurchaseExecuteSummaryByPayKindReportBll().SelectReportData(role, startDate, endDate, unitId, k, t, type));
                }
            }

            group = AppendGroup(root, "部门集中采购执行情况汇总表");
            names = new string[] { "区财政", "部门本级", "下级单位" };
            ReportType[] types5 = { ReportType.QuCaiZheng, ReportType.BuMenBen, ReportType.XiaJi };
            for (int i = 0; i < types5.Length; i++)
            {
                for (int j = 0; j < payKinds.Length; j++)
                {
                    ReportType t = types5[i];
                    PayKind k = payKinds[j];
                    AppendReport(group, names[i] + "-" + payKindNames[j], () => new DepartmentPurchaseExecuteSummaryReportBll().SelectReportData(role, startDate, endDate, unitId, k, t, type));
                }
            }

            group = AppendGroup(root, "分散采购执行情况汇总表");
            names = new string[] { "预算统计", "自筹统计", "自主统计" };
            ReportType[] types6 = { ReportType.YUSUANTJ, ReportType.ZICHOUTJ, ReportType.ZIZHUTJ };
            for (int i = 0; i < types6.Length; i++)
            {
                for (int j = 0; j < payKinds.Length; j++)
                {
                    ReportType t = types6[i];
                    PayKind k = payKinds[j];
                    AppendReport(group, names[i] + "-" + payKindNames[j], () => new SeparatePurchaseExecuteSummaryReportBll().SelectReportData(role, startDate, endDate, unitId, k, t, type));
                }
            }

            group = AppendGroup(root, "属地化采购执行情况表");
            names = new string[] { "采购中心", "一般预算", "政府性基金" };
            ReportType[] types7 = { ReportType.Center, ReportType.General, ReportType.Fund };
            for (int i = 0; i < types7.Length; i++)
            {
                ReportType t = types7[i];
                AppendReport(group, names[i], () => new LocalizationPurchaseExecuteReportBll().SelectReportData(role, startDate, endDate, unitId, t, type));
            }
            this.tlReportList.EndUnboundLoad();
            // Only the root is expanded, so the group captions show and the leaf reports stay
            // inside their groups until opened.
            root.Expanded = true;
        }

        private TreeListNode AppendGroup(TreeListNode parent, string name)
        {
            return this.tlReportList.AppendNode(new object[] { name }, parent);
        }

        /// <summary>
        /// The delegate is stored as the node's tag, which tlReportList_MouseDown reads back; the
        /// caption is the group's first column value, then "-", then name.
        /// </summary>
        private void AppendReport(TreeListNode group, string name, Func<DataTable> report)
        {
            this.tlReportList.AppendNode(new object[] { group.GetValue(0) + "-" + name }, group, report);
        }

        /// <summary>
        /// 加载报表：在右侧表格中显示报表数据，列即报表的各栏
        /// </summary>
        private void LoadReport(Func<DataTable> report)
        {
            // Runs the query on every click with no caching, so clicking the same node again
            // queries the data again.
            DataTable dt = report();
            if (dt == null)
            {
                // On a null result the method returns before touching the grid, so the previous
                // report stays on screen.
                SysMessageBox.ShowInformation(this, "报表数据查询失败！");
                return;
            }
            // Columns are rebuilt from the DataTable because each report has its own column set;
            // each caption is the raw column name.
            this.gvwReport.Columns.Clear();
            foreach (DataColumn dc in dt.Columns)
            {
                GridColumn col = this.gvwReport.Columns.AddField(dc.ColumnName);
                col.Caption = dc.ColumnName;
                col.Visible = true;
            }
            this.gdcReport.DataSource = dt;
            // Called after binding so column widths are measured against the loaded rows.
            this.gvwReport.BestFitColumns();
        }

        /// <summary>
        /// 点击树菜单中的报表节点
        /// </summary>
        private void tlReportList_MouseDown(object sender, MouseEventArgs e)
        {
            TreeListHitInfo hit = this.tlReportList.CalcHitInfo(new Point(e.X, e.Y));
            // A click on empty space gives a null node, and group or root nodes have no tag, so
            // the as-cast yields null and nothing loads; any mouse button triggers this.
            Func<DataTable> report = hit.Node == null ? null : hit.Node.Tag as Func<DataTable>;
            if (report != null)
            {
                LoadReport(report);
            }
        }
    }
}
