/*
 * Holds one attachment record as plain strings mapped by XmlSerializer to upper-case elements; a
 * null AppInfoCode is dropped, while any other null field is written as a nil element.
 */
namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 供应商申请书信息附件对象
    /// </summary>
    public class ApplicationInfoModel
    {

        #region getter&setter

       
        /// <summary>
        /// Without IsNullable, a null value here is left out of the XML entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElement("APP_INFO_CODE")]
        public string AppInfoCode { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "APPLICATION_CODE", IsNullable = true)]
        public string ApplicationCode { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "ITME_CODE", IsNullable = true)]
        public string ItmeCode { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "EXPLAIN_INFO", IsNullable = true)]
        public string ExplainInfo { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "APP_CONTENT", IsNullable = true)]
        public string AppContent { get; set; }

        #endregion
    }
}
