/*
 * Holds one execution-status row for local procurement. To the fields shared with the base-source
 * model it adds agent and actual unit prices, a local area code, a note and a breakdown of money
 * by fund source. Like the other models, it is an XmlSerializer property bag whose accessors only
 * pass values through. Every property except the key and ActPurchaseMoneySum writes xsi:nil when
 * null. ActPurchaseMoneySum is a non-nullable double, so it is always written and reads back as 0
 * when its element is missing. No amounts are derived: quantities, prices and totals are stored as
 * set.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 执行情况（属地）
    /// </summary>
    public class ExecutesituationsTerritorialModel
    {
        /// <summary>
        /// Key; a null value leaves EXECUTESIT_TERRITORIAL_ID out of the output.
        /// </summary>
        private string _executesitTerritorialId;
        /// <summary>
        /// 执行情况主键属性
        /// </summary>
        [XmlElement("EXECUTESIT_TERRITORIAL_ID")]
        public string ExecutesitTerritorialId
        {
            get { return _executesitTerritorialId; }
            set { _executesitTerritorialId = value; }
        }

        /// <summary>
        /// Year and period are text, so they compare as strings, and "10" sorts before "9".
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
        /// Identifies the organization by internal ID only; unlike the base-source model, this
        /// class has no OrgCode.
        /// </summary>
        private string _orgId;
        /// <summary>
        /// 执行情况单位内码
        /// </summary>
        [XmlElement(ElementName = "ORG_ID", IsNullable = true)]
        public string OrgId
        {
            get { return _orgId; }
            set { _orgId = value; }
        }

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
        /// Agent price and actual price are separate doubles, and the class never multiplies a
        /// price by a quantity. For 10 units at 3.5, the amount 35 must be set in an amount
        /// property by the caller.
        /// </summary>
        private double? _agentPurchasePrice = null;
        /// <summary>
        /// 执行情况代理采购价
        /// </summary>
        [XmlElement(ElementName = "AGENT_PURCHASE_PRICE", IsNullable = true)]
        public double? AgentPurchasePrice
        {
            get { return _agentPurchasePrice; }
            set { _agentPurchasePrice = value; }
        }

        /// <summary>
        /// Quantities are nullable doubles, so fractions are allowed and a missing count is null,
        /// not 0.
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
        /// Stored next to AgentPurchasePrice with no comparison between them; either may be null
        /// and then writes xsi:nil.
        /// </summary>
        private double? _actPurchasePrice = null;
        /// <summary>
        /// 执行情况执行采购价
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_PRICE", IsNullable = true)]
        public double? ActPurchasePrice
        {
            get { return _actPurchasePrice; }
            set { _actPurchasePrice = value; }
        }

        /// <summary>
        /// The finance and other parts are nullable, and the total below is not computed from them.
        /// Finance 60 and other 40 leave the total at 0 unless it is set to 100.
        /// </summary>
        private double? _actPurchaseMoneyFinan = null;
        /// <summary>
        /// 执行情况实际采购金额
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
        /// Non-nullable, so it starts at 0 and cannot represent a missing total: a null part stays
        /// null while this reads 0. No IsNullable is given because a double is never null.
        /// </summary>
        private double _actPurchaseMoneySum;
        /// <summary>
        /// 执行情况实际采购金额（总计）
        /// </summary>
        [XmlElement("ACT_PURCHASE_MONEY_SUM")]
        public double ActPurchaseMoneySum
        {
            get { return _actPurchaseMoneySum; }
            set { _actPurchaseMoneySum = value; }
        }

        /// <summary>
        /// Region unit code, independent of OrgId; nothing checks that the two belong together.
        /// </summary>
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
        /// Planned and actual methods are plain strings with no comparison here.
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
        /// Null writes xsi:nil; no operation codes are defined in this class.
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
        /// Level as text, with no range enforced.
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
        /// Item code and name are stored independently; changing one does not update the other.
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
        /// Null dates write xsi:nil; set dates are written as xs:dateTime values that include the
        /// time part.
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
        /// Area code held as text, with no format check.
        /// </summary>
        private string _actLocalArea;
        /// <summary>
        /// 执行的属地的区刘代码
        /// </summary>
        [XmlElement(ElementName = "ACT_LOCAL_AREA", IsNullable = true)]
        public string ActLocalArea
        {
            get { return _actLocalArea; }
            set { _actLocalArea = value; }
        }

        /// <summary>
        /// Free-text note; a null note still writes a NOTE element, marked xsi:nil.
        /// </summary>
        private string _note;
        /// <summary>
        /// 备注
        /// </summary>
        [XmlElement(ElementName = "NOTE", IsNullable = true)]
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        /// <summary>
        /// Management mode string, with no defined values here.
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
        /// The five fund-source amounts that follow are independent nullable doubles. The class
        /// does not add them up or tie them to ActPurchaseMoneySum, so with 50 and 30 set and the
        /// rest null, the caller decides what the total is.
        /// </summary>
        private double? _generalBudgetMoney = null;
        /// <summary>
        /// 一般预算资金
        /// </summary>
        [XmlElement(ElementName = "GENERAL_BUDGET_MONEY", IsNullable = true)]
        public double? GeneralBudgetMoney
        {
            get { return _generalBudgetMoney; }
            set { _generalBudgetMoney = value; }
        }

        private double? _fundMoney = null;
        /// <summary>
        /// 基金预算资金
        /// </summary>
        [XmlElement(ElementName = "FUND_MONEY", IsNullable = true)]
        public double? FundMoney
        {
            get { return _fundMoney; }
            set { _fundMoney = value; }
        }

        private double? _accountMoney = null;
        /// <summary>
        /// 预算外资金
        /// </summary>
        [XmlElement(ElementName = "ACCOUNT_MONEY", IsNullable = true)]
        public double? AccountMoney
        {
            get { return _accountMoney; }
            set { _accountMoney = value; }
        }

        /// <summary>
        /// Null means the amount was not given, which differs from 0. The two serialize
        /// differently: an xsi:nil element for null, an element holding 0 for zero.
        /// </summary>
        private double? _noBudgetMoney = null;
        /// <summary>
        /// 非预算资金
        /// </summary>
        [XmlElement(ElementName = "NO_BUDGET_MONEY", IsNullable = true)]
        public double? NoBudgetMoney
        {
            get { return _noBudgetMoney; }
            set { _noBudgetMoney = value; }
        }

        private double? _otherMoney = null;
        /// <summary>
        /// 其他资金
        /// </summary>
        [XmlElement(ElementName = "OTHER_MONEY", IsNullable = true)]
        public double? OtherMoney
        {
            get { return _otherMoney; }
            set { _otherMoney = value; }
        }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances while
        /// reading.
        /// </summary>
        public ExecutesituationsTerritorialModel()
        {
        }
    }
}
