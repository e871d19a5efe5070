using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 此类是 V_DIR_DIRECTORY_TYPE 在C#中的实体类 
    /// </summary>
    public class DirectoryTypeModel
    {
        #region 视图列定义
        /// <summary>
        /// The (非空) columns DIR_CODE and DIR_TYPE_CODE are serialized without IsNullable, so a null
        /// value drops the element instead of writing xsi:nil. A reader has to treat a missing
        /// element as null.
        /// </summary>
        private string _dirCode;
        private string _dirTypeCode;
        private string _dirName;
        private string _orgsign;
        private string _isAvailable;
        private string _attachment;
        private string _remarkInfo;
        /// <summary>
        /// CREAT_DATA is spelled this way in the view, and the XML element name must match it
        /// exactly. If it is renamed here, deserialization silently leaves the value null.
        /// </summary>
        private DateTime? _creatData;
        /// <summary>
        /// DIR_CODE 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement("DIR_CODE")]
        public string DirCode
        {
            get { return _dirCode; }
            set { _dirCode = value; }
        }
        /// <summary>
        /// DIR_TYPE_CODE 为 nvarchar2 类型(非空)
        /// 
        /// </summary>
        [XmlElement("DIR_TYPE_CODE")]
        public string DirTypeCode
        {
            get { return _dirTypeCode; }
            set { _dirTypeCode = value; }
        }
        /// <summary>
        /// DIR_NAME 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "DIR_NAME", IsNullable = true)]
        public string DirName
        {
            get { return _dirName; }
            set { _dirName = value; }
        }
        /// <summary>
        /// ORGSIGN 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "ORGSIGN", IsNullable = true)]
        public string Orgsign
        {
            get { return _orgsign; }
            set { _orgsign = value; }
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
        /// ATTACHMENT 为 nvarchar2 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "ATTACHMENT", IsNullable = true)]
        public string Attachment
        {
            get { return _attachment; }
            set { _attachment = value; }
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
        /// CREAT_DATA 为 DATETIME 类型
        /// 
        /// </summary>
        [XmlElement(ElementName = "CREAT_DATA", IsNullable = true)]
        public DateTime? CreatData
        {
            // A null DateTime? is written as an element carrying xsi:nil="true" because IsNullable
            // is set. A plain DateTime would write 0001-01-01 instead.
            get { return _creatData; }
            set { _creatData = value; }
        }
        #endregion
    }
}
