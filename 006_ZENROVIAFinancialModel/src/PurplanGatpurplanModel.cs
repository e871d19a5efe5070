/*
 * Records one link between an item-type purchase plan and a unit-type purchase plan, identified by
 * RelationId, as three nullable string properties mapped to XML elements. Each property is marked
 * IsNullable, so a null ID is written as an empty element carrying xsi:nil and read back as null.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 实体类PurplanGatpurplanModel 
    /// </summary>
    public class PurplanGatpurplanModel
    {
        public PurplanGatpurplanModel()
        { }
        #region Model
        /// <summary>
        /// 关联ID
        /// </summary>
        string _relationId;
        [XmlElement(ElementName = "RELATION_ID", IsNullable = true)]
        public string RelationId
        {
            get { return _relationId; }
            set { _relationId = value; }
        }

        /// <summary>
        /// 品目类采购计划ID
        /// </summary>
        string _gatPurPlanId;
        /// <summary>
        /// Neither plan ID is checked against an existing plan; the pairing is only as valid as the
        /// values assigned.
        /// </summary>
        [XmlElement(ElementName = "GAT_PUR_PLAN_ID", IsNullable = true)]
        public string GatPurPlanId
        {
            get { return _gatPurPlanId; }
            set { _gatPurPlanId = value; }
        }

        /// <summary>
        /// 单位类采购计划ID
        /// </summary>
        string _purchasePlanId;
        [XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId
        {
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }

        #endregion Model
    }
}
