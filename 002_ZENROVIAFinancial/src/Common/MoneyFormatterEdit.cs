/*
 * Custom formatter that turns a stored amount into grouped display text whose number of decimals
 * follows a money unit. It acts as its own format provider, so passing an instance to
 * string.Format routes every argument through Format. Format blanks empty or sign-only input and
 * otherwise parses and formats the value.
 */
using System;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Common
{
    class MoneyFormatterEdit : IFormatProvider, ICustomFormatter
    {
        /// <summary>
        /// 默认为系统金额单位
        /// </summary>
        private MoneyUnitEnum moneyUnitEnum = SysParam.MoneyUnit;

        /// <summary>
        /// 支持负数
        /// </summary>
        private bool _supportNegative;

        /// <summary>
        /// 支持负数
        /// </summary>
        public bool SupportNegative
        {
            get { return this._supportNegative; }
            set { this._supportNegative = value; }
        }

        public MoneyFormatterEdit(MoneyUnitEnum moneyUnit)
        {
            if (moneyUnit != MoneyUnitEnum.None)
            {
                this.moneyUnitEnum = moneyUnit;
            }
            this.SupportNegative = true;
            
        }


        /// <summary>
        /// 指定金额单位和是否支持负数
        /// </summary>
        /// <param name="moneyUnit"></param>
        /// <param name="supportNegative"></param>
        public MoneyFormatterEdit(MoneyUnitEnum moneyUnit, bool supportNegative)
        {
            if (moneyUnit != MoneyUnitEnum.None)
            {
                this.moneyUnitEnum = moneyUnit;
            }
            this.SupportNegative = supportNegative;
        }

        #region IFormatProvider 成员

        public object GetFormat(Type type)
        {
            return this;
        }

        #endregion

        #region ICustomFormatter 成员

        /// <summary>
        /// Null, DBNull and blank arguments, and a lone ".", "-" or "+", give an empty string; any
        /// other text must parse as a double or double.Parse throws.
        /// </summary>
        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg.IsNullOrDBNull() || arg.ToString().Trim().Length == 0)
            {
                return string.Empty;
            }
            string val = arg == null ? string.Empty : arg.ToString();
            if (!InputIsValid(val))
            {
                return string.Empty;
            }
            double dblText = double.Parse(val);

            // Six decimals of ten-thousands and ten of hundred-millions both reach 0.01 yuan, the
            // same precision as two decimals in yuan; for example 1234567.891 in yuan gives
            // "1,234,567.89".
            if (this.moneyUnitEnum == MoneyUnitEnum.万元)
            {
                return dblText.ToString("#,##0.######");
            }
            else if (this.moneyUnitEnum == MoneyUnitEnum.亿元)
            {
                return dblText.ToString("#,##0.##########");
            }
            else
            {
                return dblText.ToString("#,##0.##");
            }
        }

        private bool InputIsValid(object pInput)
        {
            bool result = true;
            if (pInput.IsNullOrDBNull() || pInput.ToString() == string.Empty || pInput.ToString() == "." 
                || pInput.ToString() == "-"
                || pInput.ToString() == "+")
            {
                result = false;
            }
            return result;
        }

        #endregion
    }
}
