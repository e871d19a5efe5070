/*
 * Shows a tree of report entries in the left half of a split panel and, when a node is pressed,
 * builds the matching report control in the right half. Each leaf node carries an index text in
 * its hidden second column. Indices "1" to "6", under 按品目填报, create CtrlReport01, and "7" to "12",
 * under 按项目填报, create CtrlReport02. Each is given the role, index, date range and type held by
 * this control. Group nodes carry an empty index, so pressing one only empties the right panel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Report
{
    /// <summary>
    /// 报表列表显示主控件
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReportList : UserControl
    {
        private DateTime? startDate = null;//查询的起始日期
        private DateTime? endDate = null;//查询的结束日期

        /// <summary>
        /// Both are stored by the constructor and passed unchanged to every report control built;
        /// the parameterless constructor leaves them 0 and both dates null.
        /// </summary>
        private int role;
        private int type;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlReportList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlReportList(int Role,DateTime? detStartDate,DateTime? detEndDate,int Type)
        {
            InitializeComponent();
            role = Role;
            type = Type;

            startDate = detStartDate;
            endDate = detEndDate;
            // The nodes exist only after InitializeComponent, so expanding must come after it;
            // this opens just the top node so the two group nodes show, and the parameterless
            // constructor does not do it.
            this.tlReportList.Nodes[0].Expanded = true;
        } 
        /// <summary>
        /// 加载报表
        /// </summary>
        /// <param name="pReportIndex">报表编号</param>
        private void LoadReport(string pReportIndex)
        {
            // Clearing comes before the switch, so an index with no case, such as a group node's
            // empty text, still leaves the right panel empty.
            this.spcReportList.Panel2.Controls.Clear();
            Control pControl = null;
            switch (pReportIndex)
            {
                case "1":
                    {
                        // Cases "1" to "6" differ only in the index text passed as the second
                        // argument.
                        pControl = new CtrlReport01(role, pReportIndex, startDate, endDate, type);
                        break;
                    }
                case "2":
                    {
                        pControl = new CtrlReport01(role, pReportIndex, startDate, endDate, type);
                        break;
                    }
                case "3":
                    {
                        pControl = new CtrlReport01(role, pReportIndex, startDate, endDate, type);
                        break;
                    }
                case "4":
                    {
                        pControl = new CtrlReport01(role, pReportIndex, startDate, endDate, type);
                        break;
                    }
                case "5":
                    {
                        pControl = new CtrlReport01(role, pReportIndex, startDate, endDate, type);
                        break;
                    }
                case "6":
                    {
                        pControl = new CtrlReport01(role, pReportIndex, startDate, endDate, type);
                        break;
                    }
                case "7":
                    {
                        // Cases "7" to "12" likewise differ only in the index passed to
                        // CtrlReport02.
                        pControl = new CtrlReport02(role, pReportIndex, startDate, endDate, type);
                        break;
                    }
                case "8":
                    {
                        pControl = new CtrlReport02(role, pReportIndex, startDate, endDate, type);
                        break;
                    }
                case "9":
                    {
                        pControl = new CtrlReport02(role, pReportIndex, startDate, endDate, type);
                        break;
                    }
                case "10":
                    {
                        pControl = new CtrlReport02(role, pReportIndex, startDate, endDate, type);
                        break;
                    }
                case "11":
                    {
                        pControl = new CtrlReport02(role, pReportIndex, startDate, endDate, type);
                        break;
                    }
                case "12":
                    {
                        pControl = new CtrlReport02(role, pReportIndex, startDate, endDate, type);
                        break;
                    }
                default:
                    {
                        return;
                    }
            }

            if (pControl != null)
            {
                // Fill docking makes the report take the whole right panel and resize when the
                // splitter moves.
                pControl.Dock = DockStyle.Fill;
                this.spcReportList.Panel2.Controls.Add(pControl);
            }
        }
        /// <summary>
        /// 点击树菜单中的任意节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlReportList_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit test uses the point where the button went down, so a press on empty tree
            // space finds no node and loads nothing. A press with any button on a node loads its
            // report.
            TreeListHitInfo hit = this.tlReportList.CalcHitInfo(new Point(e.X, e.Y));
            if (hit.Node != null && hit.Node.GetValue(1).ToString() != null)
            {
                // Value 1 is the hidden index column; pressing the same node again builds a new
                // report control in place of the old one.
                LoadReport(hit.Node.GetValue(1).ToString());
            }
        }

        private void CtrlReportList_Load(object sender, EventArgs e)
        {

        }
    }
}
