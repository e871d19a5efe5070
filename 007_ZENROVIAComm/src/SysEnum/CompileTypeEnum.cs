namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 编制方式
        /// </summary>
        public enum CompileTypeEnum
        {
            /// <summary>分散采购</summary>
            Decentralized = 2
        }
    }
}
