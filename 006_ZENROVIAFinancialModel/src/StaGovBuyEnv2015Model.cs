/*
 * Holds one statistics row that compares total purchases with environmental-product purchases, by
 * amount and by count, each with a stored ratio. The row also carries a code, a project name, a
 * statistic type and a sort key. All eleven properties simply wrap private fields, and
 * XmlSerializer maps them to XML elements through their attributes. The ratios are not computed
 * from the amounts or counts here; whatever value is set is what gets serialized.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 实体类 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class StaGovBuyEnv2015Model
    {
        #region
        /// <summary>
        /// Id is the one member whose element does not set IsNullable, so a null Id drops the ID
        /// element from the output instead of writing xsi:nil.
        /// </summary>
        private string _id;
        private string _purStatisticsCode;
        private string _projectName;
        private string _statisticType;
        /// <summary>
        /// The sort key is a double? rather than an integer, so fractional keys such as 1.5 are
        /// accepted and a row may have no key at all. No ordering is applied inside this class.
        /// </summary>
        private double? _sortInfo = default(double?);
        private double? _buyFund = default(double?);
        private double? _envBuyFund = default(double?);
        /// <summary>
        /// EnvBuyFundRotio is stored, not worked out. With BuyFund 200 and EnvBuyFund 50, the ratio
        /// stays null, or at whatever was last set, until a caller assigns it. The setter accepts
        /// any double, including values above 1.
        /// </summary>
        private double? _envBuyFundRotio = default(double?);
        private double? _buyCount = default(double?);
        private double? _envBuyCount = default(double?);
        /// <summary>
        /// Works the same way for counts. No division happens in this class, so a zero BuyCount has
        /// no effect on the stored ratio.
        /// </summary>
        private double? _envBuyCountRotio = default(double?);
        [XmlElement("ID")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 政府采购统计编码
        /// </summary>
        [XmlElement(ElementName = "PUR_STATISTICS_CODE", IsNullable = true)]
        public string PurStatisticsCode
        {
            get { return _purStatisticsCode; }
            set { _purStatisticsCode = value; }
        }
        /// <summary>
        /// 采购类型项目
        /// </summary>
        [XmlElement(ElementName = "PROJECT_NAME", IsNullable = true)]
        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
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
        /// 排序码
        /// </summary>
        [XmlElement(ElementName = "SORT_INFO", IsNullable = true)]
        public double? SortInfo
        {
            get { return _sortInfo; }
            set { _sortInfo = value; }
        }
        /// <summary>
        /// 采购金额
        /// </summary>
        [XmlElement(ElementName = "BUY_FUND", IsNullable = true)]
        public double? BuyFund
        {
            get { return _buyFund; }
            set { _buyFund = value; }
        }
        /// <summary>
        /// 环保产品金额
        /// </summary>
        [XmlElement(ElementName = "ENV_BUY_FUND", IsNullable = true)]
        public double? EnvBuyFund
        {
            get { return _envBuyFund; }
            set { _envBuyFund = value; }
        }
        /// <summary>
        /// 环保产品采购金额所占比重
        /// </summary>
        [XmlElement(ElementName = "ENV_BUY_FUND_ROTIO", IsNullable = true)]
        public double? EnvBuyFundRotio
        {
            get { return _envBuyFundRotio; }
            set { _envBuyFundRotio = value; }
        }
        /// <summary>
        /// 采购数量
        /// </summary>
        [XmlElement(ElementName = "BUY_COUNT", IsNullable = true)]
        public double? BuyCount
        {
            get { return _buyCount; }
            set { _buyCount = value; }
        }
        /// <summary>
        /// 环保产品数量
        /// </summary>
        [XmlElement(ElementName = "ENV_BUY_COUNT", IsNullable = true)]
        public double? EnvBuyCount
        {
            get { return _envBuyCount; }
            set { _envBuyCount = value; }
        }
        /// <summary>
        /// 环保产品采购数量所占比重
        /// </summary>
        [XmlElement(ElementName = "ENV_BUY_COUNT_ROTIO", IsNullable = true)]
        public double? EnvBuyCountRotio
        {
            get { return _envBuyCountRotio; }
            set { _envBuyCountRotio = value; }
        }
        #endregion
    }
}
