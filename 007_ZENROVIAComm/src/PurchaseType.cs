namespace ZENROVIA.Comm
{
    /// <summary>
    /// 采购计划类型（PUR_PLAN_TYPE：1 原始采购计划）
    /// </summary>
    public enum PurchaseType
    {
        /// <summary>原始采购计划</summary>
        Original = 1
    }
}
