/*
 * Carries one procurement item record for XML exchange. Each private string field backs one public
 * property, and XmlSerializer reads and writes only those public properties, under the element
 * names given in their attributes. ParentCode and ParentVersion let a caller rebuild a tree from a
 * flat list, but the class itself does no linking or checking. Every value, including the Is…
 * flags, stays as raw text.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 实体类PurchaseItems 
    /// </summary>
    public class PurchaseItemsModel
    {

        /// <summary>
        /// XmlSerializer calls this public parameterless constructor before it assigns each
        /// element's value to the matching property, so it must remain.
        /// </summary>
        public PurchaseItemsModel()
        { }
        #region Model
        /// <summary>
        /// 采购品目代码
        /// </summary>
        string _purItemCode;
        /// <summary>
        /// PurItemCode, Version, ParentCode, PurItemName and IsAvailable have no IsNullable
        /// setting, so when null they are left out of the output. The other properties write an
        /// empty element with xsi:nil set to true instead.
        /// </summary>
        [XmlElement("PUR_ITEM_CODE")]
        public string PurItemCode
        {
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }

        /// <summary>
        /// 采购品目版本
        /// </summary>
        string _version;
        [XmlElement("VERSION")]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// 父节点代码
        /// </summary>
        string _parentCode;
        /// <summary>
        /// ParentCode is plain text; nothing here checks that a matching parent record exists, or
        /// that an item does not name itself as its parent.
        /// </summary>
        [XmlElement("PARENT_CODE")]
        public string ParentCode
        {
            get { return _parentCode; }
            set { _parentCode = value; }
        }

        /// <summary>
        /// 父节点代码版本
        /// </summary>
        string _parentVersion;
        [XmlElement(ElementName = "PARENT_VERSION", IsNullable = true)]
        public string ParentVersion
        {
            get { return _parentVersion; }
            set { _parentVersion = value; }
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        string _measureUnit;
        [XmlElement(ElementName = "MEASURE_UNIT", IsNullable = true)]
        public string MeasureUnit
        {
            get { return _measureUnit; }
            set { _measureUnit = value; }
        }

        /// <summary>
        /// 是否重点用章
        /// </summary>
        string _importantItem;
        [XmlElement(ElementName = "IMPORTANT_ITEM", IsNullable = true)]
        public string ImportantItem
        {
            get { return _importantItem; }
            set { _importantItem = value; }
        }

        /// <summary>
        /// 采购品目名称
        /// </summary>
        string _purItemName;
        [XmlElement("PUR_ITEM_NAME")]
        public string PurItemName
        {
            get { return _purItemName; }
            set { _purItemName = value; }
        }

        /// <summary>
        /// 是否有效
        /// </summary>
        string _isAvailable;
        [XmlElement("IS_AVAILABLE")]
        public string IsAvailable
        {
            get { return _isAvailable; }
            set { _isAvailable = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        string _remarkInfo;
        [XmlElement(ElementName = "REMARK_INFO", IsNullable = true)]
        public string RemarkInfo
        {
            get { return _remarkInfo; }
            set { _remarkInfo = value; }
        }

        /// <summary>
        /// 品目名称拼音简码
        /// </summary>
        string _purItemNameSpell;
        [XmlElement(ElementName = "PUR_ITEM_NAME_SPELL", IsNullable = true)]
        public string PurItemNameSpell
        {
            get { return _purItemNameSpell; }
            set { _purItemNameSpell = value; }
        }

        /// <summary>
        /// 是否叶子
        /// </summary>
        string _isLeaf;
        [XmlElement(ElementName = "IS_LEAF", IsNullable = true)]
        public string IsLeaf
        {
            // IsLeaf is stored as text and is never worked out from the ParentCode links, so it
            // keeps whatever value was assigned or read.
            get { return _isLeaf; }
            set { _isLeaf = value; }
        }

        /// <summary>
        /// Int型字段
        /// </summary>
        string _isInt;
        /// <summary>
        /// IsInt is a string despite its name. Any numeric meaning is up to the caller, and the
        /// serializer passes the text through unchanged.
        /// </summary>
        [XmlElement(ElementName = "IS_INT", IsNullable = true)]
        public string IsInt
        {
            get { return _isInt; }
            set { _isInt = value; }
        }

        #endregion Model
    }
}
