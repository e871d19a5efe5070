/*
 * Holds one line of a computer procurement statistics table, mapped to XML elements for
 * XmlSerializer. It carries a statistics code, line number and brand name, then count and fund
 * pairs for Computer, Server, Person and Mini, a total pair, and a statistic type. Counts are int?
 * except MiniCount, funds are double?, and all of them start as null. Each property is a plain
 * getter and setter, and the totals are stored as given rather than summed from the parts.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// StaGovBuyComputerModel
    /// </summary>
    public class StaGovBuyComputerModel
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances while
        /// reading.
        /// </summary>
        public StaGovBuyComputerModel()
        { }
        #region Model

        private string _purStatisticsCode;
        [XmlElement(ElementName = "PUR_STATISTICS_CODE", IsNullable = true)]
        public string PurStatisticsCode
        {
            set { _purStatisticsCode = value; }
            get { return _purStatisticsCode; }
        }
        /// <summary>
        /// Nullable, so a line with no LINE_NUMBER element keeps null instead of 0, and an unset
        /// value writes a nil element.
        /// </summary>
        private int? _lineNumber = null ;
        [XmlElement(ElementName = "LINE_NUMBER", IsNullable = true)]
        public int? LineNumber
        {
            set { _lineNumber = value; }
            get { return _lineNumber; }
        }
        private string _brandZhName;
        [XmlElement(ElementName = "BRAND_ZH_NAME", IsNullable = true)]
        public string BrandZhName
        {
            set { _brandZhName = value; }
            get { return _brandZhName; }
        }
        /// <summary>
        /// Each category pairs an int? count with a double? fund. The two are independent, so a
        /// count of 0 can sit beside a non-zero fund.
        /// </summary>
        private int? _computerCount = null ;
        [XmlElement(ElementName = "COMPUTER_COUNT", IsNullable = true)]
        public int? ComputerCount
        {
            set { _computerCount = value; }
            get { return _computerCount; }
        }
        private double? _computerFund = null ;
        [XmlElement(ElementName = "COMPUTER_FUND", IsNullable = true)]
        public double? ComputerFund
        {
            set { _computerFund = value; }
            get { return _computerFund; }
        }
        private int? _serverCount = null ;
        [XmlElement(ElementName = "SERVER_COUNT", IsNullable = true)]
        public int? ServerCount
        {
            set { _serverCount = value; }
            get { return _serverCount; }
        }
        private double? _serverFund = null ;
        [XmlElement(ElementName = "SERVER_FUND", IsNullable = true)]
        public double? ServerFund
        {
            set { _serverFund = value; }
            get { return _serverFund; }
        }
        private int? _personCount = null ;
        [XmlElement(ElementName = "PERSON_COUNT", IsNullable = true)]
        public int? PersonCount
        {
            set { _personCount = value; }
            get { return _personCount; }
        }
        private double? _personFund = null ;
        [XmlElement(ElementName = "PERSON_FUND", IsNullable = true)]
        public double? PersonFund
        {
            set { _personFund = value; }
            get { return _personFund; }
        }
        /// <summary>
        /// Unlike the other counts, this is a double?, so text such as 1.5 reads back unchanged.
        /// The same text in an int? count makes deserialization throw.
        /// </summary>
        private double? _miniCount = null ;
        [XmlElement(ElementName = "MINI_COUNT", IsNullable = true)]
        public double? MiniCount
        {
            set { _miniCount = value; }
            get { return _miniCount; }
        }
        private double? _miniFund = null ;
        [XmlElement(ElementName = "MINI_FUND", IsNullable = true)]
        public double? MiniFund
        {
            set { _miniFund = value; }
            get { return _miniFund; }
        }
        /// <summary>
        /// The total is stored, not computed. With ComputerCount 3 and ServerCount 2, TotalCount
        /// stays at whatever was assigned rather than becoming 5; TotalFund behaves the same way.
        /// </summary>
        private int? _totalCount = null ;
        [XmlElement(ElementName = "TOTAL_COUNT", IsNullable = true)]
        public int? TotalCount
        {
            set { _totalCount = value; }
            get { return _totalCount; }
        }
        private double? _totalFund = null ;
        [XmlElement(ElementName = "TOTAL_FUND", IsNullable = true)]
        public double? TotalFund
        {
            set { _totalFund = value; }
            get { return _totalFund; }
        }
        private string _statisticType;
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType
        {
            set { _statisticType = value; }
            get { return _statisticType; }
        }
        #endregion Model

    }
}
