using System;
using System.Globalization;

namespace ZENROVIA.Comm
{
    /// <summary>
    /// 公用过程
    /// </summary>
    public static class PublicProcedure
    {
        /// <summary>
        /// 日期字符串转成 Access 日期常量（#yyyy-MM-dd HH:mm:ss#），可直接拼进 SQL，也可再转成日期。
        /// </summary>
        /// <param name="pDate">日期字符串，如 "2024-1-1"</param>
        public static string GetAccessDate(string pDate)
        {
            DateTime date = Convert.ToDateTime(pDate);
            return "#" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
        }
    }
}
