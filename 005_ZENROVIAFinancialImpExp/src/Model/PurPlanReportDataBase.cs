/*
 * Serves as a BODY root that adds purchase orders and order-to-plan links to the budget lists.
 * Base constructors run first, so an instance starts with its budget info, budget-plan, order and
 * link lists all empty.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    [XmlRoot("BODY")]
    public class PurPlanReportDataBase : PurPlanBudgetData
    {
        [XmlArray("PURCHASE_ORDERS_SET")]
        [XmlArrayItem("PURCHASE_ORDERS")]
        public List<PurchaseOrdersModel> PurchaseOrdersList { get; set; }

        [XmlArray("PURORD_PURPLAN_SET")]
        [XmlArrayItem("PURORD_PURPLAN")]
        public List<PurordPurplanModel> PurordPurplanList { get; set; }
        public PurPlanReportDataBase()
        {
            PurchaseOrdersList = new List<PurchaseOrdersModel>();
            PurordPurplanList = new List<PurordPurplanModel>();
        }
    }
}
