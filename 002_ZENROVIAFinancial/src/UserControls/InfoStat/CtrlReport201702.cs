/*
 * Shows the procurement organisation-form summary as a grid control. The constructors hand the
 * unit, level and statistic-code filters to CtrlReport2016Base, and the base calls SelectReport to
 * get the DataTable it binds. Any filter that a shorter constructor does not take reaches the base
 * as null.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll.StateInfoReport;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 政府采购组织形式和采购方式统计表（2017年起：采购组织形式执行情况汇总表）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport201702 : CtrlReport2016Base
    {
        /// <summary>
        /// Argument order here is type then year, the same order the base constructor takes, so
        /// nothing is swapped on the way through.
        /// </summary>
        public CtrlReport201702(int Role, string pReportIndex, int period, int type, int year, string execType)
            : base(null, null, Role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        public CtrlReport201702(string level, int Role, string pReportIndex, int period, int type, int year, string execType)
            : base(null, level, Role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        public CtrlReport201702(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year, string execType)
            : base(unitCode, level, Role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        public CtrlReport201702(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year, string code, string execType)
            : base(unitCode, level, Role, pReportIndex, period, type, year, code, execType)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            StateInfoReportBll bll = new StateInfoReportBll();
            // Select takes three retrieval delegates. All three are SelectGovOrgFormInfo, so
            // whichever one the base picks, the rows come from the same query that CtrlReport22
            // uses. A new StateInfoReportBll is built on every call.
            return Select(bll.SelectGovOrgFormInfo, bll.SelectGovOrgFormInfo, bll.SelectGovOrgFormInfo);
        }
    }
}
