/*
 * Records one payment against a contract for XML serialization. It holds the payment code,
 * contract code, payment condition, a date and a time, a description and the payer. The date and
 * the time are separate nullable DateTime values, so either may be absent on its own.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 合同付款实体类
    /// </summary>
    public class PaystatusModel
    {
        /// <summary>
        /// 付款编号
        /// </summary>
        private string _paymentCode;
        /// <summary>
        /// Unlike the other members, this element sets no IsNullable, so a null code is omitted
        /// from the XML instead of being written as nil.
        /// </summary>
        [XmlElement("PAYMENT_CODE")]
        public string PaymentCode
        {
            get { return _paymentCode; }
            set { _paymentCode = value; }
        }

        /// <summary>
        /// 合同编码
        /// </summary>
        private string _contractCode;
        [XmlElement(ElementName = "CONTRACT_CODE", IsNullable = true)]
        public string ContractCode
        {
            get { return _contractCode; }
            set { _contractCode = value; }
        }

        /// <summary>
        /// 付款条件（分期/一次性）
        /// </summary>
        private string _paymentCondition;
        /// <summary>
        /// Free text; the class does not restrict it to the two conditions named above.
        /// </summary>
        [XmlElement(ElementName = "PAYMENT_CONDITION", IsNullable = true)]
        public string PaymentCondition
        {
            get { return _paymentCondition; }
            set { _paymentCondition = value; }
        }

        /// <summary>
        /// 付款日期
        /// </summary>
        private DateTime? _paymentDate = null;
        /// <summary>
        /// Starts null, so an unset date serializes as a nil element rather than as
        /// DateTime.MinValue.
        /// </summary>
        [XmlElement(ElementName = "PAYMENT_DATE", IsNullable = true)]
        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set { _paymentDate = value; }
        }

        /// <summary>
        /// 付款说明
        /// </summary>
        private string _paymentInform;
        [XmlElement(ElementName = "PAYMENT_INFORM", IsNullable = true)]
        public string PaymentInform
        {
            get { return _paymentInform; }
            set { _paymentInform = value; }
        }

        /// <summary>
        /// 付款时间
        /// </summary>
        private DateTime? _paymentTime = null;
        /// <summary>
        /// Held apart from PaymentDate; nothing here keeps the two values in step.
        /// </summary>
        [XmlElement(ElementName = "PAYMENT_TIME", IsNullable = true)]
        public DateTime? PaymentTime
        {
            get { return _paymentTime; }
            set { _paymentTime = value; }
        }


        /// <summary>
        /// 付款人
        /// </summary>
        private string _paymentPerson;
        [XmlElement(ElementName = "PAYMENT_PERSON", IsNullable = true)]
        public string PaymentPerson
        {
            get { return _paymentPerson; }
            set { _paymentPerson = value; }
        }
    }
}
