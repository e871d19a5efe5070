/*
 * Holds one AUDIT_INFO row as eleven private fields, each behind a get/set property that reads and
 * writes its field with no check or conversion, so null, empty or repeated values pass straight
 * through. The XmlElement attributes set the element name XmlSerializer uses for each property.
 * AuditInfoId and PurchasePlanId are declared without IsNullable, so a null there is left out of
 * the XML. The other nine properties write a null as an element marked xsi:nil="true".
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 此类是 AUDIT_INFO 在C#中的实体类 
    /// </summary>
    public class AuditInfoModel
    {
        #region 表列定义
        private string _auditInfoId;
        private string _purchasePlanId;
        private string _purPlanType;
        /// <summary>
        /// Stored as a string, not a bool, so whatever text is assigned is kept exactly; nothing in
        /// the class interprets it.
        /// </summary>
        private string _isPass;
        private string _auditOpinion;
        private string _auditPerson;
        /// <summary>
        /// Nullable, so an absent AUDIT_TIME stays null rather than becoming DateTime.MinValue; its
        /// property is marked IsNullable, so a null serializes as an xsi:nil element.
        /// </summary>
        private DateTime? _auditTime;
        private string _transactUnit;
        private string _operatorId;
        private string _operatorRole;
        private string _transactOperate;
        /// <summary>
        /// AUDIT_INFO_ID 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement("AUDIT_INFO_ID")]
        public string AuditInfoId
        {
            // Returns null until a value is set, since none of the fields has an initializer.
            get { return _auditInfoId; }
            // Accepts any string, including null or empty; since this XmlElement has no
            // IsNullable, a null makes XmlSerializer omit AUDIT_INFO_ID entirely instead of
            // writing a nil element.
            set { _auditInfoId = value; }
        }
        /// <summary>
        /// PURCHASE_PLAN_ID 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement("PURCHASE_PLAN_ID")]
        public string PurchasePlanId
        {
            // Same rule as AuditInfoId: a null value drops the PURCHASE_PLAN_ID element from
            // serialized output.
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }
        /// <summary>
        /// PUR_PLAN_TYPE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable = true)]
        public string PurPlanType
        {
            get { return _purPlanType; }
            set { _purPlanType = value; }
        }
        /// <summary>
        /// IS_PASS 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "IS_PASS", IsNullable = true)]
        public string IsPass
        {
            get { return _isPass; }
            set { _isPass = value; }
        }
        /// <summary>
        /// AUDIT_OPINION 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "AUDIT_OPINION", IsNullable = true)]
        public string AuditOpinion
        {
            get { return _auditOpinion; }
            set { _auditOpinion = value; }
        }
        /// <summary>
        /// AUDIT_PERSON 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "AUDIT_PERSON", IsNullable = true)]
        public string AuditPerson
        {
            get { return _auditPerson; }
            set { _auditPerson = value; }
        }
        /// <summary>
        /// AUDIT_TIME 为 DATETIME 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "AUDIT_TIME", IsNullable = true)]
        public DateTime? AuditTime
        {
            // Callers must test HasValue before reading Value; reading Value on a null DateTime?
            // throws InvalidOperationException.
            get { return _auditTime; }
            set { _auditTime = value; }
        }
        /// <summary>
        /// TRANSACT_UNIT 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "TRANSACT_UNIT", IsNullable = true)]
        public string TransactUnit
        {
            get { return _transactUnit; }
            set { _transactUnit = value; }
        }
        /// <summary>
        /// OPERATOR_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "OPERATOR_ID", IsNullable = true)]
        public string OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }
        /// <summary>
        /// OPERATOR_ROLE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "OPERATOR_ROLE", IsNullable = true)]
        public string OperatorRole
        {
            get { return _operatorRole; }
            set { _operatorRole = value; }
        }
        /// <summary>
        /// TRANSACT_OPERATE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "TRANSACT_OPERATE", IsNullable = true)]
        public string TransactOperate
        {
            get { return _transactOperate; }
            set { _transactOperate = value; }
        }
        #endregion
    }
}
