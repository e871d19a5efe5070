/*
 * Inherits CtrlReport01's grid columns and query unchanged. With an index of 7 to 12, the base
 * class yields CompileType "2", so the same call returns per-project data.
 */
using System.ComponentModel;

namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    /// <summary>
    /// 计划汇总报表（2016年版）：按项目填报的基本支出、项目支出（合计、公共预算、政府性基金），
    /// 与按品目填报的报表同为计划汇总表的数据，由报表索引 7～12 取按项目填报的部分
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport02 : CtrlReport01
    {
        public CtrlReport02(string staticInfoStateId, string reportIndex)
            : base(staticInfoStateId, reportIndex)
        {
            InitializeComponent();
        }
    }
}
