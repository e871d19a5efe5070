/*
 * An exception that carries the id and type of a purchase application that could not be found;
 * whoever throws it sets both properties after construction.
 */
using System;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Comm
{
    /// <summary>
    /// 数据库中缺少相应的采购申请
    /// </summary>
    public class MissingPurPlanException : Exception
    {
        /// <summary>
        /// Only the message is passed in. PurPlanID stays null and PurPlanType keeps the enum
        /// default unless they are set.
        /// </summary>
        public MissingPurPlanException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// 缺少的采购申请编号
        /// </summary>
        public string PurPlanID { get; set; }

        /// <summary>
        /// 缺少的采购申请类型
        /// </summary>
        public PurPlanTypeEnum PurPlanType { get; set; }
    }
}
