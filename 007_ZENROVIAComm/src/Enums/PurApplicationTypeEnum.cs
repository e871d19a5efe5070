namespace ZENROVIA.Comm.Enums
{
    /// <summary>
    /// 采购申请类型
    /// </summary>
    public enum PurApplicationTypeEnum
    {
        /// <summary>追加采购</summary>
        AdditionalPurchase = 1
    }
}
