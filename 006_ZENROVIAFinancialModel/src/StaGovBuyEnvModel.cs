/*
 * Holds one statistics line on energy-saving and environmental purchasing: total purchase count
 * and fund, the environmental part of each, and two ratio values. Every member is marked
 * IsNullable=true, so XmlSerializer writes any null as a nil element. Counts are int? and funds
 * and ratios are double?, so a missing figure stays null instead of reading as 0. All figures are
 * stored as given and none is computed here.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 政府采购落实节能环保情况统计表 modle 
	/// </summary>
    public class StaGovBuyEnvModel
    {
        private string _purStatisticsCode;
        /// <summary>
        /// LineNumber is stored as given; nothing here keeps it unique or in sequence across rows.
        /// </summary>
        private int? _lineNumber = null;
        private string _projectName;
        private int? _buyCount = null;
        private double? _buyFund = null;
        /// <summary>
        /// The class does not check that EnvBuyCount stays within BuyCount or that EnvBuyFund stays
        /// within BuyFund.
        /// </summary>
        private int? _envBuyCount = null;
        private double? _envBuyFund = null;
        /// <summary>
        /// EnvBuyRotio and EnvBuyCountRotio are set independently of the counts and funds. After
        /// changing EnvBuyFund or BuyFund, a caller must set the ratio again itself. The code fixes
        /// no scale, whether percentage or fraction.
        /// </summary>
        private double? _envBuyRotio = null;
        private string _proProperty;
        private string _statisticType;
        private double? _envBuyCountRotio = null;

        [XmlElement(ElementName = "PUR_STATISTICS_CODE", IsNullable=true)]
        public string PurStatisticsCode
        {
            set { _purStatisticsCode = value; }
            get { return _purStatisticsCode; }
        }
        [XmlElement(ElementName = "LINE_NUMBER", IsNullable=true)]
        public int? LineNumber
        {
            set { _lineNumber = value; }
            get { return _lineNumber; }
        }
        [XmlElement(ElementName = "PROJECT_NAME", IsNullable=true)]
        public string ProjectName
        {
            set { _projectName = value; }
            get { return _projectName; }
        }
        [XmlElement(ElementName = "BUY_COUNT", IsNullable=true)]
        public int? BuyCount
        {
            set { _buyCount = value; }
            get { return _buyCount; }
        }
        [XmlElement(ElementName = "BUY_FUND", IsNullable=true)]
        public double? BuyFund
        {
            set { _buyFund = value; }
            get { return _buyFund; }
        }
        [XmlElement(ElementName = "ENV_BUY_COUNT", IsNullable=true)]
        public int? EnvBuyCount
        {
            set { _envBuyCount = value; }
            get { return _envBuyCount; }
        }
        [XmlElement(ElementName = "ENV_BUY_FUND", IsNullable=true)]
        public double? EnvBuyFund
        {
            set { _envBuyFund = value; }
            get { return _envBuyFund; }
        }
        [XmlElement(ElementName = "ENV_BUY_ROTIO", IsNullable=true)]
        public double? EnvBuyRotio
        {
            set { _envBuyRotio = value; }
            get { return _envBuyRotio; }
        }
        [XmlElement(ElementName = "PRO_PROPERTY", IsNullable=true)]
        public string ProProperty
        {
            set { _proProperty = value; }
            get { return _proProperty; }
        }
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable=true)]
        public string StatisticType
        {
            set { _statisticType = value; }
            get { return _statisticType; }
        }
        [XmlElement(ElementName = "ENV_BUY_COUNT_ROTIO", IsNullable=true)]
        public double? EnvBuyCountRotio
        {
            set { _envBuyCountRotio = value; }
            get { return _envBuyCountRotio; }
        }
    }
}
