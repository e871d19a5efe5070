/*
 * Holds one base data type entry (id, name, code and remark) as strings for XmlSerializer.
 * StaBaseData2015Model uses the same element name, STA_BASE_DATA_TYPE_ID, for its type id. The id
 * uses the short XmlElement form and is omitted when null; the other three are written as nil
 * elements.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 2015基础数据类型表
	/// </summary>
    public class StaBaseDataType2015Model
    {
        private string _staBaseDataTypeId;
        private string _staBaseDataTypeName;
        private string _staBaseDataTypeCode;
        private string _remarkInfo;

        [XmlElement("STA_BASE_DATA_TYPE_ID")]
        public string StaBaseDataTypeId
        {
            set { _staBaseDataTypeId = value; }
            get { return _staBaseDataTypeId; }
        }
        [XmlElement(ElementName = "STA_BASE_DATA_TYPE_NAME", IsNullable=true)]
        public string StaBaseDataTypeName
        {
            set { _staBaseDataTypeName = value; }
            get { return _staBaseDataTypeName; }
        }
        [XmlElement(ElementName = "STA_BASE_DATA_TYPE_CODE", IsNullable=true)]
        public string StaBaseDataTypeCode
        {
            set { _staBaseDataTypeCode = value; }
            get { return _staBaseDataTypeCode; }
        }
        [XmlElement(ElementName = "REMARK_INFO", IsNullable=true)]
        public string RemarkInfo
        {
            set { _remarkInfo = value; }
            get { return _remarkInfo; }
        }
    }
}
