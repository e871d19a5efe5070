/*
 * Carries one code with an optional validity window, a string availability flag and remarks,
 * mapped to XML elements by XmlSerializer; no member checks another.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{

    public class ItmeInfoModel
    {

        private string _itemInfoCode;

        private DateTime? _startDate = null;

        private DateTime? _endDate = null;

        private string _isAvailable;

        private string _remarkInfo;

        /// <summary>
        /// Without IsNullable, a null ItemInfoCode is dropped from the XML rather than written as a
        /// nil element.
        /// </summary>
        [XmlElement("ITEM_INFO_CODE")]
        public string ItemInfoCode
        {
            get { return _itemInfoCode; }
            set { _itemInfoCode = value; }
        }

        /// <summary>
        /// StartDate and EndDate are independent, and nothing here keeps EndDate after StartDate or
        /// compares either one to IsAvailable.
        /// </summary>
        [XmlElement(ElementName = "START_DATE", IsNullable = true)]
        public DateTime? StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        [XmlElement(ElementName = "END_DATE", IsNullable = true)]
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        [XmlElement(ElementName = "IS_AVAILABLE", IsNullable = true)]
        public string IsAvailable
        {
            get { return _isAvailable; }
            set { _isAvailable = value; }
        }

        [XmlElement(ElementName = "REMARK_INFO", IsNullable = true)]
        public string RemarkInfo
        {
            get { return _remarkInfo; }
            set { _remarkInfo = value; }
        }
    }
}
