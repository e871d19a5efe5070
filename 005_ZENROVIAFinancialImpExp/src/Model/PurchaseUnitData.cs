/*
 * Serves as a standalone BODY holding only the purchase-unit list, apart from the purchase-plan
 * hierarchy. Its element names match PurPlanData's unit list, and the list starts empty.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    [XmlRoot("BODY")]
    public class PurchaseUnitData
    {
        //采购单位基础报表Model列表
        [XmlArray("PURCHASE_UNIT_SET")]
        [XmlArrayItem("PURCHASE_UNIT")]
        public List<PurchaseUnitModel> PurchaseUnitList { get; set; }
        //采购单位构造函数
        public PurchaseUnitData()
        {
            this.PurchaseUnitList = new List<PurchaseUnitModel>();
        }
    }
}
