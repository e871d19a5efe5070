namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 汇总计划的状态（PUR_PLAN_STATE）
    /// </summary>
    public partial class GatPurPlanModel
    {
        /// <summary>
        /// 汇总计划状态，新汇总的计划为“1”编制中
        /// </summary>
        public enum GatPlanStateApplyStatus
        {
            /// <summary>编制中</summary>
            编制中 = 1
        }
    }
}
