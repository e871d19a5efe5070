namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 季度（报表期间）
        /// </summary>
        public enum QuarterType
        {
            /// <summary>一季度</summary>
            First = 1,
            /// <summary>二季度</summary>
            Second = 2,
            /// <summary>三季度</summary>
            Third = 3,
            /// <summary>四季度</summary>
            Forth = 4
        }
    }
}
