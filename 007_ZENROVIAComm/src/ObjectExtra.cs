/*
 * Extension methods that first filter out null and DBNull and then convert. The Int32 conversion
 * goes through the double conversion, so strings, numbers and other values follow one set of
 * parsing rules.
 */
using System;
using System.Globalization;

namespace ZENROVIA.Comm
{
    /// <summary>
    /// 对象扩展方法：空值判断和类型转换（数据行、编辑器的值可能是 null 或 DBNull）
    /// </summary>
    public static class ObjectExtra
    {
        /// <summary>
        /// 是否为 null 或 DBNull
        /// </summary>
        public static bool IsNullOrDBNull(this object obj)
        {
            return obj == null || obj is DBNull;
        }

        /// <summary>
        /// 转成字符串；null 或 DBNull 得到 null
        /// </summary>
        public static string ConvertToString(this object obj)
        {
            // DBNull gives null here rather than an empty string.
            return obj.IsNullOrDBNull() ? null : obj.ToString();
        }

        /// <summary>
        /// 转成 double；空值或不是数字时为 0
        /// </summary>
        public static double ConvertToDouble(this object obj)
        {
            return obj.ConvertToNullableDouble() ?? 0d;
        }

        /// <summary>
        /// 转成 double?；空值、空串或不是数字时为 null
        /// </summary>
        public static double? ConvertToNullableDouble(this object obj)
        {
            if (obj.IsNullOrDBNull())
            {
                return null;
            }
            if (obj is IConvertible && !(obj is string) && !(obj is DateTime) && !(obj is bool) && !(obj is char))
            {
                return Convert.ToDouble(obj, CultureInfo.CurrentCulture);
            }
            double value;
            // NumberStyles.Any with the current culture accepts thousands separators, currency
            // symbols and exponents. In an English culture, " 1,234.5 " gives 1234.5, and empty
            // text gives null.
            if (double.TryParse(obj.ToString().Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// 转成 int?（小数四舍五入）；空值、空串或不是数字时为 null
        /// </summary>
        public static int? ConvertToNullableInt32(this object obj)
        {
            double? value = obj.ConvertToNullableDouble();
            // Convert.ToInt32 rounds halves to the even number, so 2.5 gives 2 and 3.5 gives 4. A
            // value outside the int range throws OverflowException.
            return value.HasValue ? Convert.ToInt32(value.Value) : (int?)null;
        }

        /// <summary>
        /// 转成 DateTime?；空值、空串或不是日期时为 null
        /// </summary>
        public static DateTime? ConvertToNullableDateTime(this object obj)
        {
            if (obj.IsNullOrDBNull())
            {
                return null;
            }
            if (obj is DateTime)
            {
                return (DateTime)obj;
            }
            DateTime value;
            // The text is parsed with the current culture's date formats, so the same text can
            // give different dates, or fail, on machines with different regional settings.
            if (DateTime.TryParse(obj.ToString().Trim(), out value))
            {
                return value;
            }
            return null;
        }
    }
}
