/*
 * Shows a 24-column plan summary grid. SelectReport passes the state id and the three codes
 * derived by the base class to PlanStatSumBll, whose result columns must match the grid's
 * FieldNames.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    /// <summary>
    /// 计划汇总报表（2016年版）：按品目填报的基本支出、项目支出（合计、公共预算、政府性基金）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport01 : CtrlPlanExecReportBase
    {
        public CtrlReport01(string staticInfoStateId, string reportIndex)
            : base(staticInfoStateId, reportIndex)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            return new PlanStatSumBll().SelectReportData(StaticInfoStateId, StatisticType, CompileType, PayKind);
        }
    }
}
