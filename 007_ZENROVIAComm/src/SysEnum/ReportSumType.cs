namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 统计报表汇总方式
        /// </summary>
        public enum ReportSumType
        {
            /// <summary>汇总：按年度汇总，取报表类型“3”（年报），报表树与各报表按此读取</summary>
            Summary = 3,
            /// <summary>向中小企业预留份额（年度）情况表，与 Summary 取同一值</summary>
            EntrSpareReportAmount = Summary
        }
    }
}
