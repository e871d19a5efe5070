namespace ZENROVIA.Comm
{
    /// <summary>
    /// 订单号使用状态
    /// </summary>
    public enum OrderIDState
    {
        /// <summary>已使用</summary>
        UsedOrderID = 1
    }
}
