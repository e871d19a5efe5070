/*
 * Holds one record about a data update package in ten private fields, each behind a get/set
 * property, so that XmlSerializer can read and write it as XML. The element names come from each
 * XmlElement attribute, not from the property names. No member checks or works out anything: each
 * setter stores the value it gets and each getter returns it unchanged. The class has no XmlRoot
 * attribute, so the serializer names the root element after the class itself.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 实体类BasicDataUpdates 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class BasicDataUpdatesModel
    {
        #region

        /// <summary>
        /// Starts as null. UpdatesId's XmlElement leaves IsNullable at its default of false, so a
        /// null identifier makes the serializer leave out the UPDATES_ID element instead of writing
        /// one marked xsi:nil.
        /// </summary>
        private string _updatesId;
        private string _updatesName;
        private string _updatesState;
        private string _updatesVersion;
        private string _orgsign;
        /// <summary>
        /// The explicit default(DateTime?) is null, the same value the field would get anyway.
        /// CreatDate's element sets IsNullable, so an unset date is written as an element carrying
        /// xsi:nil.
        /// </summary>
        private DateTime? _creatDate = default(DateTime?);
        private DateTime? _importDate = default(DateTime?);
        private string _updatesPath;
        private string _remarkInfo;
        /// <summary>
        /// Stored as a plain string. Nothing here checks it against any UpdatesId, or against this
        /// record's own identifier.
        /// </summary>
        private string _previousUpdatesId;
        /// <summary>
        /// 下载标识
        /// </summary>
        [XmlElement("UPDATES_ID")]
        public string UpdatesId
        {
            get { return _updatesId; }
            set { _updatesId = value; }
        }
        /// <summary>
        /// 升级包名称
        /// </summary>
        [XmlElement(ElementName = "UPDATES_NAME", IsNullable = true)]
        public string UpdatesName
        {
            get { return _updatesName; }
            set { _updatesName = value; }
        }
        /// <summary>
        /// 包状态
        /// </summary>
        [XmlElement(ElementName = "UPDATES_STATE", IsNullable = true)]
        public string UpdatesState
        {
            get { return _updatesState; }
            set { _updatesState = value; }
        }
        /// <summary>
        /// 升级包版本
        /// </summary>
        [XmlElement(ElementName = "UPDATES_VERSION", IsNullable = true)]
        public string UpdatesVersion
        {
            get { return _updatesVersion; }
            set { _updatesVersion = value; }
        }
        /// <summary>
        /// orgsign
        /// </summary>
        [XmlElement(ElementName = "ORGSIGN", IsNullable = true)]
        public string Orgsign
        {
            get { return _orgsign; }
            set { _orgsign = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [XmlElement(ElementName = "CREAT_DATE", IsNullable = true)]
        public DateTime? CreatDate
        {
            get { return _creatDate; }
            set { _creatDate = value; }
        }
        /// <summary>
        /// 导入时间
        /// </summary>
        [XmlElement(ElementName = "IMPORT_DATE", IsNullable = true)]
        public DateTime? ImportDate
        {
            get { return _importDate; }
            set { _importDate = value; }
        }
        /// <summary>
        /// 基础数据升级包存
        /// </summary>
        [XmlElement(ElementName = "UPDATES_PATH", IsNullable = true)]
        public string UpdatesPath
        {
            // Like every accessor here, it hands back the stored reference, so a null set by a
            // caller reaches the serializer and comes out as xsi:nil.
            get { return _updatesPath; }
            set { _updatesPath = value; }
        }
        /// <summary>
        /// 备注信息
        /// </summary>
        [XmlElement(ElementName = "REMARK_INFO", IsNullable = true)]
        public string RemarkInfo
        {
            get { return _remarkInfo; }
            set { _remarkInfo = value; }
        }
        /// <summary>
        /// 前次包标识
        /// </summary>
        [XmlElement(ElementName = "PREVIOUS_UPDATES_ID", IsNullable = true)]
        public string PreviousUpdatesId
        {
            get { return _previousUpdatesId; }
            set { _previousUpdatesId = value; }
        }
        #endregion
    }
}
