/*
 * Describes one reporting-period configuration as an XML-mapped record: its kind, the year and
 * quarter it covers, a code and display name, the window in which data may be imported, an active
 * flag and a number of extra days after the deadline. Each property is a plain getter and setter
 * over a private field, with no checks linking one value to another. XmlElement attributes fix the
 * element names for XmlSerializer. Every property except Id is IsNullable, so unset values
 * serialize as nil elements.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// StaDataTimeConfigModel
    /// </summary>
    public class StaDataTimeConfigModel
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances while
        /// reading.
        /// </summary>
        public StaDataTimeConfigModel()
        { }
        #region Model

        private string _id;
        /// <summary>
        /// 业务ID
        /// </summary>
        [XmlElement("ID")]
        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        private string _timeConfigType;
        /// <summary>
        /// 配置时间类型（财政、半年度、季度）字典表：统计数据任务配置类型字典
        /// </summary>
        [XmlElement(ElementName = "TIME_CONFIG_TYPE", IsNullable = true)]
        public string TimeConfigType
        {
            set { _timeConfigType = value; }
            get { return _timeConfigType; }
        }
        /// <summary>
        /// TimeSpanType and QuarterNum are independent strings. Nothing here keeps them consistent,
        /// so a half-year span can sit beside any quarter value.
        /// </summary>
        private string _timeSpanType;
        /// <summary>
        /// 配置时间跨度，上半年、下半年、1季度、2季度、3季度、4季度、无
        /// </summary>
        [XmlElement(ElementName = "TIME_SPAN_TYPE", IsNullable = true)]
        public string TimeSpanType
        {
            set { _timeSpanType = value; }
            get { return _timeSpanType; }
        }
        /// <summary>
        /// The year is held as text, unlike the DateTime? fields below, so it is written back
        /// exactly as it was assigned.
        /// </summary>
        private string _gpmsYear;
        /// <summary>
        /// 统计年份
        /// </summary>
        [XmlElement(ElementName = "GPMS_YEAR", IsNullable = true)]
        public string GpmsYear
        {
            set { _gpmsYear = value; }
            get { return _gpmsYear; }
        }
        private string _quarterNum;
        /// <summary>
        /// 季度
        /// </summary>
        [XmlElement(ElementName = "QUARTER_NUM", IsNullable = true)]
        public string QuarterNum
        {
            set { _quarterNum = value; }
            get { return _quarterNum; }
        }
        /// <summary>
        /// The code and the name are stored as given. Nothing in this class generates them from the
        /// year, type or span.
        /// </summary>
        private string _timeConfigCode;
        /// <summary>
        /// 预算绩效编码，根据年份进行编码
        /// </summary>
        [XmlElement(ElementName = "TIME_CONFIG_CODE", IsNullable = true)]
        public string TimeConfigCode
        {
            set { _timeConfigCode = value; }
            get { return _timeConfigCode; }
        }
        private string _timeConfigName;
        /// <summary>
        /// 统计配置名称，根据财政半年度、季度等自动生成填写
        /// </summary>
        [XmlElement(ElementName = "TIME_CONFIG_NAME", IsNullable = true)]
        public string TimeConfigName
        {
            set { _timeConfigName = value; }
            get { return _timeConfigName; }
        }
        /// <summary>
        /// Start and end are separate nullable values with no ordering check. An end earlier than
        /// the start, or either one left null, is stored as given.
        /// </summary>
        private DateTime? _configStartTime = null ;
        /// <summary>
        /// 配置导入开始时间
        /// </summary>
        [XmlElement(ElementName = "CONFIG_START_TIME", IsNullable = true)]
        public DateTime? ConfigStartTime
        {
            set { _configStartTime = value; }
            get { return _configStartTime; }
        }
        private DateTime? _configEndTime = null ;
        /// <summary>
        /// 配置导入结束时间
        /// </summary>
        [XmlElement(ElementName = "CONFIG_END_TIME", IsNullable = true)]
        public DateTime? ConfigEndTime
        {
            set { _configEndTime = value; }
            get { return _configEndTime; }
        }
        /// <summary>
        /// This is a string rather than a bool, so whatever code the caller assigns is kept and
        /// round-tripped unchanged.
        /// </summary>
        private string _isAvailable;
        /// <summary>
        /// 是否激活 字典表：是否字典
        /// </summary>
        [XmlElement(ElementName = "IS_AVAILABLE", IsNullable = true)]
        public string IsAvailable
        {
            set { _isAvailable = value; }
            get { return _isAvailable; }
        }
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        [XmlElement(ElementName = "REMARK", IsNullable = true)]
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// Both timestamps are plain settable values. Nothing here stamps them when the object is
        /// created or changed.
        /// </summary>
        private DateTime? _recCreateTime = null ;
        /// <summary>
        /// 数据创建时间
        /// </summary>
        [XmlElement(ElementName = "REC_CREATE_TIME", IsNullable = true)]
        public DateTime? RecCreateTime
        {
            set { _recCreateTime = value; }
            get { return _recCreateTime; }
        }
        private DateTime? _recUpdateTime = null ;
        /// <summary>
        /// 数据更新时间
        /// </summary>
        [XmlElement(ElementName = "REC_UPDATE_TIME", IsNullable = true)]
        public DateTime? RecUpdateTime
        {
            set { _recUpdateTime = value; }
            get { return _recUpdateTime; }
        }
        /// <summary>
        /// Null and 0 are different states: null serializes as a nil element, while 0 writes the
        /// number 0.
        /// </summary>
        private int? _configDelayDays = null ;
        /// <summary>
        /// 上报截止日后的延迟天数
        /// </summary>
        [XmlElement(ElementName = "CONFIG_DELAY_DAYS", IsNullable = true)]
        public int? ConfigDelayDays
        {
            set { _configDelayDays = value; }
            get { return _configDelayDays; }
        }
        #endregion Model

    }
}
