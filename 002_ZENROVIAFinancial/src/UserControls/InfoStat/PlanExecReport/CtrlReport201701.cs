/*
 * Shows a 27-column plan summary grid that splits amounts by fund source. SelectReport sends the
 * same four arguments as CtrlReport01, but to PlanStatSum2017Bll, whose column names must match
 * these FieldNames.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    /// <summary>
    /// 计划汇总报表（2017年起）：按品目、按项目填报的基本支出、项目支出
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport201701 : CtrlPlanExecReportBase
    {
        public CtrlReport201701(string staticInfoStateId, string reportIndex)
            : base(staticInfoStateId, reportIndex)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            return new PlanStatSum2017Bll().SelectReportData(StaticInfoStateId, StatisticType, CompileType, PayKind);
        }
    }
}
