namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 采购计划状态（与 ProcurePlanStateEnum 存入同一 PUR_PLAN_STATE）
        /// </summary>
        public enum PlanStateEnum
        {
            /// <summary>草稿（编制中）</summary>
            草稿 = 0,
            /// <summary>待审核</summary>
            待审核 = 2
        }
    }
}
