/*
 * Holds one product directory record: identifiers, a name and type, a validity window, an issue
 * date and free-text flags, all mapped to upper-case XML elements for XmlSerializer. Every
 * property sets IsNullable, so a null value is written as an xsi:nil element and read back as
 * null. The three dates are nullable DateTime values parsed from xs:dateTime text; nothing here
 * checks that the start date comes before the end date.
 */
using System;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class GovProductDirModel
    {
        private string _dirUuid;
        private string _dirCode;
        private string _dirName;
        private string _dirType;
        private DateTime? _validStartDate;
        private DateTime? _validEndDate;
        private DateTime? _issueDate;
        private string _isAvailable;
        private string _gpmsYear;
        private string _remark;
        /// <summary>
        /// uuid
        /// </summary>
        [XmlElement(ElementName = "DIR_UUID", IsNullable = true)]
        public string DirUuid
        {
            get { return this._dirUuid; }
            set { this._dirUuid = value; }
        }
        /// <summary>
        /// 目录编码
        /// </summary>
        [XmlElement(ElementName = "DIR_CODE", IsNullable = true)]
        public string DirCode
        {
            get { return this._dirCode; }
            set { this._dirCode = value; }
        }
        /// <summary>
        /// 目录名称
        /// </summary>
        [XmlElement(ElementName = "DIR_NAME", IsNullable = true)]
        public string DirName
        {
            get { return this._dirName; }
            set { this._dirName = value; }
        }
        /// <summary>
        /// 目录类型
        /// </summary>
        [XmlElement(ElementName = "DIR_TYPE", IsNullable = true)]
        public string DirType
        {
            get { return this._dirType; }
            set { this._dirType = value; }
        }
        /// <summary>
        /// 有效开始时间
        /// </summary>
        [XmlElement(ElementName = "VALID_START_DATE", IsNullable = true)]
        public DateTime? ValidStartDate
        {
            // Element text must be in xs:dateTime form for the read to succeed; an offset or
            // trailing Z in that text affects the DateTimeKind of the resulting value, so start
            // and end should be compared in a common kind.
            get { return this._validStartDate; }
            set { this._validStartDate = value; }
        }
        /// <summary>
        /// 有效结束时间
        /// </summary>
        [XmlElement(ElementName = "VALID_END_DATE", IsNullable = true)]
        public DateTime? ValidEndDate
        {
            // A null end date is kept as null, and callers decide whether that means an open-ended
            // window.
            get { return this._validEndDate; }
            set { this._validEndDate = value; }
        }
        /// <summary>
        /// 目录发布时间
        /// </summary>
        [XmlElement(ElementName = "ISSUE_DATE", IsNullable = true)]
        public DateTime? IssueDate
        {
            get { return this._issueDate; }
            set { this._issueDate = value; }
        }
        /// <summary>
        /// 是否可用
        /// </summary>
        [XmlElement(ElementName = "IS_AVAILABLE", IsNullable = true)]
        public string IsAvailable
        {
            get { return this._isAvailable; }
            set { this._isAvailable = value; }
        }
        /// <summary>
        /// gpms年度标识
        /// </summary>
        [XmlElement(ElementName = "GPMS_YEAR", IsNullable = true)]
        public string GpmsYear
        {
            // GpmsYear is text, not a number, so year comparisons on it are string comparisons
            // unless the caller parses it.
            get { return this._gpmsYear; }
            set { this._gpmsYear = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [XmlElement(ElementName = "REMARK", IsNullable = true)]
        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }
    }
}
