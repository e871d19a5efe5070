using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 此类是 PURCHASE_LOG 在C#中的实体类 
    /// </summary>
    public class PurchaseLogModel
    {
        #region 表列定义
        /// <summary>
        /// PURCHASE_LOG_ID is the only required element. Log rows can arrive without a person, date
        /// or type.
        /// </summary>
        private string _purchaseLogId;
        private string _logPerson;
        /// <summary>
        /// LogDate is nullable, so ordering logs by time must handle rows that have no date.
        /// </summary>
        private DateTime? _logDate;
        /// <summary>
        /// LOG_CONTEXT holds free text and is written as an XML element, so XmlSerializer escapes
        /// markup characters in it.
        /// </summary>
        private string _logContext;
        private string _logType;
        /// <summary>
        /// PURCHASE_LOG_ID 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement("PURCHASE_LOG_ID")]
        public string PurchaseLogId
        {
            get { return _purchaseLogId; }
            set { _purchaseLogId = value; }
        }
        /// <summary>
        /// LOG_PERSON 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "LOG_PERSON", IsNullable = true)]
        public string LogPerson
        {
            get { return _logPerson; }
            set { _logPerson = value; }
        }
        /// <summary>
        /// LOG_DATE 为 DATETIME 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "LOG_DATE", IsNullable = true)]
        public DateTime? LogDate
        {
            get { return _logDate; }
            set { _logDate = value; }
        }
        /// <summary>
        /// LOG_CONTEXT 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "LOG_CONTEXT", IsNullable = true)]
        public string LogContext
        {
            get { return _logContext; }
            set { _logContext = value; }
        }
        /// <summary>
        /// LOG_TYPE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "LOG_TYPE", IsNullable = true)]
        public string LogType
        {
            get { return _logType; }
            set { _logType = value; }
        }
        #endregion
    }
}
