/*
 * Holds thirteen string values for a directory type entry, with a code and version for the entry
 * itself and for its parent node. The class has no XmlElement attributes, so if it passes through
 * XmlSerializer the element names are the property names themselves, such as DirTypeCode, unlike
 * the upper-case names used by the other models here. Every value is a string, so flags and
 * versions are copied as text with no parsing or checking.
 */
using System;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class DirectoryTypeRModel
    {
        /// <summary>
        /// Backing fields start as null; nothing here sets defaults, so a reader must treat any
        /// value that was never set as null.
        /// </summary>
        private string _dirTypeCode;
        private string _dirVersion;
        private string _dirTypeName;
        private string _parentCode;
        private string _parentVersion;
        private string _isDep;
        private string _orgCode;
        private string _isAvailable;
        private string _attachment;
        private string _remarkInfo;
        private string _dirCode;
        private string _purItemCode;
        private string _version;
        /// <summary>
        /// 节能产品、环境标志产品类型编码  
        /// </summary>
        public string DirTypeCode
        {
            get { return this._dirTypeCode; }
            set { this._dirTypeCode = value; }
        }
        /// <summary>
        /// 节能产品、环境标志产品类型类型所属版本  
        /// </summary>
        public string DirVersion
        {
            get { return this._dirVersion; }
            set { this._dirVersion = value; }
        }
        /// <summary>
        /// 节能产品、环境标志产品类型名称  
        /// </summary>
        public string DirTypeName
        {
            get { return this._dirTypeName; }
            set { this._dirTypeName = value; }
        }
        /// <summary>
        /// 父节点编码  
        /// </summary>
        public string ParentCode
        {
            // ParentCode and ParentVersion are stored independently; nothing keeps them set
            // together, so a caller resolving the parent has to check both.
            get { return this._parentCode; }
            set { this._parentCode = value; }
        }
        /// <summary>
        /// 父节点所属版本号  
        /// </summary>
        public string ParentVersion
        {
            get { return this._parentVersion; }
            set { this._parentVersion = value; }
        }
        /// <summary>
        /// 是否属于节能产品  
        /// </summary>
        public string IsDep
        {
            // IsDep and IsAvailable are plain strings, so whatever flag text the source holds
            // passes through unchanged and any comparison has to match that exact text.
            get { return this._isDep; }
            set { this._isDep = value; }
        }
        /// <summary>
        /// 中心标识  
        /// </summary>
        public string OrgCode
        {
            get { return this._orgCode; }
            set { this._orgCode = value; }
        }
        /// <summary>
        /// 是否有效  
        /// </summary>
        public string IsAvailable
        {
            get { return this._isAvailable; }
            set { this._isAvailable = value; }
        }
        /// <summary>
        /// 附件名称  
        /// </summary>
        public string Attachment
        {
            get { return this._attachment; }
            set { this._attachment = value; }
        }
        /// <summary>
        /// 备注  
        /// </summary>
        public string RemarkInfo
        {
            get { return this._remarkInfo; }
            set { this._remarkInfo = value; }
        }
        /// <summary>
        /// 产品目录编码  
        /// </summary>
        public string DirCode
        {
            get { return this._dirCode; }
            set { this._dirCode = value; }
        }
        /// <summary>
        /// 政府采购品目编码  
        /// </summary>
        public string PurItemCode
        {
            get { return this._purItemCode; }
            set { this._purItemCode = value; }
        }
        /// <summary>
        /// 目录/品目版本号  
        /// </summary>
        public string Version
        {
            get { return this._version; }
            set { this._version = value; }
        }
    }
}
