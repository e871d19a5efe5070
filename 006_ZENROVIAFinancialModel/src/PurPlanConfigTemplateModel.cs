using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 此类是 PUR_PLAN_CONFIG_TEMPLATE 在C#中的实体类 
    /// </summary>
    public class PurPlanConfigTemplateModel
    {
        #region 表列定义
        /// <summary>
        /// TEMPLAT_CODE, TEMPLAT_NAME and TEMPLAT_TYPE are the non-null columns and are written
        /// without IsNullable, so a null here omits the element entirely.
        /// </summary>
        private string _templatCode;
        private string _templatName;
        private string _templatType;
        private string _remarkInfo;
        /// <summary>
        /// IS_AVAILABLE is a string, not a bool. Its accepted values are set by the data, and this
        /// class does not validate them.
        /// </summary>
        private string _isAvailable;
        /// <summary>
        /// APP_FLOW is opaque text here, and nothing in this class parses or checks it.
        /// </summary>
        private string _appFlow;
        /// <summary>
        /// Unlike CREAT_DATA in DirectoryTypeModel, this column is spelled CREATE_DATE. Keep each
        /// element name matched to its own table.
        /// </summary>
        private DateTime? _createDate;
        /// <summary>
        /// TEMPLAT_CODE 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement("TEMPLAT_CODE")]
        public string TemplatCode
        {
            get { return _templatCode; }
            set { _templatCode = value; }
        }
        /// <summary>
        /// TEMPLAT_NAME 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement("TEMPLAT_NAME")]
        public string TemplatName
        {
            get { return _templatName; }
            set { _templatName = value; }
        }
        /// <summary>
        /// TEMPLAT_TYPE 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement("TEMPLAT_TYPE")]
        public string TemplatType
        {
            get { return _templatType; }
            set { _templatType = value; }
        }
        /// <summary>
        /// REMARK_INFO 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "REMARK_INFO", IsNullable = true)]
        public string RemarkInfo
        {
            get { return _remarkInfo; }
            set { _remarkInfo = value; }
        }
        /// <summary>
        /// IS_AVAILABLE 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "IS_AVAILABLE", IsNullable = true)]
        public string IsAvailable
        {
            get { return _isAvailable; }
            set { _isAvailable = value; }
        }
        /// <summary>
        /// APP_FLOW 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "APP_FLOW", IsNullable = true)]
        public string AppFlow
        {
            get { return _appFlow; }
            set { _appFlow = value; }
        }
        /// <summary>
        /// CREATE_DATE 为 datetime 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "CREATE_DATE", IsNullable = true)]
        public DateTime? CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        #endregion
    }
}
