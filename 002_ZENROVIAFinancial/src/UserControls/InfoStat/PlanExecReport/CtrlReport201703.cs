/*
 * Appends four fund-source columns at VisibleIndex 12 to 15, after the twelve columns (0 to 11)
 * from CtrlReportExec16's designer.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    /// <summary>
    /// 属地化采购执行情况表（2017年起），在2016年版的列后增加实际采购金额的资金来源
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport201703 : CtrlReportExec16
    {
        public CtrlReport201703(string staticInfoStateId, string reportIndex)
            : base(staticInfoStateId, reportIndex)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the state id is passed, with no compile type or pay kind filter.
        /// </summary>
        protected override DataTable SelectReport()
        {
            return new ExecutesituationBaseTempBll().SelectReportData(StaticInfoStateId);
        }
    }
}
