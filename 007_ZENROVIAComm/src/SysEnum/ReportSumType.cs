namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 统计报表汇总方式
        /// </summary>
        public enum ReportSumType
        {
            /// <summary>汇总</summary>
            Summary = 0,
            /// <summary>委托代理节约额</summary>
            EntrSpareReportAmount = 1
        }
    }
}
