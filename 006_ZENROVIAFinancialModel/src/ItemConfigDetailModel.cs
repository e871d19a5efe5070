/*
 * Holds one configuration value for an item. It stores codes that point at a configuration item,
 * an element and a sub-element, plus the value text itself. ConfigDetailCode and ItemElementCode
 * are written only when non-null, while the other four properties produce xsi:nil elements when
 * null.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 配置表信息表
    /// </summary>
    public class ItemConfigDetailModel
    {
        private string _configDetailCode;
        /// <summary>
        /// 配置值编码
        /// </summary>		
        [XmlElement("CONFIG_DETAIL_CODE")]
        public string ConfigDetailCode
        {
            get { return _configDetailCode; }
            set { _configDetailCode = value; }
        }
        private string _configCode;
        /// <summary>
        /// 配置项编码	
        /// </summary>		
        [XmlElement(ElementName = "CONFIG_CODE",IsNullable = true)]
        public string ConfigCode
        {
            get { return _configCode; }
            set { _configCode = value; }
        }
        /// <summary>
        /// ItemElementCode and SecondItemElementCode are two plain codes, and the class does not
        /// check that the second belongs to the first.
        /// </summary>
        private string _itemElementCode;
        /// <summary>
        /// 配置项元素编码tb_item_element_info表
        /// </summary>		
        [XmlElement("ITEM_ELEMENT_CODE")]
        public string ItemElementCode
        {
            get { return _itemElementCode; }
            set { _itemElementCode = value; }
        }
        /// <summary>
        /// ConfigInfoValue is stored as raw text whatever the kind of configuration item, so
        /// numeric or option values are not parsed here.
        /// </summary>
        private string _configInfoValue;
        /// <summary>
        /// 配置项值
        /// </summary>		
        [XmlElement(ElementName = "CONFIG_INFO_VALUE",IsNullable = true)]
        public string ConfigInfoValue
        {
            get { return _configInfoValue; }
            set { _configInfoValue = value; }
        }
        /// <summary>
        /// ParameterCode is nullable in XML and is kept independently of ConfigCode.
        /// </summary>
        private string _parameterCode;
        /// <summary>
        /// 参数编码
        /// </summary>		
        [XmlElement(ElementName = "PARAMETER_CODE",IsNullable = true)]
        public string ParameterCode
        {
            get { return _parameterCode; }
            set { _parameterCode = value; }
        }
        private string _secondItemElementCode;
        /// <summary>
        /// 配置项元素编码tb_item_element_info表对应的子集
        /// </summary>		
        [XmlElement(ElementName = "SECOND_ITEM_ELEMENT_CODE",IsNullable = true)]
        public string SecondItemElementCode
        {
            get { return _secondItemElementCode; }
            set { _secondItemElementCode = value; }
        }
    }
}
