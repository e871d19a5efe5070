/*
 * Holds one directory configuration record as five plain string properties, which XmlSerializer
 * maps to upper-case elements such as CONFIG_INFO_CODE. Each property reads and writes its own
 * private field with no checks. Any string a caller or the deserializer supplies, including null
 * or empty, is kept unchanged. The class has no XmlRoot attribute, so a standalone instance is
 * written under a root element named after the class.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 目录配置信息--00050015--model
    /// </summary>
    [Serializable()]
    public class DirConfigInfoModel
    {


        /// <summary>
        /// 目录配置信息编码
        /// </summary>
        private string _configInfoCode = null;

        /// <summary>
        /// 目录配置信息编码
        /// </summary>
        [XmlElement("CONFIG_INFO_CODE")]
        public string ConfigInfoCode
        {
            // CONFIG_INFO_CODE is declared without IsNullable, so a null value produces no element
            // at all. The other four properties write an element marked xsi:nil instead.
            get { return _configInfoCode; }
            set { _configInfoCode = value; }
        }

        /// <summary>
        /// 采购配置目录信息编码
        /// </summary>
        private string _configNameCode = null;

        /// <summary>
        /// 采购配置目录信息编码
        /// </summary>
        [XmlElement(ElementName = "CONFIG_NAME_CODE", IsNullable = true)]
        public string ConfigNameCode
        {
            // When CONFIG_NAME_CODE is missing from the input, the setter is not called and the
            // field keeps its null initializer.
            get { return _configNameCode; }
            set { _configNameCode = value; }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        private string _configVersion = null;

        /// <summary>
        /// 版本号
        /// </summary>
        [XmlElement(ElementName = "CONFIG_VERSION", IsNullable = true)]
        public string ConfigVersion
        {
            get { return _configVersion; }
            set { _configVersion = value; }
        }

        /// <summary>
        /// 选配要素编码
        /// </summary>
        private string _itemElementCode = null;

        /// <summary>
        /// 选配要素编码
        /// </summary>
        [XmlElement(ElementName = "ITEM_ELEMENT_CODE", IsNullable = true)]
        public string ItemElementCode
        {
            get { return _itemElementCode; }
            set { _itemElementCode = value; }
        }

        /// <summary>
        /// 选配下要素内容 
        /// </summary>
        private string _configInfoValue = null;

        /// <summary>
        /// 选配下要素内容 
        /// </summary>
        [XmlElement(ElementName = "CONFIG_INFO_VALUE", IsNullable = true)]
        public string ConfigInfoValue
        {
            get { return _configInfoValue; }
            set { _configInfoValue = value; }
        }
    }
}
