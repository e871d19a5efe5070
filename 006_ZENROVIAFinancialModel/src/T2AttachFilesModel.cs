/*
 * Describes one attached file for XML exchange: an Id, the code of the record it belongs to, the
 * original name, suffix, stored path, size and sequence number, each kept in a private field and
 * returned as stored.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class T2AttachFilesModel {
        private string _id;
        private string _appInfoCode;
        private string _fileName;
        /// <summary>
        /// The suffix is held apart from _fileName, so nothing here keeps the two consistent.
        /// </summary>
        private string _suffixName;
        private string _filePath;
        private double? _fileSize;
        /// <summary>
        /// Sequence number as double?, so sorting attachments by it must allow null; whole numbers
        /// are not enforced.
        /// </summary>
        private double? _seqNum;

        [XmlElement("ID")]
        public string Id {get{return _id;}set{_id=value;} }
        /// <summary>
				/// 关联采购项目控制表中的采购项目编号（选择采购系统文件上传前用公共编号随机产生一个，文件上传后判断是否已经绑定了业务系统ID，没有则写入该字段否则取数插入采购系统文件上传文档ID）
				///</summary>
        [XmlElement(ElementName="APP_INFO_CODE",IsNullable=true)]
        public string AppInfoCode {get{return _appInfoCode;}set{_appInfoCode=value;} }
        /// <summary>
				/// 原文件名称
				///</summary>
        [XmlElement(ElementName="FILE_NAME",IsNullable=true)]
        public string FileName {get{return _fileName;}set{_fileName=value;} }
        [XmlElement(ElementName="SUFFIX_NAME",IsNullable=true)]
        public string SuffixName {get{return _suffixName;}set{_suffixName=value;} }
        [XmlElement(ElementName="FILE_PATH",IsNullable=true)]
        public string FilePath {get{return _filePath;}set{_filePath=value;} }
        /// <summary>
				/// 文件大小
				///</summary>
        [XmlElement(ElementName="FILE_SIZE",IsNullable=true)]
        public double? FileSize {get{return _fileSize;}set{_fileSize=value;} }
        /// <summary>
				/// 文件顺序号
				///</summary>
        [XmlElement(ElementName="SEQ_NUM",IsNullable=true)]
        public double? SeqNum {get{return _seqNum;}set{_seqNum=value;} }
    }
}
