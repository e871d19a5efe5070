namespace ZENROVIA.Comm
{
    /// <summary>
    /// 执行情况订单的上报状态
    /// </summary>
    public enum ItemReportState
    {
        /// <summary>主管已上报</summary>
        ManagerReported = 1,
        /// <summary>主管已退回</summary>
        ManagerReturned = 2
    }
}
