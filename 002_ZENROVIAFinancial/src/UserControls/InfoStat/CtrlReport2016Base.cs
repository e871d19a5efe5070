using System.ComponentModel;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 2016年起的信息统计报表（CtrlReportList 报表树中的各表）的查询条件：
    /// 角色、报表索引、期间、类型、年度、执行类型，以及查看下级报表时的级次、单位、统计编码；
    /// 单位、级次、统计编码为空时与未给出相同（空级次按角色取数）。各列加在普通表格 gvwReport 上。
    /// </summary>
    [ToolboxItem(false)]
    public class CtrlReport2016Base : CtrlStatReportBase
    {
        public CtrlReport2016Base()
        {
        }

        /// <param name="unitCode">单位组织机构代码，为空时取当前单位</param>
        /// <param name="level">数据级次，为空时按角色查询</param>
        /// <param name="role">角色</param>
        /// <param name="pReportIndex">报表索引</param>
        /// <param name="period">期间</param>
        /// <param name="type">类型（0月报、1季报、3年报）</param>
        /// <param name="year">年度</param>
        /// <param name="code">统计编码，为空时不限</param>
        /// <param name="execType">执行类型</param>
        protected CtrlReport2016Base(string unitCode, string level, int role, string pReportIndex, int period, int type, int year, string code, string execType)
            : base(string.IsNullOrEmpty(unitCode) ? null : unitCode, string.IsNullOrEmpty(level) ? null : level, role, pReportIndex, period, type, year, string.IsNullOrEmpty(code) ? null : code, execType)
        {
        }
    }
}
