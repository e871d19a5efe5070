/*
 * A DevExpress date editor that adjusts every DateTime passing through EditValue, in both the
 * getter and the setter, to a day chosen by DateMode. Values that are not DateTime, such as null,
 * pass through unchanged.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace ZENROVIA.Comm
{
    /// <summary>
    /// 按年月选取的日期编辑框：所取的日期按 DateMode 落到所选月份的某一天
    /// </summary>
    public class DateEditEx : DateEdit
    {
        /// <summary>
        /// 日期结果方式
        /// </summary>
        public enum DateResultModeEnum
        {
            /// <summary>年月：取所选月份的第一天</summary>
            YearMonth,
            /// <summary>月初：取所选月份的第一天</summary>
            MonthStart,
            /// <summary>月末：取所选月份的最后一天</summary>
            End,
            /// <summary>月日：取所选的那一天</summary>
            MonthDay
        }

        /// <summary>
        /// EditValue reads this on every access, so changing DateMode also changes what the getter
        /// returns for a value already stored. For example, a value stored as the first day under
        /// MonthStart is returned as the month's last day after switching to End.
        /// </summary>
        private DateResultModeEnum _dateMode = DateResultModeEnum.YearMonth;

        /// <summary>
        /// 日期结果方式
        /// </summary>
        [DefaultValue(DateResultModeEnum.YearMonth)]
        public DateResultModeEnum DateMode
        {
            get { return _dateMode; }
            set { _dateMode = value; }
        }

        /// <summary>
        /// 编辑值：是日期时按 DateMode 落到所选月份的相应一天
        /// </summary>
        public override object EditValue
        {
            get { return ToResultDate(base.EditValue); }
            set { base.EditValue = ToResultDate(value); }
        }

        private object ToResultDate(object value)
        {
            // Null, DBNull and any value that is not a DateTime are returned as they are, so
            // clearing the editor still works.
            if (!(value is DateTime))
            {
                return value;
            }
            DateTime date = (DateTime)value;
            switch (_dateMode)
            {
                case DateResultModeEnum.YearMonth:
                case DateResultModeEnum.MonthStart:
                    return new DateTime(date.Year, date.Month, 1);
                case DateResultModeEnum.End:
                    // DaysInMonth supplies the last day, such as 29 for February in a leap year or
                    // 30 for April. The time of day becomes midnight.
                    return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
                default:
                    // MonthDay keeps the chosen day and drops only the time part.
                    return date.Date;
            }
        }
    }
}
