/*
 * Carries eight attribute values for XmlSerializer, each public read-write property standing over
 * a private field of the same type. None of the setters checks or converts what it receives.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    public class PolicyAttributeModel
    {
        /// <summary>
        /// The first five elements have no IsNullable setting. A null in any of them is omitted on
        /// write, and a missing element leaves the property null on read.
        /// </summary>
        [XmlElement("POLICY_ATTRIBUTE_ID")]
        public string PolicyAttributeId { get { return _policyAttributeId; } set { _policyAttributeId = value; } }
        [XmlElement("POLICY_ATTRIBUTE_NAME")]
        public string PolicyAttributeName { get { return _policyAttributeName; } set { _policyAttributeName = value; } }
        [XmlElement("POLICY_ATTRIBUTE_CODE")]
        public string PolicyAttributeCode { get { return _policyAttributeCode; } set { _policyAttributeCode = value; } }
        [XmlElement("IS_RADIO")]
        public string IsRadio { get { return _isRadio; } set { _isRadio = value; } }
        [XmlElement("IS_AVAILABLE")]
        public string IsAvailable { get { return _isAvailable; } set { _isAvailable = value; } }
        /// <summary>
        /// SortInfo is an int? with IsNullable, so null is written as &lt;SORT_INFO xsi:nil="true"
        /// /&gt; and the text 3 reads back as 3. A decimal such as 3.5 fails to parse.
        /// </summary>
        [XmlElement(ElementName = "SORT_INFO", IsNullable = true)]
        public int? SortInfo { get { return _sortInfo; } set { _sortInfo = value; } }
        [XmlElement(ElementName = "REMARK_INFO", IsNullable = true)]
        public string RemarkInfo { get { return _remarkInfo; } set { _remarkInfo = value; } }
        [XmlElement(ElementName = "USING_RANGE", IsNullable = true)]
        public string UsingRange { get { return _usingRange; } set { _usingRange = value; } }
        #region Model
        private string _policyAttributeId;
        private string _policyAttributeName;
        private string _policyAttributeCode;
        private string _isRadio;
        private string _isAvailable;
        private int? _sortInfo;
        private string _remarkInfo;
        private string _usingRange;
        #endregion

    }
}
