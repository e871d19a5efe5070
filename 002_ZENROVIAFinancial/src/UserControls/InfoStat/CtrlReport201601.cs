/*
 * Shows the government purchase funds report in a grid whose columns, added in
 * InitializeComponent, bind to fields such as 项目, 总计1, 合计2 and 节约率, so the table SelectReport
 * returns must carry those column names. The four constructors differ only in how much of unit
 * code, level and code they receive, and any value not given reaches the base as null.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll.StateInfoReport;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 全国政府采购资金情况表（2016年起）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport201601 : CtrlReport2016Base
    {
        public CtrlReport201601(int Role, string pReportIndex, int period, int type, int year, string execType)
            : base(null, null, Role, pReportIndex, period, type, year, null, execType)
        {
            // Runs after the base constructor, which must already have created gvwReport, because
            // the columns are added to that view here.
            InitializeComponent();
        }

        public CtrlReport201601(string level, int Role, string pReportIndex, int period, int type, int year, string execType)
            : base(null, level, Role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        public CtrlReport201601(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year, string execType)
            : base(unitCode, level, Role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        public CtrlReport201601(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year, string code, string execType)
            : base(unitCode, level, Role, pReportIndex, period, type, year, code, execType)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            StateInfoReportBll2016 bll = new StateInfoReportBll2016();
            // The same query fills all three slots, so whichever one the base Select picks, the
            // rows come from one source.
            return Select(bll.SelectGovPurFunsInfo, bll.SelectGovPurFunsInfo, bll.SelectGovPurFunsInfo);
        }
    }
}
