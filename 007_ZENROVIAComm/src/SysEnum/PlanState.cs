namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 追加减计划状态（按名称保存）
        /// </summary>
        public enum PlanState
        {
            /// <summary>退回汇总</summary>
            ReturnGather = 0,
            /// <summary>审核未通过</summary>
            UnpassCensor = 1
        }
    }
}
