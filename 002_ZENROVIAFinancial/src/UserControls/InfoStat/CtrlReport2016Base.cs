using System.ComponentModel;
using ZENROVIA.Financial.Common;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 2016年起的信息统计报表（CtrlReportList 报表树中的各表）的查询条件：
    /// 角色、报表索引、期间、类型、年度、执行类型，以及查看下级报表时的级次、单位、统计编码。
    /// </summary>
    [ToolboxItem(false)]
    public class CtrlReport2016Base : CtrlReportViewBase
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
        {
            this.UnitCode = string.IsNullOrEmpty(unitCode) ? SysParam.CurrentPurchaseUnit.OrgCode : unitCode;
            this.Level = string.IsNullOrEmpty(level) ? null : level;
            this.Code = string.IsNullOrEmpty(code) ? null : code;
            this.Role = role.ToString();
            this.ReportIndex = pReportIndex;
            this.Period = period.ToString();
            this.Type = type;
            this.Year = year.ToString();
            this.ExecType = execType;
        }

        protected string UnitCode { get; private set; }
        protected string Level { get; private set; }
        protected string Code { get; private set; }
        protected string Role { get; private set; }
        protected string ReportIndex { get; private set; }
        protected string Period { get; private set; }
        protected int Type { get; private set; }
        protected string Year { get; private set; }
        protected string ExecType { get; private set; }

        /// <summary>
        /// 报表数据的统计类型：报表索引以 0 开头（一般信息统计）为 "1"，
        /// 以 1 开头（公共预算）为 "2"，以 2 开头（政府性基金）为 "3"，与生成报表时写入的一致。
        /// </summary>
        protected string StatisticType
        {
            get
            {
                switch (ReportIndex.Substring(0, 1))
                {
                    case "1":
                        return "2";
                    case "2":
                        return "3";
                    default:
                        return "1";
                }
            }
        }
    }
}
