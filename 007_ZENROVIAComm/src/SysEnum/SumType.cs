namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 汇总方式（取值为报表列表的报表类型：0 月报、1 季报、3 年报）
        /// </summary>
        /// <remarks>PlanStatSum2017Dal 在 byMonth 下按季度取期间，在 byReport 下按月取期间。</remarks>
        public enum SumType
        {
            /// <summary>按月</summary>
            byMonth = 1,
            /// <summary>按报告期（季）</summary>
            byReport = 0,
            /// <summary>全年</summary>
            byYear = 3
        }
    }
}
