/*
 * Carries one configuration option value for an item element, mapped by XmlSerializer to
 * upper-case element names; all five members are plain strings with no checks.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    public class ItemElementParameterModel
    {
        /// <summary>
        /// 配置信息选项编码
        /// </summary>
        private string _parameterCode;
        /// <summary>
        /// This member and the others here set no IsNullable, so a null value is left out of the
        /// XML rather than written as a nil element.
        /// </summary>
        [XmlElement("PARAMETER_CODE")]
        public string ParameterCode
        {
            get { return _parameterCode; }
            set { _parameterCode = value; }
        }
          


        /// <summary>
        /// 配置物品要素编码
        /// </summary>
        private string _itemElementCode;
        [XmlElement("ITEM_ELEMENT_CODE")]
        public string ItemElementCode
        {
            get { return _itemElementCode; }
            set { _itemElementCode = value; }
        }
         

        /// <summary>
        /// 配置信息选项值
        /// </summary>
        private string _parameterValue;
        [XmlElement("PARAMETER_VALUE")]
        public string ParameterValue
        {
            get { return _parameterValue; }
            set { _parameterValue = value; }
        }

        /// <summary>
        /// 配置类型（cur固定物品|service服务物品）
        /// </summary>
        private string _configType;
        [XmlElement("CONFIG_TYPE")]
        public string ConfigType
        {
            get { return _configType; }
            set { _configType = value; }
        }

        /// <summary>
        /// 是否属于办公必备（0非办公必备1办公必备）
        /// </summary>
        private string _status;
        /// <summary>
        /// Holds the flag as text; nothing here rejects values other than "0" or "1".
        /// </summary>
        [XmlElement("STATUS")]
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
    }
}
