namespace ZENROVIA.Comm
{
    /// <summary>
    /// 执行情况的结果
    /// </summary>
    public enum ExecutesituationState
    {
        /// <summary>失败</summary>
        Failure = 4
    }
}
