/*
 * Holds one row of a procurement statistics table: a project name, a statistic type, a sort value,
 * and a set of amounts broken down by organisation form and by procurement method. Every amount is
 * a double? marked IsNullable, so an absent figure stays null instead of 0 and is written as an
 * xsi:nil element. Id is the only property without IsNullable and is omitted when null. The class
 * stores each figure as given and computes none of them.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 政府采购统计表（包含其他采购2015）
    /// </summary>
    public class StaGovBuyOther2015Model
    {
        private string _purStatisticsCode;
        /// <summary>
        /// 采购统计编号
        /// </summary>		
        [XmlElement(ElementName = "PUR_STATISTICS_CODE",IsNullable = true)]
        public string PurStatisticsCode
        {
            get { return _purStatisticsCode; }
            set { _purStatisticsCode = value; }
        }
        /// <summary>
        /// PurMoneyTotal is not derived from the breakdown below. With CentralizedPur 100,
        /// DepCentralizedPur 50 and DispersionPur 30, the total stays whatever was assigned until a
        /// caller sets it to 180.
        /// </summary>
        private double? _purMoneyTotal = null;
        /// <summary>
        /// 总实际成交金额
        /// </summary>		
        [XmlElement(ElementName = "PUR_MONEY_TOTAL",IsNullable = true )]
        public double? PurMoneyTotal
        {
            get { return _purMoneyTotal; }
            set { _purMoneyTotal = value; }
        }
        private double? _centralizedPur = null;
        /// <summary>
        /// 单位集中采购
        /// </summary>		
        [XmlElement(ElementName = "CENTRALIZED_PUR",IsNullable = true )]
        public double? CentralizedPur
        {
            get { return _centralizedPur; }
            set { _centralizedPur = value; }
        }
        private double? _depCentralizedPur = null;
        /// <summary>
        /// 部门集中采购
        /// </summary>		
        [XmlElement(ElementName = "DEP_CENTRALIZED_PUR",IsNullable = true )]
        public double? DepCentralizedPur
        {
            get { return _depCentralizedPur; }
            set { _depCentralizedPur = value; }
        }
        private double? _dispersionPur = null;
        /// <summary>
        /// 分散采购
        /// </summary>		
        [XmlElement(ElementName = "DISPERSION_PUR",IsNullable = true )]
        public double? DispersionPur
        {
            get { return _dispersionPur; }
            set { _dispersionPur = value; }
        }
        /// <summary>
        /// Method figures such as PubTender, InviteTender, CompeteNego and SingleSource are
        /// likewise independent. A null figure means no data rather than zero: in C# nullable
        /// arithmetic, 10 + null gives null.
        /// </summary>
        private double? _pubTender = null;
        /// <summary>
        /// 公开招标
        /// </summary>		
        [XmlElement(ElementName = "PUB_TENDER",IsNullable = true )]
        public double? PubTender
        {
            get { return _pubTender; }
            set { _pubTender = value; }
        }
        private double? _inviteTender = null;
        /// <summary>
        /// 邀请招标
        /// </summary>		
        [XmlElement(ElementName = "INVITE_TENDER",IsNullable = true )]
        public double? InviteTender
        {
            get { return _inviteTender; }
            set { _inviteTender = value; }
        }
        /// <summary>
        /// CompeteNego sets IsNullable = true like the other amounts, so a null value is also
        /// written as xsi:nil.
        /// </summary>
        private double? _competeNego = null;
        /// <summary>
        /// 竞争性谈判
        /// </summary>		
        [XmlElement(ElementName = "COMPETE_NEGO",IsNullable = true)]
        public double? CompeteNego
        {
            get { return _competeNego; }
            set { _competeNego = value; }
        }
        private double? _singleSource = null;
        /// <summary>
        /// 单一来源
        /// </summary>		
        [XmlElement(ElementName = "SINGLE_SOURCE",IsNullable = true )]
        public double? SingleSource
        {
            get { return _singleSource; }
            set { _singleSource = value; }
        }
        private double? _inquiryPrice = null;
        /// <summary>
        /// 询价
        /// </summary>		
        [XmlElement(ElementName = "INQUIRY_PRICE",IsNullable = true )]
        public double? InquiryPrice
        {
            get { return _inquiryPrice; }
            set { _inquiryPrice = value; }
        }
        private string _projectName;
        /// <summary>
        /// 项目名称
        /// </summary>		
        [XmlElement(ElementName = "PROJECT_NAME",IsNullable = true)]
        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }
        /// <summary>
        /// StatisticType is free text, and no allowed set of types is checked here.
        /// </summary>
        private string _statisticType;
        /// <summary>
        /// 统计类型
        /// </summary>		
        [XmlElement(ElementName = "STATISTIC_TYPE",IsNullable = true)]
        public string StatisticType
        {
            get { return _statisticType; }
            set { _statisticType = value; }
        }
        /// <summary>
        /// Id uses the short XmlElement form, so IsNullable is false and a null Id omits the ID
        /// element.
        /// </summary>
        private string _id;
        /// <summary>
        /// 主键
        /// </summary>		
        [XmlElement("ID")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// SortInfo is a double?, so ordering by it compares numerically. With LINQ OrderBy, rows
        /// whose SortInfo is null come first, because the default comparer ranks null below any
        /// number.
        /// </summary>
        private double? _sortInfo = null;
        /// <summary>
        /// 排序字段
        /// </summary>		
        [XmlElement(ElementName = "SORT_INFO",IsNullable = true )]
        public double? SortInfo
        {
            get { return _sortInfo; }
            set { _sortInfo = value; }
        }
        /// <summary>
        /// FixPoinTpur, AgreeOnlineBind and CompeteConsult are further method figures with the same
        /// nullable behaviour, and none is added into any total automatically.
        /// </summary>
        private double? _fixPoinTpur = null;
        /// <summary>
        /// 定点采购
        /// </summary>		
        [XmlElement(ElementName = "FIX_POIN_TPUR",IsNullable = true )]
        public double? FixPoinTpur
        {
            get { return _fixPoinTpur; }
            set { _fixPoinTpur = value; }
        }
        private double? _agreeOnlineBind = null;
        /// <summary>
        /// 协议供货（网上竞价）
        /// </summary>		
        [XmlElement(ElementName = "AGREE_ONLINE_BIND",IsNullable = true )]
        public double? AgreeOnlineBind
        {
            get { return _agreeOnlineBind; }
            set { _agreeOnlineBind = value; }
        }
        private double? _competeConsult = null;
        /// <summary>
        /// 竞争性磋商
        /// </summary>		
        [XmlElement(ElementName = "COMPETE_CONSULT",IsNullable = true )]
        public double? CompeteConsult
        {
            get { return _competeConsult; }
            set { _competeConsult = value; }
        }
    }
}
