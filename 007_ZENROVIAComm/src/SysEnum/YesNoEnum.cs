namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 是否
        /// </summary>
        public enum YesNoEnum
        {
            /// <summary>否。NO、N 与 No 含义相同，取同一值</summary>
            No = 0,
            NO = No,
            N = No,
            /// <summary>是。YES、Y、是、YesBoolean 与 Yes 含义相同，取同一值</summary>
            Yes = 1,
            YES = Yes,
            Y = Yes,
            是 = Yes,
            YesBoolean = Yes
        }
    }
}
