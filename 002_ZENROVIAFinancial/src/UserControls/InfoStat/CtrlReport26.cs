/*
 * Shows the computer procurement table by reusing CtrlReport06. Each constructor forwards its
 * arguments in the same order to the matching CtrlReport06 constructor, and the designer part sets
 * only the control name. Columns and data therefore come entirely from the base.
 */
using System.ComponentModel;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 政府采购专项统计表(计算机)（2015年起），表样和取数同CtrlReport06
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport26 : CtrlReport06
    {
        public CtrlReport26(int role, string pReportIndex, int period, int year, int type, string execType)
            : base(role, pReportIndex, period, year, type, execType)
        {
            // Year precedes type here, and the arguments are forwarded without reordering, so
            // CtrlReport06 must take them in that same order.
            InitializeComponent();
        }

        /// <summary>
        /// 新增级次筛选
        /// </summary>
        public CtrlReport26(string level, int role, string pReportIndex, int period, int year, int type, string execType)
            : base(level, role, pReportIndex, period, year, type, execType)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查看下级单位的报表
        /// </summary>
        public CtrlReport26(string unitCode, string level, int role, string pReportIndex, int period, int year, int type, string execType)
            : base(unitCode, level, role, pReportIndex, period, year, type, execType)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查看下级单位某一统计编码的报表
        /// </summary>
        public CtrlReport26(string unitCode, string level, int role, string pReportIndex, int period, int year, int type, string code, string execType)
            : base(unitCode, level, role, pReportIndex, period, year, type, code, execType)
        {
            // This is the only overload that forwards a statistic code.
            InitializeComponent();
        }
    }
}
