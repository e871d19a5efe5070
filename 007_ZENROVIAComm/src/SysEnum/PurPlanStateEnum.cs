namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 采购计划状态（与 ProcurePlanStateEnum 存入同一 PUR_PLAN_STATE）
        /// </summary>
        public enum PurPlanStateEnum
        {
            /// <summary>已作废</summary>
            Canceled = -1,
            /// <summary>编制完成（待上报）。WaitReport 与 Compiled 含义相同，取同一值</summary>
            Compiled = 1,
            WaitReport = Compiled,
            /// <summary>已退回</summary>
            Rejected = 4,
            /// <summary>审核通过。ApprovaledFinancial 与 CheckedPass 含义相同，取同一值</summary>
            CheckedPass = 6,
            ApprovaledFinancial = CheckedPass,
            /// <summary>已重新审核</summary>
            ReResolution = 7,
            /// <summary>已下达</summary>
            Dispatched = 8
        }
    }
}
