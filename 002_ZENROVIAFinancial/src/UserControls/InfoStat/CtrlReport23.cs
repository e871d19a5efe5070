/*
 * Shows the procurement-entity table by reusing CtrlReport03. Every constructor forwards its
 * arguments unchanged to the matching CtrlReport03 constructor, and the designer part sets only
 * the control name. Header, columns and data retrieval therefore all come from the base.
 */
using System.ComponentModel;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 政府采购主体统计表（2015年起），表样和取数同CtrlReport03
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport23 : CtrlReport03
    {
        public CtrlReport23(int role, string pReportIndex, int period, int type, int year, string execType)
            : base(role, pReportIndex, period, type, year, execType)
        {
            // Because nothing is added after the base constructor, any change to this report's
            // layout or query must be made in CtrlReport03, where it also affects that report.
            InitializeComponent();
        }

        /// <summary>
        /// 新增级次筛选
        /// </summary>
        public CtrlReport23(string level, int role, string pReportIndex, int period, int type, int year, string execType)
            : base(level, role, pReportIndex, period, type, year, execType)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查看下级单位的报表
        /// </summary>
        public CtrlReport23(string unitCode, string level, int role, string pReportIndex, int period, int type, int year, string execType)
            : base(unitCode, level, role, pReportIndex, period, type, year, execType)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查看下级单位某一统计编码的报表
        /// </summary>
        public CtrlReport23(string unitCode, string level, int role, string pReportIndex, int period, int type, int year, string code, string execType)
            : base(unitCode, level, role, pReportIndex, period, type, year, code, execType)
        {
            // This is the only overload that passes a statistic code on to the base.
            InitializeComponent();
        }
    }
}
