/*
 * Holds one organization record of four strings, which XmlSerializer reads and writes as the ID,
 * CEN_ORG_NAME, CEN_ORG_TYPE and ORG_CODE elements.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// A null Id is left out of the output, while the other three properties are written as empty
    /// xsi:nil elements when null.
    /// </summary>
    public class CenOrgTypeModel
    {
        /// <summary>
        /// ID
        /// </summary>
        [XmlElement("ID")]
        public string Id { get; set; }
        /// <summary>
        /// 预决算机构名称
        /// </summary>
        [XmlElement(ElementName = "CEN_ORG_NAME",IsNullable = true)]
        public string CenOrgName { get; set; }
        /// <summary>
        /// 预决算机构类型
        /// </summary>
        [XmlElement(ElementName = "CEN_ORG_TYPE", IsNullable = true)]
        public string CenOrgType { get; set; }
        /// <summary>
        /// 预决算机构编码
        /// </summary>
        [XmlElement(ElementName = "ORG_CODE",IsNullable = true)]
        public string OrgCode { get; set; }
    }
}
