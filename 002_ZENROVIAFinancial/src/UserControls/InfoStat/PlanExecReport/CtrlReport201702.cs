/*
 * Fills the 23 grid columns defined in the designer with rows from ExecutesituationBaseTempBll,
 * filtered by the state id, compile type and pay kind that come from the base control.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    /// <summary>
    /// 执行汇总报表（2017年起）：按品目、按项目填报的基本支出、项目支出
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport201702 : CtrlPlanExecReportBase
    {
        public CtrlReport201702(string staticInfoStateId, string reportIndex)
            : base(staticInfoStateId, reportIndex)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid binds columns by FieldName, so the returned column names must match the
        /// designer values exactly.
        /// </summary>
        protected override DataTable SelectReport()
        {
            return new ExecutesituationBaseTempBll().SelectReportData(StaticInfoStateId, CompileType, PayKind);
        }
    }
}
