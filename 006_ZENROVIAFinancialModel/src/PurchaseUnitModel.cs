/*
 * Describes one purchasing unit as a flat set of string properties, each mapped by XmlSerializer
 * to one upper-case XML element. A unit carries ParentUnitId, OrgGrade, OrgPath and IsLeaf, so a
 * hierarchy can be rebuilt from a flat list, but the class neither builds nor checks it. Every
 * property except PurUnitId is marked IsNullable, so a null value is written as an empty element
 * with xsi:nil set rather than dropped. Values that look numeric, such as PsrsonNum, are kept as
 * text.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 实体类PurchaseUnit 
    /// </summary>
    public class PurchaseUnitModel
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object before it
        /// fills in properties from the XML.
        /// </summary>
        public PurchaseUnitModel()
        { }
        #region Model
        string _purUnitId;
        /// <summary>
        /// PurUnitId is the one element without IsNullable. When it is null the element is left out
        /// on write, and a missing element on read leaves it null, so code that relies on it must
        /// check for null.
        /// </summary>
        [XmlElement("PUR_UNIT_ID")]
        public string PurUnitId
        {
            get { return _purUnitId; }
            set { _purUnitId = value; }
        }

        /// <summary>
        /// 机构代码
        /// </summary>
        string _orgCode;
        [XmlElement(ElementName = "ORG_CODE", IsNullable = true)]
        public string OrgCode
        {
            get { return _orgCode; }
            set { _orgCode = value; }
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        string _unitName;
        [XmlElement(ElementName = "UNIT_NAME", IsNullable = true)]
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }

        /// <summary>
        /// 机构级次
        /// </summary>
        string _orgGrade;
        /// <summary>
        /// OrgGrade is stored as text. If it holds digits, comparing it as a string puts "10"
        /// before "9", so parse it first when numeric order matters.
        /// </summary>
        [XmlElement(ElementName = "ORG_GRADE", IsNullable = true)]
        public string OrgGrade
        {
            get { return _orgGrade; }
            set { _orgGrade = value; }
        }

        /// <summary>
        /// 电话号
        /// </summary>
        string _telephonNo;
        /// <summary>
        /// TELEPHON_NO is matched literally on read and write, like every element name in this
        /// class.
        /// </summary>
        [XmlElement(ElementName = "TELEPHON_NO", IsNullable = true)]
        public string TelephonNo
        {
            get { return _telephonNo; }
            set { _telephonNo = value; }
        }

        /// <summary>
        /// 传真号
        /// </summary>
        string _faxNo;
        [XmlElement(ElementName = "FAX_NO", IsNullable = true)]
        public string FaxNo
        {
            get { return _faxNo; }
            set { _faxNo = value; }
        }

        /// <summary>
        /// 机构级次排序用长度不足的前后用0补齐
        /// </summary>
        string _orgPath;
        /// <summary>
        /// The setter stores OrgPath exactly as given. The zero padding named in the summary is not
        /// added here and must be done before the value is assigned.
        /// </summary>
        [XmlElement(ElementName = "ORG_PATH", IsNullable = true)]
        public string OrgPath
        {
            get { return _orgPath; }
            set { _orgPath = value; }
        }

        /// <summary>
        /// 父单位ID
        /// </summary>
        string _parentUnitId;
        /// <summary>
        /// ParentUnitId is plain text. No check here ties it to an existing unit or stops a unit
        /// from naming itself as its parent.
        /// </summary>
        [XmlElement(ElementName = "PARENT_UNIT_ID", IsNullable = true)]
        public string ParentUnitId
        {
            get { return _parentUnitId; }
            set { _parentUnitId = value; }
        }

        /// <summary>
        /// 单位类型
        /// </summary>
        string _orgProp;
        [XmlElement(ElementName = "ORG_PROP", IsNullable = true)]
        public string OrgProp
        {
            get { return _orgProp; }
            set { _orgProp = value; }
        }

        /// <summary>
        /// 单位隶属关系
        /// </summary>
        string _relation;
        /// <summary>
        /// Relation and RelationGrade are separate values; setting one does not update the other.
        /// </summary>
        [XmlElement(ElementName = "RELATION", IsNullable = true)]
        public string Relation
        {
            get { return _relation; }
            set { _relation = value; }
        }

        /// <summary>
        /// 单位级别
        /// </summary>
        string _relationGrade;
        [XmlElement(ElementName = "RELATION_GRADE", IsNullable = true)]
        public string RelationGrade
        {
            get { return _relationGrade; }
            set { _relationGrade = value; }
        }

        /// <summary>
        /// 所属地区
        /// </summary>
        string _region;
        [XmlElement(ElementName = "REGION", IsNullable = true)]
        public string Region
        {
            get { return _region; }
            set { _region = value; }
        }

        /// <summary>
        /// 邮编
        /// </summary>
        string _postcode;
        [XmlElement(ElementName = "POSTCODE", IsNullable = true)]
        public string Postcode
        {
            get { return _postcode; }
            set { _postcode = value; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        string _address;
        /// <summary>
        /// Address and Postcode are neither formatted nor checked against each other.
        /// </summary>
        [XmlElement(ElementName = "ADDRESS", IsNullable = true)]
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// 机构标识
        /// </summary>
        string _orgsign;
        /// <summary>
        /// The element name ORGSIGN has no underscore, unlike its neighbours, and must stay exactly
        /// so to match the XML.
        /// </summary>
        [XmlElement(ElementName = "ORGSIGN", IsNullable = true)]
        public string Orgsign
        {
            get { return _orgsign; }
            set { _orgsign = value; }
        }

        /// <summary>
        /// 机构类型
        /// </summary>
        string _orgType;
        [XmlElement(ElementName = "ORG_TYPE", IsNullable = true)]
        public string OrgType
        {
            get { return _orgType; }
            set { _orgType = value; }
        }

        /// <summary>
        /// 单位人数
        /// </summary>
        string _psrsonNum;
        /// <summary>
        /// PSRSON_NUM must be kept exactly as spelled, because XmlSerializer matches element names
        /// character for character and a changed name leaves the property null on read. The count
        /// is text, so content that is not a number passes through unchecked.
        /// </summary>
        [XmlElement(ElementName = "PSRSON_NUM", IsNullable = true)]
        public string PsrsonNum
        {
            get { return _psrsonNum; }
            set { _psrsonNum = value; }
        }

        /// <summary>
        /// 法人代表
        /// </summary>
        string _responsiblePerson;
        [XmlElement(ElementName = "RESPONSIBLE_PERSON", IsNullable = true)]
        public string ResponsiblePerson
        {
            get { return _responsiblePerson; }
            set { _responsiblePerson = value; }
        }

        /// <summary>
        /// 法人代表电话
        /// </summary>
        string _responsiblePersonTel;
        [XmlElement(ElementName = "RESPONSIBLE_PERSON_TEL", IsNullable = true)]
        public string ResponsiblePersonTel
        {
            get { return _responsiblePersonTel; }
            set { _responsiblePersonTel = value; }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        string _linkPerson;
        /// <summary>
        /// LinkPerson and the four LINK_PERSON_* contact values are independent strings. Any of
        /// them may be null and is then written as a nil element.
        /// </summary>
        [XmlElement(ElementName = "LINK_PERSON", IsNullable = true)]
        public string LinkPerson
        {
            get { return _linkPerson; }
            set { _linkPerson = value; }
        }

        /// <summary>
        /// 联系人电话
        /// </summary>
        string _linkPersonTel;
        [XmlElement(ElementName = "LINK_PERSON_TEL", IsNullable = true)]
        public string LinkPersonTel
        {
            get { return _linkPersonTel; }
            set { _linkPersonTel = value; }
        }

        /// <summary>
        /// 联系人手机
        /// </summary>
        string _linkPersonPhone;
        [XmlElement(ElementName = "LINK_PERSON_PHONE", IsNullable = true)]
        public string LinkPersonPhone
        {
            get { return _linkPersonPhone; }
            set { _linkPersonPhone = value; }
        }

        /// <summary>
        /// 联系人传真
        /// </summary>
        string _linkPersonFax;
        [XmlElement(ElementName = "LINK_PERSON_FAX", IsNullable = true)]
        public string LinkPersonFax
        {
            get { return _linkPersonFax; }
            set { _linkPersonFax = value; }
        }

        /// <summary>
        /// 联系人E-MAIL
        /// </summary>
        string _linkPersonEmail;
        [XmlElement(ElementName = "LINK_PERSON_EMAIL", IsNullable = true)]
        public string LinkPersonEmail
        {
            get { return _linkPersonEmail; }
            set { _linkPersonEmail = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        string _comm;
        [XmlElement(ElementName = "COMM", IsNullable = true)]
        public string Comm
        {
            get { return _comm; }
            set { _comm = value; }
        }

        /// <summary>
        /// 挂靠机构
        /// </summary>
        string _hostOrg;
        [XmlElement(ElementName = "HOST_ORG", IsNullable = true)]
        public string HostOrg
        {
            get { return _hostOrg; }
            set { _hostOrg = value; }
        }

        /// <summary>
        /// BUGRAL分类系统编码
        /// </summary>
        string _bugRalTreeCode;
        /// <summary>
        /// ReplyPurchasePlanModel uses the same BUG_RAL_TREE_CODE element name, so both classes
        /// write this code under one tag.
        /// </summary>
        [XmlElement(ElementName = "BUG_RAL_TREE_CODE", IsNullable = true)]
        public string BugRalTreeCode
        {
            get { return _bugRalTreeCode; }
            set { _bugRalTreeCode = value; }
        }

        /// <summary>
        /// 当前状态
        /// </summary>
        string _state;
        /// <summary>
        /// State is free text; no list of allowed states is enforced here.
        /// </summary>
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
        
        /// <summary>
        /// 是否叶子
        /// </summary>
        string _isLeaf;
        /// <summary>
        /// IsLeaf is kept as text and is not worked out from ParentUnitId links, so it stays
        /// whatever the source sent.
        /// </summary>
        [XmlElement(ElementName = "IS_LEAF", IsNullable = true)]
        public string IsLeaf
        {
            get { return _isLeaf; }
            set { _isLeaf = value; }
        }

        /// <summary>
        /// 是否进行采购预算申报
        /// </summary>
        string _isSelfAdd;
        [XmlElement(ElementName = "IS_SELF_ADD", IsNullable = true)]
        public string IsSelfAdd
        {
            get { return _isSelfAdd; }
            set { _isSelfAdd = value; }
        }

        /// <summary>
        /// 功能预算单位
        /// </summary>
        string _budgetCode;
        /// <summary>
        /// BudgetCode is stored separately from OrgCode and is never derived from it; each must be
        /// set on its own.
        /// </summary>
        [XmlElement(ElementName = "BUDGET_CODE", IsNullable = true)]
        public string BudgetCode
        {
            get { return _budgetCode; }
            set { _budgetCode = value; }
        }

        /// <summary>
        /// 是否供应商或代理商
        /// </summary>
        string _isStuOrRes;
        [XmlElement(ElementName = "IS_STU_OR_RES", IsNullable = true)]
        public string IsStuOrRes
        {
            get { return _isStuOrRes; }
            set { _isStuOrRes = value; }
        }

        #endregion Model
    }
}
