namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 统计报表状态（STA_STATISTICS_CODE.STATE）
        /// </summary>
        /// <remarks>
        /// 数值与报表状态字典一致：0 无数据，1 待上报，2 已上报/待接收，3 待汇总，-1 已删除，-2 已退回。
        /// </remarks>
        public enum ReportState
        {
            /// <summary>已退回。Back、RETURN 与 驳回 含义相同，取同一值</summary>
            驳回 = -2,
            Back = 驳回,
            RETURN = 驳回,
            /// <summary>已删除。DELETE 与 Del 含义相同，取同一值</summary>
            Del = -1,
            DELETE = Del,
            /// <summary>无数据。NOT_GENERATE 与 NoData 含义相同，取同一值</summary>
            NoData = 0,
            NOT_GENERATE = NoData,
            /// <summary>待上报。未上报、BackAndConfirm（上报时由此改为已上报）与 保存 含义相同，取同一值</summary>
            保存 = 1,
            未上报 = 保存,
            BackAndConfirm = 保存,
            /// <summary>已上报（待接收）。WaitConfirm 与 上报 含义相同，取同一值</summary>
            上报 = 2,
            WaitConfirm = 上报,
            /// <summary>已接收（待汇总）</summary>
            收单 = 3
        }
    }
}
