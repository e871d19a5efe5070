namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 采购计划的生成方式
        /// </summary>
        public enum PlanTypeEnum
        {
            /// <summary>自动生成</summary>
            Auto = 1
        }
    }
}
