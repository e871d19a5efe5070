/*
 * Holds one row of the computer equipment supplementary statistics as a property bag ready for
 * XmlSerializer. It has string descriptors, a double sort key and paired count and fund figures
 * for desktops, servers, portables, small computers and a total. Properties only forward to their
 * fields, so no total is computed or checked here. The desktop, server, portable and total counts
 * are int?, while the small-computer count is double?, which shapes both arithmetic and what XML
 * text will load.
 */
namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// view_sta_gov_buyComputer_2015
    /// 政府采购计算机设备补充统计表数据
    /// </summary>
    public class StaGovBuyComputer2015Model
    {
        #region Model
        /// <summary>
        /// As in the vehicle model, Id alone has no IsNullable, so a null Id omits the ID element
        /// rather than writing it as nil.
        /// </summary>
        private string _id;
        private string _purStatisticsCode;
        private string _brandZhName;
        private string _statisticType;
        private double? _sortInfo=null;
        /// <summary>
        /// Because this count is an int?, XmlSerializer throws on non-integer text such as 2.5 when
        /// reading, while a nil element loads as null.
        /// </summary>
        private int? _computerCount=null;
        private double? _computerFund=null;
        private int? _serverCount=null;
        private double? _serverFund=null;
        private int? _personCount=null;
        private double? _personFund=null;
        /// <summary>
        /// TotalCount is set on its own; nothing keeps it equal to the sum of the desktop, server,
        /// portable and small-computer counts.
        /// </summary>
        private int? _totalCount=null;
        private double? _totalFund=null;
        /// <summary>
        /// Unlike the other counts, this one is double?, so adding it to an int? total needs a
        /// cast: (int?)MiniPcCount turns 2.5 into 2, and an XML value of 2.5 loads here without
        /// error.
        /// </summary>
        private double? _miniPcCount=null;
        /// <summary>
        /// Funds stay double? throughout, so sums of them carry binary rounding and need rounding
        /// before being compared with TotalFund.
        /// </summary>
        private double? _miniPcFund=null;
        /// <summary>
        /// 主键ID          
        /// </summary>
        [System.Xml.Serialization.XmlElement("ID")]
        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 类型编码        
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PUR_STATISTICS_CODE", IsNullable = true)]
        public string PurStatisticsCode
        {
            set { _purStatisticsCode = value; }
            get { return _purStatisticsCode; }
        }
        /// <summary>
        /// 品牌名称        
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "BRAND_ZH_NAME", IsNullable = true)]
        public string BrandZhName
        {
            set { _brandZhName = value; }
            get { return _brandZhName; }
        }
        /// <summary>
        /// 类型名称        
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType
        {
            set { _statisticType = value; }
            get { return _statisticType; }
        }
        /// <summary>
        /// 排序列          
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SORT_INFO", IsNullable = true)]
        public double? SortInfo
        {
            set { _sortInfo = value; }
            get { return _sortInfo; }
        }
        /// <summary>
        /// 台式机采购数量 
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "COMPUTER_COUNT", IsNullable = true)]
        public int? ComputerCount
        {
            set { _computerCount = value; }
            get { return _computerCount; }
        }
        /// <summary>
        /// 台式机采购金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "COMPUTER_FUND", IsNullable = true)]
        public double? ComputerFund
        {
            set { _computerFund = value; }
            get { return _computerFund; }
        }
        /// <summary>
        /// 服务器采购数量
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SERVER_COUNT", IsNullable = true)]
        public int? ServerCount
        {
            set { _serverCount = value; }
            get { return _serverCount; }
        }
        /// <summary>
        /// 服务器采购金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SERVER_FUND", IsNullable = true)]
        public double? ServerFund
        {
            set { _serverFund = value; }
            get { return _serverFund; }
        }
        /// <summary>
        /// 便携式微机采购数量
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PERSON_COUNT", IsNullable = true)]
        public int? PersonCount
        {
            set { _personCount = value; }
            get { return _personCount; }
        }
        /// <summary>
        /// 便携式微机采购金额      
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PERSON_FUND", IsNullable = true)]
        public double? PersonFund
        {
            set { _personFund = value; }
            get { return _personFund; }
        }
        /// <summary>
        /// 合计数量
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "TOTAL_COUNT", IsNullable = true)]
        public int? TotalCount
        {
            set { _totalCount = value; }
            get { return _totalCount; }
        }
        /// <summary>
        /// 合计金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "TOTAL_FUND", IsNullable = true)]
        public double? TotalFund
        {
            set { _totalFund = value; }
            get { return _totalFund; }
        }
        /// <summary>
        /// 小型计算机采购数量
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "MINI_PC_COUNT", IsNullable = true)]
        public double? MiniPcCount
        {
            set { _miniPcCount = value; }
            get { return _miniPcCount; }
        }
        /// <summary>
        /// 小型计算机采购金额
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "MINI_PC_FUND", IsNullable = true)]
        public double? MiniPcFund
        {
            set { _miniPcFund = value; }
            get { return _miniPcFund; }
        }
        #endregion Model
    }
}
