namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 是否
        /// </summary>
        public enum WhetherEnum
        {
            /// <summary>是</summary>
            Yes = 1
        }
    }
}
