namespace ZENROVIA.Comm
{
    /// <summary>
    /// 订单状态
    /// </summary>
    public enum OrderMainState
    {
        /// <summary>成交后作废</summary>
        SuccessfulInvalid = 4
    }
}
