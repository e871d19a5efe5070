namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 采购计划状态（与 ProcurePlanStateEnum 存入同一 PUR_PLAN_STATE）
        /// </summary>
        public enum PlanStateEnum
        {
            /// <summary>草稿（暂存，编制列表：ProcurePlanStateEnum.SaveComplete "1"）</summary>
            草稿 = 1,
            /// <summary>待审核</summary>
            待审核 = 2
        }
    }
}
