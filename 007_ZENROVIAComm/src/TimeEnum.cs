namespace ZENROVIA.Comm
{
    /// <summary>
    /// 统计时间方式
    /// </summary>
    public enum TimeEnum
    {
        /// <summary>月</summary>
        Month = 0,
        /// <summary>年</summary>
        Year = 2,
        /// <summary>趋势分析</summary>
        TrendAnalyse = 4
    }
}
