using System;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 审批文件附件类
    /// </summary>
    public class ApprovalFileModel
    {
       


        #region getter&setter
        
        /// <summary>
        /// 主键
        /// </summary>
        [System.Xml.Serialization.XmlElement("ID")]
        public string Id { get; set; }
        /// <summary>
        /// 采购申请单ID
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "APPLY_MAIN_ID", IsNullable = true)]
        public string ApplyMainId { get; set; }
        /// <summary>
        /// 签章
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SIGNATURE", IsNullable = true)]
        public string Signature { get; set; }
        
        /// <summary>
        /// 审批件文号
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "APP_FILE_DOC_NO", IsNullable = true)]
        public string AppFileDocNo { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "APP_FILE_NAME", IsNullable = true)]
        public string AppFileName { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "APP_FILE_STATE", IsNullable = true)]
        public string AppFileState { get; set; }
        /// <summary>
        /// 签发日期
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "APP_ISSUED_DATE", IsNullable = true)]
        public DateTime? AppIssuedDate { get; set; }
        /// <summary>
        /// 签发人
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "APP_ISSUED_PERSION", IsNullable = true)]
        public string AppIssuedPersion { get; set; }
        /// <summary>
        /// 签章日期
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "APP_SIGN_DATE", IsNullable = true)]
        public DateTime? AppSignDate { get; set; }
        /// <summary>
        /// 签章人
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "APP_SIGN_PERSION", IsNullable = true)]
        public string AppSignPersion { get; set; }
        /// <summary>
        /// 文件路径
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "APP_PATH_WORD", IsNullable = true)]
        public string AppPathWord { get; set; }
        /// <summary>
        /// pdf文件路径
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "APP_PATH_PDF", IsNullable = true)]
        public string AppPathPdf { get; set; }
        /// <summary>
        /// 编制人
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "COMPILE_PERSON", IsNullable = true)]
        public string CompilePerson { get; set; }
        /// <summary>
        /// 编制日期
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "COMPILE_TIME", IsNullable = true)]
        public DateTime? CompileTime { get; set; }
        
        #endregion
    }
}
