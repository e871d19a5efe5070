/*
 * Represents one to-do entry shown to a user: its title, link, date, target person, organisation,
 * role, menu position, type and read flag, each mapped to an XML element. Every value, including
 * the date and the read flag, is a string, so the XML text passes through without parsing.
 * BacklogId is the only property without IsNullable, so it alone is omitted when null, while the
 * rest emit xsi:nil elements.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 待办
    /// </summary>
    public class MyBacklogModel
    {
        /// <summary>
        /// Key of the entry. When it is null, the BACKLOG_ID element is left out of the output
        /// rather than written as nil.
        /// </summary>
        private string _backlogId;
        [XmlElement("BACKLOG_ID")]
        public string BacklogId
        {
            get { return _backlogId; }
            set { _backlogId = value; }
        }
        private string _backlogContext;
        /// <summary>
        /// 待办标题
        /// </summary>		
        [XmlElement(ElementName = "BACKLOG_CONTEXT",IsNullable = true)]
        public string BacklogContext
        {
            get { return _backlogContext; }
            set { _backlogContext = value; }
        }
        private string _backlogUrl;
        /// <summary>
        /// 待办url
        /// </summary>		
        [XmlElement(ElementName = "BACKLOG_URL",IsNullable = true)]
        public string BacklogUrl
        {
            get { return _backlogUrl; }
            set { _backlogUrl = value; }
        }
        /// <summary>
        /// BacklogDate is a string rather than a DateTime, so any date format in the XML is
        /// accepted unchanged, and comparing two values compares text, not time.
        /// </summary>
        private string _backlogDate;
        /// <summary>
        /// 待办日期
        /// </summary>		
        [XmlElement(ElementName = "BACKLOG_DATE",IsNullable = true)]
        public string BacklogDate
        {
            get { return _backlogDate; }
            set { _backlogDate = value; }
        }
        private string _backlogPerson;
        /// <summary>
        /// 待办对象
        /// </summary>		
        [XmlElement(ElementName = "BACKLOG_PERSON",IsNullable = true)]
        public string BacklogPerson
        {
            get { return _backlogPerson; }
            set { _backlogPerson = value; }
        }
        private string _backlogOrgId;
        /// <summary>
        /// 待办单位id
        /// </summary>		
        [XmlElement(ElementName = "BACKLOG_ORG_ID",IsNullable = true)]
        public string BacklogOrgId
        {
            get { return _backlogOrgId; }
            set { _backlogOrgId = value; }
        }
        private string _backlogRoleId;
        /// <summary>
        /// 对应角色
        /// </summary>		
        [XmlElement(ElementName = "BACKLOG_ROLE_ID",IsNullable = true)]
        public string BacklogRoleId
        {
            get { return _backlogRoleId; }
            set { _backlogRoleId = value; }
        }
        /// <summary>
        /// BacklogIndex is kept as text even though it denotes a position, so it is not ordered
        /// numerically here.
        /// </summary>
        private string _backlogIndex;
        /// <summary>
        /// 菜单位置
        /// </summary>		
        [XmlElement(ElementName = "BACKLOG_INDEX",IsNullable = true)]
        public string BacklogIndex
        {
            get { return _backlogIndex; }
            set { _backlogIndex = value; }
        }
        private string _backlogType;
        /// <summary>
        /// 予算类型
        /// </summary>		
        [XmlElement(ElementName = "BACKLOG_TYPE",IsNullable = true)]
        public string BacklogType
        {
            get { return _backlogType; }
            set { _backlogType = value; }
        }
        /// <summary>
        /// Since DataSign is a string, a value other than the documented codes is stored as given,
        /// and nothing here maps it to a bool.
        /// </summary>
        private string _dataSign;
        /// <summary>
        /// 数据标识 0已阅 1未阅
        /// </summary>		
        [XmlElement(ElementName = "DATA_SIGN",IsNullable = true)]
        public string DataSign
        {
            get { return _dataSign; }
            set { _dataSign = value; }
        }
    }
}
