/*
 * Serves as the main purchase-plan body for import and export, adding fourteen XML lists to the
 * report base, which already carries orders, order-plan links, budget-plan links and budget info.
 * Each list is written as a named wrapper element with one child per model. GatPurPlanData and
 * T2ApplyMainData derive from it, so their bodies contain all these lists too. Construction runs
 * up the chain, and each level fills its own lists with empty instances.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    public class PurPlanData : PurPlanReportDataBase
    {
        //采购计划Model列表
        [XmlArray("PURCHASE_PLAN_SET")]
        [XmlArrayItem("PURCHASE_PLAN")]
        public List<PurchasePlanModel> PurchasePlanList { get; set; }

        [XmlArray("BIDDING_FAILURE_SET")]
        [XmlArrayItem("BIDDING_FAILURE")]
        public List<BiddingFailureModel> BiddingFailureList { get; set; }

        [XmlArray("PURCHASE_PLAN_ITEM_SET")]
        [XmlArrayItem("PURCHASE_PLAN_ITEM")]
        public List<PurchasePlanItemModel> PurchasePlanItemList { get; set; }

        [XmlArray("PURCHASE_CONFIG_SET")]
        [XmlArrayItem("PURCHASE_CONFIG")]
        public List<PurchaseConfigModel> PurchaseConfigList { get; set; }

        [XmlArray("PURCHASE_CONSIGNEE_SET")]
        [XmlArrayItem("PURCHASE_CONSIGNEE")]
        public List<PurchaseConsigneeModel> PurchaseConsigneeList { get; set; }

        [XmlArray("PUR_PLAN_POLICY_REQ_SET")]
        [XmlArrayItem("PUR_PLAN_POLICY_REQ")]
        public List<PurPlanPolicyReqModel> PurPlanPolicyReqList { get; set; }

        [XmlArray("POLICY_REQ_RESULT_SET")]
        [XmlArrayItem("POLICY_REQ_RESULT")]
        public List<PolicyReqResultModel> PolicyReqResultList { get; set; }

        /// <summary>
        /// PURCHASE_UNIT items use the same element names as PurchaseUnitData, so unit rows are
        /// written the same way whether they travel alone or inside a purchase-plan body.
        /// </summary>
        [XmlArrayItem("PURCHASE_UNIT")]
        [XmlArray("PURCHASE_UNIT_SET")]
        public List<PurchaseUnitModel> PurchaseUnitList { get; set; }

        [XmlArray("TAKE_GOODS_DETAIL_SET")]
        [XmlArrayItem("TAKE_GOODS_DETAIL")]
        public List<TakeGoodsDetailModel> TakeGoodsDetailList { get; set; }

        /// <summary>
        /// Element names put underscores around the 2 (T_2_...) while property names don't;
        /// renaming a property leaves the format alone, but changing these attribute strings
        /// changes the file format and stops files already exported from being read.
        /// </summary>
        [XmlArray("T_2_ATTACH_FILES_SET")]
        [XmlArrayItem("T_2_ATTACH_FILES")]
        public List<T2AttachFilesModel> T2AttachFilesList { get; set; }

        [XmlArray("T_2_PROJECT_INFO_SET")]
        [XmlArrayItem("T_2_PROJECT_INFO")]
        public List<T2ProjectInfoModel> T2ProjectInfoModelList { get; set; }

        [XmlArray("IMPORT_PROJ_PLAN_RELA_SET")]
        [XmlArrayItem("IMPORT_PROJ_PLAN_RELA")]
        public List<ImportProjPlanRelaModel> ImportProjPlanRelaModelList { get; set; }

        [XmlArray("IMPORT_PROJ_INFO_SET")]
        [XmlArrayItem("IMPORT_PROJ_INFO")]
        public List<ImportProjInfoModel> ImportProjInfoModelList { get; set; }

        [XmlArrayItem("IMP_EQU_GRANT_UNIT")]
        [XmlArray("IMP_EQU_GRANT_UNIT_SET")]
        public List<ImpEquGrantUnitModel> ImpEquGrantUnitList { get; set; }

        //采购计划构造函数
        public PurPlanData()
        {
            // The order of these assignments doesn't matter, but every list declared above needs
            // one: a list left null is skipped when writing and throws when a caller adds to it.
            this.PurchaseUnitList = new List<PurchaseUnitModel>();
            this.PurchasePlanList = new List<PurchasePlanModel>();
            this.BiddingFailureList = new List<BiddingFailureModel>();
            this.PurchasePlanItemList = new List<PurchasePlanItemModel>();
            this.PurchaseConfigList = new List<PurchaseConfigModel>();
            this.PurchaseConsigneeList = new List<PurchaseConsigneeModel>();
            this.PurPlanPolicyReqList = new List<PurPlanPolicyReqModel>();
            this.PolicyReqResultList = new List<PolicyReqResultModel>();
            this.TakeGoodsDetailList = new List<TakeGoodsDetailModel>();
            this.T2AttachFilesList = new List<T2AttachFilesModel>();
            this.T2ProjectInfoModelList = new List<T2ProjectInfoModel>();
            this.ImportProjInfoModelList = new List<ImportProjInfoModel>();
            this.ImportProjPlanRelaModelList = new List<ImportProjPlanRelaModel>();
            this.ImpEquGrantUnitList = new List<ImpEquGrantUnitModel>();
        }
    }
}
