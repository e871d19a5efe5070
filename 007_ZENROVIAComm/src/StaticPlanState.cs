namespace ZENROVIA.Comm
{
    /// <summary>
    /// 统计期状态
    /// </summary>
    public enum StaticPlanState
    {
        /// <summary>审核中</summary>
        Checking = 1
    }
}
