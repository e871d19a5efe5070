/*
 * Describes one item range under a catalog entry for XML serialization. It holds the range code,
 * the catalog entry code, a version, a name, a query condition and a remark, all as strings.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    public class ItemTypeModel
    {
        /// <summary>
        /// 物品范围编码
        /// </summary>
        private string _itemTypeId;
        /// <summary>
        /// This is the only member without IsNullable, so a null ItemTypeId is omitted from the
        /// XML, while null values of the members below are written as nil elements.
        /// </summary>
        [XmlElement("ITEM_TYPE_ID")]
        public string ItemTypeId
        {
            get { return _itemTypeId; }
            set { _itemTypeId = value; }
        }

        /// <summary>
        /// 目录项编码
        /// </summary>
        private string _purItemCode;
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }

        /// <summary>
        /// 所属目录项版本
        /// </summary>
        private string _itemVersion;
        /// <summary>
        /// Stored as text, so no numeric or other format is enforced on the version.
        /// </summary>
        [XmlElement(ElementName = "ITEM_VERSION", IsNullable = true)]
        public string ItemVersion
        {
            get { return _itemVersion; }
            set { _itemVersion = value; }
        }

        /// <summary>
        /// 子目录项名称
        /// </summary>
        private string _itemTypeName;
        [XmlElement(ElementName = "ITEM_TYPE_NAME", IsNullable = true)]
        public string ItemTypeName
        {
            get { return _itemTypeName; }
            set { _itemTypeName = value; }
        }

        /// <summary>
        /// 目录项范围关联查询条件
        /// </summary>
        private string _itemTypeCondition;
        /// <summary>
        /// Kept as opaque text; nothing in this class parses or checks the condition before it is
        /// stored or serialized.
        /// </summary>
        [XmlElement(ElementName = "ITEM_TYPE_CONDITION", IsNullable = true)]
        public string ItemTypeCondition
        {
            get { return _itemTypeCondition; }
            set { _itemTypeCondition = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _itemTypeRemark;
        [XmlElement(ElementName = "ITEM_TYPE_REMARK", IsNullable = true)]
        public string ItemTypeRemark
        {
            get { return _itemTypeRemark; }
            set { _itemTypeRemark = value; }
        }



        
    }
}
