namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 汇总方式（与 ReportType 的周期一致）
        /// </summary>
        public enum SumType
        {
            /// <summary>按月</summary>
            byMonth = 0,
            /// <summary>按报告期（季）</summary>
            byReport = 1,
            /// <summary>全年</summary>
            byYear = 2
        }
    }
}
