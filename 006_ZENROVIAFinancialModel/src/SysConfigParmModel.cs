/*
 * Represents one system configuration parameter for XML serialization. It holds an id, name, code
 * and value, the person and time of the last change, a data flag and a remark, all as strings.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    public class SysConfigParmModel
    {
        /// <summary>
        /// 参数配置ID
        /// </summary>
        private string _configItmeId;
        /// <summary>
        /// The element and property keep the spelling ITME, so XML using any other spelling would
        /// not fill this member. With no IsNullable set, a null id is omitted from the output.
        /// </summary>
        [XmlElement("CONFIG_ITME_ID")]
        public string ConfigItmeId
        {
            get { return _configItmeId; }
            set { _configItmeId = value; }
        }

        /// <summary>
        /// 参数名称
        /// </summary>
        private string _configName;
        [XmlElement(ElementName = "CONFIG_NAME", IsNullable = true)]
        public string ConfigName
        {
            get { return _configName; }
            set { _configName = value; }
        }
        /// <summary>
        /// 参数代码
        /// </summary>
        private string _configCode;
        [XmlElement(ElementName = "CONFIG_CODE", IsNullable = true)]
        public string ConfigCode
        {
            get { return _configCode; }
            set { _configCode = value; }
        }

        /// <summary>
        /// 参数值
        /// </summary>
        private string _configItemValue;
        /// <summary>
        /// The value is held as text whatever kind of setting it stands for; callers parse it
        /// themselves.
        /// </summary>
        [XmlElement(ElementName = "CONFIG_ITEM_VALUE", IsNullable = true)]
        public string ConfigItemValue
        {
            get { return _configItemValue; }
            set { _configItemValue = value; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        private string _configPerson;
        /// <summary>
        /// Set by the caller; the class does not record on its own who changed the parameter.
        /// </summary>
        [XmlElement(ElementName = "CONFIG_PERSON", IsNullable = true)]
        public string ConfigPerson
        {
            get { return _configPerson; }
            set { _configPerson = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        private string _configDate;
        /// <summary>
        /// The change time is a string rather than a DateTime, so its format is whatever the caller
        /// writes, and no parsing happens here.
        /// </summary>
        [XmlElement(ElementName = "CONFIG_DATE", IsNullable = true)]
        public string ConfigDate
        {
            get { return _configDate; }
            set { _configDate = value; }
        }

        /// <summary>
        /// 数据标记
        /// </summary>
        private string _dataSign;
        /// <summary>
        /// Free-text flag; nothing here restricts its values.
        /// </summary>
        [XmlElement(ElementName = "DATA_SIGN", IsNullable = true)]
        public string DataSign
        {
            get { return _dataSign; }
            set { _dataSign = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _remarkInfo;
        [XmlElement(ElementName = "REMARK_INFO", IsNullable = true)]
        public string RemarkInfo
        {
            get { return _remarkInfo; }
            set { _remarkInfo = value; }
        }
    }

    
}
