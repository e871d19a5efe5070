/*
 * Carries one supplementary-report purchase plan package for XML exchange: its own id, the
 * sub-package and package it refers to, amounts, compile and report details, workflow role,
 * over-budget flag and times. XmlSerializer maps each property to the element named in its
 * attribute. All but AsPurchasePlanCode set IsNullable=true, so nulls there become xsi:nil
 * elements while a null code is omitted. The class holds values only: it computes no amounts,
 * checks no codes and ties no flag to the figures it describes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 补报计划
    /// </summary>
    public class RepAddSubPurPlanModel
    {
        /// <summary>
        /// Public parameterless constructor, needed by XmlSerializer to create the object while
        /// reading.
        /// </summary>
        public  RepAddSubPurPlanModel()
        { }
        #region Model
        /// <summary>
        /// Backing fields; all are strings or nullable value types, so an unset field is null,
        /// never 0 or DateTime.MinValue.
        /// </summary>
        private string _repAsPurchasePlanId;
        private string _asPurchasePlanId;
        private string _asPurchasePlanCode;
        private string _purchasePlanId;
        private string _purchasePlanName;
        private DateTime? _planPurchaseTime;
        private double? _purchaseAmount;
        private double? _useAmount;
        private double? _purchaseTotalAmount;
        private string _curAccUnitOrgCode;
        private string _purPlanState;
        private string _minPurPlanCode;
        private DateTime? _compileTime;
        private string _compilePerson;
        private string _during;
        private string _reportType;
        private string _purPlanType;
        private string _appRetMark;
        private DateTime? _reportTime;
        private string _amountUnit;
        private string _purUnitId;
        private string _compilePurUnitId;
        private string _orderType;
        private string _purPlanVersion;
        private string _dataSources;
        private string _orgsign;
        private DateTime? _replyTime;
        private string _transactorRole;
        private string _isOverBudget;
        private DateTime? _importDate;
        /// <summary>
        /// 补报计划包Id
        /// </summary>
        [XmlElement(ElementName = "REP_AS_PURCHASE_PLAN_ID", IsNullable = true)]
        public string RepAsPurchasePlanId
        {
            // Identifies this supplementary record itself; AsPurchasePlanId and PurchasePlanId
            // below hold the sub-package and package ids, and none of the three is checked for
            // consistency here.
            set { _repAsPurchasePlanId = value;}
            get { return _repAsPurchasePlanId; }
        }
        /// <summary>
        /// 分包ID
        /// </summary>
        [XmlElement(ElementName = "AS_PURCHASE_PLAN_ID", IsNullable = true)]
        public string AsPurchasePlanId
        {
            set { _asPurchasePlanId = value;}
            get { return _asPurchasePlanId; }
        }
        /// <summary>
        /// 分包编码
        /// </summary>
        [XmlElement("AS_PURCHASE_PLAN_CODE")]
        public string AsPurchasePlanCode
        {
            // The only property declared with a bare element name, so a null code leaves
            // AS_PURCHASE_PLAN_CODE out of the XML; reading XML without it leaves the property
            // null.
            set { _asPurchasePlanCode = value;}
            get { return _asPurchasePlanCode; }
        }
        /// <summary>
        /// 包ID
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId
        {
            set { _purchasePlanId = value;}
            get { return _purchasePlanId; }
        }
        /// <summary>
        /// 计划包名称
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_NAME", IsNullable = true)]
        public string PurchasePlanName
        {
            // Name text only; it is not checked for uniqueness or length here.
            set { _purchasePlanName = value;}
            get { return _purchasePlanName; }
        }
        /// <summary>
        /// 计划采购时间
        /// </summary>
        [XmlElement(ElementName = "PLAN_PURCHASE_TIME", IsNullable = true)]
        public DateTime? PlanPurchaseTime
        {
            // Written as xs:dateTime when set and as an xsi:nil element when null.
            set { _planPurchaseTime = value;}
            get { return _planPurchaseTime; }
        }
        /// <summary>
        /// 补报计划金额
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_AMOUNT", IsNullable = true)]
        public double? PurchaseAmount
        {
            // Binary double: decimal amounts are stored approximately and never rounded here, and
            // AmountUnit is not applied.
            set { _purchaseAmount = value;}
            get { return _purchaseAmount; }
        }
        /// <summary>
        /// 使用额度
        /// </summary>
        [XmlElement(ElementName = "USE_AMOUNT", IsNullable = true)]
        public double? UseAmount
        {
            // Independent of PurchaseAmount and PurchaseTotalAmount; for an amount of 50 and 20
            // used, nothing here derives a remainder or checks used against amount.
            set { _useAmount = value; }
            get { return _useAmount; }
        }
        /// <summary>
        /// 补报计划总金额
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_TOTAL_AMOUNT", IsNullable = true)]
        public double? PurchaseTotalAmount
        {
            // Not computed as a sum; the total holds whatever the caller assigns, even if it is
            // less than PurchaseAmount.
            set { _purchaseTotalAmount = value;}
            get { return _purchaseTotalAmount; }
        }
        /// <summary>
        /// 当前主管预算单位用户组织机构ID
        /// </summary>
        [XmlElement(ElementName = "CUR_ACC_UNIT_ORG_CODE", IsNullable = true)]
        public string CurAccUnitOrgCode
        {
            set { _curAccUnitOrgCode = value;}
            get { return _curAccUnitOrgCode; }
        }
        /// <summary>
        /// 采购计划状态
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_STATE", IsNullable = true)]
        public string PurPlanState
        {
            // State code as text; no transition rules are enforced by this class.
            set { _purPlanState = value;}
            get { return _purPlanState; }
        }
        /// <summary>
        /// 最小采购计划编码
        /// </summary>
        [XmlElement(ElementName = "MIN_PUR_PLAN_CODE", IsNullable = true)]
        public string MinPurPlanCode
        {
            set { _minPurPlanCode = value;}
            get { return _minPurPlanCode; }
        }
        /// <summary>
        /// 编制时间
        /// </summary>
        [XmlElement(ElementName = "COMPILE_TIME", IsNullable = true)]
        public DateTime? CompileTime
        {
            // CompileTime and CompilePerson are independent; setting one does not stamp the other.
            set { _compileTime = value;}
            get { return _compileTime; }
        }
        /// <summary>
        /// 编制人
        /// </summary>
        [XmlElement(ElementName = "COMPILE_PERSON", IsNullable = true)]
        public string CompilePerson
        {
            set { _compilePerson = value;}
            get { return _compilePerson; }
        }
        /// <summary>
        /// 采购期限
        /// </summary>
        [XmlElement(ElementName = "DURING", IsNullable = true)]
        public string During
        {
            set { _during = value;}
            get { return _during; }
        }
        /// <summary>
        /// 上报类型
        /// </summary>
        [XmlElement(ElementName = "REPORT_TYPE", IsNullable = true)]
        public string ReportType
        {
            set { _reportType = value;}
            get { return _reportType; }
        }
        /// <summary>
        /// 采购计划类型
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable = true)]
        public string PurPlanType
        {
            set { _purPlanType = value;}
            get { return _purPlanType; }
        }
        /// <summary>
        /// 打回原因
        /// </summary>
        [XmlElement(ElementName = "APP_RET_MARK", IsNullable = true)]
        public string AppRetMark
        {
            // Free-text return reason; it stays set after later state changes unless the caller
            // clears it.
            set { _appRetMark = value;}
            get { return _appRetMark; }
        }
        /// <summary>
        /// 上报时间
        /// </summary>
        [XmlElement(ElementName = "REPORT_TIME", IsNullable = true)]
        public DateTime? ReportTime
        {
            // ReportTime and ReplyTime are separate nullable values; this class does not order one
            // against the other.
            set { _reportTime = value;}
            get { return _reportTime; }
        }
        /// <summary>
        /// 金额单位
        /// </summary>
        [XmlElement(ElementName = "AMOUNT_UNIT", IsNullable = true)]
        public string AmountUnit
        {
            // Unit label only; none of the amount properties is scaled by it here.
            set { _amountUnit = value;}
            get { return _amountUnit; }
        }
        /// <summary>
        /// 各级主管预算单位ID
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            set { _purUnitId = value;}
            get { return _purUnitId; }
        }
        /// <summary>
        /// 采购编制单位
        /// </summary>
        [XmlElement(ElementName = "COMPILE_PUR_UNIT_ID", IsNullable = true)]
        public string CompilePurUnitId
        {
            // Kept separately from PurUnitId; the two ids may hold different units, and nothing
            // here links them.
            set { _compilePurUnitId = value;}
            get { return _compilePurUnitId; }
        }
        /// <summary>
        /// 采购方式(1公开招标2邀请招标3竞争性谈判4单一来源5竞争性磋商6询价7框架协议8其他)采购需求确认表需要填
        /// </summary>
        [XmlElement(ElementName = "ORDER_TYPE", IsNullable = true)]
        public string OrderType
        {
            // Kept verbatim as a string, so "1" and "01" would be different values; nothing
            // normalizes or checks the code.
            set { _orderType = value;}
            get { return _orderType; }
        }
        /// <summary>
        /// 版本号（预留）
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_VERSION", IsNullable = true)]
        public string PurPlanVersion
        {
            // Serialized as PUR_PLAN_VERSION, not VERSION; XML readers match the element name, not
            // the property name.
            set { _purPlanVersion = value;}
            get { return _purPlanVersion; }
        }
        /// <summary>
        /// XML1.0中的<OrgSource></OrgSource>
        /// </summary>
        [XmlElement(ElementName = "DATA_SOURCES", IsNullable = true)]
        public string DataSources
        {
            // Plain text under DATA_SOURCES; no value is validated.
            set { _dataSources = value;}
            get { return _dataSources; }
        }
        /// <summary>
        /// 机构驱动形式0不是1是
        /// </summary>
        [XmlElement(ElementName = "ORGSIGN", IsNullable = true)]
        public string Orgsign
        {
            // A "0"/"1" text flag; any other string is accepted and round-trips unchanged.
            set { _orgsign = value;}
            get { return _orgsign; }
        }
        /// <summary>
        /// 计划回复时间
        /// </summary>
        [XmlElement(ElementName = "REPLY_TIME", IsNullable = true)]
        public DateTime? ReplyTime
        {
            set { _replyTime = value;}
            get { return _replyTime; }
        }
        /// <summary>
        /// 采购责任人角色
        /// </summary>
        [XmlElement(ElementName = "TRANSACTOR_ROLE", IsNullable = true)]
        public string TransactorRole
        {
            // Role identifier as text; this class does not check it against any role list.
            set { _transactorRole = value;}
            get { return _transactorRole; }
        }
        /// <summary>
        /// 是否超预算     1超 0不超
        /// </summary>
        [XmlElement(ElementName = "IS_OVER_BUDGET", IsNullable = true)]
        public string IsOverBudget
        {
            // Not derived from the amount properties; the class leaves it as assigned, and values
            // other than "1" and "0" are accepted.
            set { _isOverBudget = value;}
            get { return _isOverBudget; }
        }
        /// <summary>
        /// 引入时间
        /// </summary>
        [XmlElement(ElementName = "IMPORT_DATE", IsNullable = true)]
        public DateTime? ImportDate
        {
            // Nullable DateTime like the other times; null is written as an xsi:nil element.
            set { _importDate = value;}
            get { return _importDate; }
        }
        #endregion Model
    }
}
