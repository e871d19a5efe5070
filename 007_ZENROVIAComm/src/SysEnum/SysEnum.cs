/*
 * Provides helpers for the nested enums: the text of a money unit, and a package type's display
 * name read from its DescriptionAttribute by reflection.
 */
using System.ComponentModel;
using System.Reflection;

namespace ZENROVIA.Comm
{
    /// <summary>
    /// 系统枚举
    /// </summary>
    /// <remarks>
    /// 枚举都嵌套在这个类里：调用方写 SysEnum.OperEnum.Add，或用 using static ZENROVIA.Comm.SysEnum 直接写 OperEnum.Add。
    /// </remarks>
    public static partial class SysEnum
    {
        /// <summary>
        /// 金额单位的文字（元、万元、亿元）
        /// </summary>
        public static string JEDWMethod(MoneyUnitEnum pMoneyUnit)
        {
            // Only 万元 and 亿元 get their own text; 元, None (-1) and any out-of-range cast fall to
            // the default and give "元".
            switch (pMoneyUnit)
            {
                case MoneyUnitEnum.万元:
                    return "万元";
                case MoneyUnitEnum.亿元:
                    return "亿元";
                default:
                    return "元";
            }
        }

        /// <summary>
        /// 导入导出数据包类型的中文名称
        /// </summary>
        public static string GetLocationName(ImpExpType pImpExpType)
        {
            // 同一值有几个名称时，中文名称记在其中第一个名称上
            foreach (FieldInfo field in typeof(ImpExpType).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Each public static field is one enum name, and aliases yield the same value. For
                // PurchasePlan (12), the loop reaches both PurchasePlan and
                // PUR_PLAN_GATPURPLAN_DATA, and only the latter carries a description.
                if ((ImpExpType)field.GetValue(null) != pImpExpType)
                {
                    continue;
                }
                DescriptionAttribute[] attrs = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attrs.Length > 0)
                {
                    return attrs[0].Description;
                }
            }
            // This is reached when no field with the value has a description, or when the value is
            // not declared; for example, (ImpExpType)65 returns "65".
            return pImpExpType.ToString();
        }

        /// <summary>
        /// 统计报表的统计方式
        /// </summary>
        public static class IStat
        {
            /// <summary>
            /// 统计周期（与 ReportType 的周期一致：0 月报，1 季报，2 年报）
            /// </summary>
            public enum StatisticType
            {
                /// <summary>按月统计</summary>
                monthstat = 0,
                /// <summary>按季统计</summary>
                quarterstat = 1,
                /// <summary>按年统计（统计代码表的 TYPE 3）</summary>
                yearstat = 3
            }
        }
    }
}
