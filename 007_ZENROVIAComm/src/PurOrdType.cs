namespace ZENROVIA.Comm
{
    /// <summary>
    /// 采购订单类型
    /// </summary>
    public enum PurOrdType
    {
        /// <summary>明细订单</summary>
        DetailType = 1
    }
}
