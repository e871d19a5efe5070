/*
 * Holds one brand record as plain get/set properties over private fields, each bound to an
 * upper-case XML element name for XmlSerializer. The class has no logic, validation or link
 * between fields. Deserialization fills the fields from matching elements, and serialization
 * writes them back in declaration order.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    ///<summary>
    /// BcGoodsBrandModel
    ///</summary> 
    public class BcGoodsBrandModel
    {
        #region Model
        
        private string _brandId;
        
        /// <summary>
        /// BrandId has no IsNullable setting, so a null BrandId is left out of the serialized XML
        /// entirely. The other properties below write an empty element marked xsi:nil="true"
        /// instead. Reading either form back yields null.
        /// </summary>
        [XmlElement("BRAND_ID")]
        public string BrandId
        {
            get { return _brandId; }
            set { _brandId = value; }
        }
        
        private string _brandZhName;
        
        [XmlElement(ElementName = "BRAND_ZH_NAME", IsNullable = true)]
        public string BrandZhName
        {
            get { return _brandZhName; }
            set { _brandZhName = value; }
        }
        
        private string _brandEnName;
        
        [XmlElement(ElementName = "BRAND_EN_NAME", IsNullable = true)]
        public string BrandEnName
        {
            get { return _brandEnName; }
            set { _brandEnName = value; }
        }
        
        private string _brandAbbr;
        
        [XmlElement(ElementName = "BRAND_ABBR", IsNullable = true)]
        public string BrandAbbr
        {
            get { return _brandAbbr; }
            set { _brandAbbr = value; }
        }
        
        private string _brandImg;
        
        [XmlElement(ElementName = "BRAND_IMG", IsNullable = true)]
        public string BrandImg
        {
            get { return _brandImg; }
            set { _brandImg = value; }
        }
        
        private string _remarkInfo;
        
        [XmlElement(ElementName = "REMARK_INFO", IsNullable = true)]
        public string RemarkInfo
        {
            get { return _remarkInfo; }
            set { _remarkInfo = value; }
        }
        
        private string _brandCode;
        
        [XmlElement(ElementName = "BRAND_CODE", IsNullable = true)]
        public string BrandCode
        {
            get { return _brandCode; }
            set { _brandCode = value; }
        }
        
        private string _brandYear;
        
        /// <summary>
        /// The year is held as text, so no range or format check happens here; "2015" and "abc"
        /// both round-trip unchanged.
        /// </summary>
        [XmlElement(ElementName = "BRAND_YEAR", IsNullable = true)]
        public string BrandYear
        {
            get { return _brandYear; }
            set { _brandYear = value; }
        }
        
        private string _isAvailable;
        
        /// <summary>
        /// Availability is a string rather than a bool, so any text, including an empty string, is
        /// accepted and passed through as written.
        /// </summary>
        [XmlElement(ElementName = "IS_AVAILABLE", IsNullable = true)]
        public string IsAvailable
        {
            get { return _isAvailable; }
            set { _isAvailable = value; }
        }
        
        private string _dirUuid;
        
        [XmlElement(ElementName = "DIR_UUID", IsNullable = true)]
        public string DirUuid
        {
            get { return _dirUuid; }
            set { _dirUuid = value; }
        }
        
        private string _manufName;
        
        [XmlElement(ElementName = "MANUF_NAME", IsNullable = true)]
        public string ManufName
        {
            get { return _manufName; }
            set { _manufName = value; }
        }
        
        #endregion Model
    }
}
