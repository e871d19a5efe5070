/*
 * Holds one consignee record for a purchase plan: links to the plan and the purchasing unit, a
 * contact person with three phone fields, the receiving unit and address, a billing unit, and an
 * area code and name. All fourteen values are strings, each mapped to an upper-case element with
 * IsNullable set, so XmlSerializer writes a null as an xsi:nil element and reads it back as null.
 * Nothing here validates formats such as postcode or phone text, or relates the ids to one
 * another.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class PurchaseConsigneeModel
    {
        /// <summary>
        /// Backing fields are reached only through the properties below; XmlSerializer uses the
        /// public properties and skips these private fields.
        /// </summary>
        private string _purchaseConsigneeId;
        private string _purchasePlanId;
        private string _purUnitId;
        private string _linkmanName;
        private string _linkmanTel;
        private string _acceptUnitName;
        private string _acceptAddress;
        private string _postcode;
        private string _consigneeId;
        private string _linkmanPhone;
        private string _billUnit;
        private string _areaCode;
        private string _areaName;
        private string _mobilePhone;
        /// <summary>
        /// 主键ID
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_CONSIGNEE_ID", IsNullable = true)]
        public string PurchaseConsigneeId
        {
            get { return this._purchaseConsigneeId; }
            set { this._purchaseConsigneeId = value; }
        }
        /// <summary>
        /// 采购计划ID
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId
        {
            // PurchasePlanId and PurUnitId are stored as given; nothing here checks that the unit
            // belongs to the plan.
            get { return this._purchasePlanId; }
            set { this._purchasePlanId = value; }
        }
        /// <summary>
        /// 采购单位id
        /// </summary>
        [XmlElement(ElementName = "PUR_UNIT_ID", IsNullable = true)]
        public string PurUnitId
        {
            get { return this._purUnitId; }
            set { this._purUnitId = value; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        [XmlElement(ElementName = "LINKMAN_NAME", IsNullable = true)]
        public string LinkmanName
        {
            get { return this._linkmanName; }
            set { this._linkmanName = value; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        [XmlElement(ElementName = "LINKMAN_TEL", IsNullable = true)]
        public string LinkmanTel
        {
            // LinkmanTel, LinkmanPhone and MobilePhone are three separate strings with nothing
            // keeping them distinct, so the same number may appear in more than one.
            get { return this._linkmanTel; }
            set { this._linkmanTel = value; }
        }
        /// <summary>
        /// 收货单位名称
        /// </summary>
        [XmlElement(ElementName = "ACCEPT_UNIT_NAME", IsNullable = true)]
        public string AcceptUnitName
        {
            get { return this._acceptUnitName; }
            set { this._acceptUnitName = value; }
        }
        /// <summary>
        /// 收货单位地址
        /// </summary>
        [XmlElement(ElementName = "ACCEPT_ADDRESS", IsNullable = true)]
        public string AcceptAddress
        {
            get { return this._acceptAddress; }
            set { this._acceptAddress = value; }
        }
        /// <summary>
        /// 邮政编码
        /// </summary>
        [XmlElement(ElementName = "POSTCODE", IsNullable = true)]
        public string Postcode
        {
            // Postcode is text, so leading zeros in a value such as 010000 survive a round trip
            // through XML.
            get { return this._postcode; }
            set { this._postcode = value; }
        }
        /// <summary>
        /// 收货人ID
        /// </summary>
        [XmlElement(ElementName = "CONSIGNEE_ID", IsNullable = true)]
        public string ConsigneeId
        {
            get { return this._consigneeId; }
            set { this._consigneeId = value; }
        }
        /// <summary>
        /// 联系人手机
        /// </summary>
        [XmlElement(ElementName = "LINKMAN_PHONE", IsNullable = true)]
        public string LinkmanPhone
        {
            get { return this._linkmanPhone; }
            set { this._linkmanPhone = value; }
        }
        /// <summary>
        /// 开票单位
        /// </summary>
        [XmlElement(ElementName = "BILL_UNIT", IsNullable = true)]
        public string BillUnit
        {
            // BillUnit is free text with no link to PurUnitId, so the billed unit can differ from
            // the purchasing unit.
            get { return this._billUnit; }
            set { this._billUnit = value; }
        }
        /// <summary>
        /// 地市编码
        /// </summary>
        [XmlElement(ElementName = "AREA_CODE", IsNullable = true)]
        public string AreaCode
        {
            // AreaCode and AreaName are independent strings; the code does not look up the name or
            // check it against the code.
            get { return this._areaCode; }
            set { this._areaCode = value; }
        }
        /// <summary>
        /// 行政区域
        /// </summary>
        [XmlElement(ElementName = "AREA_NAME", IsNullable = true)]
        public string AreaName
        {
            get { return this._areaName; }
            set { this._areaName = value; }
        }
        /// <summary>
        /// 移动电话
        /// </summary>
        [XmlElement(ElementName = "MOBILE_PHONE", IsNullable = true)]
        public string MobilePhone
        {
            get { return this._mobilePhone; }
            set { this._mobilePhone = value; }
        }
    }
}
