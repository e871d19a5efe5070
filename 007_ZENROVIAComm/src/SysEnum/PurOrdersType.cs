namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 采购订单类型
        /// </summary>
        public enum PurOrdersType
        {
            /// <summary>订单</summary>
            Order = 0,
            /// <summary>维护订单</summary>
            MaintainOrder = 1
        }
    }
}
