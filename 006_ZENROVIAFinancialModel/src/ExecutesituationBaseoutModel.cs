/*
 * Holds one execution-status row from the base source for a purchase plan item: period,
 * organization, item, planned and actual quantities, amounts, procurement methods, dates and
 * classification codes. It is a property bag for XmlSerializer, each property mapped to the
 * element named in its XmlElement attribute. Every property except the key writes xsi:nil when
 * null. Planned and actual values come in pairs, such as PlanPurchaseNum and ActPurchaseNum or
 * PlanPurMet and ActualPurMet, stored side by side with no comparison or derivation. The totals
 * are plain stored values, not sums computed from their parts.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 执行情况（基础源）
    /// </summary>
    public class ExecutesituationBaseoutModel
    {
        /// <summary>
        /// Key. A null value omits EXECUTESIT_BASEOUT_ID entirely rather than writing xsi:nil,
        /// unlike every other property in this class.
        /// </summary>
        private string _executesitBaseoutId;
        /// <summary>
        /// 执行情况（基础源）主键属性
        /// </summary>
        [XmlElement("EXECUTESIT_BASEOUT_ID")]
        public string ExecutesitBaseoutId
        {
            get { return _executesitBaseoutId; }
            set { _executesitBaseoutId = value; }
        }

        /// <summary>
        /// Year and period are strings with no enforced format. Comparing them uses text ordering,
        /// in which "10" sorts before "9".
        /// </summary>
        private string _executesitYear;
        /// <summary>
        /// 执行情况年度
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_YEAR", IsNullable = true)]
        public string ExecutesitYear
        {
            get { return _executesitYear; }
            set { _executesitYear = value; }
        }

        private string _executesitPeriod;
        /// <summary>
        /// 执行情况期间
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_PERIOD", IsNullable = true)]
        public string ExecutesitPeriod
        {
            get { return _executesitPeriod; }
            set { _executesitPeriod = value; }
        }

        /// <summary>
        /// Execute type is a plain string; the class defines no set of allowed values.
        /// </summary>
        private string _executeType;
        /// <summary>
        /// 执行情况执行类型
        /// </summary>
        [XmlElement(ElementName = "EXECUTE_TYPE", IsNullable = true)]
        public string ExecuteType
        {
            get { return _executeType; }
            set { _executeType = value; }
        }

        /// <summary>
        /// OrgCode is distinct from OrgId near the end of the class and from CurAccUnitOrgCode. All
        /// three are stored independently, with no check that they agree.
        /// </summary>
        private string _orgCode;
        /// <summary>
        /// 执行情况（基础源）单位编码
        /// </summary>
        [XmlElement(ElementName = "ORG_CODE", IsNullable = true)]
        public string OrgCode
        {
            get { return _orgCode; }
            set { _orgCode = value; }
        }

        /// <summary>
        /// Ties this row to a purchase plan by code; the territorial model carries the same
        /// PURCHASE_PLAN_CODE element, so rows of both kinds can be matched on it.
        /// </summary>
        private string _purchasePlanCode;
        /// <summary>
        /// 执行情况采购计划编码
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_CODE", IsNullable = true)]
        public string PurchasePlanCode
        {
            get { return _purchasePlanCode; }
            set { _purchasePlanCode = value; }
        }

        private string _itemElementName;
        /// <summary>
        /// 执行情况项目要素名称
        /// </summary>
        [XmlElement(ElementName = "ITEM_ELEMENT_NAME", IsNullable = true)]
        public string ItemElementName
        {
            get { return _itemElementName; }
            set { _itemElementName = value; }
        }

        private string _measurementUnit;
        /// <summary>
        /// 执行情况计量单位
        /// </summary>
        [XmlElement(ElementName = "MEASUREMENT_UNIT", IsNullable = true)]
        public string MeasurementUnit
        {
            get { return _measurementUnit; }
            set { _measurementUnit = value; }
        }

        /// <summary>
        /// Quantities are double?, so fractional quantities are allowed and an absent quantity is
        /// null rather than zero. A null quantity writes an xsi:nil PLAN_PURCHASE_NUM element.
        /// </summary>
        private double? _planPurchaseNum = null;
        /// <summary>
        /// 执行情况计划采购数量
        /// </summary>
        [XmlElement(ElementName = "PLAN_PURCHASE_NUM", IsNullable = true)]
        public double? PlanPurchaseNum
        {
            get { return _planPurchaseNum; }
            set { _planPurchaseNum = value; }
        }

        private double? _actPurchaseNum = null;
        /// <summary>
        /// 执行情况实际采购数量
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_NUM", IsNullable = true)]
        public double? ActPurchaseNum
        {
            get { return _actPurchaseNum; }
            set { _actPurchaseNum = value; }
        }

        /// <summary>
        /// Planned money splits into a general-budget part, an other-budget part and a total.
        /// Setting the parts does not compute PlanPurchaseMoneySum: with finance 80 and other 20,
        /// the total stays null until it is set to 100.
        /// </summary>
        private double? _planPurchaseMoneyFinance = null;
        /// <summary>
        /// 执行情况计划采购金额（一般预算资金）
        /// </summary>
        [XmlElement(ElementName = "PLAN_PURCHASE_MONEY_FINANCE", IsNullable = true)]
        public double? PlanPurchaseMoneyFinance
        {
            get { return _planPurchaseMoneyFinance; }
            set { _planPurchaseMoneyFinance = value; }
        }

        private double? _planPurchaseMoneyOther = null;
        /// <summary>
        /// 执行情况计划采购金额（其他预算资金）
        /// </summary>
        [XmlElement(ElementName = "PLAN_PURCHASE_MONEY_OTHER", IsNullable = true)]
        public double? PlanPurchaseMoneyOther
        {
            get { return _planPurchaseMoneyOther; }
            set { _planPurchaseMoneyOther = value; }
        }

        /// <summary>
        /// Because the total is stored rather than derived, code that edits one part must update
        /// the total itself to keep them consistent.
        /// </summary>
        private double? _planPurchaseMoneySum = null;
        /// <summary>
        /// 执行情况计划采购金额（总计）
        /// </summary>
        [XmlElement(ElementName = "PLAN_PURCHASE_MONEY_SUM", IsNullable = true)]
        public double? PlanPurchaseMoneySum
        {
            get { return _planPurchaseMoneySum; }
            set { _planPurchaseMoneySum = value; }
        }

        /// <summary>
        /// Actual money mirrors the planned trio. The element names ACT_PURCHASE_MONEY_FINAN and
        /// ACT_PURCHASE_MONEY_OTHE must match incoming XML exactly, since XmlSerializer matches
        /// element names case-sensitively and character for character.
        /// </summary>
        private double? _actPurchaseMoneyFinan = null;
        /// <summary>
        /// 执行情况实际采购金额（一般预算资金）
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_FINAN", IsNullable = true)]
        public double? ActPurchaseMoneyFinan
        {
            get { return _actPurchaseMoneyFinan; }
            set { _actPurchaseMoneyFinan = value; }
        }

        private double? _actPurchaseMoneyOthe = null;
        /// <summary>
        /// 执行情况实际采购金额（其他）
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_OTHE", IsNullable = true)]
        public double? ActPurchaseMoneyOthe
        {
            get { return _actPurchaseMoneyOthe; }
            set { _actPurchaseMoneyOthe = value; }
        }

        /// <summary>
        /// Unlike the territorial model, where the actual total is a non-nullable double, this
        /// total is double? and can be null.
        /// </summary>
        private double? _actPurchaseMoneySum = null;
        /// <summary>
        /// 执行情况实际采购金额（总计）
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_SUM", IsNullable = true)]
        public double? ActPurchaseMoneySum
        {
            get { return _actPurchaseMoneySum; }
            set { _actPurchaseMoneySum = value; }
        }

        /// <summary>
        /// Organization forms are free strings; the planned and actual forms are compared nowhere
        /// in this class.
        /// </summary>
        private string _planOrgForm;
        /// <summary>
        /// 执行情况计划组织形式
        /// </summary>
        [XmlElement(ElementName = "PLAN_ORG_FORM", IsNullable = true)]
        public string PlanOrgForm
        {
            get { return _planOrgForm; }
            set { _planOrgForm = value; }
        }

        private string _actOrgForm;
        /// <summary>
        /// 执行情况实际组织形式
        /// </summary>
        [XmlElement(ElementName = "ACT_ORG_FORM", IsNullable = true)]
        public string ActOrgForm
        {
            get { return _actOrgForm; }
            set { _actOrgForm = value; }
        }

        private string _curAccUnitOrgCode;
        /// <summary>
        /// 数据所属区划的单位编码
        /// </summary>
        [XmlElement(ElementName = "CUR_ACC_UNIT_ORG_CODE", IsNullable = true)]
        public string CurAccUnitOrgCode
        {
            get { return _curAccUnitOrgCode; }
            set { _curAccUnitOrgCode = value; }
        }

        /// <summary>
        /// Method codes are stored as given, so a change between plan and actual shows only by
        /// comparing the two strings.
        /// </summary>
        private string _planPurMet;
        /// <summary>
        /// 计划采购方式(与供应商相关)
        /// </summary>
        [XmlElement(ElementName = "PLAN_PUR_MET", IsNullable = true)]
        public string PlanPurMet
        {
            get { return _planPurMet; }
            set { _planPurMet = value; }
        }

        private string _actualPurMet;
        /// <summary>
        /// 实际采购方式(与供应商相关)
        /// </summary>
        [XmlElement(ElementName = "ACTUAL_PUR_MET", IsNullable = true)]
        public string ActualPurMet
        {
            get { return _actualPurMet; }
            set { _actualPurMet = value; }
        }

        /// <summary>
        /// Held as a string, not a number, and never parsed here, so no price arithmetic can be
        /// done on it directly.
        /// </summary>
        private string _orgTypeIntPrice;
        /// <summary>
        /// 参考价格（单位） 集中采购目录和限额标准中对应的单位级次编码
        /// </summary>
        [XmlElement(ElementName = "ORG_TYPE_INT_PRICE", IsNullable = true)]
        public string OrgTypeIntPrice
        {
            get { return _orgTypeIntPrice; }
            set { _orgTypeIntPrice = value; }
        }

        /// <summary>
        /// Null writes an xsi:nil OPER_TYPE element; no operation codes are defined or checked in
        /// this class.
        /// </summary>
        private int? _operType;
        /// <summary>
        /// 操作类型
        /// </summary>
        [XmlElement(ElementName = "OPER_TYPE", IsNullable = true)]
        public int? OperType
        {
            get { return _operType; }
            set { _operType = value; }
        }

        private string _statisticType;
        /// <summary>
        /// 统计类型
        /// </summary>
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType
        {
            get { return _statisticType; }
            set { _statisticType = value; }
        }

        /// <summary>
        /// Planned and actual flags are strings, so the meaning of each value is left to whoever
        /// reads them.
        /// </summary>
        private string _planPrison;
        /// <summary>
        /// 执行情况计划是否进入监督平台
        /// </summary>
        [XmlElement(ElementName = "PLAN_PRISON", IsNullable = true)]
        public string PlanPrison
        {
            get { return _planPrison; }
            set { _planPrison = value; }
        }

        private string _actPrison;
        /// <summary>
        /// 执行情况实际是否进入监督平台
        /// </summary>
        [XmlElement(ElementName = "ACT_PRISON", IsNullable = true)]
        public string ActPrison
        {
            get { return _actPrison; }
            set { _actPrison = value; }
        }

        /// <summary>
        /// Level kept as text; no ordering or range is enforced.
        /// </summary>
        private string _dataLevel;
        /// <summary>
        /// 申报单位级次
        /// </summary>
        [XmlElement(ElementName = "DATA_LEVEL", IsNullable = true)]
        public string DataLevel
        {
            get { return _dataLevel; }
            set { _dataLevel = value; }
        }

        /// <summary>
        /// Item code and name are stored separately, so changing PerUnitId does not update
        /// PerUnitNm.
        /// </summary>
        private string _perUnitId;
        /// <summary>
        /// 采购品目编码
        /// </summary>
        [XmlElement(ElementName = "PER_UNIT_ID", IsNullable = true)]
        public string PerUnitId
        {
            get { return _perUnitId; }
            set { _perUnitId = value; }
        }

        private string _perUnitNm;
        /// <summary>
        /// 采购品目名称
        /// </summary>
        [XmlElement(ElementName = "PER_UNIT_NM", IsNullable = true)]
        public string PerUnitNm
        {
            get { return _perUnitNm; }
            set { _perUnitNm = value; }
        }

        /// <summary>
        /// Dates are DateTime?, so an unknown date is null and writes xsi:nil. A set date is
        /// written in xs:dateTime format, including its time part.
        /// </summary>
        private DateTime? _planPurchaseDate = null;
        /// <summary>
        /// 计划采购日期
        /// </summary>
        [XmlElement(ElementName = "PLAN_PURCHASE_DATE", IsNullable = true)]
        public DateTime? PlanPurchaseDate
        {
            get { return _planPurchaseDate; }
            set { _planPurchaseDate = value; }
        }

        private DateTime? _actPurchaseDate = null;
        /// <summary>
        /// 实际采购日期
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_DATE", IsNullable = true)]
        public DateTime? ActPurchaseDate
        {
            get { return _actPurchaseDate; }
            set { _actPurchaseDate = value; }
        }

        /// <summary>
        /// The element here is FOUND_TYPE, while BudgetPurplanProjExtModel uses FUND_TYPE for a
        /// similar list of fund kinds. Mapping between the two models must use each model's own
        /// element name.
        /// </summary>
        private string _foundType;
        /// <summary>
        /// 基金类型 一般预算、政府性基金、国有资本经营预算、其他预算
        /// </summary>
        [XmlElement(ElementName = "FOUND_TYPE", IsNullable = true)]
        public string FoundType
        {
            get { return _foundType; }
            set { _foundType = value; }
        }

        /// <summary>
        /// Classification codes are opaque strings; concatenated levels are not split or checked
        /// here.
        /// </summary>
        private string _itemNo;
        /// <summary>
        /// 功能分类_项级科目（类级科目+款级+项级科目）
        /// </summary>
        [XmlElement(ElementName = "ITEM_NO", IsNullable = true)]
        public string ItemNo
        {
            get { return _itemNo; }
            set { _itemNo = value; }
        }

        private string _payKind;
        /// <summary>
        /// 经济分类_功能科目
        /// </summary>
        [XmlElement(ElementName = "PAY_KIND", IsNullable = true)]
        public string PayKind
        {
            get { return _payKind; }
            set { _payKind = value; }
        }

        private string _compileType;
        /// <summary>
        /// 编制类型
        /// </summary>
        [XmlElement(ElementName = "COMPILE_TYPE", IsNullable = true)]
        public string CompileType
        {
            get { return _compileType; }
            set { _compileType = value; }
        }

        /// <summary>
        /// Stored alongside PurchasePlanCode with no link between them, so a name change elsewhere
        /// does not show here.
        /// </summary>
        private string _purchasePlanName;
        /// <summary>
        /// 采购计划名称
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_NAME", IsNullable = true)]
        public string PurchasePlanName
        {
            get { return _purchasePlanName; }
            set { _purchasePlanName = value; }
        }

        /// <summary>
        /// Four independent import strings cover plan and actual, general and small-goods cases,
        /// with no cross-checks between them.
        /// </summary>
        private string _planImport;
        /// <summary>
        /// 计划进口（一般预算）
        /// </summary>
        [XmlElement(ElementName = "PLAN_IMPORT", IsNullable = true)]
        public string PlanImport
        {
            get { return _planImport; }
            set { _planImport = value; }
        }

        private string _actImport;
        /// <summary>
        /// 实际进口（一般预算）
        /// </summary>
        [XmlElement(ElementName = "ACT_IMPORT", IsNullable = true)]
        public string ActImport
        {
            get { return _actImport; }
            set { _actImport = value; }
        }

        private string _planSmallComp;
        /// <summary>
        /// 计划小型零散货物进口（一般预算）
        /// </summary>
        [XmlElement(ElementName = "PLAN_SMALL_COMP", IsNullable = true)]
        public string PlanSmallComp
        {
            get { return _planSmallComp; }
            set { _planSmallComp = value; }
        }

        private string _actSmallComp;
        /// <summary>
        /// 实际小型零散货物进口（一般预算）
        /// </summary>
        [XmlElement(ElementName = "ACT_SMALL_COMP", IsNullable = true)]
        public string ActSmallComp
        {
            get { return _actSmallComp; }
            set { _actSmallComp = value; }
        }

        /// <summary>
        /// Management mode as text, with no defined values in this class.
        /// </summary>
        private string _isManager;
        /// <summary>
        /// 管理方式
        /// </summary>
        [XmlElement(ElementName = "IS_MANAGER", IsNullable = true)]
        public string IsManager
        {
            get { return _isManager; }
            set { _isManager = value; }
        }

        /// <summary>
        /// Separate from OrgCode; both may be filled, and nothing here derives one from the other.
        /// </summary>
        private string _orgId;
        /// <summary>
        /// 单位内码
        /// </summary>
        [XmlElement(ElementName = "ORG_ID", IsNullable = true)]
        public string OrgId
        {
            get { return _orgId; }
            set { _orgId = value; }
        }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when
        /// reading.
        /// </summary>
        public ExecutesituationBaseoutModel()
        {
        }
    }
}
