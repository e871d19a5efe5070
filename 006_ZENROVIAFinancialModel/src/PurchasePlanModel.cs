/*
 * Holds one purchase plan record for XML exchange: budget unit and amounts, organization and
 * method codes, compile, report and approval details, and three-year and allocation data.
 * XmlSerializer maps each property to the upper-case element named on it. Every accessor here only
 * reads or writes its backing field, so the class validates nothing and derives no value from
 * another; related amounts, dates and names must be kept consistent by whoever fills it. Yes/no
 * style fields are strings rather than booleans, so each accepts any text, and a null is written
 * as xsi:nil rather than read as false.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 采购计划表
    /// </summary>
    public partial class PurchasePlanModel
    {
        /// <summary>
        /// PURCHASE_PLAN_CODE and PURCHASE_PLAN_ID are two unrelated strings; the class generates
        /// neither.
        /// </summary>
        private string _purchasePlanCode;
        /// <summary>
        /// 采购计划号
        /// </summary>
		[XmlElement(ElementName = "PURCHASE_PLAN_CODE", IsNullable = true)]
        public string PurchasePlanCode
        {
            get { return _purchasePlanCode; }
            set { _purchasePlanCode = value; }
        }

        /// <summary>
        /// PURCHASE_PLAN_ID is the only element in this declaration without IsNullable, so a null
        /// PurchasePlanId is left out of the XML. PurchasePlanItemModel refers back to a plan by
        /// this value.
        /// </summary>
        private string _purchasePlanId;
        /// <summary>
        /// 采购计划ID
        /// </summary>
		[XmlElement("PURCHASE_PLAN_ID")]
        public string PurchasePlanId
        {
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }

        /// <summary>
        /// AgencyCode and AgencyName are independent, so setting the code does not look up or
        /// change the name.
        /// </summary>
        private string _agencyCode;
        /// <summary>
        /// 预算单位代码
        /// </summary>
		[XmlElement(ElementName = "AGENCY_CODE", IsNullable = true)]
        public string AgencyCode
        {
            get { return _agencyCode; }
            set { _agencyCode = value; }
        }

        /// <summary>
        /// PurUnitId, CompilePurUnitId and UnitName are stored separately, and nothing requires the
        /// two ids to match or the name to belong to either.
        /// </summary>
        private string _purUnitId;
        /// <summary>
        /// 采购单位Id
        /// </summary>
		[XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }

        private string _compilePurUnitId;
        /// <summary>
        /// 编制采购Id
        /// </summary>
		[XmlElement(ElementName = "COMPILE_PUR_UNIT_ID", IsNullable = true)]
        public string CompilePurUnitId
        {
            get { return _compilePurUnitId; }
            set { _compilePurUnitId = value; }
        }

        private string _unitName;
        /// <summary>
        /// 采购单位名称
        /// </summary>
		[XmlElement(ElementName = "UNIT_NAME", IsNullable = true)]
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }

        /// <summary>
        /// PurItemCode uses the same element name as PurchasePlanItemModel.PurItemCode, but nothing
        /// checks that a plan and its items carry the same code.
        /// </summary>
        private string _purItemCode;
        /// <summary>
        /// 项目编号
        /// </summary>
		[XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }

        /// <summary>
        /// The plan has both VERSION and PUR_PLAN_VERSION; each is stored on its own, and neither
        /// is updated when the other changes.
        /// </summary>
        private string _version;
        /// <summary>
        /// 版本号
        /// </summary>
		[XmlElement(ElementName = "VERSION", IsNullable = true)]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// PurItemName and ProjectName are separate texts, and neither is filled from the other.
        /// </summary>
        private string _purItemName;
        /// <summary>
        /// 项目名称
        /// </summary>
		[XmlElement(ElementName = "PUR_ITEM_NAME", IsNullable = true)]
        public string PurItemName
        {
            get { return _purItemName; }
            set { _purItemName = value; }
        }

        /// <summary>
        /// This and the other DateTime? properties set no DataType, so each is written as a full
        /// date and time. Each starts null, so an absent element stays null after reading.
        /// </summary>
        private DateTime? _planPurchaseTime = null;
        /// <summary>
        /// 预计采购时间
        /// </summary>
		[XmlElement(ElementName = "PLAN_PURCHASE_TIME", IsNullable = true)]
        public DateTime? PlanPurchaseTime
        {
            get { return _planPurchaseTime; }
            set { _planPurchaseTime = value; }
        }

        /// <summary>
        /// PurchaseAmount and PurchaseTotalAmount are not tied together. A PurchaseAmount of 80000
        /// with a total of 100000 is accepted, and so is the reverse, because the setters only
        /// store values.
        /// </summary>
        private double? _purchaseAmount = null;
        /// <summary>
        /// 预算资金
        /// </summary>
		[XmlElement(ElementName = "PURCHASE_AMOUNT", IsNullable = true)]
        public double? PurchaseAmount
        {
            get { return _purchaseAmount; }
            set { _purchaseAmount = value; }
        }

        private double? _purchaseTotalAmount = null;
        /// <summary>
        /// 采购经费预算总额
        /// </summary>
		[XmlElement(ElementName = "PURCHASE_TOTAL_AMOUNT", IsNullable = true)]
        public double? PurchaseTotalAmount
        {
            get { return _purchaseTotalAmount; }
            set { _purchaseTotalAmount = value; }
        }

        /// <summary>
        /// IsLocal, IsImport and the other Is-prefixed properties are strings, so the class accepts
        /// any text for them.
        /// </summary>
        private string _isLocal;
        /// <summary>
        /// 是否本地采购
        /// </summary>
		[XmlElement(ElementName = "IS_LOCAL", IsNullable = true)]
        public string IsLocal
        {
            get { return _isLocal; }
            set { _isLocal = value; }
        }

        private string _isImport;
        /// <summary>
        /// 是否进口
        /// </summary>
		[XmlElement(ElementName = "IS_IMPORT", IsNullable = true)]
        public string IsImport
        {
            get { return _isImport; }
            set { _isImport = value; }
        }

        /// <summary>
        /// GpmsYear is text with no digit or range check.
        /// </summary>
        private string _gpmsYear;
        /// <summary>
        /// 设备财务信息系统年度
        /// </summary>
		[XmlElement(ElementName = "GPMS_YEAR", IsNullable = true)]
        public string GpmsYear
        {
            get { return _gpmsYear; }
            set { _gpmsYear = value; }
        }

        /// <summary>
        /// OrgCode, OrgForm and Orgsign are three separate strings, and nothing here maps one to
        /// another.
        /// </summary>
        private string _orgCode;
        /// <summary>
        /// 采购组织形式代码
        /// </summary>
		[XmlElement(ElementName = "ORG_CODE", IsNullable = true)]
        public string OrgCode
        {
            get { return _orgCode; }
            set { _orgCode = value; }
        }

        private string _specialCofigExplain;
        /// <summary>
        /// 特殊配置说明
        /// </summary>
		[XmlElement(ElementName = "SPECIAL_COFIG_EXPLAIN", IsNullable = true)]
        public string SpecialCofigExplain
        {
            get { return _specialCofigExplain; }
            set { _specialCofigExplain = value; }
        }

        /// <summary>
        /// IsTreatySupply and IsSummarize are set independently of the method and form fields; no
        /// combination is rejected.
        /// </summary>
        private string _isTreatySupply;
        /// <summary>
        /// 是否合约内供应
        /// </summary>
		[XmlElement(ElementName = "IS_TREATY_SUPPLY", IsNullable = true)]
        public string IsTreatySupply
        {
            get { return _isTreatySupply; }
            set { _isTreatySupply = value; }
        }

        private string _isSummarize;
        /// <summary>
        /// 是否经过采购汇总
        /// </summary>
		[XmlElement(ElementName = "IS_SUMMARIZE", IsNullable = true)]
        public string IsSummarize
        {
            get { return _isSummarize; }
            set { _isSummarize = value; }
        }

        /// <summary>
        /// PurPlanState is text with no list of allowed states, so the setter permits any change
        /// from one state to another.
        /// </summary>
        private string _purPlanState;
        /// <summary>
        /// 采购计划状态
        /// </summary>
		[XmlElement(ElementName = "PUR_PLAN_STATE", IsNullable = true)]
        public string PurPlanState
        {
            get { return _purPlanState; }
            set { _purPlanState = value; }
        }

        /// <summary>
        /// CurAccUnitId is stored apart from the unit ids above, and the class does not compare
        /// them.
        /// </summary>
        private string _curAccUnitId;
        /// <summary>
        /// 当前核算单位（组织）
        /// </summary>
		[XmlElement(ElementName = "CUR_ACC_UNIT_ID", IsNullable = true)]
        public string CurAccUnitId
        {
            get { return _curAccUnitId; }
            set { _curAccUnitId = value; }
        }

        /// <summary>
        /// MinPurPlanCode is not computed from PurchasePlanCode; it holds whatever the caller
        /// assigns.
        /// </summary>
        private string _minPurPlanCode;
        /// <summary>
        /// 最小采购计划号
        /// </summary>
		[XmlElement(ElementName = "MIN_PUR_PLAN_CODE", IsNullable = true)]
        public string MinPurPlanCode
        {
            get { return _minPurPlanCode; }
            set { _minPurPlanCode = value; }
        }

        /// <summary>
        /// CompileTime, ReportTime, ReplyTime, ModifyDate and ImportDate are independent. Nothing
        /// orders them, so a ReplyTime earlier than CompileTime is accepted.
        /// </summary>
        private DateTime? _compileTime = null;
        /// <summary>
        /// 编制时间
        /// </summary>
		[XmlElement(ElementName = "COMPILE_TIME", IsNullable = true)]
        public DateTime? CompileTime
        {
            get { return _compileTime; }
            set { _compileTime = value; }
        }

        /// <summary>
        /// CompilePerson and CompilePersonName are kept separately, so changing one does not update
        /// the other.
        /// </summary>
        private string _compilePerson;
        /// <summary>
        /// 编制人
        /// </summary>
		[XmlElement(ElementName = "COMPILE_PERSON", IsNullable = true)]
        public string CompilePerson
        {
            get { return _compilePerson; }
            set { _compilePerson = value; }
        }

        private string _orgForm;
        /// <summary>
        /// 采购组织形式
        /// </summary>
		[XmlElement(ElementName = "ORG_FORM", IsNullable = true)]
        public string OrgForm
        {
            get { return _orgForm; }
            set { _orgForm = value; }
        }

        /// <summary>
        /// PurForm and PurMet are separate strings, and neither restricts the values the other may
        /// take.
        /// </summary>
        private string _purForm;
        /// <summary>
        /// 采购形式
        /// </summary>
		[XmlElement(ElementName = "PUR_FORM", IsNullable = true)]
        public string PurForm
        {
            get { return _purForm; }
            set { _purForm = value; }
        }

        private string _purMet;
        /// <summary>
        /// 采购方式
        /// </summary>
		[XmlElement(ElementName = "PUR_MET", IsNullable = true)]
        public string PurMet
        {
            get { return _purMet; }
            set { _purMet = value; }
        }

        /// <summary>
        /// ReportType and ReportTime are independent; a report type can be set with no report time.
        /// </summary>
        private string _reportType;
        /// <summary>
        /// 报备方式
        /// </summary>
		[XmlElement(ElementName = "REPORT_TYPE", IsNullable = true)]
        public string ReportType
        {
            get { return _reportType; }
            set { _reportType = value; }
        }

        private string _purPlanType;
        /// <summary>
        /// 采购计划性质
        /// </summary>
		[XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable = true)]
        public string PurPlanType
        {
            get { return _purPlanType; }
            set { _purPlanType = value; }
        }

        private string _appRetMark;
        /// <summary>
        /// 审批回执号
        /// </summary>
		[XmlElement(ElementName = "APP_RET_MARK", IsNullable = true)]
        public string AppRetMark
        {
            get { return _appRetMark; }
            set { _appRetMark = value; }
        }

        /// <summary>
        /// ChangeFormMet is not required when PurMet is set, and setting it changes no other field.
        /// </summary>
        private string _changeFormMet;
        /// <summary>
        /// 变更采购方式的理由
        /// </summary>
		[XmlElement(ElementName = "CHANGE_FORM_MET", IsNullable = true)]
        public string ChangeFormMet
        {
            get { return _changeFormMet; }
            set { _changeFormMet = value; }
        }

        private DateTime? _reportTime = null;
        /// <summary>
        /// 报备时间
        /// </summary>
		[XmlElement(ElementName = "REPORT_TIME", IsNullable = true)]
        public DateTime? ReportTime
        {
            get { return _reportTime; }
            set { _reportTime = value; }
        }

        /// <summary>
        /// Orgsign is unrelated to OrgCode here; both are free text.
        /// </summary>
        private string _orgsign;
        /// <summary>
        /// 组织标识
        /// </summary>
		[XmlElement(ElementName = "ORGSIGN", IsNullable = true)]
        public string Orgsign
        {
            get { return _orgsign; }
            set { _orgsign = value; }
        }

        private string _compilePersonName;
        /// <summary>
        /// 编制人姓名
        /// </summary>
		[XmlElement(ElementName = "COMPILE_PERSON_NAME", IsNullable = true)]
        public string CompilePersonName
        {
            get { return _compilePersonName; }
            set { _compilePersonName = value; }
        }

        private string _agencyName;
        /// <summary>
        /// 预算单位名称
        /// </summary>
		[XmlElement(ElementName = "AGENCY_NAME", IsNullable = true)]
        public string AgencyName
        {
            get { return _agencyName; }
            set { _agencyName = value; }
        }

        /// <summary>
        /// OsdOffDoc and PurchaseRemark are free text, and a null is written as an element marked
        /// xsi:nil.
        /// </summary>
        private string _osdOffDoc;
        /// <summary>
        /// 下达文件
        /// </summary>
		[XmlElement(ElementName = "OSD_OFF_DOC", IsNullable = true)]
        public string OsdOffDoc
        {
            get { return _osdOffDoc; }
            set { _osdOffDoc = value; }
        }
 
        private string _purchaseRemark;
        /// <summary>
        /// 采购计划备注
        /// </summary>
		[XmlElement(ElementName = "PURCHASE_REMARK", IsNullable = true)]
        public string PurchaseRemark
        {
            get { return _purchaseRemark; }
            set { _purchaseRemark = value; }
        }

        /// <summary>
        /// DataSources, ImportType, ImportDate and EditOrImport are each set on their own, so
        /// together they may disagree about how the record arrived.
        /// </summary>
        private string _dataSources;
        /// <summary>
        /// 数据来源
        /// </summary>
		[XmlElement(ElementName = "DATA_SOURCES", IsNullable = true)]
        public string DataSources
        {
            get { return _dataSources; }
            set { _dataSources = value; }
        }

        /// <summary>
        /// TransactorRole and OrderType accept any string; the class keeps no list of roles or
        /// order types.
        /// </summary>
        private string _transactorRole;
        /// <summary>
        /// 办理人角色
        /// </summary>
		[XmlElement(ElementName = "TRANSACTOR_ROLE", IsNullable = true)]
        public string TransactorRole
        {
            get { return _transactorRole; }
            set { _transactorRole = value; }
        }

        private string _orderType;
        /// <summary>
        /// 订单类型
        /// </summary>
		[XmlElement(ElementName = "ORDER_TYPE", IsNullable = true)]
        public string OrderType
        {
            get { return _orderType; }
            set { _orderType = value; }
        }

        private string _isNew;
        /// <summary>
        /// 采购预算是否与备案一致
        /// </summary>
		[XmlElement(ElementName = "IS_NEW", IsNullable = true)]
        public string IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        /// <summary>
        /// BugRalTreeCode and ProjectName are independent, so the name is not looked up from the
        /// code.
        /// </summary>
        private string _bugRalTreeCode;
        /// <summary>
        /// 预算编号
        /// </summary>
		[XmlElement(ElementName = "BUG_RAL_TREE_CODE", IsNullable = true)]
        public string BugRalTreeCode
        {
            get { return _bugRalTreeCode; }
            set { _bugRalTreeCode = value; }
        }

        private string _projectName;
        /// <summary>
        /// 预算项目名称
        /// </summary>
		[XmlElement(ElementName = "PROJECT_NAME", IsNullable = true)]
        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }

        /// <summary>
        /// PuritemConfigType, CompileType and ApplyType are unchecked strings, and no combination
        /// of them is rejected.
        /// </summary>
        private string _puritemConfigType;
        /// <summary>
        /// 项目配置清册类型
        /// </summary>
		[XmlElement(ElementName = "PURITEM_CONFIG_TYPE", IsNullable = true)]
        public string PuritemConfigType
        {
            get { return _puritemConfigType; }
            set { _puritemConfigType = value; }
        }

        private string _purPlanVersion;
        /// <summary>
        /// 采购计划版本
        /// </summary>
		[XmlElement(ElementName = "PUR_PLAN_VERSION", IsNullable = true)]
        public string PurPlanVersion
        {
            get { return _purPlanVersion; }
            set { _purPlanVersion = value; }
        }

        private string _compileType;
        /// <summary>
        /// 编制方式
        /// </summary>
		[XmlElement(ElementName = "COMPILE_TYPE", IsNullable = true)]
        public string CompileType
        {
            get { return _compileType; }
            set { _compileType = value; }
        }

        private string _applyType;
        /// <summary>
        /// 需求方式
        /// </summary>
		[XmlElement(ElementName = "APPLY_TYPE", IsNullable = true)]
        public string ApplyType
        {
            get { return _applyType; }
            set { _applyType = value; }
        }

        /// <summary>
        /// ModifyPersonId and ModifyDate are not stamped automatically when another property
        /// changes; a caller must set both.
        /// </summary>
        private string _modifyPersonId;
        /// <summary>
        /// 修改人ID
        /// </summary>
		[XmlElement(ElementName = "MODIFY_PERSON_ID", IsNullable = true)]
        public string ModifyPersonId
        {
            get { return _modifyPersonId; }
            set { _modifyPersonId = value; }
        }

        private string _importType;
        /// <summary>
        /// 导入方式
        /// </summary>
		[XmlElement(ElementName = "IMPORT_TYPE", IsNullable = true)]
        public string ImportType
        {
            get { return _importType; }
            set { _importType = value; }
        }

        private DateTime? _modifyDate = null;
        /// <summary>
        /// 修改时间
        /// </summary>
		[XmlElement(ElementName = "MODIFY_DATE", IsNullable = true)]
        public DateTime? ModifyDate
        {
            get { return _modifyDate; }
            set { _modifyDate = value; }
        }

        private DateTime? _replyTime = null;
        /// <summary>
        /// 批复时间
        /// </summary>
		[XmlElement(ElementName = "REPLY_TIME", IsNullable = true)]
        public DateTime? ReplyTime
        {
            get { return _replyTime; }
            set { _replyTime = value; }
        }

        /// <summary>
        /// RepBudgetChangeState is independent of IsOverBudget, so the two flags can hold any
        /// combination.
        /// </summary>
        private string _repBudgetChangeState;
        /// <summary>
        /// 批复预算调剂状态
        /// </summary>
		[XmlElement(ElementName = "REP_BUDGET_CHANGE_STATE", IsNullable = true)]
        public string RepBudgetChangeState
        {
            get { return _repBudgetChangeState; }
            set { _repBudgetChangeState = value; }
        }

        /// <summary>
        /// The class does not enforce the T/F letters in the summary. IsImpResEqu documents Y and N
        /// instead, so one flag check cannot serve both fields.
        /// </summary>
        private string _isOverBudget;
        /// <summary>
        /// 超预算标志(T:是，F：否)
        /// </summary>
		[XmlElement(ElementName = "IS_OVER_BUDGET", IsNullable = true)]
        public string IsOverBudget
        {
            get { return _isOverBudget; }
            set { _isOverBudget = value; }
        }

        private DateTime? _importDate = null;
        /// <summary>
        /// 导入时间
        /// </summary>
		[XmlElement(ElementName = "IMPORT_DATE", IsNullable = true)]
        public DateTime? ImportDate
        {
            get { return _importDate; }
            set { _importDate = value; }
        }

        /// <summary>
        /// SerialNumber is a string, so it is neither incremented nor checked for uniqueness here.
        /// </summary>
        private string _serialNumber;
        /// <summary>
        /// 序号
        /// </summary>
		[XmlElement(ElementName = "SERIAL_NUMBER", IsNullable = true)]
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }

        /// <summary>
        /// Any string other than the documented codes is accepted, and a null is written with
        /// xsi:nil.
        /// </summary>
        private string _editOrImport;
        /// <summary>
        /// 1是手工录入，2是导入产生
        /// </summary>
		[XmlElement(ElementName = "EDIT_OR_IMPORT", IsNullable = true)]
        public string EditOrImport
        {
            get { return _editOrImport; }
            set { _editOrImport = value; }
        }

        /// <summary>
        /// PrePurchasePlanId refers to another plan by id only; nothing here loads that plan or
        /// checks that it exists.
        /// </summary>
        private string _prePurchasePlanId;
        /// <summary>
        /// 上一年度的采购计划ID
        /// </summary>
		[XmlElement(ElementName = "PRE_PURCHASE_PLAN_ID", IsNullable = true)]
        public string PrePurchasePlanId
        {
            get { return _prePurchasePlanId; }
            set { _prePurchasePlanId = value; }
        }

        /// <summary>
        /// IsRepay, IsPurchaseServicePoint and IsEntrusteRecord are independent flags stored as
        /// text.
        /// </summary>
        private string _isRepay;
        /// <summary>
        /// 是否补报
        /// </summary>
		[XmlElement(ElementName = "IS_REPAY", IsNullable = true)]
        public string IsRepay
        {
            get { return _isRepay; }
            set { _isRepay = value; }
        }

        private string _isPurchaseServicePoint;
        /// <summary>
        /// 是否指定采购服务商
        /// </summary>
		[XmlElement(ElementName = "IS_PURCHASE_SERVICE_POINT", IsNullable = true)]
        public string IsPurchaseServicePoint
        {
            get { return _isPurchaseServicePoint; }
            set { _isPurchaseServicePoint = value; }
        }

        /// <summary>
        /// Is3YearServ, ThreeYearType and ThreeYearState are separate strings, so a type or state
        /// may be set while the flag is null.
        /// </summary>
        private string _is3YearServ;
        /// <summary>
        /// 是否三年以上所需服务
        /// </summary>
		[XmlElement(ElementName = "IS_3_YEAR_SERV", IsNullable = true)]
        public string Is3YearServ
        {
            get { return _is3YearServ; }
            set { _is3YearServ = value; }
        }

        private string _threeYearType;
        /// <summary>
        /// 三年期采购类型
        /// </summary>
		[XmlElement(ElementName = "THREE_YEAR_TYPE", IsNullable = true)]
        public string ThreeYearType
        {
            get { return _threeYearType; }
            set { _threeYearType = value; }
        }

        /// <summary>
        /// RelProjId is a bare identifier, and the class holds no reference to the project itself.
        /// </summary>
        private string _relProjId;
        /// <summary>
        /// 关联中标项目标识
        /// </summary>
		[XmlElement(ElementName = "REL_PROJ_ID", IsNullable = true)]
        public string RelProjId
        {
            get { return _relProjId; }
            set { _relProjId = value; }
        }

        private string _isEntrusteRecord;
        /// <summary>
        /// 是否委托录入
        /// </summary>
		[XmlElement(ElementName = "IS_ENTRUSTE_RECORD", IsNullable = true)]
        public string IsEntrusteRecord
        {
            get { return _isEntrusteRecord; }
            set { _isEntrusteRecord = value; }
        }

        private string _threeYearState;
        /// <summary>
        /// 三年期采购计划状态
        /// </summary>
		[XmlElement(ElementName = "THREE_YEAR_STATE", IsNullable = true)]
        public string ThreeYearState
        {
            get { return _threeYearState; }
            set { _threeYearState = value; }
        }

        /// <summary>
        /// The three allocation amounts are stored independently. Setting PlanExtAmount to 1000
        /// leaves LeftExtAmount and VerifExtAmount null, so a remaining amount such as 600 must be
        /// assigned by a caller.
        /// </summary>
        private double? _planExtAmount = null;
        /// <summary>
        /// 需求分配额
        /// </summary>
		[XmlElement(ElementName = "PLAN_EXT_AMOUNT", IsNullable = true)]
        public double? PlanExtAmount
        {
            get { return _planExtAmount; }
            set { _planExtAmount = value; }
        }

        private double? _leftExtAmount = null;
        /// <summary>
        /// 剩余需求分配额
        /// </summary>
		[XmlElement(ElementName = "LEFT_EXT_AMOUNT", IsNullable = true)]
        public double? LeftExtAmount
        {
            get { return _leftExtAmount; }
            set { _leftExtAmount = value; }
        }

        /// <summary>
        /// VerifExtAmount is not bounded by PlanExtAmount or LeftExtAmount; any double or null is
        /// accepted.
        /// </summary>
        private double? _verifExtAmount = null;
        /// <summary>
        /// 可用需求分配额
        /// </summary>
		[XmlElement(ElementName = "VERIF_EXT_AMOUNT", IsNullable = true)]
        public double? VerifExtAmount
        {
            get { return _verifExtAmount; }
            set { _verifExtAmount = value; }
        }

        /// <summary>
        /// IsImpResEqu is set apart from IsImport, so a value here is accepted whatever IsImport
        /// holds.
        /// </summary>
        private string _isImpResEqu;
        /// <summary>
        /// 是否是进口节能产品(Y是，N否)
        /// </summary>
		[XmlElement(ElementName = "IS_IMP_RES_EQU", IsNullable = true)]
        public string IsImpResEqu
        {
            get { return _isImpResEqu; }
            set { _isImpResEqu = value; }
        }

    }
}
