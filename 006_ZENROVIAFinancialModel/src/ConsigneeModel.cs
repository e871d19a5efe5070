/*
 * Holds one consignee record as a plain set of string values mapped to upper-case XML elements for
 * XmlSerializer. Each property only stores and returns its backing field, with no validation or
 * formatting. Every element, including CONSIGNEE_ID, is marked nullable, so a null value is
 * written as an xsi:nil element instead of being dropped.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// ConsigneeModel:实体类,收货人
    /// </summary>
    public class ConsigneeModel
    {
        /// <summary>
        /// XmlSerializer uses this parameterless constructor to create the object before it fills
        /// the properties from XML elements.
        /// </summary>
        public ConsigneeModel()
        { }
        #region Model
        /// <summary>
        /// All fields are strings, so values such as postcodes or phone numbers keep leading zeros
        /// and any formatting exactly as supplied.
        /// </summary>
        private string _consigneeId;
        private string _purUnitId;
        private string _linkmanName;
        /// <summary>
        /// There are three separate phone fields: LINKMAN_TEL, LINKMAN_PHONE and MOBILE_PHONE. Each
        /// maps to its own element, and none is filled from another.
        /// </summary>
        private string _linkmanTel;
        private string _consigneeUnitName;
        private string _consigneeAddress;
        private string _postcode;
        /// <summary>
        /// IsDefault is kept as text. Nothing turns it into a boolean or checks that only one
        /// record is marked as the default.
        /// </summary>
        private string _isDefault;
        private string _linkmanPhone;
        private string _billUnit;
        /// <summary>
        /// AreaCode and AreaName are stored independently, and nothing keeps the name in step with
        /// the code.
        /// </summary>
        private string _areaCode;
        private string _areaName;
        private string _mobilePhone;
        [XmlElement(ElementName = "CONSIGNEE_ID", IsNullable = true)]
        public string ConsigneeId
        {
            set { _consigneeId = value; }
            get { return _consigneeId; }
        }
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            set { _purUnitId = value; }
            get { return _purUnitId; }
        }
        [XmlElement(ElementName = "LINKMAN_NAME", IsNullable = true)]
        public string LinkmanName
        {
            set { _linkmanName = value; }
            get { return _linkmanName; }
        }
        [XmlElement(ElementName = "LINKMAN_TEL", IsNullable = true)]
        public string LinkmanTel
        {
            set { _linkmanTel = value; }
            get { return _linkmanTel; }
        }
        [XmlElement(ElementName = "CONSIGNEE_UNIT_NAME", IsNullable = true)]
        public string ConsigneeUnitName
        {
            set { _consigneeUnitName = value; }
            get { return _consigneeUnitName; }
        }
        [XmlElement(ElementName = "CONSIGNEE_ADDRESS", IsNullable = true)]
        public string ConsigneeAddress
        {
            set { _consigneeAddress = value; }
            get { return _consigneeAddress; }
        }
        [XmlElement(ElementName = "POSTCODE", IsNullable = true)]
        public string Postcode
        {
            set { _postcode = value; }
            get { return _postcode; }
        }
        [XmlElement(ElementName = "IS_DEFAULT", IsNullable = true)]
        public string IsDefault
        {
            set { _isDefault = value; }
            get { return _isDefault; }
        }
        [XmlElement(ElementName = "LINKMAN_PHONE", IsNullable = true)]
        public string LinkmanPhone
        {
            set { _linkmanPhone = value; }
            get { return _linkmanPhone; }
        }
        [XmlElement(ElementName = "BILL_UNIT", IsNullable = true)]
        public string BillUnit
        {
            set { _billUnit = value; }
            get { return _billUnit; }
        }
        [XmlElement(ElementName = "AREA_CODE", IsNullable = true)]
        public string AreaCode
        {
            set { _areaCode = value; }
            get { return _areaCode; }
        }
        [XmlElement(ElementName = "AREA_NAME", IsNullable = true)]
        public string AreaName
        {
            set { _areaName = value; }
            get { return _areaName; }
        }
        [XmlElement(ElementName = "MOBILE_PHONE", IsNullable = true)]
        public string MobilePhone
        {
            set { _mobilePhone = value; }
            get { return _mobilePhone; }
        }
        #endregion Model

    }
}
