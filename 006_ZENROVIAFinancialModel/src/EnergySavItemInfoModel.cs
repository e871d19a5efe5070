/*
 * Holds one procurement item row with its parent item and a linked product directory, read and
 * written by XmlSerializer under the upper-case element names on each property. Most properties
 * set IsNullable, so a null value is written as an empty element marked xsi:nil instead of being
 * dropped; Id and ProductDirId do not, so a null there omits the element. OrderNumber is the only
 * numeric value, kept as a nullable double so a missing number stays distinct from zero.
 */
using System;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class EnergySavItemInfoModel
    {
        /// <summary>
        /// Fields are private and XmlSerializer ignores them; all mapping goes through the public
        /// properties, so renaming a property leaves the XML unchanged as long as its XmlElement
        /// name stays the same.
        /// </summary>
        private string _id;
        private string _purItemCode;
        private string _version;
        private string _purItemName;
        private string _itemType;
        private double? _orderNumber;
        private string _isForcedPurchase;
        private string _parentItemCode;
        private string _parentItemName;
        private string _productDirType;
        private string _productDirId;
        private string _productDirCode;
        private string _productDirName;
        private string _remark;
        /// <summary>
        /// 主键ID
        /// </summary>
        [XmlElement("ID")]
        public string Id
        {
            // An input that lacks the ID element deserializes without error and leaves Id null.
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// 采购品目代码
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            get { return this._purItemCode; }
            set { this._purItemCode = value; }
        }
        /// <summary>
        /// 目录版本号
        /// </summary>
        [XmlElement(ElementName = "VERSION", IsNullable = true)]
        public string Version
        {
            get { return this._version; }
            set { this._version = value; }
        }
        /// <summary>
        /// 采购品目名称
        /// </summary>
        [XmlElement(ElementName = "PUR_ITEM_NAME", IsNullable = true)]
        public string PurItemName
        {
            get { return this._purItemName; }
            set { this._purItemName = value; }
        }
        /// <summary>
        /// 本级采购品目类型
        /// </summary>
        [XmlElement(ElementName = "ITEM_TYPE", IsNullable = true)]
        public string ItemType
        {
            get { return this._itemType; }
            set { this._itemType = value; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        [XmlElement(ElementName = "ORDER_NUMBER", IsNullable = true)]
        public double? OrderNumber
        {
            // On reading, an ORDER_NUMBER element marked xsi:nil gives null; an element with text
            // is parsed as an xs:double, so 3 or 3.5 is accepted, but empty or non-numeric text
            // makes deserialization fail.
            get { return this._orderNumber; }
            set { this._orderNumber = value; }
        }
        /// <summary>
        /// 是否强制政府采购
        /// </summary>
        [XmlElement(ElementName = "IS_FORCED_PURCHASE", IsNullable = true)]
        public string IsForcedPurchase
        {
            get { return this._isForcedPurchase; }
            set { this._isForcedPurchase = value; }
        }
        /// <summary>
        /// 父项采购品目代码
        /// </summary>
        [XmlElement(ElementName = "PARENT_ITEM_CODE", IsNullable = true)]
        public string ParentItemCode
        {
            // ParentItemCode and ParentItemName are stored separately, so nothing here keeps the
            // name in step with the code.
            get { return this._parentItemCode; }
            set { this._parentItemCode = value; }
        }
        /// <summary>
        /// 父项采购品目名称
        /// </summary>
        [XmlElement(ElementName = "PARENT_ITEM_NAME", IsNullable = true)]
        public string ParentItemName
        {
            get { return this._parentItemName; }
            set { this._parentItemName = value; }
        }
        /// <summary>
        /// 节能产品、环境标志目录类型
        /// </summary>
        [XmlElement(ElementName = "PRODUCT_DIR_TYPE", IsNullable = true)]
        public string ProductDirType
        {
            get { return this._productDirType; }
            set { this._productDirType = value; }
        }
        /// <summary>
        /// 节能产品、环境标志产品目录ID
        /// </summary>
        [XmlElement("PRODUCT_DIR_ID")]
        public string ProductDirId
        {
            // ProductDirId goes with ProductDirCode and ProductDirName but is set independently;
            // nothing here checks that the three describe the same directory entry.
            get { return this._productDirId; }
            set { this._productDirId = value; }
        }
        /// <summary>
        /// 节能产品、环境标志产品目录编码
        /// </summary>
        [XmlElement(ElementName = "PRODUCT_DIR_CODE", IsNullable = true)]
        public string ProductDirCode
        {
            get { return this._productDirCode; }
            set { this._productDirCode = value; }
        }
        /// <summary>
        /// 节能产品、环境标志产品目录名称
        /// </summary>
        [XmlElement(ElementName = "PRODUCT_DIR_NAME", IsNullable = true)]
        public string ProductDirName
        {
            get { return this._productDirName; }
            set { this._productDirName = value; }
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
