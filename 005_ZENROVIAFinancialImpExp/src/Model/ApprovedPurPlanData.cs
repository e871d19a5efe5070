/*
 * Defines the XML shape of an approved purchase-requirement package. One class maps sixteen row
 * collections, each to a named set element holding named item elements, and a subclass adds four
 * more sets for the public-security variant. Both constructors replace every list with an empty
 * one, and the subclass chains to the parent first, so a new instance of either type has no null
 * collections. Element names come only from the attribute strings, so renaming a property leaves
 * the XML unchanged. Editing a string means incoming packages that still use the old element name
 * no longer fill that list.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    /// <summary>
    /// 已批复购置需求数据包数据集合
    /// </summary>
    public class ApprovedPurPlanData : ApprovedPurPlanDataBase
    {

        /// <summary>
        /// 采购计划主表集合
        /// </summary>
        [XmlArray("PURCHASE_PLAN_SET")]
        [XmlArrayItem("PURCHASE_PLAN")]
        public List<PurchasePlanModel> PurchasePlanList { get; set; }

        /// <summary>
        /// 计划执行集合
        /// </summary>
        [XmlArray("REPLY_PURCHASE_PLAN_SET")]
        [XmlArrayItem("REPLY_PURCHASE_PLAN")]
        public List<ReplyPurchasePlanModel> ReplyPurchasePlanList { get; set; }

        /// <summary>
        /// 招标失败集合
        /// </summary>
        [XmlArray("BIDDING_FAILURE_SET")]
        [XmlArrayItem("BIDDING_FAILURE")]
        public List<BiddingFailureModel> BiddingFailureList { get; set; }

        /// <summary>
        /// 采购计划设备明细表集合
        /// </summary>
        [XmlArrayItem("PURCHASE_PLAN_ITEM")]
        [XmlArray("PURCHASE_PLAN_ITEM_SET")]
        public List<PurchasePlanItemModel> PurchasePlanItemList { get; set; }

        /// <summary>
        /// 采购计划关联采购参数表集合
        /// </summary>
        [XmlArray("PURCHASE_CONFIG_SET")]
        [XmlArrayItem("PURCHASE_CONFIG")]
        public List<PurchaseConfigModel> PurchaseConfigList { get; set; }

        /// <summary>
        /// 采购收货单位明细集合
        /// </summary>
        [XmlArray("PURCHASE_CONSIGNEE_SET")]
        [XmlArrayItem("PURCHASE_CONSIGNEE")]
        public List<PurchaseConsigneeModel> PurchaseConsigneeList { get; set; }

        /// <summary>
        /// 采购计划关联政策需求代表集合
        /// </summary>
        [XmlArrayItem("PUR_PLAN_POLICY_REQ")]
        [XmlArray("PUR_PLAN_POLICY_REQ_SET")]
        public List<PurPlanPolicyReqModel> PurPlanPolicyReqList { get; set; }

        /// <summary>
        /// 政策需求代表审核集合
        /// </summary>
        [XmlArrayItem("POLICY_REQ_RESULT")]
        [XmlArray("POLICY_REQ_RESULT_SET")]
        public List<PolicyReqResultModel> PolicyReqResultList { get; set; }

        /// <summary>
        /// 批复采购说明表集合
        /// </summary>
        [XmlArray("APPROVAL_APPLICATION_SET")]
        [XmlArrayItem("APPROVAL_APPLICATION")]
        public List<ApprovalApplicationModel> ApprovalApplicationList { get; set; }

        /// <summary>
        /// 批复用途说明表集合
        /// </summary>
        [XmlArray("APPLICATION_INFO_SET")]
        [XmlArrayItem("APPLICATION_INFO")]
        public List<ApplicationInfoModel> ApplicationInfoList { get; set; }

        /// <summary>
        /// 收货明细表集合
        /// </summary>
        [XmlArrayItem("TAKE_GOODS_DETAIL")]
        [XmlArray("TAKE_GOODS_DETAIL_SET")]
        public List<TakeGoodsDetailModel> TakeGoodsDetailList { get; set; }

        /// <summary>
        /// 采购参数表集合
        /// </summary>
        [XmlArrayItem("ITME_CONFIG")]
        [XmlArray("ITME_CONFIG_SET")]
        public List<ItmeConfigModel> ItmeConfigModelList { get; set; }

        /// <summary>
        /// 采购方式预定历史记录
        /// </summary>
        [XmlArrayItem("ITEM_CONFIG_HISTORY")]
        [XmlArray("ITEM_CONFIG_HISTORY_SET")]
        public List<ItemConfigHistoryModel> ItemConfigHistoryModelList { get; set; }

        /// <summary>
        /// 项目集合（虚项目）
        /// </summary>
        [XmlArrayItem("T_2_PROJECT_INFO")]
        [XmlArray("T_2_PROJECT_INFO_SET")]
        public List<T2ProjectInfoModel> T2ProjectInfoModelList { get; set; }
        /// <summary>
        ///引进项目与采购计划关系表
        /// </summary>
        [XmlArray("IMPORT_PROJ_PLAN_RELA_SET")]
        [XmlArrayItem("IMPORT_PROJ_PLAN_RELA")]
        public List<ImportProjPlanRelaModel> ImportProjPlanRelaModelList { get; set; }
        /// <summary>
        /// 引进项目信息集合
        /// </summary>
        [XmlArrayItem("IMPORT_PROJ_INFO")]
        [XmlArray("IMPORT_PROJ_INFO_SET")]
        public List<ImportProjInfoModel> ImportProjInfoModelList { get; set; }
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object before
        /// filling it. base() runs the ApprovedPurPlanDataBase constructor before the lists below
        /// are created.
        /// </summary>
        public ApprovedPurPlanData() : base()
        {
            // When serialized, an empty list still writes its empty set element, whereas a null
            // list would leave the element out. Every set therefore appears in output even when it
            // has no rows.
            PurchasePlanList = new List<PurchasePlanModel>();
            ReplyPurchasePlanList = new List<ReplyPurchasePlanModel>();
            BiddingFailureList = new List<BiddingFailureModel>();
            PurchasePlanItemList = new List<PurchasePlanItemModel>();
            PurchaseConfigList = new List<PurchaseConfigModel>();
            PurchaseConsigneeList = new List<PurchaseConsigneeModel>();
            PurPlanPolicyReqList = new List<PurPlanPolicyReqModel>();
            PolicyReqResultList = new List<PolicyReqResultModel>();
            ApprovalApplicationList = new List<ApprovalApplicationModel>();
            ApplicationInfoList = new List<ApplicationInfoModel>();
            TakeGoodsDetailList = new List<TakeGoodsDetailModel>();
            ItmeConfigModelList = new List<ItmeConfigModel>();
            ItemConfigHistoryModelList = new List<ItemConfigHistoryModel>();
            T2ProjectInfoModelList = new List<T2ProjectInfoModel>();
            // Each assignment is independent, so this initialization order, which differs from the
            // declaration order, carries no meaning.
            ImportProjInfoModelList = new List<ImportProjInfoModel>();
            // Any new collection property needs a matching line in this constructor. Without it
            // the property stays null on a new instance, and code that adds to it fails.
            ImportProjPlanRelaModelList = new List<ImportProjPlanRelaModel>();
        }
    }
    /// <summary>
    /// 已批复公安局购置需求数据包
    /// </summary>
    public class ApprovedGatPurPlanData : ApprovedPurPlanData
    {
        /// <summary>
        /// 专项集合
        /// </summary>
        [XmlArrayItem("GAT_PUR_PLAN")]
        [XmlArray("GAT_PUR_PLAN_SET")]
        public List<GatPurPlanModel> GatPurPlanList { get; set; }

        /// <summary>
        /// 批复集合
        /// </summary>
        [XmlArrayItem("REP_GAT_PUR_PLAN")]
        [XmlArray("REP_GAT_PUR_PLAN_SET")]
        public List<RepGatPurPlanModel> RepGatPurPlanList { get; set; }

        /// <summary>
        /// 中央资金使用关系集合
        /// </summary>
        [XmlArrayItem("PURPLAN_GATPURPLAN")]
        [XmlArray("PURPLAN_GATPURPLAN_SET")]
        public List<PurplanGatpurplanModel> PurPlanGetRelationList { get; set; }

        /// <summary>
        /// 采购参数
        /// </summary>
        [XmlArray("GET_PURCHASE_CONFIG_SET")]
        [XmlArrayItem("GET_PURCHASE_CONFIG")]
        public List<GetPurchaseConfigModel> GetPurchaseConfigList { get; set; }
        /// <summary>
        /// Runs the ApprovedPurPlanData constructor first, so the sixteen inherited lists are
        /// already empty before the four variant lists are created. C# would call the parameterless
        /// base constructor even without the explicit base().
        /// </summary>
        public ApprovedGatPurPlanData():base()
        {
            // Like the parent lists, these start empty, so a new instance of this variant has all
            // four extra sets ready to add to.
            GatPurPlanList = new List<GatPurPlanModel>();
            RepGatPurPlanList = new List<RepGatPurPlanModel>();
            // The property name PurPlanGetRelationList does not match its PURPLAN_GATPURPLAN
            // element name, so match XML by the attribute strings rather than by property names.
            PurPlanGetRelationList = new List<PurplanGatpurplanModel>();
            GetPurchaseConfigList = new List<GetPurchaseConfigModel>();
        }
    }
}
