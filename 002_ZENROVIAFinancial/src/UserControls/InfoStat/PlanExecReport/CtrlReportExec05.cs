/*
 * Shows the 26-column basic-expenditure summary grid, loaded from ExecutesituationBaseoutBll by
 * state id, statistic type, compile type and pay kind.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    /// <summary>
    /// 执行汇总报表（2016年版）：基本支出（按品目、按项目填报）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReportExec05 : CtrlPlanExecReportBase
    {
        public CtrlReportExec05(string staticInfoStateId, string reportIndex)
            : base(staticInfoStateId, reportIndex)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The project-number column binds to pur_item_code, not 项目编号, and CtrlReportExec10 depends
        /// on that name.
        /// </summary>
        protected override DataTable SelectReport()
        {
            return new ExecutesituationBaseoutBll().SelectReportData(StaticInfoStateId, StatisticType, CompileType, PayKind);
        }
    }
}
