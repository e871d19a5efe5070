/*
 * Holds one supplier's details as strings mapped to upper-case XML elements for XmlSerializer,
 * with each property wrapping a private field and no other logic. Every property except
 * SupplierCode sets IsNullable, so a null value in any of them is written as an xsi:nil element,
 * while a null SupplierCode is omitted. With no DateTime or numeric members, nothing here depends
 * on culture or time zone when serialized.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 供应商信息
    /// </summary>
    public class SupplyinfoModel
    {

        /// <summary>
        /// SUPPLIER_CODE is the only element without IsNullable. When the field is null the element
        /// is left out of the document, and a document without it reads back with a null code.
        /// </summary>
        private string _supplierCode;

        /// <summary>
        /// 供应商代码
        /// </summary>
        [XmlElement("SUPPLIER_CODE")]
        public string SupplierCode
        {
            get { return _supplierCode; }
            set { _supplierCode = value; }
        }

        private string _supplierScale;

        /// <summary>
        /// 供应商规模
        /// </summary>
        [XmlElement(ElementName = "SUPPLIER_SCALE", IsNullable = true)]
        public string SupplierScale
        {
            get { return _supplierScale; }
            set { _supplierScale = value; }
        }

        private string _supplierArea;

        /// <summary>
        /// 供应商地区
        /// </summary>
        [XmlElement(ElementName = "SUPPLIER_AREA", IsNullable = true)]
        public string SupplierArea
        {
            get { return _supplierArea; }
            set { _supplierArea = value; }
        }

        private string _supplierName;

        /// <summary>
        /// 供应商名称
        /// </summary>
        [XmlElement(ElementName = "SUPPLIER_NAME", IsNullable = true)]
        public string SupplierName
        {
            get { return _supplierName; }
            set { _supplierName = value; }
        }

        private string _supplierAddr;

        /// <summary>
        /// 供应商地址
        /// </summary>
        [XmlElement(ElementName = "SUPPLIER_ADDR", IsNullable = true)]
        public string SupplierAddr
        {
            get { return _supplierAddr; }
            set { _supplierAddr = value; }
        }

        /// <summary>
        /// Telephone, web address and email are plain strings with no format check; whatever text
        /// is set is serialized as is.
        /// </summary>
        private string _supplierTel;

        /// <summary>
        /// 供应商电话
        /// </summary>
        [XmlElement(ElementName = "SUPPLIER_TEL", IsNullable = true)]
        public string SupplierTel
        {
            get { return _supplierTel; }
            set { _supplierTel = value; }
        }

        private string _supplierContactPerson;

        /// <summary>
        /// 供应商联系人
        /// </summary>
        [XmlElement(ElementName = "SUPPLIER_CONTACT_PERSON", IsNullable = true)]
        public string SupplierContactPerson
        {
            get { return _supplierContactPerson; }
            set { _supplierContactPerson = value; }
        }

        private string _supplierWeb;

        /// <summary>
        /// 供应商网址
        /// </summary>
        [XmlElement(ElementName = "SUPPLIER_WEB", IsNullable = true)]
        public string SupplierWeb
        {
            get { return _supplierWeb; }
            set { _supplierWeb = value; }
        }

        private string _supplierEmail;

        /// <summary>
        /// 供应商邮箱
        /// </summary>
        [XmlElement(ElementName = "SUPPLIER_EMAIL", IsNullable = true)]
        public string SupplierEmail
        {
            get { return _supplierEmail; }
            set { _supplierEmail = value; }
        }

        /// <summary>
        /// Validity is text rather than a bool, so a check must match the exact string received. A
        /// null value is written as xsi:nil and reads back as null.
        /// </summary>
        private string _isAvailable;

        /// <summary>
        /// 是否有效
        /// </summary>
        [XmlElement(ElementName = "IS_AVAILABLE", IsNullable = true)]
        public string IsAvailable
        {
            get { return _isAvailable; }
            set { _isAvailable = value; }
        }

    }
}
