/*
 * Represents one selectable item under a policy attribute setting, serialized by XmlSerializer
 * with each property mapped to the element named in its XmlElement attribute. Accessors only pass
 * values through their backing fields. PolicyAttributeId points an item at its parent setting, and
 * SortInfo carries an ordering number.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 属性条目
    /// </summary>
    public class AttributeItmeModel
    {
        /// <summary>
        /// Since no IsNullable is set, a null code leaves the ATTR_ITME_CODE element out, while
        /// every other property in this class writes xsi:nil instead.
        /// </summary>
        private string _attrItmeCode;
        /// <summary>
        /// 主键
        /// </summary>
        [XmlElement("ATTR_ITME_CODE")]
        public string AttrItmeCode
        {
            get { return _attrItmeCode; }
            set { _attrItmeCode = value; }
        }

        private string _policyAttributeId;
        /// <summary>
        /// 属性设置编码
        /// </summary>
        [XmlElement(ElementName = "POLICY_ATTRIBUTE_ID", IsNullable = true)]
        public string PolicyAttributeId
        {
            get { return _policyAttributeId; }
            set { _policyAttributeId = value; }
        }

        private string _attrItmeName;
        /// <summary>
        /// 属性内容
        /// </summary>
        [XmlElement(ElementName = "ATTR_ITME_NAME", IsNullable = true)]
        public string AttrItmeName
        {
            get { return _attrItmeName; }
            set { _attrItmeName = value; }
        }

        /// <summary>
        /// Stored as raw text. The summary treats null, empty and "0" alike as not default and "1"
        /// as default, but no normalization happens here, so readers of this value must handle all
        /// three forms.
        /// </summary>
        private string _isDefult;
        /// <summary>
        /// 是否是否默认调用值（0=不是和空都是不默认，1=默认；）
        /// </summary>
        [XmlElement(ElementName = "IS_DEFULT", IsNullable = true)]
        public string IsDefult
        {
            get { return _isDefult; }
            set { _isDefult = value; }
        }

        /// <summary>
        /// A null sort value serializes as an xsi:nil SORT_INFO element, so readers must expect an
        /// element that carries no number.
        /// </summary>
        private int? _sortInfo = null;
        /// <summary>
        /// 排序
        /// </summary>
        [XmlElement(ElementName = "SORT_INFO", IsNullable = true)]
        public int? SortInfo
        {
            get { return _sortInfo; }
            set { _sortInfo = value; }
        }

        private string _remarkInfo;
        /// <summary>
        /// 备注
        /// </summary>
        [XmlElement(ElementName = "REMARK_INFO", IsNullable = true)]
        public string RemarkInfo
        {
            get { return _remarkInfo; }
            set { _remarkInfo = value; }
        }
    }
}
