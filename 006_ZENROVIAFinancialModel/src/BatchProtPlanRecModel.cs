/*
 * Carries one purchase-plan detail row between XML and the rest of the program. Each public
 * property maps to one named element, and its backing field is returned or replaced unchanged. The
 * System namespace is imported only for the DateTime? timestamps. Every element except VERSION is
 * marked IsNullable, so null values are written as xsi:nil elements and read back as null, while a
 * null Version simply omits its element. Serialization writes the elements in the order the
 * properties are declared here.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 采购计划明细表
    /// </summary>
    public class BatchProtPlanRecModel
    {
        /// <summary>
        /// Uuid identifies this detail row. The class keeps the plan id and the plan code as
        /// separate strings and does not derive one from the other.
        /// </summary>
        private string _uuid;
        /// <summary>
        /// 采购计划明细ID
        /// </summary>		
        [XmlElement(ElementName = "UUID",IsNullable = true)]
        public string Uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        private string _purchasePlanId;
        /// <summary>
        /// 采购计划ID
        /// </summary>		
        [XmlElement(ElementName = "PURCHASE_PLAN_ID",IsNullable = true)]
        public string PurchasePlanId
        {
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }
        private string _purchasePlanCode;
        /// <summary>
        /// 采购计划编码
        /// </summary>		
        [XmlElement(ElementName = "PURCHASE_PLAN_CODE",IsNullable = true)]
        public string PurchasePlanCode
        {
            get { return _purchasePlanCode; }
            set { _purchasePlanCode = value; }
        }
        private string _projectName;
        /// <summary>
        /// 项目名称
        /// </summary>		
        [XmlElement(ElementName = "PROJECT_NAME",IsNullable = true)]
        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }
        private string _purItemCode;
        /// <summary>
        /// 采购项编码
        /// </summary>		
        [XmlElement(ElementName = "PUR_ITEM_CODE",IsNullable = true)]
        public string PurItemCode
        {
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }
        private string _purItemName;
        /// <summary>
        /// 采购项名称
        /// </summary>		
        [XmlElement(ElementName = "PUR_ITEM_NAME",IsNullable = true)]
        public string PurItemName
        {
            get { return _purItemName; }
            set { _purItemName = value; }
        }
        /// <summary>
        /// Uses the short XmlElement form, which leaves IsNullable false, so a null Version means
        /// no VERSION element is written.
        /// </summary>
        private string _version;
        /// <summary>
        /// 版本号	
        /// </summary>		
        [XmlElement("VERSION")]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// PurchaseAmount is a nullable double, so a quantity that was never supplied stays null
        /// rather than reading as 0, and fractional quantities are kept as given.
        /// </summary>
        private double? _purchaseAmount = null;
        /// <summary>
        /// 采购数量
        /// </summary>		
        [XmlElement(ElementName = "PURCHASE_AMOUNT",IsNullable = true )]
        public double? PurchaseAmount
        {
            get { return _purchaseAmount; }
            set { _purchaseAmount = value; }
        }
        private string _purUnitId;
        /// <summary>
        /// 采购计量单位ID
        /// </summary>		
        [XmlElement(ElementName = "PUR_UNIT_ID",IsNullable = true)]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }
        private string _unitName;
        /// <summary>
        /// 计量单位名称
        /// </summary>		
        [XmlElement(ElementName = "UNIT_NAME",IsNullable = true)]
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }
        /// <summary>
        /// Both timestamps are DateTime? and are written in XML date-time form. Element text that
        /// cannot be parsed as a date makes XmlSerializer.Deserialize throw
        /// InvalidOperationException for the whole object.
        /// </summary>
        private DateTime? _planPurchaseTime = null;
        /// <summary>
        /// 计划采购时间
        /// </summary>		
        [XmlElement(ElementName = "PLAN_PURCHASE_TIME", IsNullable = true)]
        public DateTime? PlanPurchaseTime
        {
            get { return _planPurchaseTime; }
            set { _planPurchaseTime = value; }
        }
        private DateTime? _auditTime = null;
        /// <summary>
        /// 审批时间
        /// </summary>		
        [XmlElement(ElementName = "AUDIT_TIME",IsNullable = true)]
        public DateTime? AuditTime
        {
            get { return _auditTime; }
            set { _auditTime = value; }
        }
    }
}
