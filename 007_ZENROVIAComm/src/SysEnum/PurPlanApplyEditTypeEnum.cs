/*
 * Numbers a purchase plan's compile type, with Chinese and alternate names as aliases.
 * Decentralized here and CompileTypeEnum.Decentralized are both 2, but they are separate enum
 * types and compare only after a cast to int.
 */
namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 采购计划编制方式（COMPILE_TYPE）
        /// </summary>
        public enum PurPlanApplyEditTypeEnum
        {
            /// <summary>集中采购。集中采购、CentralizedApply、CentralizedPurchasing 与 Centralized 含义相同，取同一值</summary>
            Centralized = 1,
            集中采购 = Centralized,
            CentralizedApply = Centralized,
            CentralizedPurchasing = Centralized,
            /// <summary>分散采购。分散采购 与 Decentralized 含义相同，取同一值</summary>
            Decentralized = 2,
            分散采购 = Decentralized,
            /// <summary>普通</summary>
            Comm = 3,
            /// <summary>项目</summary>
            Project = 4
        }
    }
}
