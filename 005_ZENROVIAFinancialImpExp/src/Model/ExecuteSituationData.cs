/*
 * Defines the XML shape of an execution-situation package on top of the purchase-plan budget data.
 * It has eleven row collections, each mapped to a named set element holding named item elements.
 * The constructor replaces every list with an empty one, so a new instance has no null collections
 * and callers can add rows straight away.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    public class ExecuteSituationData : PurPlanBudgetData
    {
        /// <summary>
        /// 订单执行情况表集合
        /// </summary>
        [XmlArrayItem("EXE_SIT_ORDERS")]
        [XmlArray("EXE_SIT_ORDERS_SET")]
        public List<ExeSitOrdersModel> OrderList { get; set; }

        /// <summary>
        /// 订单执行情况关系表集合
        /// </summary>
        [XmlArrayItem("ORDER_EXE_SIT")]
        [XmlArray("ORDER_EXE_SIT_SET")]
        public List<OrderExeSitModel> OrderExeSitRelationList { get; set; }

        /// <summary>
        /// 答复采购计划集合
        /// </summary>
        [XmlArrayItem("REPLY_PURCHASE_PLAN")]
        [XmlArray("REPLY_PURCHASE_PLAN_SET")]
        public List<ReplyPurchasePlanModel> ReplyPurchasePlanList { get; set; }

        /// <summary>
        /// 合同信息表集合
        /// </summary>
        [XmlArrayItem("CONTRACTINFO")]
        [XmlArray("CONTRACTINFO_SET")]
        public List<ContractinfoModel> ContractinfoModelList { get; set; }
        /// <summary>
        /// 审批集合
        /// </summary>
        [XmlArrayItem("EXECUTESITUATION")]
        [XmlArray("EXECUTESITUATION_SET")]
        public List<ExecutesituationModel> ExecutesituationModelList { get; set; }
        /// <summary>
        /// 支付状态集合
        /// </summary>
        [XmlArrayItem("PAYSTATUS")]
        [XmlArray("PAYSTATUS_SET")]
        public List<PaystatusModel> PaystatusModelList { get; set; }
        /// <summary>
        /// 项目执行（虚）集合
        /// </summary>
        [XmlArrayItem("ITEM_PROCINFO")]
        [XmlArray("ITEM_PROCINFO_SET")]
        public List<ItemProcinfoModel> ItemProcinfoModelList { get; set; }
        /// <summary>
        /// 基本信息集合
        /// </summary>
        [XmlArray("BASE_INFO_SET")]
        [XmlArrayItem("BASE_INFO")]
        public List<BaseInfoModel> BaseInfoModelList { get; set; }

        /// <summary>
        /// 项目合同集合
        /// </summary>
        [XmlArray("PRO_CON_INFO_SET")]
        [XmlArrayItem("PRO_CON_INFO")]
        public List<ProConInfoModel> ProConInfoModelList { get; set; }
        /// <summary>
        /// 附件集合
        /// </summary>
        [XmlArrayItem("T_2_ATTACH_FILES")]
        [XmlArray("T_2_ATTACH_FILES_SET")]
        public List<T2AttachFilesModel> T2AttachFilesModelList { get; set; }
        /// <summary>
        /// 执行情况_社招明细表
        /// </summary>
        [XmlArrayItem("SOCIAL_AGENCY")]
        [XmlArray("SOCIAL_AGENCY_SET")]
        public List<SocialAgencyModel> SocialAgencyModelList { get; set; }

        /// <summary>
        /// There is no explicit base() call, yet C# still runs the PurPlanBudgetData parameterless
        /// constructor before this body. XmlSerializer uses this public constructor to create the
        /// object.
        /// </summary>
        public ExecuteSituationData()
        {
            OrderList = new List<ExeSitOrdersModel>();
            OrderExeSitRelationList = new List<OrderExeSitModel>();
            // This list uses the same REPLY_PURCHASE_PLAN_SET and REPLY_PURCHASE_PLAN element
            // names and the same model type as the list of that name in ApprovedPurPlanData. Each
            // class declares and initializes its own copy.
            ReplyPurchasePlanList = new List<ReplyPurchasePlanModel>();
            ContractinfoModelList = new List<ContractinfoModel>();
            ExecutesituationModelList = new List<ExecutesituationModel>();
            PaystatusModelList = new List<PaystatusModel>();
            ItemProcinfoModelList = new List<ItemProcinfoModel>();
            BaseInfoModelList = new List<BaseInfoModel>();
            ProConInfoModelList = new List<ProConInfoModel>();
            T2AttachFilesModelList = new List<T2AttachFilesModel>();
            // A collection property added to this class needs a matching line here. Otherwise it
            // stays null on a new instance, and code that adds rows to it fails.
            SocialAgencyModelList = new List<SocialAgencyModel>();
        }
    }
}
