/*
 * Holds one row of an execution-summary statistic, mapped to upper-case XML elements for
 * XmlSerializer. The row has year, period and type keys, an item name, and a set of nullable
 * numeric amounts and counts. Properties only store and return their fields, so no total is
 * computed and no code or range is checked. Numeric fields are nullable, so an absent or nil
 * element stays null rather than becoming zero, which keeps "no data" distinct from a real 0.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    /// <summary>
    ///ExecutesituationsumBaseoutPaModel:实体类
    /// </summary>
    public class ExecutesituationsumBaseoutPaModel
    {
        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create the object before it sets
        /// properties from elements.
        /// </summary>
        public ExecutesituationsumBaseoutPaModel()
        { }
        #region Model
        private string _executesitsumBaseoutPartId;
        /// <summary>
        /// Year, period and type are strings, so any padding or leading zeros in the XML text are
        /// kept exactly.
        /// </summary>
        private string _executesitSumYear;
        private string _executesitSumPeriod;
        private string _executesitSumType;
        private string _itemElementName;
        /// <summary>
        /// SumType and OrgType are int?, so their element text must parse as a whole number. A
        /// value such as 1.5 makes deserialization fail.
        /// </summary>
        private int? _sumType;
        /// <summary>
        /// MeasurementUnit is a double? here, so its MEASUREMENT_UNIT text must be numeric.
        /// PlanStatSum2017Model maps the same element name to a string.
        /// </summary>
        private double? _measurementUnit;
        private double? _actPurchaseNum;
        /// <summary>
        /// Amounts are written in culture-independent form, for example 1234.5 with a dot as the
        /// decimal separator, whatever the current culture is.
        /// </summary>
        private double? _moneyFinance;
        private double? _actPurchaseMoneyOther;
        /// <summary>
        /// ActPurchaseMoneySum is stored as given and is never derived from MoneyFinance and
        /// ActPurchaseMoneyOther. A caller that changes either part must also set the sum for the
        /// values to agree.
        /// </summary>
        private double? _actPurchaseMoneySum;
        /// <summary>
        /// The numbered PurMet and PurForm fields are separate values with no link between them in
        /// this class. Any total over them has to be computed by the caller.
        /// </summary>
        private double? _purMet1;
        private double? _purMet2;
        private double? _purMet3;
        private double? _purMet4;
        private double? _purMet5;
        private double? _purForm1;
        private double? _purForm2;
        private double? _purForm3;
        /// <summary>
        /// OrgType is not range-checked: any integer or null is accepted, not only 1 and 2.
        /// </summary>
        private int? _orgType;
        private string _orgCode;
        private string _statisticType;
        /// <summary>
        /// Only this key property leaves IsNullable at false, so a null id is omitted from written
        /// XML instead of appearing as a nil element.
        /// </summary>
        [XmlElement("EXECUTESITSUM_BASEOUT_PART_ID")]
        public string ExecutesitsumBaseoutPartId
        {
            set { _executesitsumBaseoutPartId = value; }
            get { return _executesitsumBaseoutPartId; }
        }
        /// <summary>
        /// 执行情况汇总的年份
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_SUM_YEAR", IsNullable = true)]
        public string ExecutesitSumYear
        {
            set { _executesitSumYear = value; }
            get { return _executesitSumYear; }
        }
        /// <summary>
        /// 执行情况汇总的期别
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_SUM_PERIOD", IsNullable = true)]
        public string ExecutesitSumPeriod
        {
            set { _executesitSumPeriod = value; }
            get { return _executesitSumPeriod; }
        }
        /// <summary>
        /// 执行情况汇总的统计类型，常量 
        /// </summary>
        [XmlElement(ElementName = "EXECUTESIT_SUM_TYPE", IsNullable = true)]
        public string ExecutesitSumType
        {
            set { _executesitSumType = value; }
            get { return _executesitSumType; }
        }
        /// <summary>
        /// 执行情况汇总的统计个内容的统计项目名称
        /// </summary>
        [XmlElement(ElementName = "ITEM_ELEMENT_NAME", IsNullable = true)]
        public string ItemElementName
        {
            set { _itemElementName = value; }
            get { return _itemElementName; }
        }
        /// <summary>
        /// 汇总方式
        /// </summary>
        [XmlElement(ElementName = "SUM_TYPE", IsNullable = true)]
        public int? SumType
        {
            set { _sumType = value; }
            get { return _sumType; }
        }
        [XmlElement(ElementName = "MEASUREMENT_UNIT", IsNullable = true)]
        public double? MeasurementUnit
        {
            set { _measurementUnit = value; }
            get { return _measurementUnit; }
        }
        [XmlElement(ElementName = "ACT_PURCHASE_NUM", IsNullable = true)]
        public double? ActPurchaseNum
        {
            set { _actPurchaseNum = value; }
            get { return _actPurchaseNum; }
        }
        [XmlElement(ElementName = "MONEY_FINANCE", IsNullable = true)]
        public double? MoneyFinance
        {
            set { _moneyFinance = value; }
            get { return _moneyFinance; }
        }
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_OTHER", IsNullable = true)]
        public double? ActPurchaseMoneyOther
        {
            set { _actPurchaseMoneyOther = value; }
            get { return _actPurchaseMoneyOther; }
        }
        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_SUM", IsNullable = true)]
        public double? ActPurchaseMoneySum
        {
            set { _actPurchaseMoneySum = value; }
            get { return _actPurchaseMoneySum; }
        }
        [XmlElement(ElementName = "PUR_MET1", IsNullable = true)]
        public double? PurMet1
        {
            set { _purMet1 = value; }
            get { return _purMet1; }
        }
        [XmlElement(ElementName = "PUR_MET2", IsNullable = true)]
        public double? PurMet2
        {
            set { _purMet2 = value; }
            get { return _purMet2; }
        }
        [XmlElement(ElementName = "PUR_MET3", IsNullable = true)]
        public double? PurMet3
        {
            set { _purMet3 = value; }
            get { return _purMet3; }
        }
        [XmlElement(ElementName = "PUR_MET4", IsNullable = true)]
        public double? PurMet4
        {
            set { _purMet4 = value; }
            get { return _purMet4; }
        }
        [XmlElement(ElementName = "PUR_MET5", IsNullable = true)]
        public double? PurMet5
        {
            set { _purMet5 = value; }
            get { return _purMet5; }
        }
        [XmlElement(ElementName = "PUR_FORM1", IsNullable = true)]
        public double? PurForm1
        {
            set { _purForm1 = value; }
            get { return _purForm1; }
        }
        [XmlElement(ElementName = "PUR_FORM2", IsNullable = true)]
        public double? PurForm2
        {
            set { _purForm2 = value; }
            get { return _purForm2; }
        }
        [XmlElement(ElementName = "PUR_FORM3", IsNullable = true)]
        public double? PurForm3
        {
            set { _purForm3 = value; }
            get { return _purForm3; }
        }
        /// <summary>
        /// 机构类型，如果是省级为1，否则为2，是枚举类型
        /// </summary>
        [XmlElement(ElementName = "ORG_TYPE", IsNullable = true)]
        public int? OrgType
        {
            set { _orgType = value; }
            get { return _orgType; }
        }
        /// <summary>
        /// 机构编码
        /// </summary>
        [XmlElement(ElementName = "ORG_CODE", IsNullable = true)]
        public string OrgCode
        {
            set { _orgCode = value; }
            get { return _orgCode; }
        }
        /// <summary>
        /// 统计类型
        /// </summary>
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType
        {
            set { _statisticType = value; }
            get { return _statisticType; }
        }
        #endregion Model

    }
}
