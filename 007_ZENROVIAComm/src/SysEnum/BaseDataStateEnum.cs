/*
 * Gives the numeric states of base data records, with several spellings of one state declared as
 * aliases, so Draft, 草稿 and InDraft are all the value 9. The state is saved as the number's
 * string, so write ((int)state).ToString(), which gives "9" for Draft. Calling ToString() on the
 * enum itself yields a name, and with aliases it is not fixed which name comes back.
 */
namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 基础数据状态
        /// </summary>
        /// <remarks>
        /// 状态保存为数值的字符串（如 IS_AVAILABLE、STATE），与界面状态单选框的值一致：9 草稿，1 启用，0 停用。
        /// </remarks>
        public enum BaseDataStateEnum
        {
            /// <summary>草稿（状态单选框的“9”）。draft、DRAFT、InDraft、草稿 与 Draft 含义相同，取同一值</summary>
            Draft = 9,
            /// <summary>
            /// Aliases add no new value: a switch cannot list both Draft and draft as case labels,
            /// because the compiler sees a duplicate label.
            /// </summary>
            draft = Draft,
            DRAFT = Draft,
            InDraft = Draft,
            草稿 = Draft,
            /// <summary>启用（状态单选框的“1”）。AVAILABLE、Enable、Enabled、Starting、Start、NORMAL_USE、启用、Validate、verified、Approved 与 Available 含义相同，取同一值</summary>
            Available = 1,
            AVAILABLE = Available,
            Enable = Available,
            Enabled = Available,
            Starting = Available,
            Start = Available,
            NORMAL_USE = Available,
            启用 = Available,
            Validate = Available,
            verified = Available,
            Approved = Available,
            /// <summary>停用（状态单选框的“0”）。NotAvailable、Stop、UN_USE、Deactive、停用、unVerified 与 Disable 含义相同，取同一值</summary>
            Disable = 0,
            NotAvailable = Disable,
            Stop = Disable,
            UN_USE = Disable,
            Deactive = Disable,
            停用 = Disable,
            unVerified = Disable,
            /// <summary>已删除</summary>
            Deleted = 2,
            /// <summary>失败</summary>
            fail = 3,
            /// <summary>未上报</summary>
            NotReported = 4,
            /// <summary>自动生成</summary>
            AutoCreated = 5,
            /// <summary>下发审核未通过</summary>
            IssueApprovalNotPass = 6,
            /// <summary>正式（目录管理的状态判断将它与启用分开列出，故取自己的值；状态单选框无此项）</summary>
            正式 = 7
        }
    }
}
