/*
 * Formats stored amounts, kept in yuan, for display in a chosen money unit. GetFormat returns the
 * instance itself, so string.Format with this provider sends every argument to Format, which
 * divides by the unit and applies a grouped numeric pattern.
 */
using System;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// 金额显示格式：按金额单位换算（库中金额为元）后显示
    /// </summary>
    class MoneyFormatter : IFormatProvider, ICustomFormatter
    {
        /// <summary>
        /// 默认为系统金额单位
        /// </summary>
        private MoneyUnitEnum moneyUnitEnum = SysParam.MoneyUnit;

        public MoneyFormatter(MoneyUnitEnum moneyUnit)
        {
            // None leaves the system unit from SysParam in place.
            if (moneyUnit != MoneyUnitEnum.None)
            {
                this.moneyUnitEnum = moneyUnit;
            }
        }

        #region IFormatProvider 成员

        public object GetFormat(Type type)
        {
            return this;
        }

        #endregion

        #region ICustomFormatter 成员

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg.IsNullOrDBNull() || arg.ToString().Trim().Length == 0)
            {
                return string.Empty;
            }
            double dblMoney;
            // 非数值原样显示
            if (!double.TryParse(arg.ToString(), out dblMoney))
            {
                return arg.ToString();
            }

            if (this.moneyUnitEnum == MoneyUnitEnum.万元)
            {
                // This pattern shows at least two and at most six decimals, so 123456 yuan shows
                // as 12.3456.
                return (dblMoney / 10000).ToString("#,##0.00####");
            }
            else if (this.moneyUnitEnum == MoneyUnitEnum.亿元)
            {
                return (dblMoney / 100000000).ToString("#,##0.00########");
            }
            else
            {
                // Yuan and any other unit keep exactly two decimals, so 1234567.891 shows as
                // 1,234,567.89.
                return dblMoney.ToString("#,##0.00");
            }
        }

        #endregion
    }
}
