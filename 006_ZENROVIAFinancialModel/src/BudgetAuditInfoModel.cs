/*
 * Carries one audit entry as eleven settable values mapped to XML by XmlSerializer. No property is
 * computed, checked or linked to another. Every element is declared IsNullable, so a null value is
 * written as an empty element marked xsi:nil rather than dropped, and a nil element reads back as
 * null. Callers may fill or read the properties in any order.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    ///BudgetAuditInfoModel 
    ///创建时间：2014-5-29 14:54:55 
    ///修改时间：2014-5-29 14:54:55 
    ///版本：V1.0 
    /// </summary>
    public class BudgetAuditInfoModel
    {
        private string _auditInfoId;
        /// <summary>
        /// AUDIT_INFO_ID 
        /// </summary>			
        [XmlElement(ElementName = "AUDIT_INFO_ID", IsNullable = true)]
        public string AuditInfoId
        {
            get { return _auditInfoId; }
            set { _auditInfoId = value; }
        }
        private string _assignRecId;
        /// <summary>
        /// ASSIGN_REC_ID 
        /// </summary>			
        [XmlElement(ElementName = "ASSIGN_REC_ID", IsNullable = true)]
        public string AssignRecId
        {
            get { return _assignRecId; }
            set { _assignRecId = value; }
        }
        private string _auditType;
        /// <summary>
        /// AUDIT_TYPE 
        /// </summary>			
        [XmlElement(ElementName = "AUDIT_TYPE", IsNullable = true)]
        public string AuditType
        {
            get { return _auditType; }
            set { _auditType = value; }
        }
        /// <summary>
        /// IS_PASS is text, not a bool, so whatever string the caller sets is written and read back
        /// unchanged. This class never turns it into true or false.
        /// </summary>
        private string _isPass;
        /// <summary>
        /// IS_PASS 
        /// </summary>			
        [XmlElement(ElementName = "IS_PASS", IsNullable = true)]
        public string IsPass
        {
            get { return _isPass; }
            set { _isPass = value; }
        }
        /// <summary>
        /// The opinion has no length limit or trimming. An empty string is written as an empty
        /// element and reads back as empty, while null is written as nil and reads back as null.
        /// </summary>
        private string _auditOpinion;
        /// <summary>
        /// AUDIT_OPINION 
        /// </summary>			
        [XmlElement(ElementName = "AUDIT_OPINION", IsNullable = true)]
        public string AuditOpinion
        {
            get { return _auditOpinion; }
            set { _auditOpinion = value; }
        }
        private string _auditPerson;
        /// <summary>
        /// AUDIT_PERSON 
        /// </summary>			
        [XmlElement(ElementName = "AUDIT_PERSON", IsNullable = true)]
        public string AuditPerson
        {
            get { return _auditPerson; }
            set { _auditPerson = value; }
        }
        /// <summary>
        /// Starts as null, so an unset time is written as nil and not as DateTime.MinValue. A set
        /// value is written as xsd:dateTime text.
        /// </summary>
        private DateTime? _auditTime = null;
        /// <summary>
        /// AUDIT_TIME 
        /// </summary>			
        [XmlElement(ElementName = "AUDIT_TIME", IsNullable = true)]
        public DateTime? AuditTime
        {
            get { return _auditTime; }
            set { _auditTime = value; }
        }
        private string _transactUnit;
        /// <summary>
        /// TRANSACT_UNIT 
        /// </summary>			
        [XmlElement(ElementName = "TRANSACT_UNIT", IsNullable = true)]
        public string TransactUnit
        {
            get { return _transactUnit; }
            set { _transactUnit = value; }
        }
        private string _operatorId;
        /// <summary>
        /// OPERATOR_ID 
        /// </summary>			
        [XmlElement(ElementName = "OPERATOR_ID", IsNullable = true)]
        public string OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }
        /// <summary>
        /// OPERATOR_ID and OPERATOR_ROLE are separate strings, and this class does not check that
        /// they match each other.
        /// </summary>
        private string _operatorRole;
        /// <summary>
        /// OPERATOR_ROLE 
        /// </summary>			
        [XmlElement(ElementName = "OPERATOR_ROLE", IsNullable = true)]
        public string OperatorRole
        {
            get { return _operatorRole; }
            set { _operatorRole = value; }
        }
        private string _transactOperate;
        /// <summary>
        /// TRANSACT_OPERATE 
        /// </summary>			
        [XmlElement(ElementName = "TRANSACT_OPERATE", IsNullable = true)]
        public string TransactOperate
        {
            get { return _transactOperate; }
            set { _transactOperate = value; }
        }
    }
}
