/*
 * Holds the registration record of one agency as string properties mapped to XML elements. It
 * covers identity, approving and certifying bodies, contacts, address, filing details, and status
 * and type codes. No property validates or converts its value, so phone numbers, the filing date
 * and the numeric codes are kept exactly as given. AgencyCode is the only element without
 * IsNullable, so a null code omits it, while every other null property becomes an xsi:nil element.
 * SocialAgencyJglbRelationModel uses the same AGENCY_CODE element name.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 社会代理机构
    /// </summary>
    public class SocialAgencyModel
    {
        /// <summary>
        /// Because this XmlElement has no IsNullable setting, a null AgencyCode leaves AGENCY_CODE
        /// out of the output altogether.
        /// </summary>
        private string _agencyCode;
        /// <summary>
        /// 机构编码
        /// </summary>		
        [XmlElement("AGENCY_CODE")]
        public string AgencyCode
        {
            get { return _agencyCode; }
            set { _agencyCode = value; }
        }
        private string _orgName;
        /// <summary>
        /// 单位名称
        /// </summary>		
        [XmlElement(ElementName = "ORG_NAME",IsNullable = true)]
        public string OrgName
        {
            get { return _orgName; }
            set { _orgName = value; }
        }
        /// <summary>
        /// OrgApproveCred and OrgConfirmCred are plain text fields, and no lookup is made against
        /// other records here.
        /// </summary>
        private string _orgApproveCred;
        /// <summary>
        /// 批准成立的监督管理机关
        /// </summary>		
        [XmlElement(ElementName = "ORG_APPROVE_CRED",IsNullable = true)]
        public string OrgApproveCred
        {
            get { return _orgApproveCred; }
            set { _orgApproveCred = value; }
        }
        private string _orgConfirmCred;
        /// <summary>
        /// 资格认定机关
        /// </summary>		
        [XmlElement(ElementName = "ORG_CONFIRM_CRED",IsNullable = true)]
        public string OrgConfirmCred
        {
            get { return _orgConfirmCred; }
            set { _orgConfirmCred = value; }
        }
        private string _orgUnitperson;
        /// <summary>
        /// 单位负责人
        /// </summary>		
        [XmlElement(ElementName = "ORG_UNITPERSON",IsNullable = true)]
        public string OrgUnitperson
        {
            get { return _orgUnitperson; }
            set { _orgUnitperson = value; }
        }
        /// <summary>
        /// OrgUnitperson, OrgLinkman and OrgPerson are three separate name fields and are never
        /// copied from one another.
        /// </summary>
        private string _orgLinkman;
        /// <summary>
        /// 联系人
        /// </summary>		
        [XmlElement(ElementName = "ORG_LINKMAN",IsNullable = true)]
        public string OrgLinkman
        {
            get { return _orgLinkman; }
            set { _orgLinkman = value; }
        }
        /// <summary>
        /// OrgTel, OrgMoble and OrgFax are strings, so leading zeros, plus signs and separators
        /// survive serialization unchanged.
        /// </summary>
        private string _orgTel;
        /// <summary>
        /// 联系电话
        /// </summary>		
        [XmlElement(ElementName = "ORG_TEL",IsNullable = true)]
        public string OrgTel
        {
            get { return _orgTel; }
            set { _orgTel = value; }
        }
        private string _orgMoble;
        /// <summary>
        /// 手机号
        /// </summary>		
        [XmlElement(ElementName = "ORG_MOBLE",IsNullable = true)]
        public string OrgMoble
        {
            get { return _orgMoble; }
            set { _orgMoble = value; }
        }
        private string _orgFax;
        /// <summary>
        /// 传真
        /// </summary>		
        [XmlElement(ElementName = "ORG_FAX",IsNullable = true)]
        public string OrgFax
        {
            get { return _orgFax; }
            set { _orgFax = value; }
        }
        /// <summary>
        /// OrgUrl, OrgEmail and OrgZip are stored without any format check.
        /// </summary>
        private string _orgUrl;
        /// <summary>
        /// 单位网址
        /// </summary>		
        [XmlElement(ElementName = "ORG_URL",IsNullable = true)]
        public string OrgUrl
        {
            get { return _orgUrl; }
            set { _orgUrl = value; }
        }
        private string _orgEmail;
        /// <summary>
        /// 电子邮箱
        /// </summary>		
        [XmlElement(ElementName = "ORG_EMAIL",IsNullable = true)]
        public string OrgEmail
        {
            get { return _orgEmail; }
            set { _orgEmail = value; }
        }
        private string _orgZip;
        /// <summary>
        /// 邮政编码
        /// </summary>		
        [XmlElement(ElementName = "ORG_ZIP",IsNullable = true)]
        public string OrgZip
        {
            get { return _orgZip; }
            set { _orgZip = value; }
        }
        private string _orgAddress;
        /// <summary>
        /// 单位地址
        /// </summary>		
        [XmlElement(ElementName = "ORG_ADDRESS",IsNullable = true)]
        public string OrgAddress
        {
            get { return _orgAddress; }
            set { _orgAddress = value; }
        }
        private string _orgPerson;
        /// <summary>
        /// 经办人
        /// </summary>		
        [XmlElement(ElementName = "ORG_PERSON",IsNullable = true)]
        public string OrgPerson
        {
            get { return _orgPerson; }
            set { _orgPerson = value; }
        }
        /// <summary>
        /// OrgTime is a string, not DateTime?, so the filing date is never parsed, and an
        /// unparseable value does not make deserialization fail.
        /// </summary>
        private string _orgTime;
        /// <summary>
        /// 填报日期
        /// </summary>		
        [XmlElement(ElementName = "ORG_TIME",IsNullable = true)]
        public string OrgTime
        {
            get { return _orgTime; }
            set { _orgTime = value; }
        }
        private string _orgRemark;
        /// <summary>
        /// 备注
        /// </summary>		
        [XmlElement(ElementName = "ORG_REMARK",IsNullable = true)]
        public string OrgRemark
        {
            get { return _orgRemark; }
            set { _orgRemark = value; }
        }
        /// <summary>
        /// Orgsign is text, so a code outside the documented ones is kept as given rather than
        /// rejected.
        /// </summary>
        private string _orgsign;
        /// <summary>
        /// 是否有效 0 未导入(编辑) 1代表添加 2代表修改
        /// </summary>		
        [XmlElement(ElementName = "ORGSIGN",IsNullable = true)]
        public string Orgsign
        {
            get { return _orgsign; }
            set { _orgsign = value; }
        }
        /// <summary>
        /// State is free text, and this class enforces no enabled or disabled value.
        /// </summary>
        private string _state;
        /// <summary>
        /// 状态（可用停用）
        /// </summary>		
        [XmlElement(ElementName = "STATE",IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// OrgType is a string holding a single code. The four values listed in its comment are not
        /// checked here, and "1" stays text, not a number.
        /// </summary>
        private string _orgType;
        /// <summary>
        /// 机构类型（1，集中采购机构2，招标代理机构3，政府采购中介机构4，法院拍卖机构）
        /// </summary>		
        [XmlElement(ElementName = "ORG_TYPE",IsNullable = true)]
        public string OrgType
        {
            get { return _orgType; }
            set { _orgType = value; }
        }
    }
}
