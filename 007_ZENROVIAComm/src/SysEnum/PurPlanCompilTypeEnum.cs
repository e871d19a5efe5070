namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 采购计划编制方式（COMPILE_TYPE，与 PurPlanApplyEditTypeEnum 一致）
        /// </summary>
        public enum PurPlanCompilTypeEnum
        {
            /// <summary>集中采购填报</summary>
            填报 = 1
        }
    }
}
