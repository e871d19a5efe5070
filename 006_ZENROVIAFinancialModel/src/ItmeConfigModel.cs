/*
 * Describes one item configuration record as fifteen properties: fourteen strings and one nullable
 * double. XmlSerializer maps each property to an upper-case element, and each reads or writes its
 * own private field with nothing checked or derived. CONFIG_CODE and CONFIG_NAME are declared
 * without IsNullable, so they vanish from the output when null, whereas the other thirteen are
 * written with xsi:nil. AUDIT_STATE, STATE and IS_AVAILABLE are free strings, so the class allows
 * any state value to follow any other.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 采购品目配置--00030011--model
    /// </summary>
    [Serializable()]
    public class ItmeConfigModel
    {


        /// <summary>
        /// 配置编码
        /// </summary>
        private string _configCode = null;

        /// <summary>
        /// 配置编码
        /// </summary>
        [XmlElement("CONFIG_CODE")]
        public string ConfigCode
        {
            // A null CONFIG_CODE is not written at all. A consumer reading the XML therefore sees
            // the same thing as a document that never had the element.
            get { return _configCode; }
            set { _configCode = value; }
        }

        /// <summary>
        /// 配置名称
        /// </summary>
        private string _configName = null;

        /// <summary>
        /// 配置名称
        /// </summary>
        [XmlElement("CONFIG_NAME")]
        public string ConfigName
        {
            // CONFIG_NAME follows the same rule as CONFIG_CODE: it is omitted when null and left
            // null when absent on input.
            get { return _configName; }
            set { _configName = value; }
        }

        /// <summary>
        /// 采购品目编码
        /// </summary>
        private string _purItemCode = null;

        /// <summary>
        /// 采购品目编码
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            // PUR_ITEM_CODE and PUR_ITEM_VERSION are separate strings, so updating the code leaves
            // the version as it was.
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }

        /// <summary>
        /// 是否可使用
        /// </summary>
        private string _isAvailable = null;

        /// <summary>
        /// 是否可使用
        /// </summary>
        [XmlElement(ElementName = "IS_AVAILABLE", IsNullable = true)]
        public string IsAvailable
        {
            get { return _isAvailable; }
            set { _isAvailable = value; }
        }

        /// <summary>
        /// 填报参考价
        /// </summary>
        private double? _suggestPrivce = null;

        /// <summary>
        /// 填报参考价
        /// </summary>
        [XmlElement(ElementName = "SUGGEST_PRIVCE", IsNullable = true)]
        public double? SuggestPrivce
        {
            // SUGGEST_PRIVCE is spelled this way in both the property and the element name. A
            // document that spells the element any other way will not fill this field.
            get { return _suggestPrivce; }
            // Null and 0 stay distinct for the price: null is written as an xsi:nil element and 0
            // as 0.
            set { _suggestPrivce = value; }
        }

        /// <summary>
        /// 品目属于的部门
        /// </summary>
        private string _orgsign = null;

        /// <summary>
        /// 品目属于的部门
        /// </summary>
        [XmlElement(ElementName = "ORGSIGN", IsNullable = true)]
        public string Orgsign
        {
            get { return _orgsign; }
            set { _orgsign = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _remarkInfo = null;

        /// <summary>
        /// 备注
        /// </summary>
        [XmlElement(ElementName = "REMARK_INFO", IsNullable = true)]
        public string RemarkInfo
        {
            get { return _remarkInfo; }
            set { _remarkInfo = value; }
        }

        /// <summary>
        /// 配置类型
        /// </summary>
        private string _configType = null;

        /// <summary>
        /// 配置类型
        /// </summary>
        [XmlElement(ElementName = "CONFIG_TYPE", IsNullable = true)]
        public string ConfigType
        {
            get { return _configType; }
            set { _configType = value; }
        }

        /// <summary>
        /// 配置角色
        /// </summary>
        private string _deptConfigType = null;

        /// <summary>
        /// 配置角色
        /// </summary>
        [XmlElement(ElementName = "DEPT_CONFIG_TYPE", IsNullable = true)]
        public string DeptConfigType
        {
            // DEPT_CONFIG_TYPE and CONFIG_TYPE are unrelated strings to this class, and no
            // combination of the two is rejected.
            get { return _deptConfigType; }
            set { _deptConfigType = value; }
        }

        /// <summary>
        /// 重大情况
        /// </summary>
        private string _specialRemark = null;

        /// <summary>
        /// 重大情况
        /// </summary>
        [XmlElement(ElementName = "SPECIAL_REMARK", IsNullable = true)]
        public string SpecialRemark
        {
            get { return _specialRemark; }
            set { _specialRemark = value; }
        }

        /// <summary>
        /// 审核状况
        /// </summary>
        private string _auditState = null;

        /// <summary>
        /// 审核状况
        /// </summary>
        [XmlElement(ElementName = "AUDIT_STATE", IsNullable = true)]
        public string AuditState
        {
            // AUDIT_STATE and STATE are held independently, so setting one never changes or checks
            // the other.
            get { return _auditState; }
            set { _auditState = value; }
        }

        /// <summary>
        /// 确认状况
        /// </summary>
        private string _state = null;

        /// <summary>
        /// 确认状况
        /// </summary>
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 采购版本号
        /// </summary>
        private string _purItemVersion = null;

        /// <summary>
        /// 采购版本号
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_VERSION", IsNullable = true)]
        public string PurItemVersion
        {
            get { return _purItemVersion; }
            set { _purItemVersion = value; }
        }



        /// <summary>
        /// 配置操作人电话
        /// </summary>
        private string _configPhone = null;

        /// <summary>
        /// 配置操作人电话
        /// </summary>
        [XmlElement(ElementName = "CONFIG_PHONE", IsNullable = true)]
        public string ConfigPhone
        {
            // CONFIG_PHONE is a string, so leading zeros and separators survive untouched.
            get { return _configPhone; }
            set { _configPhone = value; }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        private string _configContact = null;

        /// <summary>
        /// 联系人
        /// </summary>
        [XmlElement(ElementName = "CONFIG_CONTACT", IsNullable = true)]
        public string ConfigContact
        {
            get { return _configContact; }
            // The setter stores the contact value unchanged, and null is written as a nil
            // CONFIG_CONTACT element.
            set { _configContact = value; }
        }
    }
}
