namespace ZENROVIA.Comm.Enums
{
    /// <summary>
    /// 常量
    /// </summary>
    public static class ConstantVar
    {
        /// <summary>
        /// 订单执行情况的办理状态（ORDER_EXE_SIT.STATE）
        /// </summary>
        public enum OrderConductState
        {
            /// <summary>履行完成</summary>
            Success = 1
        }
    }
}
