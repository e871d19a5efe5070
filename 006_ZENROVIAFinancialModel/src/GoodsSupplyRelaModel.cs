/*
 * Holds one link between a goods id and a supplier code as three strings that XmlSerializer reads
 * and writes under the upper-case element names given. The class only stores these values and
 * checks none of them.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 商品供应商关系表
    /// </summary>
    public class GoodsSupplyRelaModel
    {
        /// <summary>
        /// RELATION_ID has no IsNullable, so a null RelationId is left out of the XML. A null
        /// GOODS_ID or SUPPLIER_CODE is instead written as an element marked xsi:nil.
        /// </summary>
        private string _relationId;
        /// <summary>
        /// 关系ID
        /// </summary>
		[XmlElement("RELATION_ID")]
        public string RelationId
        {
            get { return _relationId; }
            set { _relationId = value; }
        }

        private string _goodsId;
        /// <summary>
        /// 商品ID
        /// </summary>
		[XmlElement(ElementName = "GOODS_ID", IsNullable = true)]
        public string GoodsId
        {
            get { return _goodsId; }
            set { _goodsId = value; }
        }

        private string _supplierCode;
        /// <summary>
        /// 供应商代码
        /// </summary>
		[XmlElement(ElementName = "SUPPLIER_CODE", IsNullable = true)]
        public string SupplierCode
        {
            get { return _supplierCode; }
            set { _supplierCode = value; }
        }
    }
}
