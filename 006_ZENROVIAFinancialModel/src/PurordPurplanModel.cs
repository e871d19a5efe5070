/*
 * Pairs a purchase order id with a purchase plan id, plan type and line number, plus a relation id
 * and a state string, as a record that XmlSerializer maps to uppercase elements.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// RELATION_ID and PURCHASE_PLAN_ID have no IsNullable, so null values for them are omitted;
    /// the other properties become xsi:nil elements when null, and LineNum, a nullable int, reads
    /// back as null from such an element.
    /// </summary>
    public class PurordPurplanModel
    {

        /// <summary>
        /// ID
        /// </summary>
        [XmlElement("RELATION_ID")]
        public string RelationId { get; set; }

        /// <summary>
        /// 采购订单号
        /// </summary>
        [XmlElement(ElementName = "PUR_ORDERS_ID", IsNullable = true)]
        public string PurOrdersId { get; set; }

        /// <summary>
        /// 采购计划ID
        /// </summary>
        [XmlElement("PURCHASE_PLAN_ID")]
        public string PurchasePlanId { get; set; }

        /// <summary>
        /// 采购计划类型(1-预算编制,2-货物计划,3-工程计划,4-服务计划)
        /// </summary>
        [XmlElement(ElementName = "PUR_PLAN_TYPE", IsNullable = true)]
        public string PurPlanType { get; set; }

        /// <summary>
        /// 采购计划明细行号
        /// </summary>
        [XmlElement(ElementName = "LINE_NUM", IsNullable = true)]
        public int? LineNum { get; set; }

        /// <summary>
        /// 状态(1-有效,0-无效)
        /// </summary>
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State { get; set; }
    }
}
