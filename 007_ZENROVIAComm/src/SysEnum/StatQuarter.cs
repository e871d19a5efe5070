namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 统计周期（与 ReportType 的周期一致）
        /// </summary>
        public enum StatQuarter
        {
            /// <summary>月</summary>
            Month = 0,
            /// <summary>季</summary>
            Quarter = 1,
            /// <summary>年（统计代码表的 TYPE 3）</summary>
            Year = 3
        }
    }
}
