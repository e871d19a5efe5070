/*
 * Shows the government procurement table broken down by organisation form and purchase method,
 * with the data fetched through the shared statistics base control. Each constructor forwards its
 * filters to CtrlStatReportBase. InitializeComponent then builds the category, method and
 * goods/works/services amount columns. SelectReport supplies the rows. The four constructors
 * differ only in which of unit code, level and statistic code they pass and which they send as
 * null.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll.StateInfoReport;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 政府采购组织形式和采购方式统计表（2015年以前）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport02 : CtrlStatReportBase
    {
        /// <summary>
        /// Created once per control instance and reused by every SelectReport call.
        /// </summary>
        private readonly StateInfoReportBll _stateInfoReportBll = new StateInfoReportBll();

        /// <summary>
        /// Top-level view: unit code, level and statistic code all reach the base as null.
        /// </summary>
        public CtrlReport02(int role, string pReportIndex, int period, int type, int year, string execType)
            : base(null, null, role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 新增级次筛选
        /// </summary>
        public CtrlReport02(string level, int role, string pReportIndex, int period, int type, int year, string execType)
            : base(null, level, role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查看下级单位的报表
        /// </summary>
        public CtrlReport02(string unitCode, string level, int role, string pReportIndex, int period, int type, int year, string execType)
            : base(unitCode, level, role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查看下级单位某一统计编码的报表
        /// </summary>
        public CtrlReport02(string unitCode, string level, int role, string pReportIndex, int period, int type, int year, string code, string execType)
            : base(unitCode, level, role, pReportIndex, period, type, year, code, execType)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            // The same query method fills all three slots of Select, so this report runs
            // SelectGovOrgFormInfo whichever branch the base takes.
            return Select(_stateInfoReportBll.SelectGovOrgFormInfo, _stateInfoReportBll.SelectGovOrgFormInfo, _stateInfoReportBll.SelectGovOrgFormInfo);
        }
    }
}
