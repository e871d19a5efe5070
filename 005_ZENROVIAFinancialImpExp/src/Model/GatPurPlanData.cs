/*
 * Extends the purchase-plan body with three XML wrappers: shared purchase plans, links between
 * ordinary and shared plans, and current-year configuration.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    public class GatPurPlanData : PurPlanData
    {
        //公共采购计划关系Model列表
        [XmlArray("GAT_PUR_PLAN_SET")]
        [XmlArrayItem("GAT_PUR_PLAN")]
        public List<GatPurPlanModel> GatPurPlanList { get; set; }

        //采购计划公共采购计划关系Model列表
        [XmlArray("PURPLAN_GATPURPLAN_SET")]
        [XmlArrayItem("PURPLAN_GATPURPLAN")]
        public List<PurplanGatpurplanModel> PurPlanGetRelationList { get; set; }

        //公共采购计划当年配置Model列表
        [XmlArray("GET_PURCHASE_CONFIG_SET")]
        [XmlArrayItem("GET_PURCHASE_CONFIG")]
        public List<GetPurchaseConfigModel> GetPurchaseConfigList { get; set; }

        //公共采购计划构造函数
        public GatPurPlanData()
        {
            // Lists start empty rather than null, so code adding rows needs no null check, and
            // serializing with no rows still writes each empty wrapper element.
            this.GatPurPlanList = new List<GatPurPlanModel>();
            this.PurPlanGetRelationList = new List<PurplanGatpurplanModel>();
            this.GetPurchaseConfigList = new List<GetPurchaseConfigModel>();
        }
    }
}
