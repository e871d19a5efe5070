namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 采购方式
        /// </summary>
        public enum PurchaseFormEnum
        {
            /// <summary>直接采购</summary>
            DirectPurchase = 1,
            /// <summary>竞争性谈判</summary>
            ConsultationDeals = 2,
            /// <summary>单一来源</summary>
            SingleSourceProcurement = 3
        }
    }
}
