namespace ZENROVIA.Comm.Enums
{
    /// <summary>
    /// 采购计划与订单的关联状态（关联状态 0 未关联，1 已关联，2 已出库）
    /// </summary>
    public enum PurPlanOrderRelationState
    {
        /// <summary>已关联</summary>
        AVAILABLE = 1,
        /// <summary>已出库</summary>
        Report = 2
    }
}
