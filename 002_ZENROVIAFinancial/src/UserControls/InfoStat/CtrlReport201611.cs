/*
 * Shows centralized purchasing figures by purchase method and form. The grid columns bind to fl,
 * 采购方式 and the 集中采购 and 部门集中采购 values for the total, goods, works and services, so the returned
 * table must use those names. The constructors pass any unit code, level or code they lack to the
 * base as null.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll.StateInfoReport;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 集中采购采购方式和实施形式统计表
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport201611 : CtrlReport2016Base
    {
        public CtrlReport201611(int Role, string pReportIndex, int period, int type, int year, string execType)
            : base(null, null, Role, pReportIndex, period, type, year, null, execType)
        {
            // Runs after the base constructor has set up gvwReport, which the column setup needs.
            InitializeComponent();
        }

        public CtrlReport201611(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year, string execType)
            : base(unitCode, level, Role, pReportIndex, period, type, year, null, execType)
        {
            InitializeComponent();
        }

        public CtrlReport201611(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year, string code, string execType)
            : base(unitCode, level, Role, pReportIndex, period, type, year, code, execType)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            // A new business object is built on every call, not kept in a field.
            CentralizedPurchasingReport2016Bll bll = new CentralizedPurchasingReport2016Bll();
            // All three delegates are the same method, so the base Select gets the same query
            // whatever case it picks.
            return Select(bll.Select2016CentralizedGovOrgFormInfo, bll.Select2016CentralizedGovOrgFormInfo, bll.Select2016CentralizedGovOrgFormInfo);
        }
    }
}
