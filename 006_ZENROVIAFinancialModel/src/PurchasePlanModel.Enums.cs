namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 采购计划表中按数值存放的标记（PUR_PLAN_TYPE、APP_RET_MARK、CHANGE_FORM_MARK、IS_SUMMARIZE）
    /// </summary>
    public partial class PurchasePlanModel
    {
        /// <summary>
        /// 计划类型（PUR_PLAN_TYPE）：“1”采购计划，“3”追加计划，“2”汇总计划
        /// </summary>
        public enum PurchasePlanType
        {
            /// <summary>汇总计划</summary>
            Gatherplan = 2
        }

        /// <summary>
        /// 审批结果（APP_RET_MARK），新编制的计划为“0”
        /// </summary>
        public enum ApproveResult
        {
            /// <summary>未审批</summary>
            BeforeApprove = 0
        }

        /// <summary>
        /// 编制方式（CHANGE_FORM_MARK）：“0”初次编制，“2”调整编制
        /// </summary>
        public enum ChangeFormEnum
        {
            /// <summary>执行前（初次编制）</summary>
            BeforeExecution = 0
        }

        /// <summary>
        /// 是否汇总（IS_SUMMARIZE）：“1”是，“0”否
        /// </summary>
        public enum IsSummarizeEnum
        {
            /// <summary>否</summary>
            No = 0,
            /// <summary>是</summary>
            Yes = 1
        }
    }
}
