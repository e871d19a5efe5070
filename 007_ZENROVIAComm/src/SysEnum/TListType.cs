namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 申请列表类型
        /// </summary>
        public enum TListType
        {
            /// <summary>编制</summary>
            Edit = 0,
            /// <summary>待审核</summary>
            Review = 1,
            /// <summary>待上报</summary>
            Report = 2,
            /// <summary>已上报</summary>
            Reported = 3,
            /// <summary>已批复</summary>
            Approved = 4,
            /// <summary>查询</summary>
            Query = 5,
            /// <summary>退回</summary>
            Refund = 6,
            /// <summary>待调整</summary>
            PreAdjust = 7,
            /// <summary>申请</summary>
            Request = 8,
            /// <summary>待上报（调整）</summary>
            WaitReported = 9,
            /// <summary>已退回</summary>
            Back = 10,
            /// <summary>全部</summary>
            All = 11
        }
    }
}
