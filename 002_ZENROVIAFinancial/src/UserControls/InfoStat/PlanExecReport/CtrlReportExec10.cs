/*
 * Keeps the inherited CtrlReportExec05 grid layout, since its own designer adds no columns. Only
 * the data source changes, to ExecutesituationItemoutBll with the same four filters.
 */
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport
{
    /// <summary>
    /// 执行汇总报表（2016年版）：项目支出（按品目、按项目填报），
    /// 列与基本支出的执行汇总表相同，数据取自项目支出的执行汇总
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReportExec10 : CtrlReportExec05
    {
        public CtrlReportExec10(string staticInfoStateId, string reportIndex)
            : base(staticInfoStateId, reportIndex)
        {
            InitializeComponent();
        }

        protected override DataTable SelectReport()
        {
            // The rename below needs a 项目编号 column in this result. It changes the table itself, so
            // the inherited column bound to pur_item_code finds the project number.
            DataTable table = new ExecutesituationItemoutBll().SelectReportData(StaticInfoStateId, StatisticType, CompileType, PayKind);
            // 项目支出表的项目编号列名为“项目编号”，基本支出表为“pur_item_code”
            table.Columns["项目编号"].ColumnName = "pur_item_code";
            return table;
        }
    }
}
