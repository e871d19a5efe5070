/*
 * Links one agency, by AgencyCode, to one base-data item, by BaseDataId, under its own RelationId
 * key. An agency with several categories therefore needs one instance per category. All three
 * elements carry IsNullable, so null values are written as xsi:nil.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 代理机构机构类别关系表
    /// </summary>
    public class SocialAgencyJglbRelationModel
    {
        private string _relationId;
        /// <summary>
        /// 主键
        /// </summary>		
        [XmlElement(ElementName = "RELATION_ID",IsNullable = true)]
        public string RelationId
        {
            get { return _relationId; }
            set { _relationId = value; }
        }
        /// <summary>
        /// AgencyCode uses the same AGENCY_CODE element name as SocialAgencyModel.
        /// </summary>
        private string _agencyCode;
        /// <summary>
        /// 社会代理机构编码
        /// </summary>		
        [XmlElement(ElementName = "AGENCY_CODE",IsNullable = true)]
        public string AgencyCode
        {
            get { return _agencyCode; }
            set { _agencyCode = value; }
        }
        private string _baseDataId;
        /// <summary>
        /// 基础数据项ID
        /// </summary>		
        [XmlElement(ElementName = "BASE_DATA_ID",IsNullable = true)]
        public string BaseDataId
        {
            get { return _baseDataId; }
            set { _baseDataId = value; }
        }
    }
}
