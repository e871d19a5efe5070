/*
 * Shows the 2015 national funds table by reusing CtrlReport01 entirely. Each constructor passes
 * its arguments unchanged to the matching CtrlReport01 constructor. The designer part only sets
 * the control name, so the header, columns and data retrieval all come from the base.
 */
using System.ComponentModel;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 全国政府采购资金情况表（2015年），表样和取数同CtrlReport01
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport21 : CtrlReport01
    {
        public CtrlReport21(int role, string pReportIndex, int period, int type, int year, string execType)
            : base(role, pReportIndex, period, type, year, execType)
        {
            // InitializeComponent here adds no columns, so any change to layout or data belongs in
            // CtrlReport01 and affects both reports.
            InitializeComponent();
        }

        /// <summary>
        /// 新增级次筛选
        /// </summary>
        public CtrlReport21(string level, int role, string pReportIndex, int period, int type, int year, string execType)
            : base(level, role, pReportIndex, period, type, year, execType)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查看下级单位的报表
        /// </summary>
        public CtrlReport21(string unitCode, string level, int role, string pReportIndex, int period, int type, int year, string execType)
            : base(unitCode, level, role, pReportIndex, period, type, year, execType)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查看下级单位某一统计编码的报表
        /// </summary>
        public CtrlReport21(string unitCode, string level, int role, string pReportIndex, int period, int type, int year, string code, string execType)
            : base(unitCode, level, role, pReportIndex, period, type, year, code, execType)
        {
            // Only this overload carries a statistic code. The shorter ones leave that choice to
            // the CtrlReport01 constructors they call.
            InitializeComponent();
        }
    }
}
