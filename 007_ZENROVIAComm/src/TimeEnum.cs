namespace ZENROVIA.Comm
{
    /// <summary>
    /// 统计时间方式
    /// </summary>
    /// <remarks>
    /// 取值为信息统计的报表类型：Month 按季度取期间（季报 1），Year 按月取期间（月报 0），
    /// TrendAnalyse 取整年（年报 3），与 StateInfoReportDal 的取期间方式一致。
    /// </remarks>
    public enum TimeEnum
    {
        /// <summary>月</summary>
        Month = 1,
        /// <summary>年</summary>
        Year = 0,
        /// <summary>趋势分析</summary>
        TrendAnalyse = 3
    }
}
