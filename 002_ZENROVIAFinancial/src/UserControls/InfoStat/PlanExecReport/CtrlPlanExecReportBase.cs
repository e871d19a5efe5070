/*
 * Turns a report index string into three query codes (statistic type, compile type, pay kind) that
 * derived report controls pass to their data layer, and builds a default title from the same codes
 * at load. Every code is recomputed from reportIndex on each read, so the index must be set before
 * any of them is used.
 */
using System;
using System.ComponentModel;

namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    /// <summary>
    /// 计划、执行汇总报表（CtrlPlanExecReportList 报表树中的各表）的查询条件：
    /// 上报状态编号与报表索引，及由报表索引得出的统计类型、编制方式、资金类型。
    /// </summary>
    [ToolboxItem(false)]
    public class CtrlPlanExecReportBase : CtrlStatReportBase
    {
        public CtrlPlanExecReportBase()
        {
        }

        /// <param name="staticInfoStateId">上报状态编号（STATIC_INFO_STATE.ID）</param>
        /// <param name="reportIndex">报表索引：计划汇总 1～12，执行汇总 21～33</param>
        protected CtrlPlanExecReportBase(string staticInfoStateId, string reportIndex)
        {
            this.StaticInfoStateId = staticInfoStateId;
            this.reportIndex = reportIndex;
        }

        protected string StaticInfoStateId { get; private set; }

        /// <summary>
        /// 报表在本组十二张表中的序号：计划汇总 1～12，执行汇总 21～32 各减 20。
        /// 每三张为一组（合计、公共预算、政府性基金），前六张按品目、后六张按项目填报，
        /// 每六张中前三张为基本支出、后三张为项目支出，与生成报表时的 AddReport01～12 一一对应。
        /// </summary>
        private int Number
        {
            get
            {
                // int.Parse throws on a null or non-numeric index, so every derived code fails
                // together; indexes above 20 are folded down, e.g. "25" becomes 5.
                int number = int.Parse(reportIndex);
                return number > 20 ? number - 20 : number;
            }
        }

        /// <summary>
        /// 标题与报表树中的名称一致，如“计划汇总报表(按品目填报)基本支出(公共预算)”；
        /// 列表未给出标题时使用，亦作为导出文件的默认名称。
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Only fills in a title when none was set and an index exists, and does so before
            // base.OnLoad runs.
            if (string.IsNullOrEmpty(this.Text) && !string.IsNullOrEmpty(reportIndex))
            {
                this.Text = ReportTitle;
            }
            base.OnLoad(e);
        }

        private string ReportTitle
        {
            get
            {
                // "33" is checked first because its Number of 13 falls outside the 1 to 12 pattern
                // the other codes follow.
                if (reportIndex == "33")
                {
                    return "属地化采购执行情况表";
                }
                string title = int.Parse(reportIndex) > 20 ? "执行汇总报表" : "计划汇总报表";
                title += CompileType == "1" ? "(按品目填报)" : "(按项目填报)";
                title += PayKind == "zclx001" ? "基本支出" : "项目支出";
                if (StatisticType == "3")
                {
                    title += "(公共预算)";
                }
                else if (StatisticType == "2")
                {
                    title += "(政府性基金)";
                }
                return title;
            }
        }

        /// <summary>统计类型：合计 "1"，公共预算 "3"，政府性基金 "2"</summary>
        protected string StatisticType
        {
            get
            {
                // Example: Number 5 gives 5 % 3 = 2, so "3"; Number 6 gives 0, so "2".
                switch (Number % 3)
                {
                    case 1:
                        return "1";
                    case 2:
                        return "3";
                    default:
                        return "2";
                }
            }
        }

        /// <summary>编制方式：按品目填报 "1"，按项目填报 "2"</summary>
        protected string CompileType
        {
            get { return Number <= 6 ? "1" : "2"; }
        }

        /// <summary>资金类型：基本支出 "zclx001"，项目支出 "zclx002"</summary>
        protected string PayKind
        {
            // Example: Number 5 gives (5 - 1) / 3 = 1, which is odd, so "zclx002"; Numbers 1 to 3
            // and 7 to 9 give even quotients and "zclx001".
            get { return (Number - 1) / 3 % 2 == 0 ? "zclx001" : "zclx002"; }
        }
    }
}
