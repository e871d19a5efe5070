/*
 * Holds one row of base data: an id, the id of its type, a name, a code and an availability flag,
 * all strings. STA_BASE_DATA_TYPE_ID is the same element name StaBaseDataType2015Model uses, but
 * nothing here loads or checks that type. StaBaseDataId alone uses the short XmlElement form and
 * is omitted when null.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 2015基础数据表
	/// </summary>
    public class StaBaseData2015Model
    {
        private string _staBaseDataId;
        private string _staBaseDataTypeId;
        private string _dataName;
        private string _dataCode;
        private string _isAvailable;

        [XmlElement("STA_BASE_DATA_ID")]
        public string StaBaseDataId
        {
            set { _staBaseDataId = value; }
            get { return _staBaseDataId; }
        }
        [XmlElement(ElementName = "STA_BASE_DATA_TYPE_ID", IsNullable=true)]
        public string StaBaseDataTypeId
        {
            set { _staBaseDataTypeId = value; }
            get { return _staBaseDataTypeId; }
        }
        [XmlElement(ElementName = "DATA_NAME", IsNullable=true)]
        public string DataName
        {
            set { _dataName = value; }
            get { return _dataName; }
        }
        [XmlElement(ElementName = "DATA_CODE", IsNullable=true)]
        public string DataCode
        {
            set { _dataCode = value; }
            get { return _dataCode; }
        }
        /// <summary>
        /// IsAvailable is text, not bool, so its value passes through unchanged.
        /// </summary>
        [XmlElement(ElementName = "IS_AVAILABLE", IsNullable=true)]
        public string IsAvailable
        {
            set { _isAvailable = value; }
            get { return _isAvailable; }
        }
    }
}
