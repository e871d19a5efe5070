namespace ZENROVIA.Comm
{
    /// <summary>
    /// 订单与执行情况关联状态
    /// </summary>
    public enum OrderExeSitState
    {
        /// <summary>有效</summary>
        Valid = 1
    }
}
