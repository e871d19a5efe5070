namespace ZENROVIA.Comm
{
    /// <summary>
    /// 各报表周期一年的期数
    /// </summary>
    public enum QuarterNumType
    {
        /// <summary>年报 1 期</summary>
        Year = 1,
        /// <summary>半年报 2 期</summary>
        Halfyear = 2,
        /// <summary>季报 4 期</summary>
        Quarter = 4,
        /// <summary>月报 12 期</summary>
        Month = 12
    }
}
