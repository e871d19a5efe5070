/*
 * Represents one line of purchase execution data for a year and period, for XmlSerializer to turn
 * into or out of XML under the names in the XmlElement attributes. The line holds the item, unit
 * and plan code; planned and actual quantities, amounts, organisation forms, methods and dates;
 * import and small-business flags; and organisation and unit identifiers. Each private field is
 * exposed by a property whose getter and setter only read and write that field. Planned and actual
 * values come in parallel pairs that the class never compares. Nothing is worked out, validated or
 * kept consistent between members.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 实体类ExecutesituationItemout 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class ExecutesituationItemoutModel
    {
        #region
        /// <summary>
        /// Starts null. Its property's XmlElement does not set IsNullable, so a record without an
        /// identifier is serialized with no EXECUTESIT_ITEMOUT_ID element at all. Every other
        /// member in this class instead writes an xsi:nil element when null.
        /// </summary>
        private string _executesitItemoutId;
        /// <summary>
        /// Year and period are strings, so any text is accepted. A caller that orders them as
        /// strings gets "10" before "9".
        /// </summary>
        private string _executesitYear;
        private string _executesitPeriod;
        /// <summary>
        /// Type, item number, plan code and statistic type are free-form strings. No member maps
        /// them to a fixed set of codes, so any value the caller gives is stored and serialized as
        /// given.
        /// </summary>
        private string _executeType;
        private string _itemNo;
        private string _purchasePlanCode;
        private string _itemElementName;
        private string _measurementUnit;
        /// <summary>
        /// Planned and actual quantities are nullable doubles, so fractional quantities are kept
        /// and a missing quantity stays null instead of becoming 0.
        /// </summary>
        private double? _planPurchaseNum = default(double?);
        private double? _actPurchaseNum = default(double?);
        /// <summary>
        /// The planned amounts come as finance, other and sum fields, each set on its own. No
        /// member adds finance and other into the sum, so values of 100 and 50 can sit next to a
        /// sum of any value, and a null sum is not filled in from the parts.
        /// </summary>
        private double? _planPurchaseMoneyFinance = default(double?);
        private double? _planPurchaseMoneyOther = default(double?);
        private double? _planPurchaseMoneySum = default(double?);
        /// <summary>
        /// The actual amounts mirror the planned three under the names ending in Finan and Othe.
        /// They likewise have no arithmetic link between the parts and ActPurchaseMoneySum.
        /// </summary>
        private double? _actPurchaseMoneyFinan = default(double?);
        private double? _actPurchaseMoneyOthe = default(double?);
        private double? _actPurchaseMoneySum = default(double?);
        /// <summary>
        /// Organisation form, purchase method, prison, import and small-business each come as a
        /// planned string with an actual counterpart in its own field. The class never compares a
        /// pair or requires both halves to be present.
        /// </summary>
        private string _planOrgForm;
        private string _actOrgForm;
        private string _curAccUnitOrgCode;
        private string _planPurMet;
        private string _actualPurMet;
        /// <summary>
        /// Held as a string even though its comment speaks of a price, so no number format or range
        /// is applied to it.
        /// </summary>
        private string _orgTypeIntPrice;
        /// <summary>
        /// The only int? in the class. A null organisation type is written as xsi:nil, and a set
        /// value is written as a whole number.
        /// </summary>
        private int? _orgType = default(int?);
        private string _orgCode;
        private string _statisticType;
        private string _planPrison;
        private string _actPrison;
        private string _dataLevel;
        /// <summary>
        /// Unit identifier and unit name are stored separately, so setting one leaves the other as
        /// it was.
        /// </summary>
        private string _perUnitId;
        private string _perUnitNm;
        /// <summary>
        /// Both dates default to null. XmlSerializer writes a set DateTime? as an xsd:dateTime
        /// string and a null one as an xsi:nil element, so readers of the XML must accept both
        /// forms.
        /// </summary>
        private DateTime? _planPurchaseDate = default(DateTime?);
        private DateTime? _actPurchaseDate = default(DateTime?);
        /// <summary>
        /// The FOUND_TYPE element name is fixed by the attribute. Renaming the property alone keeps
        /// the XML unchanged, but editing the attribute changes what producers and consumers of
        /// this XML exchange.
        /// </summary>
        private string _foundType;
        private string _payKind;
        private string _compileType;
        /// <summary>
        /// Independent of PurchasePlanCode: nothing ties the name to the code or updates one when
        /// the other changes.
        /// </summary>
        private string _purchasePlanName;
        private string _planImport;
        private string _actImport;
        private string _planSmallComp;
        private string _actSmallComp;
        /// <summary>
        /// A string rather than a bool, so whatever marker the source uses is stored verbatim and
        /// no true/false parsing happens here.
        /// </summary>
        private string _isManager;
        /// <summary>
        /// OrgId is a separate string from OrgCode and PerUnitId. Nothing here links them or checks
        /// that they refer to the same body.
        /// </summary>
        private string _orgId;
        [XmlElement("EXECUTESIT_ITEMOUT_ID")]
        public string ExecutesitItemoutId
        {
            get { return _executesitItemoutId; }
            set { _executesitItemoutId = value; }
        }
        /// <summary>
        /// 执行年份
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_YEAR", IsNullable = true)]
        public string ExecutesitYear
        {
            get { return _executesitYear; }
            set { _executesitYear = value; }
        }
        /// <summary>
        /// 执行期间
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_PERIOD", IsNullable = true)]
        public string ExecutesitPeriod
        {
            get { return _executesitPeriod; }
            set { _executesitPeriod = value; }
        }
        /// <summary>
        /// 项目类型
        /// </summary>
        [XmlElement(ElementName = "EXECUTE_TYPE", IsNullable = true)]
        public string ExecuteType
        {
            get { return _executeType; }
            set { _executeType = value; }
        }
        /// <summary>
        /// 政府采购品目
        /// </summary>
        [XmlElement(ElementName = "ITEM_NO", IsNullable = true)]
        public string ItemNo
        {
            get { return _itemNo; }
            set { _itemNo = value; }
        }
        /// <summary>
        /// 单位采购计划批复表编码
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_CODE", IsNullable = true)]
        public string PurchasePlanCode
        {
            get { return _purchasePlanCode; }
            set { _purchasePlanCode = value; }
        }
        /// <summary>
        /// 采购项目内容
        /// </summary>
        [XmlElement(ElementName = "ITEM_ELEMENT_NAME", IsNullable = true)]
        public string ItemElementName
        {
            get { return _itemElementName; }
            set { _itemElementName = value; }
        }
        /// <summary>
        /// 计量单位
        /// </summary>
        [XmlElement(ElementName = "MEASUREMENT_UNIT", IsNullable = true)]
        public string MeasurementUnit
        {
            get { return _measurementUnit; }
            set { _measurementUnit = value; }
        }
        /// <summary>
        /// 计划采购数量
        /// </summary>
        [XmlElement(ElementName = "PLAN_PURCHASE_NUM", IsNullable = true)]
        public double? PlanPurchaseNum
        {
            get { return _planPurchaseNum; }
            set { _planPurchaseNum = value; }
        }
        /// <summary>
        /// 实际采购数量
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_NUM", IsNullable = true)]
        public double? ActPurchaseNum
        {
            get { return _actPurchaseNum; }
            set { _actPurchaseNum = value; }
        }
        /// <summary>
        /// 计划财政拨款采购金额
        /// </summary>
        [XmlElement(ElementName = "PLAN_PURCHASE_MONEY_FINANCE", IsNullable = true)]
        public double? PlanPurchaseMoneyFinance
        {
            get { return _planPurchaseMoneyFinance; }
            set { _planPurchaseMoneyFinance = value; }
        }
        /// <summary>
        /// 计划其他采购金额
        /// </summary>
        [XmlElement(ElementName = "PLAN_PURCHASE_MONEY_OTHER", IsNullable = true)]
        public double? PlanPurchaseMoneyOther
        {
            get { return _planPurchaseMoneyOther; }
            set { _planPurchaseMoneyOther = value; }
        }
        /// <summary>
        /// 计划采购总金额
        /// </summary>
        [XmlElement(ElementName = "PLAN_PURCHASE_MONEY_SUM", IsNullable = true)]
        public double? PlanPurchaseMoneySum
        {
            get { return _planPurchaseMoneySum; }
            set { _planPurchaseMoneySum = value; }
        }
        /// <summary>
        /// 实际财政拨款采购金额
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_FINAN", IsNullable = true)]
        public double? ActPurchaseMoneyFinan
        {
            get { return _actPurchaseMoneyFinan; }
            set { _actPurchaseMoneyFinan = value; }
        }
        /// <summary>
        /// 实际其他采购金额
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_OTHE", IsNullable = true)]
        public double? ActPurchaseMoneyOthe
        {
            get { return _actPurchaseMoneyOthe; }
            set { _actPurchaseMoneyOthe = value; }
        }
        /// <summary>
        /// 实际采购总金额
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_SUM", IsNullable = true)]
        public double? ActPurchaseMoneySum
        {
            get { return _actPurchaseMoneySum; }
            set { _actPurchaseMoneySum = value; }
        }
        /// <summary>
        /// 计划组织形式
        /// </summary>
        [XmlElement(ElementName = "PLAN_ORG_FORM", IsNullable = true)]
        public string PlanOrgForm
        {
            get { return _planOrgForm; }
            set { _planOrgForm = value; }
        }
        /// <summary>
        /// 实际组织形式
        /// </summary>
        [XmlElement(ElementName = "ACT_ORG_FORM", IsNullable = true)]
        public string ActOrgForm
        {
            get { return _actOrgForm; }
            set { _actOrgForm = value; }
        }
        /// <summary>
        /// 政府采购监督管理部门编码
        /// </summary>
        [XmlElement(ElementName = "CUR_ACC_UNIT_ORG_CODE", IsNullable = true)]
        public string CurAccUnitOrgCode
        {
            get { return _curAccUnitOrgCode; }
            set { _curAccUnitOrgCode = value; }
        }
        /// <summary>
        /// 计划采购方式
        /// </summary>
        [XmlElement(ElementName = "PLAN_PUR_MET", IsNullable = true)]
        public string PlanPurMet
        {
            get { return _planPurMet; }
            set { _planPurMet = value; }
        }
        /// <summary>
        /// 实际采购方式
        /// </summary>
        [XmlElement(ElementName = "ACTUAL_PUR_MET", IsNullable = true)]
        public string ActualPurMet
        {
            get { return _actualPurMet; }
            set { _actualPurMet = value; }
        }
        /// <summary>
        /// 编制机构类型内部价格
        /// </summary>
        [XmlElement(ElementName = "ORG_TYPE_INT_PRICE", IsNullable = true)]
        public string OrgTypeIntPrice
        {
            get { return _orgTypeIntPrice; }
            set { _orgTypeIntPrice = value; }
        }
        /// <summary>
        /// 机构类型
        /// </summary>
        [XmlElement(ElementName = "ORG_TYPE", IsNullable = true)]
        public int? OrgType
        {
            get { return _orgType; }
            set { _orgType = value; }
        }
        /// <summary>
        /// 机构编码
        /// </summary>
        [XmlElement(ElementName = "ORG_CODE", IsNullable = true)]
        public string OrgCode
        {
            get { return _orgCode; }
            set { _orgCode = value; }
        }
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
        /// 计划监狱
        /// </summary>
        [XmlElement(ElementName = "PLAN_PRISON", IsNullable = true)]
        public string PlanPrison
        {
            get { return _planPrison; }
            set { _planPrison = value; }
        }
        /// <summary>
        /// 实际监狱
        /// </summary>
        [XmlElement(ElementName = "ACT_PRISON", IsNullable = true)]
        public string ActPrison
        {
            get { return _actPrison; }
            set { _actPrison = value; }
        }
        /// <summary>
        /// 数据层级
        /// </summary>
        [XmlElement(ElementName = "DATA_LEVEL", IsNullable = true)]
        public string DataLevel
        {
            get { return _dataLevel; }
            set { _dataLevel = value; }
        }
        /// <summary>
        /// 单位标识
        /// </summary>
        [XmlElement(ElementName = "PER_UNIT_ID", IsNullable = true)]
        public string PerUnitId
        {
            get { return _perUnitId; }
            set { _perUnitId = value; }
        }
        /// <summary>
        /// 单位名称
        /// </summary>
        [XmlElement(ElementName = "PER_UNIT_NM", IsNullable = true)]
        public string PerUnitNm
        {
            get { return _perUnitNm; }
            set { _perUnitNm = value; }
        }
        /// <summary>
        /// 计划采购完成时间
        /// </summary>
        [XmlElement(ElementName = "PLAN_PURCHASE_DATE", IsNullable = true)]
        public DateTime? PlanPurchaseDate
        {
            get { return _planPurchaseDate; }
            set { _planPurchaseDate = value; }
        }
        /// <summary>
        /// 实际采购完成时间
        /// </summary>
        [XmlElement(ElementName = "ACT_PURCHASE_DATE", IsNullable = true)]
        public DateTime? ActPurchaseDate
        {
            get { return _actPurchaseDate; }
            set { _actPurchaseDate = value; }
        }
        /// <summary>
        /// 计划基金类型
        /// </summary>
        [XmlElement(ElementName = "FOUND_TYPE", IsNullable = true)]
        public string FoundType
        {
            get { return _foundType; }
            set { _foundType = value; }
        }
        /// <summary>
        /// 支出性质
        /// </summary>
        [XmlElement(ElementName = "PAY_KIND", IsNullable = true)]
        public string PayKind
        {
            get { return _payKind; }
            set { _payKind = value; }
        }
        /// <summary>
        /// 编制口径
        /// </summary>
        [XmlElement(ElementName = "COMPILE_TYPE", IsNullable = true)]
        public string CompileType
        {
            get { return _compileType; }
            set { _compileType = value; }
        }
        /// <summary>
        /// 政府集中采购项目名称
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_NAME", IsNullable = true)]
        public string PurchasePlanName
        {
            get { return _purchasePlanName; }
            set { _purchasePlanName = value; }
        }
        /// <summary>
        /// 计划进口
        /// </summary>
        [XmlElement(ElementName = "PLAN_IMPORT", IsNullable = true)]
        public string PlanImport
        {
            get { return _planImport; }
            set { _planImport = value; }
        }
        /// <summary>
        /// 实际进口
        /// </summary>
        [XmlElement(ElementName = "ACT_IMPORT", IsNullable = true)]
        public string ActImport
        {
            get { return _actImport; }
            set { _actImport = value; }
        }
        /// <summary>
        /// 计划仅面向中小企业
        /// </summary>
        [XmlElement(ElementName = "PLAN_SMALL_COMP", IsNullable = true)]
        public string PlanSmallComp
        {
            get { return _planSmallComp; }
            set { _planSmallComp = value; }
        }
        /// <summary>
        /// 实际仅面向中小企业
        /// </summary>
        [XmlElement(ElementName = "ACT_SMALL_COMP", IsNullable = true)]
        public string ActSmallComp
        {
            get { return _actSmallComp; }
            set { _actSmallComp = value; }
        }
        /// <summary>
        /// 是否重点监控
        /// </summary>
        [XmlElement(ElementName = "IS_MANAGER", IsNullable = true)]
        public string IsManager
        {
            get { return _isManager; }
            set { _isManager = value; }
        }
        /// <summary>
        /// ICSS系统ID
        /// </summary>
        [XmlElement(ElementName = "ORG_ID", IsNullable = true)]
        public string OrgId
        {
            // Getters have no side effects, so properties can be read in any order and as often as
            // needed, including during serialization.
            get { return _orgId; }
            set { _orgId = value; }
        }
        #endregion
    }
}
