/*
 * Carries one BUDGET_FLOW_PATH row as eleven private fields, each behind a get/set property with
 * no logic, and maps each property to an XML element name through XmlElement. AssignBudgetId is
 * the only property without IsNullable, so a null there drops its element from serialized output.
 * A null in any other property is written as an xsi:nil element. ReportDate is held as text, so
 * this class does no date parsing.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 此类是 BUDGET_FLOW_PATH 在C#中的实体类 
    /// </summary>
    public class BudgetFlowPathModel
    {
        #region 表列定义
        private string _flowPathId;
        private string _assignBudgetId;
        private string _auditType;
        private string _operatorId;
        private string _operatorRole;
        private string _transactUnit;
        /// <summary>
        /// int? keeps an absent PATH_ORDER as null instead of 0; the class enforces no ordering or
        /// uniqueness among paths.
        /// </summary>
        private int? _pathOrder;
        private string _purUnit;
        private string _recipientUnitId;
        private string _recipientRole;
        /// <summary>
        /// Kept as a string, so any text, including one that is not a date, is stored exactly as
        /// given.
        /// </summary>
        private string _reportDate;
        /// <summary>
        /// FLOW_PATH_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "FLOW_PATH_ID", IsNullable = true)]
        public string FlowPathId
        {
            get { return _flowPathId; }
            set { _flowPathId = value; }
        }
        /// <summary>
        /// ASSIGN_BUDGET_ID 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement("ASSIGN_BUDGET_ID")]
        public string AssignBudgetId
        {
            // Returns the value as assigned; null until set.
            get { return _assignBudgetId; }
            // Since this XmlElement lacks IsNullable, a null here makes XmlSerializer leave out
            // ASSIGN_BUDGET_ID rather than emit a nil element.
            set { _assignBudgetId = value; }
        }
        /// <summary>
        /// AUDIT_TYPE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "AUDIT_TYPE", IsNullable = true)]
        public string AuditType
        {
            get { return _auditType; }
            set { _auditType = value; }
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
        /// PATH_ORDER 为 INTEGER 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "PATH_ORDER", IsNullable = true)]
        public int? PathOrder
        {
            // Null when PATH_ORDER was never set; a comparison such as PathOrder < 3 evaluates to
            // false when PathOrder is null, so null rows fall out of range checks silently.
            get { return _pathOrder; }
            set { _pathOrder = value; }
        }
        /// <summary>
        /// PUR_UNIT 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT", IsNullable = true)]
        public string PurUnit
        {
            get { return _purUnit; }
            set { _purUnit = value; }
        }
        /// <summary>
        /// RECIPIENT_UNIT_ID 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "RECIPIENT_UNIT_ID", IsNullable = true)]
        public string RecipientUnitId
        {
            get { return _recipientUnitId; }
            set { _recipientUnitId = value; }
        }
        /// <summary>
        /// RECIPIENT_ROLE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "RECIPIENT_ROLE", IsNullable = true)]
        public string RecipientRole
        {
            get { return _recipientRole; }
            set { _recipientRole = value; }
        }
        /// <summary>
        /// REPORT_DATE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "REPORT_DATE", IsNullable = true)]
        public string ReportDate
        {
            get { return _reportDate; }
            set { _reportDate = value; }
        }
        #endregion
    }
}
