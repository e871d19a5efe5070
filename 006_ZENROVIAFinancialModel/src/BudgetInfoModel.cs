/*
 * Holds one budget record as an XML-mapped object. Each public property reads and writes its
 * private field and carries an XmlElement attribute naming the upper-case element that
 * XmlSerializer reads or writes for it. There is no XmlRoot attribute, so an instance serialized
 * directly uses the class name as its root element. Properties are plain get/set pairs with no
 * checks, so any value, null included, is stored as given. Copy is the only method: it builds a
 * second instance from every backing field, so callers can edit the duplicate without touching the
 * source.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 预算
    /// </summary>
    public class BudgetInfoModel
    {
        /// <summary>
        /// 按值对象深拷贝
        /// </summary>
        /// <returns></returns>
        public BudgetInfoModel Copy()
        {
            // The initializer writes the private fields directly rather than going through the
            // property setters; this is allowed because it runs inside the class. Every field is a
            // string, a double, or a nullable double or DateTime, so the copy shares no mutable
            // state with the source: setting GoodsType to 5 on the copy leaves the original's
            // GoodsType unchanged. The list names all forty fields in declaration order. A new
            // field left out of it comes back as null or 0 in the copy.
            BudgetInfoModel __ret = new BudgetInfoModel
            {
                _budgetCode = this._budgetCode,
                _purProId = this._purProId,
                _purProCode = this._purProCode,
                _purProName = this._purProName,
                _indexFileCode = this._indexFileCode,
                _orgCode = this._orgCode,
                _budgetTotalAmount = this._budgetTotalAmount,
                _projectType = this._projectType,
                _goodsType = this._goodsType,
                _serviceType = this._serviceType,
                _gpmsYear = this._gpmsYear,
                _payKind = this._payKind,
                _budgetSourde = this._budgetSourde,
                _fundType = this._fundType,
                _securityLevelType = this._securityLevelType,
                _budgetType = this._budgetType,
                _functionSubject = this._functionSubject,
                _economySubject = this._economySubject,
                _incomeSubject = this._incomeSubject,
                _budgetSubtype = this._budgetSubtype,
                _usableAmount = this._usableAmount,
                _dataSign = this._dataSign,
                _purUnitId = this._purUnitId,
                _isImport = this._isImport,
                _bugRalTreeCode = this._bugRalTreeCode,
                _govPurTotalAmount = this._govPurTotalAmount,
                _usableProjectType = this._usableProjectType,
                _usableGoodsType = this._usableGoodsType,
                _usableServiceType = this._usableServiceType,
                _functionSubjectName = this._functionSubjectName,
                _selfBudgetType = this._selfBudgetType,
                _budgetParentId = this._budgetParentId,
                _isSock = this._isSock,
                _isChai = this._isChai,
                _assignRecId = this._assignRecId,
                _tempFlag = this._tempFlag,
                _yssBudgetCode = this._yssBudgetCode,
                _subProjectCategory = this._subProjectCategory,
                _economySubjectName = this._economySubjectName,
                _isAvailable = this._isAvailable
            };
            
            // Copy performs no null or range checks, so any value in the source, such as a
            // negative amount, is carried into the copy unchanged.
            return __ret;
        }




        /// <summary>
        /// BUDGET_CODE is declared without IsNullable, so when this field is null XmlSerializer
        /// leaves the element out entirely. The nullable string members below instead write an
        /// empty element marked xsi:nil. On reading, a missing BUDGET_CODE leaves the field null.
        /// </summary>
        private string _budgetCode;

        /// <summary>
        /// 单位预算指标流水号
        /// </summary>
        [XmlElement("BUDGET_CODE")]
        public string BudgetCode
        {
            get { return _budgetCode; }
            // Setters store the value as given. Nothing in this class trims or validates it or
            // raises change notifications, so any format rule for the code is applied outside this
            // class.
            set { _budgetCode = value; }
        }

        private string _purProId;

        /// <summary>
        /// 项目标识
        /// </summary>
        [XmlElement(ElementName = "PUR_PRO_ID", IsNullable = true)]
        public string PurProId
        {
            get { return _purProId; }
            set { _purProId = value; }
        }

        private string _purProCode;

        /// <summary>
        /// 采购项目编码
        /// </summary>
        [XmlElement(ElementName = "PUR_PRO_CODE", IsNullable = true)]
        public string PurProCode
        {
            get { return _purProCode; }
            set { _purProCode = value; }
        }

        private string _purProName;

        /// <summary>
        /// 采购项目名称
        /// </summary>
        [XmlElement(ElementName = "PUR_PRO_NAME", IsNullable = true)]
        public string PurProName
        {
            get { return _purProName; }
            set { _purProName = value; }
        }

        private string _indexFileCode;

        /// <summary>
        /// 采购申请书编号
        /// </summary>
        [XmlElement(ElementName = "INDEX_FILE_CODE", IsNullable = true)]
        public string IndexFileCode
        {
            get { return _indexFileCode; }
            set { _indexFileCode = value; }
        }

        /// <summary>
        /// Like BUDGET_CODE, ORG_CODE has no IsNullable setting, so a null value is omitted from
        /// the output rather than written as nil. The value is held as text, so codes compare as
        /// strings, not numbers.
        /// </summary>
        private string _orgCode;

        /// <summary>
        /// 采购单位代码 :0=专项，1=单位
        /// </summary>
        [XmlElement("ORG_CODE")]
        public string OrgCode
        {
            get { return _orgCode; }
            set { _orgCode = value; }
        }

        /// <summary>
        /// This is a non-nullable double, so BUDGET_TOTAL_AMOUNT is always written, even when no
        /// amount was set. An unset total serializes as 0, and a document lacking the element also
        /// reads back as 0, so zero cannot be told apart from missing.
        /// </summary>
        private double _budgetTotalAmount;

        /// <summary>
        /// 指标总金额
        /// </summary>
        [XmlElement("BUDGET_TOTAL_AMOUNT")]
        public double BudgetTotalAmount
        {
            get { return _budgetTotalAmount; }
            set { _budgetTotalAmount = value; }
        }

        /// <summary>
        /// The three category amounts are nullable with IsNullable set. An unset amount is written
        /// as an xsi:nil element and reads back as null, while an explicit 0 is written as 0, which
        /// keeps "no figure" distinct from "zero", unlike BudgetTotalAmount. Nothing here checks
        /// them against the total: with a total of 100 and project 30, goods 60 and service 20, the
        /// sum of 110 is stored as given.
        /// </summary>
        private double? _projectType = null;

        /// <summary>
        /// 工程类预算金额
        /// </summary>
        [XmlElement(ElementName = "PROJECT_TYPE", IsNullable = true)]
        public double? ProjectType
        {
            get { return _projectType; }
            set { _projectType = value; }
        }

        private double? _goodsType = null;

        /// <summary>
        /// 货物类预算金额
        /// </summary>
        [XmlElement(ElementName = "GOODS_TYPE", IsNullable = true)]
        public double? GoodsType
        {
            get { return _goodsType; }
            set { _goodsType = value; }
        }

        private double? _serviceType = null;

        /// <summary>
        /// 服务类预算金额
        /// </summary>
        [XmlElement(ElementName = "SERVICE_TYPE", IsNullable = true)]
        public double? ServiceType
        {
            get { return _serviceType; }
            set { _serviceType = value; }
        }

        /// <summary>
        /// Although the summary describes a year, the type is DateTime?, so XmlSerializer writes a
        /// full xs:dateTime value. A reader that wants only the year must take its Year part. A
        /// null value is written as an xsi:nil element.
        /// </summary>
        private DateTime? _gpmsYear = null;

        /// <summary>
        /// 预算年度
        /// </summary>
        [XmlElement(ElementName = "GPMS_YEAR", IsNullable = true)]
        public DateTime? GpmsYear
        {
            get { return _gpmsYear; }
            set { _gpmsYear = value; }
        }

        private string _payKind;

        /// <summary>
        /// 支付方式
        /// </summary>
        [XmlElement(ElementName = "PAY_KIND", IsNullable = true)]
        public string PayKind
        {
            get { return _payKind; }
            set { _payKind = value; }
        }

        private string _budgetSourde;

        /// <summary>
        /// 指标来源
        /// </summary>
        [XmlElement(ElementName = "BUDGET_SOURDE", IsNullable = true)]
        public string BudgetSourde
        {
            get { return _budgetSourde; }
            set { _budgetSourde = value; }
        }

        private string _fundType;

        /// <summary>
        /// 经费类型
        /// </summary>
        [XmlElement(ElementName = "FUND_TYPE", IsNullable = true)]
        public string FundType
        {
            get { return _fundType; }
            set { _fundType = value; }
        }

        private string _securityLevelType;

        /// <summary>
        /// 涉密等级
        /// </summary>
        [XmlElement(ElementName = "SECURITY_LEVEL_TYPE", IsNullable = true)]
        public string SecurityLevelType
        {
            get { return _securityLevelType; }
            set { _securityLevelType = value; }
        }

        /// <summary>
        /// BudgetType and BudgetSubtype share the same summary text but map to separate elements,
        /// BUDGET_TYPE and BUDGET_SUBTYPE, and are stored independently.
        /// </summary>
        private string _budgetType;

        /// <summary>
        /// 预算类型
        /// </summary>
        [XmlElement(ElementName = "BUDGET_TYPE", IsNullable = true)]
        public string BudgetType
        {
            get { return _budgetType; }
            set { _budgetType = value; }
        }

        private string _functionSubject;

        /// <summary>
        /// 功能科目(项)
        /// </summary>
        [XmlElement(ElementName = "FUNCTION_SUBJECT", IsNullable = true)]
        public string FunctionSubject
        {
            get { return _functionSubject; }
            set { _functionSubject = value; }
        }

        private string _economySubject;

        /// <summary>
        /// 经济科目(目)
        /// </summary>
        [XmlElement(ElementName = "ECONOMY_SUBJECT", IsNullable = true)]
        public string EconomySubject
        {
            get { return _economySubject; }
            set { _economySubject = value; }
        }

        private string _incomeSubject;

        /// <summary>
        /// 收入科目
        /// </summary>
        [XmlElement(ElementName = "INCOME_SUBJECT", IsNullable = true)]
        public string IncomeSubject
        {
            get { return _incomeSubject; }
            set { _incomeSubject = value; }
        }

        private string _budgetSubtype;

        /// <summary>
        /// 预算类型
        /// </summary>
        [XmlElement(ElementName = "BUDGET_SUBTYPE", IsNullable = true)]
        public string BudgetSubtype
        {
            get { return _budgetSubtype; }
            set { _budgetSubtype = value; }
        }

        /// <summary>
        /// UsableAmount and the three Usable*Type fields below are nullable, so null means no value
        /// was supplied. Nothing in this class computes them from the budget amounts or keeps them
        /// at or below those amounts.
        /// </summary>
        private double? _usableAmount = null;

        /// <summary>
        /// 可供使用该预算类型的项目采购预算金额
        /// </summary>
        [XmlElement(ElementName = "USABLE_AMOUNT", IsNullable = true)]
        public double? UsableAmount
        {
            get { return _usableAmount; }
            set { _usableAmount = value; }
        }

        /// <summary>
        /// The code is kept as a string so its leading zero survives: parsing "05" as an integer
        /// would give 5, which no longer matches the text codes in the summary.
        /// </summary>
        private string _dataSign;

        /// <summary>
        /// 05-自动 07-手动
        /// </summary>
        [XmlElement(ElementName = "DATA_SIGN", IsNullable = true)]
        public string DataSign
        {
            get { return _dataSign; }
            set { _dataSign = value; }
        }

        private string _purUnitId;

        /// <summary>
        /// 采购单位内码
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }

        /// <summary>
        /// This flag, like IsSock, IsChai and IsAvailable, is a string rather than a bool.
        /// XmlSerializer copies whatever text the element holds, so a check must compare the exact
        /// text. A null flag is written as xsi:nil.
        /// </summary>
        private string _isImport;

        /// <summary>
        /// 是否导入的数据
        /// </summary>
        [XmlElement(ElementName = "IS_IMPORT", IsNullable = true)]
        public string IsImport
        {
            get { return _isImport; }
            set { _isImport = value; }
        }

        private string _bugRalTreeCode;

        /// <summary>
        /// BUG_RAL_TREE_CODE
        /// </summary>
        [XmlElement(ElementName = "BUG_RAL_TREE_CODE", IsNullable = true)]
        public string BugRalTreeCode
        {
            get { return _bugRalTreeCode; }
            set { _bugRalTreeCode = value; }
        }

        /// <summary>
        /// Like BudgetTotalAmount, GOV_PUR_TOTAL_AMOUNT is a plain double without IsNullable, so it
        /// is always serialized and reads as 0 when absent.
        /// </summary>
        private double _govPurTotalAmount;

        /// <summary>
        /// GOV_PUR_TOTAL_AMOUNT
        /// </summary>
        [XmlElement("GOV_PUR_TOTAL_AMOUNT")]
        public double GovPurTotalAmount
        {
            get { return _govPurTotalAmount; }
            set { _govPurTotalAmount = value; }
        }

        /// <summary>
        /// This field has no initializer, but as a nullable double it still starts as null, the
        /// same as the fields set to null explicitly above.
        /// </summary>
        private double? _usableProjectType;
        /// <summary>
        /// USABLE_PROJECT_TYPE
        /// </summary>
        [XmlElement(ElementName = "USABLE_PROJECT_TYPE", IsNullable = true)]
        public double? UsableProjectType
        {
            get { return _usableProjectType; }
            set { _usableProjectType = value; }
        }

        private double? _usableGoodsType;
        /// <summary>
        /// USABLE_GOODS_TYPE
        /// </summary>
        [XmlElement(ElementName = "USABLE_GOODS_TYPE", IsNullable = true)]
        public double? UsableGoodsType
        {
            get { return _usableGoodsType; }
            set { _usableGoodsType = value; }
        }

        private double? _usableServiceType;

        /// <summary>
        /// USABLE_SERVICE_TYPE
        /// </summary>
        [XmlElement(ElementName = "USABLE_SERVICE_TYPE", IsNullable = true)]
        public double? UsableServiceType
        {
            get { return _usableServiceType; }
            set { _usableServiceType = value; }
        }

        private string _functionSubjectName;

        /// <summary>
        /// 功能科目名称
        /// </summary>
        [XmlElement(ElementName = "FUNCTION_SUBJECT_NAME", IsNullable = true)]
        public string FunctionSubjectName
        {
            get { return _functionSubjectName; }
            set { _functionSubjectName = value; }
        }

        private string _selfBudgetType;

        /// <summary>
        /// 自行采购预算类型
        /// </summary>
        [XmlElement(ElementName = "SELF_BUDGET_TYPE", IsNullable = true)]
        public string SelfBudgetType
        {
            get { return _selfBudgetType; }
            set { _selfBudgetType = value; }
        }

        /// <summary>
        /// This holds the parent budget's id as text only. No reference to another BudgetInfoModel
        /// is kept, so Copy carries just the id, and looking up the parent is left to the code that
        /// uses this value.
        /// </summary>
        private string _budgetParentId;

        /// <summary>
        /// 预算总指标的Id
        /// </summary>
        [XmlElement(ElementName = "BUDGET_PARENT_ID", IsNullable = true)]
        public string BudgetParentId
        {
            get { return _budgetParentId; }
            set { _budgetParentId = value; }
        }

        /// <summary>
        /// The rule in the summary is not enforced here; the flag is only stored and serialized as
        /// text.
        /// </summary>
        private string _isSock;

        /// <summary>
        /// 是否是资金划付指标（资金划付指标不可用于项目方案，只能按拆分指标申请划转；预算划转指标可跨科目划转）
        /// </summary>
        [XmlElement(ElementName = "IS_SOCK", IsNullable = true)]
        public string IsSock
        {
            get { return _isSock; }
            set { _isSock = value; }
        }

        private string _isChai;

        /// <summary>
        /// 是否是拆分指标
        /// </summary>
        [XmlElement(ElementName = "IS_CHAI", IsNullable = true)]
        public string IsChai
        {
            get { return _isChai; }
            set { _isChai = value; }
        }

        /// <summary>
        /// AssignRecId and IsChai are stored separately. Nothing in this class requires an id when
        /// the flag is set, or the reverse.
        /// </summary>
        private string _assignRecId;

        /// <summary>
        /// 拆分记录ID
        /// </summary>
        [XmlElement(ElementName = "ASSIGN_REC_ID", IsNullable = true)]
        public string AssignRecId
        {
            get { return _assignRecId; }
            set { _assignRecId = value; }
        }

        /// <summary>
        /// The condition in the summary is not checked by this class, which only stores and
        /// serializes the text.
        /// </summary>
        private string _tempFlag;

        /// <summary>
        /// 15含有15文号的指标可在辅助系统中存储方案
        /// </summary>
        [XmlElement(ElementName = "TEMP_FLAG", IsNullable = true)]
        public string TempFlag
        {
            get { return _tempFlag; }
            set { _tempFlag = value; }
        }

        private string _yssBudgetCode;

        /// <summary>
        /// 移送至业务系统时的指标单号
        /// </summary>
        [XmlElement(ElementName = "YSS_BUDGET_CODE", IsNullable = true)]
        public string YssBudgetCode
        {
            get { return _yssBudgetCode; }
            set { _yssBudgetCode = value; }
        }

        private string _subProjectCategory;

        /// <summary>
        /// 预算的分项类型WZJZF为委托集中支付
        /// </summary>
        [XmlElement(ElementName = "SUB_PROJECT_CATEGORY", IsNullable = true)]
        public string SubProjectCategory
        {
            get { return _subProjectCategory; }
            set { _subProjectCategory = value; }
        }

        private string _economySubjectName;

        /// <summary>
        /// 经济科目名称
        /// </summary>
        [XmlElement(ElementName = "ECONOMY_SUBJECT_NAME", IsNullable = true)]
        public string EconomySubjectName
        {
            get { return _economySubjectName; }
            set { _economySubjectName = value; }
        }

        /// <summary>
        /// This is the last field both in declaration order and in the Copy initializer. Any field
        /// added after it needs a matching line in Copy.
        /// </summary>
        private string _isAvailable;

        /// <summary>
        /// 是否可用 0可用，1不可用（有重复14/15指标不可用）
        /// </summary>
        [XmlElement(ElementName = "IS_AVAILABLE", IsNullable = true)]
        public string IsAvailable
        {
            get { return _isAvailable; }
            set { _isAvailable = value; }
        }
    }
}
