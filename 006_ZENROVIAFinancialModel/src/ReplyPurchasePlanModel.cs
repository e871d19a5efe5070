/*
 * Holds one approved purchase plan record, mapped to XML elements for XmlSerializer. It covers who
 * compiled and approved the plan, which unit and item it concerns, the planned and approved
 * amounts, dates, and status texts. The serializer creates the object through the implicit
 * parameterless constructor, then sets each property from the element with the matching name. Text
 * values pass through unchanged, while the serializer converts the DateTime? and double?
 * properties between XML text and values. Only PurchasePlanCode lacks IsNullable.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// No constructor is declared, so the language supplies a public parameterless one. Adding a
    /// constructor with parameters would take that away, and XmlSerializer could then no longer
    /// create this type unless a parameterless constructor were declared as well.
    /// </summary>
    public class ReplyPurchasePlanModel
    {
        /// <summary>
        /// 流水号
        /// </summary>
        string _replyPurplanId;
        /// <summary>
        /// ReplyPurplanId, PurchasePlanId, PurchasePlanCode and SerialNumber are four independent
        /// strings. Setting one never fills the others, so each must be assigned on its own.
        /// </summary>
        [XmlElement(ElementName = "REPLY_PURPLAN_ID", IsNullable = true)]
        public string ReplyPurplanId
        {
            get { return _replyPurplanId; }
            set { _replyPurplanId = value; }
        }
        string _purchasePlanId;
        [XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId
        {
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }
        /// <summary>
        /// 计划编号
        /// </summary>
        string _purchasePlanCode;
        /// <summary>
        /// PurchasePlanCode is the only property here without IsNullable. A null code drops the
        /// PURCHASE_PLAN_CODE element from the output entirely, while every other null property is
        /// written as an empty element with xsi:nil set to true.
        /// </summary>
        [XmlElement("PURCHASE_PLAN_CODE")]
        public string PurchasePlanCode
        {
            get { return _purchasePlanCode; }
            set { _purchasePlanCode = value; }
        }
        /// <summary>
        /// 预算单位代码
        /// </summary>
        string _agencyCode;
        [XmlElement(ElementName = "AGENCY_CODE", IsNullable = true)]
        public string AgencyCode
        {
            get { return _agencyCode; }
            set { _agencyCode = value; }
        }
        /// <summary>
        /// 采购单位ID
        /// </summary>
        string _purUnitId;
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }
        /// <summary>
        /// 批复采购单位
        /// </summary>
        string _compilePurUnitId;
        /// <summary>
        /// CompilePurUnitId and PurUnitId are stored separately and are never copied into each
        /// other.
        /// </summary>
        [XmlElement(ElementName = "COMPILE_PUR_UNIT_ID", IsNullable = true)]
        public string CompilePurUnitId
        {
            get { return _compilePurUnitId; }
            set { _compilePurUnitId = value; }
        }
        /// <summary>
        /// 采购单位名称
        /// </summary>
        string _unitName;
        /// <summary>
        /// UnitName is held as its own value on the record; nothing here refreshes it when
        /// PurUnitId changes.
        /// </summary>
        [XmlElement(ElementName = "UNIT_NAME", IsNullable = true)]
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }
        /// <summary>
        /// 采购品目代码
        /// </summary>
        string _purItemCode;
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }
        /// <summary>
        /// 采购品目版本
        /// </summary>
        string _version;
        /// <summary>
        /// This Version belongs to the item code. PurPlanVersion further down is a separate field,
        /// and the two are not linked.
        /// </summary>
        [XmlElement(ElementName = "VERSION", IsNullable = true)]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// 采购品目名称
        /// </summary>
        string _purItemName;
        [XmlElement(ElementName = "PUR_ITEM_NAME", IsNullable = true)]
        public string PurItemName
        {
            get { return _purItemName; }
            set { _purItemName = value; }
        }
        /// <summary>
        /// 拟采购时间
        /// </summary>
        DateTime? _planPurchaseTime = null;
        /// <summary>
        /// PlanPurchaseTime starts as null. XmlSerializer writes a set value as XML Schema dateTime
        /// text and reads an element marked xsi:nil back as null; text in another form makes
        /// deserialization fail.
        /// </summary>
        [XmlElement(ElementName = "PLAN_PURCHASE_TIME", IsNullable = true)]
        public DateTime? PlanPurchaseTime
        {
            get { return _planPurchaseTime; }
            set { _planPurchaseTime = value; }
        }
        /// <summary>
        /// 预算单位填报拟购买量
        /// </summary>
        double? _purchaseAmount = null;
        /// <summary>
        /// PurchaseAmount and PurchaseTotalAmount are written with invariant culture, so 1234.5
        /// appears as 1234.5 even where the local decimal separator is a comma. Null is distinct
        /// from 0 and is written as a nil element.
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_AMOUNT", IsNullable = true)]
        public double? PurchaseAmount
        {
            get { return _purchaseAmount; }
            set { _purchaseAmount = value; }
        }
        /// <summary>
        /// 审批批复金额
        /// </summary>
        double? _purchaseTotalAmount = null;
        /// <summary>
        /// PurchaseTotalAmount is not computed from PurchaseAmount or any other value here;
        /// whatever is assigned is stored.
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_TOTAL_AMOUNT", IsNullable = true)]
        public double? PurchaseTotalAmount
        {
            get { return _purchaseTotalAmount; }
            set { _purchaseTotalAmount = value; }
        }
        /// <summary>
        /// 是否本地
        /// </summary>
        string _isLocal;
        /// <summary>
        /// IsLocal and IsImport are independent text values, and no combination of them is checked
        /// here.
        /// </summary>
        [XmlElement(ElementName = "IS_LOCAL", IsNullable = true)]
        public string IsLocal
        {
            get { return _isLocal; }
            set { _isLocal = value; }
        }
        /// <summary>
        /// 是否进口
        /// </summary>
        string _isImport;
        [XmlElement(ElementName = "IS_IMPORT", IsNullable = true)]
        public string IsImport
        {
            get { return _isImport; }
            set { _isImport = value; }
        }
        /// <summary>
        /// 年度
        /// </summary>
        string _gpmsYear;
        /// <summary>
        /// GpmsYear is text, not a number or a date, so it is stored, compared and serialized as
        /// the string given.
        /// </summary>
        [XmlElement(ElementName = "GPMS_YEAR", IsNullable = true)]
        public string GpmsYear
        {
            get { return _gpmsYear; }
            set { _gpmsYear = value; }
        }
        /// <summary>
        /// 机构代码
        /// </summary>
        string _orgCode;
        [XmlElement(ElementName = "ORG_CODE", IsNullable = true)]
        public string OrgCode
        {
            get { return _orgCode; }
            set { _orgCode = value; }
        }
        /// <summary>
        /// 配置要求说明
        /// </summary>
        string _specialCofigExplain;
        /// <summary>
        /// The element name SPECIAL_COFIG_EXPLAIN is matched literally on read and write. Changing
        /// its spelling would leave the property null when existing XML is read.
        /// </summary>
        [XmlElement(ElementName = "SPECIAL_COFIG_EXPLAIN", IsNullable = true)]
        public string SpecialCofigExplain
        {
            get { return _specialCofigExplain; }
            set { _specialCofigExplain = value; }
        }
        /// <summary>
        /// 是否定点采购
        /// </summary>
        string _isTreatySupply;
        [XmlElement(ElementName = "IS_TREATY_SUPPLY", IsNullable = true)]
        public string IsTreatySupply
        {
            get { return _isTreatySupply; }
            set { _isTreatySupply = value; }
        }
        /// <summary>
        /// 是否预算汇总
        /// </summary>
        string _isSummarize;
        [XmlElement(ElementName = "IS_SUMMARIZE", IsNullable = true)]
        public string IsSummarize
        {
            get { return _isSummarize; }
            set { _isSummarize = value; }
        }
        /// <summary>
        /// 计划状态
        /// </summary>
        string _purPlanState;
        /// <summary>
        /// PurPlanState, RepBudgetChangeState and the other state and type codes are plain strings
        /// with no allowed set, so unknown codes round-trip unchanged.
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_STATE", IsNullable = true)]
        public string PurPlanState
        {
            get { return _purPlanState; }
            set { _purPlanState = value; }
        }
        /// <summary>
        /// 国资账务主体
        /// </summary>
        string _curAccUnitId;
        [XmlElement(ElementName = "CUR_ACC_UNIT_ID", IsNullable = true)]
        public string CurAccUnitId
        {
            get { return _curAccUnitId; }
            set { _curAccUnitId = value; }
        }
        /// <summary>
        /// 最小计划编号
        /// </summary>
        string _minPurPlanCode;
        /// <summary>
        /// MinPurPlanCode is stored as given; nothing here computes it from PurchasePlanCode.
        /// </summary>
        [XmlElement(ElementName = "MIN_PUR_PLAN_CODE", IsNullable = true)]
        public string MinPurPlanCode
        {
            get { return _minPurPlanCode; }
            set { _minPurPlanCode = value; }
        }
        /// <summary>
        /// 编制时间
        /// </summary>
        DateTime? _compileTime = null;
        /// <summary>
        /// CompileTime, ReportTime, ModifyDate, ReplyTime and ImportDate are independent DateTime?
        /// values. None is stamped automatically, so a record read without these elements keeps
        /// them null.
        /// </summary>
        [XmlElement(ElementName = "COMPILE_TIME", IsNullable = true)]
        public DateTime? CompileTime
        {
            get { return _compileTime; }
            set { _compileTime = value; }
        }
        /// <summary>
        /// 编制人ID
        /// </summary>
        string _compilePerson;
        /// <summary>
        /// CompilePerson and CompilePersonName are set separately; updating one leaves the other as
        /// it was.
        /// </summary>
        [XmlElement(ElementName = "COMPILE_PERSON", IsNullable = true)]
        public string CompilePerson
        {
            get { return _compilePerson; }
            set { _compilePerson = value; }
        }
        /// <summary>
        /// 申报单位组织形式
        /// </summary>
        string _orgForm;
        [XmlElement(ElementName = "ORG_FORM", IsNullable = true)]
        public string OrgForm
        {
            get { return _orgForm; }
            set { _orgForm = value; }
        }
        /// <summary>
        /// 采购组织形式
        /// </summary>
        string _purForm;
        [XmlElement(ElementName = "PUR_FORM", IsNullable = true)]
        public string PurForm
        {
            get { return _purForm; }
            set { _purForm = value; }
        }
        /// <summary>
        /// 采购方式
        /// </summary>
        string _purMet;
        [XmlElement(ElementName = "PUR_MET", IsNullable = true)]
        public string PurMet
        {
            get { return _purMet; }
            set { _purMet = value; }
        }
        /// <summary>
        /// 上报表样
        /// </summary>
        string _reportType;
        [XmlElement(ElementName = "REPORT_TYPE", IsNullable = true)]
        public string ReportType
        {
            get { return _reportType; }
            set { _reportType = value; }
        }
        /// <summary>
        /// 计划变更方式
        /// </summary>
        string _purPlanType;
        /// <summary>
        /// PurPlanType and ChangeFormMet are separate strings, and neither is derived from OrgForm
        /// or PurForm.
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable = true)]
        public string PurPlanType
        {
            get { return _purPlanType; }
            set { _purPlanType = value; }
        }
        /// <summary>
        /// 备案或审批
        /// </summary>
        string _appRetMark;
        [XmlElement(ElementName = "APP_RET_MARK", IsNullable = true)]
        public string AppRetMark
        {
            get { return _appRetMark; }
            set { _appRetMark = value; }
        }
        /// <summary>
        /// 变更组织形式方式
        /// </summary>
        string _changeFormMet;
        [XmlElement(ElementName = "CHANGE_FORM_MET", IsNullable = true)]
        public string ChangeFormMet
        {
            get { return _changeFormMet; }
            set { _changeFormMet = value; }
        }
        /// <summary>
        /// 上报时间
        /// </summary>
        DateTime? _reportTime = null;
        [XmlElement(ElementName = "REPORT_TIME", IsNullable = true)]
        public DateTime? ReportTime
        {
            get { return _reportTime; }
            set { _reportTime = value; }
        }
        /// <summary>
        /// 机构标识
        /// </summary>
        string _orgsign;
        [XmlElement(ElementName = "ORGSIGN", IsNullable = true)]
        public string Orgsign
        {
            get { return _orgsign; }
            set { _orgsign = value; }
        }
        /// <summary>
        /// 编制人名称
        /// </summary>
        string _compilePersonName;
        [XmlElement(ElementName = "COMPILE_PERSON_NAME", IsNullable = true)]
        public string CompilePersonName
        {
            get { return _compilePersonName; }
            set { _compilePersonName = value; }
        }
        /// <summary>
        /// 预算单位名称
        /// </summary>
        string _agencyName;
        /// <summary>
        /// AgencyName and AgencyCode are set separately; the class does not look one up from the
        /// other.
        /// </summary>
        [XmlElement(ElementName = "AGENCY_NAME", IsNullable = true)]
        public string AgencyName
        {
            get { return _agencyName; }
            set { _agencyName = value; }
        }
        /// <summary>
        /// 发改委文号
        /// </summary>
        string _osdOffDoc;
        [XmlElement(ElementName = "OSD_OFF_DOC", IsNullable = true)]
        public string OsdOffDoc
        {
            get { return _osdOffDoc; }
            set { _osdOffDoc = value; }
        }
        /// <summary>
        /// 采购预算单位需求备注
        /// </summary>
        string _purchaseRemark;
        [XmlElement(ElementName = "PURCHASE_REMARK", IsNullable = true)]
        public string PurchaseRemark
        {
            get { return _purchaseRemark; }
            set { _purchaseRemark = value; }
        }
        /// <summary>
        /// 数据来源
        /// </summary>
        string _dataSources;
        [XmlElement(ElementName = "DATA_SOURCES", IsNullable = true)]
        public string DataSources
        {
            get { return _dataSources; }
            set { _dataSources = value; }
        }
        /// <summary>
        /// 经办人角色名称
        /// </summary>
        string _transactorRole;
        [XmlElement(ElementName = "TRANSACTOR_ROLE", IsNullable = true)]
        public string TransactorRole
        {
            get { return _transactorRole; }
            set { _transactorRole = value; }
        }
        /// <summary>
        /// 是否提前告知书
        /// </summary>
        string _orderType;
        /// <summary>
        /// OrderType is bound to ORDER_TYPE and kept as text; the class does not limit it to two
        /// values.
        /// </summary>
        [XmlElement(ElementName = "ORDER_TYPE", IsNullable = true)]
        public string OrderType
        {
            get { return _orderType; }
            set { _orderType = value; }
        }
        /// <summary>
        /// 本次购买时新购买的还是续用年度
        /// </summary>
        string _isNew;
        [XmlElement(ElementName = "IS_NEW", IsNullable = true)]
        public string IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }
        /// <summary>
        /// 我国BUGRAL分类系统编码
        /// </summary>
        string _bugRalTreeCode;
        /// <summary>
        /// PurchaseUnitModel uses the same BUG_RAL_TREE_CODE element name for its code, so both
        /// types share one tag name.
        /// </summary>
        [XmlElement(ElementName = "BUG_RAL_TREE_CODE", IsNullable = true)]
        public string BugRalTreeCode
        {
            get { return _bugRalTreeCode; }
            set { _bugRalTreeCode = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        string _projectName;
        [XmlElement(ElementName = "PROJECT_NAME", IsNullable = true)]
        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }
        /// <summary>
        /// 品目配置类型
        /// </summary>
        string _puritemConfigType;
        [XmlElement(ElementName = "PURITEM_CONFIG_TYPE", IsNullable = true)]
        public string PuritemConfigType
        {
            get { return _puritemConfigType; }
            set { _puritemConfigType = value; }
        }
        /// <summary>
        /// 计划版本
        /// </summary>
        string _purPlanVersion;
        /// <summary>
        /// PurPlanVersion is text. If it holds numbers, comparing it as a string puts "10" before
        /// "9".
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_VERSION", IsNullable = true)]
        public string PurPlanVersion
        {
            get { return _purPlanVersion; }
            set { _purPlanVersion = value; }
        }
        /// <summary>
        /// 批复方式
        /// </summary>
        string _compileType;
        /// <summary>
        /// CompileType and ApplyType are separate codes, each held as text with no conversion.
        /// </summary>
        [XmlElement(ElementName = "COMPILE_TYPE", IsNullable = true)]
        public string CompileType
        {
            get { return _compileType; }
            set { _compileType = value; }
        }
        /// <summary>
        /// 申报方式
        /// </summary>
        string _applyType;
        [XmlElement(ElementName = "APPLY_TYPE", IsNullable = true)]
        public string ApplyType
        {
            get { return _applyType; }
            set { _applyType = value; }
        }
        /// <summary>
        /// 修改人ID
        /// </summary>
        string _modifyPersionId;
        /// <summary>
        /// MODIFY_PERSION_ID, like every element name here, must match the XML exactly. The
        /// property name itself can change without affecting the XML, since ElementName fixes the
        /// tag.
        /// </summary>
        [XmlElement(ElementName = "MODIFY_PERSION_ID", IsNullable = true)]
        public string ModifyPersionId
        {
            get { return _modifyPersionId; }
            set { _modifyPersionId = value; }
        }
        /// <summary>
        /// 导入方式
        /// </summary>
        string _importType;
        [XmlElement(ElementName = "IMPORT_TYPE", IsNullable = true)]
        public string ImportType
        {
            get { return _importType; }
            set { _importType = value; }
        }
        /// <summary>
        /// 修改日期
        /// </summary>
        DateTime? _modifyDate = null;
        [XmlElement(ElementName = "MODIFY_DATE", IsNullable = true)]
        public DateTime? ModifyDate
        {
            get { return _modifyDate; }
            set { _modifyDate = value; }
        }
        /// <summary>
        /// 批复时间
        /// </summary>
        DateTime? _replyTime = null;
        /// <summary>
        /// ReplyTime is not ordered against CompileTime or ReportTime here; any sequence of dates
        /// is accepted.
        /// </summary>
        [XmlElement(ElementName = "REPLY_TIME", IsNullable = true)]
        public DateTime? ReplyTime
        {
            get { return _replyTime; }
            set { _replyTime = value; }
        }
        /// <summary>
        /// 批复预算执行变更状态
        /// </summary>
        string _repBudgetChangeState;
        [XmlElement(ElementName = "REP_BUDGET_CHANGE_STATE", IsNullable = true)]
        public string RepBudgetChangeState
        {
            get { return _repBudgetChangeState; }
            set { _repBudgetChangeState = value; }
        }
        /// <summary>
        /// 是否超预算
        /// </summary>
        string _isOverBudget;
        /// <summary>
        /// IsOverBudget is stored, not computed. The class never compares PurchaseTotalAmount with
        /// any budget, so the flag reflects only what was assigned or read.
        /// </summary>
        [XmlElement(ElementName = "IS_OVER_BUDGET", IsNullable = true)]
        public string IsOverBudget
        {
            get { return _isOverBudget; }
            set { _isOverBudget = value; }
        }
        /// <summary>
        /// 导入时间
        /// </summary>
        DateTime? _importDate = null;
        [XmlElement(ElementName = "IMPORT_DATE", IsNullable = true)]
        public DateTime? ImportDate
        {
            get { return _importDate; }
            set { _importDate = value; }
        }

        /// <summary>
        /// 批复流水号
        /// </summary>
        string _serialNumber;
        /// <summary>
        /// SerialNumber and ReplyPurplanId bind to different elements, SERIAL_NUMBER and
        /// REPLY_PURPLAN_ID, and are stored separately.
        /// </summary>
        [XmlElement(ElementName = "SERIAL_NUMBER", IsNullable = true)]
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
        
        /// <summary>
        /// 编辑/导入
        /// </summary>
        string _editOrImport;
        /// <summary>
        /// EditOrImport, ImportType and ImportDate are independent; setting EditOrImport does not
        /// fill in the import details.
        /// </summary>
        [XmlElement(ElementName = "EDIT_OR_IMPORT", IsNullable = true)]
        public string EditOrImport
        {
            get { return _editOrImport; }
            set { _editOrImport = value; }
        }

    }
    
}
