/*
 * Supplies the report table for the shared plan execution report base: the SelectReport override
 * loads its rows through ExecutesituationItemoutBll, using the state id passed to the base
 * constructor.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    /// <summary>
    /// 属地化采购执行情况表（2016年版）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReportExec16 : CtrlPlanExecReportBase
    {
        public CtrlReportExec16(string staticInfoStateId, string reportIndex)
            : base(staticInfoStateId, reportIndex)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            return new ExecutesituationItemoutBll().SelectReportData(StaticInfoStateId);
        }
    }
}
