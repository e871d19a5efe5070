namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 上报方式（REPORT_TYPE：0 季报，1 月报）
        /// </summary>
        public enum ReportTypeEnum
        {
            /// <summary>月报</summary>
            月 = 1
        }
    }
}
