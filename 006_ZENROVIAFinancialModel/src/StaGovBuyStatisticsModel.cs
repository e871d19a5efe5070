/*
 * Holds one line of a procurement statistics table whose funds and counts are split into goods,
 * engineering and serve categories, mapped to XML elements for XmlSerializer. Funds and Total are
 * double?, counts are int?, and every property is a plain getter and setter over a private field
 * that starts as null. It shares the PUR_STATISTICS_CODE, LINE_NUMBER and STATISTIC_TYPE element
 * names with StaGovBuyComputerModel. Its totals are stored as given and are not derived from the
 * category values.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// StaGovBuyStatisticsModel
    /// </summary>
    public class StaGovBuyStatisticsModel
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to build instances while
        /// reading.
        /// </summary>
        public StaGovBuyStatisticsModel()
        { }
        #region Model

        private string _purStatisticsCode;
        [XmlElement(ElementName = "PUR_STATISTICS_CODE", IsNullable = true)]
        public string PurStatisticsCode
        {
            set { _purStatisticsCode = value; }
            get { return _purStatisticsCode; }
        }
        private int? _lineNumber = null ;
        [XmlElement(ElementName = "LINE_NUMBER", IsNullable = true)]
        public int? LineNumber
        {
            set { _lineNumber = value; }
            get { return _lineNumber; }
        }
        private string _projectType;
        [XmlElement(ElementName = "PROJECT_TYPE", IsNullable = true)]
        public string ProjectType
        {
            set { _projectType = value; }
            get { return _projectType; }
        }
        private string _projectName;
        [XmlElement(ElementName = "PROJECT_NAME", IsNullable = true)]
        public string ProjectName
        {
            set { _projectName = value; }
            get { return _projectName; }
        }
        /// <summary>
        /// Funds are binary double?, so adding fractional amounts can show rounding: 0.1 plus 0.2
        /// gives 0.30000000000000004 rather than exactly 0.3.
        /// </summary>
        private double? _goodsFund = null ;
        [XmlElement(ElementName = "GOODS_FUND", IsNullable = true)]
        public double? GoodsFund
        {
            set { _goodsFund = value; }
            get { return _goodsFund; }
        }
        private double? _engineeringFund = null ;
        [XmlElement(ElementName = "ENGINEERING_FUND", IsNullable = true)]
        public double? EngineeringFund
        {
            set { _engineeringFund = value; }
            get { return _engineeringFund; }
        }
        private double? _serveFund = null ;
        [XmlElement(ElementName = "SERVE_FUND", IsNullable = true)]
        public double? ServeFund
        {
            set { _serveFund = value; }
            get { return _serveFund; }
        }
        /// <summary>
        /// Counts are int?, so fractional text in a count element makes deserialization throw
        /// instead of being truncated.
        /// </summary>
        private int? _goodsCount = null ;
        [XmlElement(ElementName = "GOODS_COUNT", IsNullable = true)]
        public int? GoodsCount
        {
            set { _goodsCount = value; }
            get { return _goodsCount; }
        }
        private int? _engineeringCount = null ;
        [XmlElement(ElementName = "ENGINEERING_COUNT", IsNullable = true)]
        public int? EngineeringCount
        {
            set { _engineeringCount = value; }
            get { return _engineeringCount; }
        }
        private int? _serveCount = null ;
        [XmlElement(ElementName = "SERVE_COUNT", IsNullable = true)]
        public int? ServeCount
        {
            set { _serveCount = value; }
            get { return _serveCount; }
        }
        /// <summary>
        /// This is stored, not summed. GoodsCount 4, EngineeringCount 1 and ServeCount 2 leave
        /// TotalCount at its assigned value rather than 7.
        /// </summary>
        private int? _totalCount = null ;
        [XmlElement(ElementName = "TOTAL_COUNT", IsNullable = true)]
        public int? TotalCount
        {
            set { _totalCount = value; }
            get { return _totalCount; }
        }
        /// <summary>
        /// Code is a separate string from PurStatisticsCode, and nothing in this class links the
        /// two.
        /// </summary>
        private string _code;
        [XmlElement(ElementName = "CODE", IsNullable = true)]
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        /// <summary>
        /// As with TotalCount, this is not computed from GoodsFund, EngineeringFund and ServeFund.
        /// It keeps whatever value was assigned, or null if none was.
        /// </summary>
        private double? _total = null ;
        [XmlElement(ElementName = "TOTAL", IsNullable = true)]
        public double? Total
        {
            set { _total = value; }
            get { return _total; }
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
