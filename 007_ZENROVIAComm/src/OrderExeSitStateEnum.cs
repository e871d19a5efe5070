namespace ZENROVIA.Comm
{
    /// <summary>
    /// 订单执行情况状态（ORDER_EXE_SIT.STATE，与 OrderExeSitState 一致）
    /// </summary>
    public enum OrderExeSitStateEnum
    {
        /// <summary>履行完成</summary>
        履行完成 = 1
    }
}
