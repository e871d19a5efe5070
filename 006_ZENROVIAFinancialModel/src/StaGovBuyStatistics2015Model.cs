/*
 * Holds one row of government purchase statistics: an id, a statistics code, project name and
 * type, a statistic type, a sort value, and a fund amount and a count for each of goods,
 * engineering and services. Every figure is a nullable double with no derived total. Any sum
 * across the three categories is therefore not stored here and is left to whoever reads the row.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    ///<summary>
    /// StaGovBuyStatistics2015Model
    ///</summary> 
    public class StaGovBuyStatistics2015Model
    {
        #region Model
        
        private string _id;
        
        /// <summary>
        /// Only Id lacks IsNullable, so a null Id is dropped from the XML, while every other null
        /// property becomes an xsi:nil element.
        /// </summary>
        [XmlElement("ID")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        private string _purStatisticsCode;
        
        [XmlElement(ElementName = "PUR_STATISTICS_CODE", IsNullable = true)]
        public string PurStatisticsCode
        {
            get { return _purStatisticsCode; }
            set { _purStatisticsCode = value; }
        }
        
        private string _projectName;
        
        [XmlElement(ElementName = "PROJECT_NAME", IsNullable = true)]
        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }
        
        /// <summary>
        /// ProjectType is int? here but string in StaPppMode2015Model. PROJECT_TYPE text such as
        /// "A1" loads into that model but fails to deserialize into this one.
        /// </summary>
        private int? _projectType = null;
        
        [XmlElement(ElementName = "PROJECT_TYPE", IsNullable = true)]
        public int? ProjectType
        {
            get { return _projectType; }
            set { _projectType = value; }
        }
        
        private string _statisticType;
        
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType
        {
            get { return _statisticType; }
            set { _statisticType = value; }
        }
        
        /// <summary>
        /// SortInfo is a double, so ordering by it compares numerically: 2 sorts before 10, whereas
        /// the same values as strings would put "10" first.
        /// </summary>
        private double? _sortInfo = null;
        
        [XmlElement(ElementName = "SORT_INFO", IsNullable = true)]
        public double? SortInfo
        {
            get { return _sortInfo; }
            set { _sortInfo = value; }
        }
        
        private double? _goodsFund = null;
        
        [XmlElement(ElementName = "GOODS_FUND", IsNullable = true)]
        public double? GoodsFund
        {
            get { return _goodsFund; }
            set { _goodsFund = value; }
        }
        
        private double? _engineeringFund = null;
        
        [XmlElement(ElementName = "ENGINEERING_FUND", IsNullable = true)]
        public double? EngineeringFund
        {
            get { return _engineeringFund; }
            set { _engineeringFund = value; }
        }
        
        private double? _serveFund = null;
        
        [XmlElement(ElementName = "SERVE_FUND", IsNullable = true)]
        public double? ServeFund
        {
            get { return _serveFund; }
            set { _serveFund = value; }
        }
        
        /// <summary>
        /// The counts are doubles, so fractional counts are kept as given, and a value of 4.0 is
        /// written back as "4".
        /// </summary>
        private double? _goodsCount = null;
        
        [XmlElement(ElementName = "GOODS_COUNT", IsNullable = true)]
        public double? GoodsCount
        {
            get { return _goodsCount; }
            set { _goodsCount = value; }
        }
        
        private double? _engineeringCount = null;
        
        [XmlElement(ElementName = "ENGINEERING_COUNT", IsNullable = true)]
        public double? EngineeringCount
        {
            get { return _engineeringCount; }
            set { _engineeringCount = value; }
        }
        
        private double? _serveCount = null;
        
        [XmlElement(ElementName = "SERVE_COUNT", IsNullable = true)]
        public double? ServeCount
        {
            get { return _serveCount; }
            set { _serveCount = value; }
        }
        
        #endregion Model

    }
}
