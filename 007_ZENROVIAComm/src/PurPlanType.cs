namespace ZENROVIA.Comm
{
    /// <summary>
    /// 采购计划类型（PUR_PLAN_TYPE：1 常规采购计划）
    /// </summary>
    public enum PurPlanType
    {
        /// <summary>常规采购计划</summary>
        Plan = 1
    }
}
