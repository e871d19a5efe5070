namespace ZENROVIA.Comm
{
    /// <summary>
    /// 采购计划状态（与 ProcurePlanStateEnum 存入同一 PUR_PLAN_STATE）
    /// </summary>
    public enum PurPlanState
    {
        /// <summary>已上报，待审核</summary>
        Committed = 2
    }
}
