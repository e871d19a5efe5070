/*
 * Holds one summary row of purchase execution figures, keyed by year, period and type, for
 * XmlSerializer to map onto upper-case XML elements. Each property is a plain pass-through to its
 * own field, so rows can be filled in any order and nothing is computed. Money values are nullable
 * doubles, ORG_TYPE is a nullable int, and the year and period are strings rather than numbers.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// No constructor is declared, so XmlSerializer creates rows through the implicit public
    /// parameterless one.
    /// </summary>
    public class ExecutesituationsumItemoutModel
    {

        private string _executesitsumItemoutId;

        /// <summary>
        /// The year and period are strings, so a period written as 02 keeps its leading zero and no
        /// range is checked.
        /// </summary>
        private string _executesitSumYear;

        private string _executesitSumPeriod;

        private string _executesitSumType;

        private string _itemElementName;

        private string _measurementUnit;

        /// <summary>
        /// Like the other counters this starts null, so a missing element leaves it null. An empty
        /// element without xsi:nil fails to parse as a double.
        /// </summary>
        private double? _actPurchaseNum = null;

        private double? _moneyFinance = null;

        private double? _actPurchaseMoneyOther = null;

        /// <summary>
        /// ActPurchaseMoneySum is stored, not computed, because nothing here adds MoneyFinance and
        /// ActPurchaseMoneyOther. With 100 and 20 set on those two, the sum stays null until it is
        /// assigned.
        /// </summary>
        private double? _actPurchaseMoneySum = null;

        /// <summary>
        /// OrgForm1..3, PurMet1..5 and PurForm1..3 are independent counters. The class gives the
        /// digits no meaning and checks no totals across them.
        /// </summary>
        private double? _orgForm1 = null;

        private double? _orgForm2 = null;

        private double? _orgForm3 = null;

        private double? _purMet1 = null;

        private double? _purMet2 = null;

        private double? _purMet3 = null;

        private double? _purMet4 = null;

        private double? _purMet5 = null;

        private double? _purForm1 = null;

        private double? _purForm2 = null;

        private double? _purForm3 = null;

        /// <summary>
        /// This is the only int? here. Reading a decimal such as 1.5, or a value beyond Int32
        /// range, into ORG_TYPE fails deserialization.
        /// </summary>
        private int? _orgType = null;

        private string _orgCode;

        private string _statisticType;

        /// <summary>
        /// This attribute omits IsNullable, so unlike the other members a null id is left out of
        /// the XML entirely rather than written as an xsi:nil element. Reading a document that
        /// lacks the element also leaves the id null.
        /// </summary>
        [XmlElement("EXECUTESITSUM_ITEMOUT_ID")]
        public string ExecutesitsumItemoutId
        {
            get { return _executesitsumItemoutId; }
            set { _executesitsumItemoutId = value; }
        }

        [XmlElement(ElementName = "EXECUTESIT_SUM_YEAR", IsNullable = true)]
        public string ExecutesitSumYear
        {
            get { return _executesitSumYear; }
            set { _executesitSumYear = value; }
        }

        [XmlElement(ElementName = "EXECUTESIT_SUM_PERIOD", IsNullable = true)]
        public string ExecutesitSumPeriod
        {
            get { return _executesitSumPeriod; }
            set { _executesitSumPeriod = value; }
        }

        [XmlElement(ElementName = "EXECUTESIT_SUM_TYPE", IsNullable = true)]
        public string ExecutesitSumType
        {
            get { return _executesitSumType; }
            set { _executesitSumType = value; }
        }

        [XmlElement(ElementName = "ITEM_ELEMENT_NAME", IsNullable = true)]
        public string ItemElementName
        {
            get { return _itemElementName; }
            set { _itemElementName = value; }
        }

        [XmlElement(ElementName = "MEASUREMENT_UNIT", IsNullable = true)]
        public string MeasurementUnit
        {
            get { return _measurementUnit; }
            set { _measurementUnit = value; }
        }

        [XmlElement(ElementName = "ACT_PURCHASE_NUM", IsNullable = true)]
        public double? ActPurchaseNum
        {
            get { return _actPurchaseNum; }
            set { _actPurchaseNum = value; }
        }

        [XmlElement(ElementName = "MONEY_FINANCE", IsNullable = true)]
        public double? MoneyFinance
        {
            get { return _moneyFinance; }
            set { _moneyFinance = value; }
        }

        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_OTHER", IsNullable = true)]
        public double? ActPurchaseMoneyOther
        {
            get { return _actPurchaseMoneyOther; }
            set { _actPurchaseMoneyOther = value; }
        }

        [XmlElement(ElementName = "ACT_PURCHASE_MONEY_SUM", IsNullable = true)]
        public double? ActPurchaseMoneySum
        {
            get { return _actPurchaseMoneySum; }
            set { _actPurchaseMoneySum = value; }
        }

        [XmlElement(ElementName = "ORG_FORM1", IsNullable = true)]
        public double? OrgForm1
        {
            get { return _orgForm1; }
            set { _orgForm1 = value; }
        }

        [XmlElement(ElementName = "ORG_FORM2", IsNullable = true)]
        public double? OrgForm2
        {
            get { return _orgForm2; }
            set { _orgForm2 = value; }
        }

        [XmlElement(ElementName = "ORG_FORM3", IsNullable = true)]
        public double? OrgForm3
        {
            get { return _orgForm3; }
            set { _orgForm3 = value; }
        }

        [XmlElement(ElementName = "PUR_MET1", IsNullable = true)]
        public double? PurMet1
        {
            get { return _purMet1; }
            set { _purMet1 = value; }
        }

        [XmlElement(ElementName = "PUR_MET2", IsNullable = true)]
        public double? PurMet2
        {
            get { return _purMet2; }
            set { _purMet2 = value; }
        }

        [XmlElement(ElementName = "PUR_MET3", IsNullable = true)]
        public double? PurMet3
        {
            get { return _purMet3; }
            set { _purMet3 = value; }
        }

        [XmlElement(ElementName = "PUR_MET4", IsNullable = true)]
        public double? PurMet4
        {
            get { return _purMet4; }
            set { _purMet4 = value; }
        }

        [XmlElement(ElementName = "PUR_MET5", IsNullable = true)]
        public double? PurMet5
        {
            get { return _purMet5; }
            set { _purMet5 = value; }
        }

        [XmlElement(ElementName = "PUR_FORM1", IsNullable = true)]
        public double? PurForm1
        {
            get { return _purForm1; }
            set { _purForm1 = value; }
        }

        [XmlElement(ElementName = "PUR_FORM2", IsNullable = true)]
        public double? PurForm2
        {
            get { return _purForm2; }
            set { _purForm2 = value; }
        }

        [XmlElement(ElementName = "PUR_FORM3", IsNullable = true)]
        public double? PurForm3
        {
            get { return _purForm3; }
            set { _purForm3 = value; }
        }

        /// <summary>
        /// IsNullable = true on an int? writes null as a nil ORG_TYPE element, while a value such
        /// as 3 is written as the plain text 3.
        /// </summary>
        [XmlElement(ElementName = "ORG_TYPE", IsNullable = true)]
        public int? OrgType
        {
            get { return _orgType; }
            set { _orgType = value; }
        }

        [XmlElement(ElementName = "ORG_CODE", IsNullable = true)]
        public string OrgCode
        {
            get { return _orgCode; }
            set { _orgCode = value; }
        }

        /// <summary>
        /// OrgCode and StatisticType are free strings with no checks. An empty element reads back
        /// as an empty string, and a nil one as null.
        /// </summary>
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType
        {
            get { return _statisticType; }
            set { _statisticType = value; }
        }
    }
}
