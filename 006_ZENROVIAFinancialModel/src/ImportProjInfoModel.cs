/*
 * Holds the basic information of one imported project draft as sixteen string properties, each a
 * direct get/set over a private field with no logic. Every member is marked XmlElement with
 * IsNullable=true. XmlSerializer therefore writes a null as a nil element, and reads a nil or
 * missing element back as null.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 导入项目起草方案 -基本信息 modle 
	/// </summary>
    public class ImportProjInfoModel
    {
        private string _projUuid;
        private string _projName;
        private string _purItemCode;
        private string _purItemName;
        /// <summary>
        /// Version and GpmsYear are text, so no numeric range or format is checked.
        /// </summary>
        private string _version;
        private string _productName;
        /// <summary>
        /// IsHomePres and IsDisabled hold flag text as given; nothing converts them to bool.
        /// </summary>
        private string _isHomePres;
        /// <summary>
        /// PerformanceIndex and FeatureAndUse are free text with no length limit in this class.
        /// </summary>
        private string _performanceIndex;
        private string _featureAndUse;
        private string _gpmsYear;
        private string _isDisabled;
        private string _orgsign;
        private string _purUnitId;
        private string _purUnitName;
        private string _remark;
        private string _applyType;

        /// <summary>
        /// Unlike ExecutesituationModel's id, even this id uses IsNullable=true, so a null ProjUuid
        /// still appears in the XML as a nil PROJ_UUID element.
        /// </summary>
        [XmlElement(ElementName = "PROJ_UUID", IsNullable=true)]
        public string ProjUuid
        {
            set { _projUuid = value; }
            get { return _projUuid; }
        }
        [XmlElement(ElementName = "PROJ_NAME", IsNullable=true)]
        public string ProjName
        {
            set { _projName = value; }
            get { return _projName; }
        }
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable=true)]
        public string PurItemCode
        {
            set { _purItemCode = value; }
            get { return _purItemCode; }
        }
        [XmlElement(ElementName = "PUR_ITEM_NAME", IsNullable=true)]
        public string PurItemName
        {
            set { _purItemName = value; }
            get { return _purItemName; }
        }
        [XmlElement(ElementName = "VERSION", IsNullable=true)]
        public string Version
        {
            set { _version = value; }
            get { return _version; }
        }
        [XmlElement(ElementName = "PRODUCT_NAME", IsNullable=true)]
        public string ProductName
        {
            set { _productName = value; }
            get { return _productName; }
        }
        [XmlElement(ElementName = "IS_HOME_PRES", IsNullable=true)]
        public string IsHomePres
        {
            set { _isHomePres = value; }
            get { return _isHomePres; }
        }
        [XmlElement(ElementName = "PERFORMANCE_INDEX", IsNullable=true)]
        public string PerformanceIndex
        {
            set { _performanceIndex = value; }
            get { return _performanceIndex; }
        }
        [XmlElement(ElementName = "FEATURE_AND_USE", IsNullable=true)]
        public string FeatureAndUse
        {
            set { _featureAndUse = value; }
            get { return _featureAndUse; }
        }
        [XmlElement(ElementName = "GPMS_YEAR", IsNullable=true)]
        public string GpmsYear
        {
            set { _gpmsYear = value; }
            get { return _gpmsYear; }
        }
        [XmlElement(ElementName = "IS_DISABLED", IsNullable=true)]
        public string IsDisabled
        {
            set { _isDisabled = value; }
            get { return _isDisabled; }
        }
        [XmlElement(ElementName = "ORGSIGN", IsNullable=true)]
        public string Orgsign
        {
            set { _orgsign = value; }
            get { return _orgsign; }
        }
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable=true)]
        public string PurUnitId
        {
            set { _purUnitId = value; }
            get { return _purUnitId; }
        }
        /// <summary>
        /// PurUnitName is kept beside PurUnitId without any lookup, so the two can drift apart.
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_NAME", IsNullable=true)]
        public string PurUnitName
        {
            set { _purUnitName = value; }
            get { return _purUnitName; }
        }
        [XmlElement(ElementName = "REMARK", IsNullable=true)]
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        [XmlElement(ElementName = "APPLY_TYPE", IsNullable=true)]
        public string ApplyType
        {
            set { _applyType = value; }
            get { return _applyType; }
        }
	}
}
