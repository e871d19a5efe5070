/*
 * Holds one add-or-reduce purchase budget record as a flat set of private fields behind get/set
 * properties. No property has any logic, so values pass through unchanged. Each property carries
 * an XmlElement attribute that fixes the upper-case element name XmlSerializer reads and writes.
 * Renaming a property therefore leaves the XML alone, but editing an attribute changes it. Amounts
 * and dates are nullable, so an absent value stays null instead of becoming 0 or
 * DateTime.MinValue; every other member is a string. Nothing here checks ranges or ties fields to
 * one another.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 追加追减采购预算 modle
	/// 均采用Nullable是因为这些都是必填字段，需要给空的判断
	/// 所有的封装枚举的地方全部改成字符串类型
	/// </summary>
    public class AddSubPurPlanModel
    {
        /// <summary>
        /// Private backing fields hold the state. XmlSerializer ignores them and maps the public
        /// properties, so only the properties' XmlElement names shape the XML.
        /// </summary>
        private string _asPurchasePlanId;
        private string _asPurchasePlanCode;
        private string _purchasePlanId;
        private string _purchasePlanName;
 	    /// <summary>
 	    /// Nullable dates and amounts keep "not supplied" apart from a real zero. A missing
 	    /// PURCHASE_AMOUNT element deserializes to null, while an element holding 0 gives 0. The
 	    /// explicit "= null" equals the default and changes nothing.
 	    /// </summary>
 	    private DateTime? _planPurchaseTime = null;
        private double? _purchaseAmount = null;
        private double? _useAmount = null;
        /// <summary>
        /// PurchaseTotalAmount is stored on its own. The class never adds PurchaseAmount and
        /// UseAmount into it, so any relation between the three is kept only by whoever sets them.
        /// </summary>
        private double? _purchaseTotalAmount = null;
        private string _curAccUnitOrgCode;
        private string _purPlanState;
        private string _minPurPlanCode;
        private DateTime? _compileTime = null;
        private string _compilePerson;
        private string _during;
        private string _reportType;
        private string _purPlanType;
        private string _appRetMark;
        private DateTime? _reportTime = null;
        private string _amountUnit;
        private string _purUnitId;
        private string _compilePurUnitId;
        private string _dataSources;
        private string _orderType;
        private string _purPlanVersion;
        private string _orgsign;
        private DateTime? _replyTime = null;
        private string _transactorRole;
        private string _isOverBudget;
        private DateTime? _importDate = null;

        /// <summary>
        /// The short XmlElement(name) form leaves IsNullable false. When this id is null,
        /// XmlSerializer writes no AS_PURCHASE_PLAN_ID element at all. By contrast, the
        /// IsNullable=true members emit an element marked xsi:nil.
        /// </summary>
        [XmlElement("AS_PURCHASE_PLAN_ID")]
        public string AsPurchasePlanId
        {
            set { _asPurchasePlanId = value; }
            get { return _asPurchasePlanId; }
        }
        [XmlElement("AS_PURCHASE_PLAN_CODE")]
        public string AsPurchasePlanCode
        {
            set { _asPurchasePlanCode = value; }
            get { return _asPurchasePlanCode; }
        }
        [XmlElement("PURCHASE_PLAN_ID")]
        public string PurchasePlanId
        {
            set { _purchasePlanId = value; }
            get { return _purchasePlanId; }
        }
        /// <summary>
        /// IsNullable=true makes a null name serialize as an empty PURCHASE_PLAN_NAME element with
        /// xsi:nil="true", and such an element reads back as null.
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_NAME", IsNullable=true)]
        public string PurchasePlanName
        {
            set { _purchasePlanName = value; }
            get { return _purchasePlanName; }
        }
        /// <summary>
        /// When set, a DateTime? is written as xs:dateTime text; a nil or absent element leaves the
        /// value null.
        /// </summary>
        [XmlElement(ElementName = "PLAN_PURCHASE_TIME", IsNullable=true)]
        public DateTime? PlanPurchaseTime
        {
            set { _planPurchaseTime = value; }
            get { return _planPurchaseTime; }
        }
        /// <summary>
        /// The double? amounts carry no unit of their own. AmountUnit holds the unit as a separate
        /// string that this class never applies to them.
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_AMOUNT", IsNullable=true)]
        public double? PurchaseAmount
        {
            set { _purchaseAmount = value; }
            get { return _purchaseAmount; }
        }
        [XmlElement(ElementName = "USE_AMOUNT", IsNullable=true)]
        public double? UseAmount
        {
            set { _useAmount = value; }
            get { return _useAmount; }
        }
        [XmlElement(ElementName = "PURCHASE_TOTAL_AMOUNT", IsNullable=true)]
        public double? PurchaseTotalAmount
        {
            set { _purchaseTotalAmount = value; }
            get { return _purchaseTotalAmount; }
        }
        [XmlElement(ElementName = "CUR_ACC_UNIT_ORG_CODE", IsNullable=true)]
        public string CurAccUnitOrgCode
        {
            set { _curAccUnitOrgCode = value; }
            get { return _curAccUnitOrgCode; }
        }
        /// <summary>
        /// State, type, mark and code members are plain strings, so any text is accepted. This
        /// class enforces no enum or list of allowed values.
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_STATE", IsNullable=true)]
        public string PurPlanState
        {
            set { _purPlanState = value; }
            get { return _purPlanState; }
        }
        [XmlElement(ElementName = "MIN_PUR_PLAN_CODE", IsNullable=true)]
        public string MinPurPlanCode
        {
            set { _minPurPlanCode = value; }
            get { return _minPurPlanCode; }
        }
        [XmlElement(ElementName = "COMPILE_TIME", IsNullable=true)]
        public DateTime? CompileTime
        {
            set { _compileTime = value; }
            get { return _compileTime; }
        }
        [XmlElement(ElementName = "COMPILE_PERSON", IsNullable=true)]
        public string CompilePerson
        {
            set { _compilePerson = value; }
            get { return _compilePerson; }
        }
        [XmlElement(ElementName = "DURING", IsNullable=true)]
        public string During
        {
            set { _during = value; }
            get { return _during; }
        }
        [XmlElement(ElementName = "REPORT_TYPE", IsNullable=true)]
        public string ReportType
        {
            set { _reportType = value; }
            get { return _reportType; }
        }
        [XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable=true)]
        public string PurPlanType
        {
            set { _purPlanType = value; }
            get { return _purPlanType; }
        }
        [XmlElement(ElementName = "APP_RET_MARK", IsNullable=true)]
        public string AppRetMark
        {
            set { _appRetMark = value; }
            get { return _appRetMark; }
        }
        [XmlElement(ElementName = "REPORT_TIME", IsNullable=true)]
        public DateTime? ReportTime
        {
            set { _reportTime = value; }
            get { return _reportTime; }
        }
        [XmlElement(ElementName = "AMOUNT_UNIT", IsNullable=true)]
        public string AmountUnit
        {
            set { _amountUnit = value; }
            get { return _amountUnit; }
        }
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable=true)]
        public string PurUnitId
        {
            set { _purUnitId = value; }
            get { return _purUnitId; }
        }
        [XmlElement(ElementName = "COMPILE_PUR_UNIT_ID", IsNullable=true)]
        public string CompilePurUnitId
        {
            set { _compilePurUnitId = value; }
            get { return _compilePurUnitId; }
        }
        [XmlElement(ElementName = "DATA_SOURCES", IsNullable=true)]
        public string DataSources
        {
            set { _dataSources = value; }
            get { return _dataSources; }
        }
        [XmlElement(ElementName = "ORDER_TYPE", IsNullable=true)]
        public string OrderType
        {
            set { _orderType = value; }
            get { return _orderType; }
        }
        [XmlElement(ElementName = "PUR_PLAN_VERSION", IsNullable=true)]
        public string PurPlanVersion
        {
            set { _purPlanVersion = value; }
            get { return _purPlanVersion; }
        }
        [XmlElement(ElementName = "ORGSIGN", IsNullable=true)]
        public string Orgsign
        {
            set { _orgsign = value; }
            get { return _orgsign; }
        }
        [XmlElement(ElementName = "REPLY_TIME", IsNullable=true)]
        public DateTime? ReplyTime
        {
            set { _replyTime = value; }
            get { return _replyTime; }
        }
        [XmlElement(ElementName = "TRANSACTOR_ROLE", IsNullable=true)]
        public string TransactorRole
        {
            set { _transactorRole = value; }
            get { return _transactorRole; }
        }
        /// <summary>
        /// IsOverBudget is a string, not a bool, so whatever text the source holds passes through
        /// unchanged and no true/false parsing happens here.
        /// </summary>
        [XmlElement(ElementName = "IS_OVER_BUDGET", IsNullable=true)]
        public string IsOverBudget
        {
            set { _isOverBudget = value; }
            get { return _isOverBudget; }
        }
        [XmlElement(ElementName = "IMPORT_DATE", IsNullable=true)]
        public DateTime? ImportDate
        {
            set { _importDate = value; }
            get { return _importDate; }
        }
	}
}
