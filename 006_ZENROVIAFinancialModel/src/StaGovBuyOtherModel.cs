/*
 * Carries one STA_GOV_BUY_OTHER row as sixteen fields, ten double? amounts, three int? values and
 * three strings, each behind a get/set property with no logic. Every property is marked IsNullable
 * = true, so XmlSerializer writes null values as xsi:nil elements rather than leaving them out.
 * The class computes nothing from its amounts, so each field holds only what was assigned to it.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 此类是 STA_GOV_BUY_OTHER 在C#中的实体类 
    /// </summary>
    public class StaGovBuyOtherModel
    {
        #region 表列定义
        private string _purStatisticsCode;
        /// <summary>
        /// int? keeps a row without LINE_NUMBER as null rather than 0; no uniqueness across rows is
        /// enforced.
        /// </summary>
        private int? _lineNumber;
        /// <summary>
        /// Setting one amount never updates another: with CentralizedPur 30 and DispersionPur 20
        /// assigned, PurMoneyTotal stays null until set directly.
        /// </summary>
        private double? _purMoneyTotal;
        private double? _centralizedPur;
        private double? _depCentralizedPur;
        private double? _dispersionPur;
        private double? _pubTender;
        private double? _inviteTender;
        private double? _competeNego;
        private double? _singleSource;
        private double? _inquiryPrice;
        /// <summary>
        /// Free text, stored exactly as given.
        /// </summary>
        private string _projectName;
        private string _statisticType;
        /// <summary>
        /// Held as int? rather than bool, so any integer, not only 0 or 1, can be stored.
        /// </summary>
        private int? _fixPoinTpur;
        /// <summary>
        /// Same as the field above: an int? that accepts any integer or null.
        /// </summary>
        private int? _agreeOnlineBind;
        private double? _competeConsult;
        /// <summary>
        /// PUR_STATISTICS_CODE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "PUR_STATISTICS_CODE", IsNullable = true)]
        public string PurStatisticsCode
        {
            // Returns null until assigned; the class generates no code value.
            get { return _purStatisticsCode; }
            set { _purStatisticsCode = value; }
        }
        /// <summary>
        /// LINE_NUMBER 为 INTEGER 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "LINE_NUMBER", IsNullable = true)]
        public int? LineNumber
        {
            get { return _lineNumber; }
            set { _lineNumber = value; }
        }
        /// <summary>
        /// PUR_MONEY_TOTAL 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "PUR_MONEY_TOTAL", IsNullable = true)]
        public double? PurMoneyTotal
        {
            // Null means no PUR_MONEY_TOTAL was read; adding rows needs null handling, since 5.0 +
            // null for double? yields null rather than 5.0.
            get { return _purMoneyTotal; }
            set { _purMoneyTotal = value; }
        }
        /// <summary>
        /// CENTRALIZED_PUR 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "CENTRALIZED_PUR", IsNullable = true)]
        public double? CentralizedPur
        {
            get { return _centralizedPur; }
            set { _centralizedPur = value; }
        }
        /// <summary>
        /// DEP_CENTRALIZED_PUR 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "DEP_CENTRALIZED_PUR", IsNullable = true)]
        public double? DepCentralizedPur
        {
            get { return _depCentralizedPur; }
            set { _depCentralizedPur = value; }
        }
        /// <summary>
        /// DISPERSION_PUR 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "DISPERSION_PUR", IsNullable = true)]
        public double? DispersionPur
        {
            get { return _dispersionPur; }
            set { _dispersionPur = value; }
        }
        /// <summary>
        /// PUB_TENDER 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "PUB_TENDER", IsNullable = true)]
        public double? PubTender
        {
            get { return _pubTender; }
            set { _pubTender = value; }
        }
        /// <summary>
        /// INVITE_TENDER 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "INVITE_TENDER", IsNullable = true)]
        public double? InviteTender
        {
            get { return _inviteTender; }
            set { _inviteTender = value; }
        }
        /// <summary>
        /// COMPETE_NEGO 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "COMPETE_NEGO", IsNullable = true)]
        public double? CompeteNego
        {
            get { return _competeNego; }
            set { _competeNego = value; }
        }
        /// <summary>
        /// SINGLE_SOURCE 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "SINGLE_SOURCE", IsNullable = true)]
        public double? SingleSource
        {
            get { return _singleSource; }
            set { _singleSource = value; }
        }
        /// <summary>
        /// INQUIRY_PRICE 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "INQUIRY_PRICE", IsNullable = true)]
        public double? InquiryPrice
        {
            get { return _inquiryPrice; }
            set { _inquiryPrice = value; }
        }
        /// <summary>
        /// PROJECT_NAME 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "PROJECT_NAME", IsNullable = true)]
        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }
        /// <summary>
        /// STATISTIC_TYPE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "STATISTIC_TYPE", IsNullable = true)]
        public string StatisticType
        {
            get { return _statisticType; }
            set { _statisticType = value; }
        }
        /// <summary>
        /// FIX_POIN_TPUR 为 INTEGER 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "FIX_POIN_TPUR", IsNullable = true)]
        public int? FixPoinTpur
        {
            // Returns null when FIX_POIN_TPUR was absent; callers testing it as a flag must decide
            // how null counts.
            get { return _fixPoinTpur; }
            set { _fixPoinTpur = value; }
        }
        /// <summary>
        /// AGREE_ONLINE_BIND 为 INTEGER 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "AGREE_ONLINE_BIND", IsNullable = true)]
        public int? AgreeOnlineBind
        {
            get { return _agreeOnlineBind; }
            set { _agreeOnlineBind = value; }
        }
        /// <summary>
        /// COMPETE_CONSULT 为 number 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "COMPETE_CONSULT", IsNullable = true)]
        public double? CompeteConsult
        {
            // Null propagates in sums just as for the other amounts; treat null explicitly before
            // adding.
            get { return _competeConsult; }
            set { _competeConsult = value; }
        }
        #endregion
    }
}
