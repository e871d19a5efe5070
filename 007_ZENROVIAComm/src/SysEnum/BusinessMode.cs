namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 采购业务模式（系统参数 business_mode）
        /// </summary>
        public enum BusinessMode
        {
            /// <summary>未设置</summary>
            Non = 0,
            /// <summary>地方</summary>
            Local = 1,
            /// <summary>中央</summary>
            Central = 2,
            /// <summary>市级</summary>
            City = 3
        }
    }
}
