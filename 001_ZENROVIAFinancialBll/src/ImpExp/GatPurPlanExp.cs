/*
 * Builds the body of a gathered purchase-plan export from one of two sources: ready-made rows, or
 * order IDs whose available plan links are turned into rows. GatPurPlanBll.SelectExportData loads
 * everything for those rows. Every list it returns non-null is copied into a new GatPurPlanData.
 * The export fails when neither purchase plans nor gathered plans come back. GetAttachDirectories
 * then picks the attachment folders named after the exported purchase plan IDs and T2 attachment
 * app-info codes.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Comm;
using System.IO;
using System.Data;
using ZENROVIA.Financial.Access;
using ZENROVIA.Comm.Enums;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class GatPurPlanExp : BaseExp<GatPurPlanData>
    {
        /// <summary>
        /// Used only when waitReportedList is null when BuildBody runs.
        /// </summary>
        private List<String> orderIds;
        /// <summary>
        /// Rows with PURCHASE_PLAN_ID and STATE columns handed to SelectExportData; filled from
        /// orderIds on first use if no rows were supplied.
        /// </summary>
        private List<DataRow> waitReportedList = null;

        /// <summary>
        /// With this constructor waitReportedList stays null, and BuildBody takes its rows from
        /// the orders' available plan links.
        /// </summary>
        public GatPurPlanExp(List<String> pOrderIds, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, String pAcceptUnitID, String pSystem)
            : base(SysEnum.ImpExpType.PUR_PLAN_GATPURPLAN_DATA, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
            this.orderIds = pOrderIds;
        }
        /// <summary>
        /// The supplied rows are used as they are. If null is passed, BuildBody takes the order
        /// branch while orderIds is null, and the foreach there throws.
        /// </summary>
        public GatPurPlanExp(List<System.Data.DataRow>pwaitReportedList, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, String pAcceptUnitID, String pSystem)
            : base(SysEnum.ImpExpType.PUR_PLAN_GATPURPLAN_DATA, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
            this.waitReportedList = pwaitReportedList;
        }

        protected override GatPurPlanData BuildBody()
        {
            GatPurPlanBll gatPurPlanBll = new GatPurPlanBll();
            GatPurPlanData gatpurplanData = new GatPurPlanData();
            // The built rows are stored back into waitReportedList, so a second BuildBody call
            // skips this branch and reuses them.
            if (this.waitReportedList == null)
            {
                // An order's link keeps the list row's PURCHASE_PLAN_ID and its STATE as
                // PUR_PLAN_TYPE ("1" a plan, "2" a pooled plan).
                DataTable links = new DataTable();
                links.Columns.Add("PURCHASE_PLAN_ID");
                links.Columns.Add("STATE");
                this.waitReportedList = new List<DataRow>();
                foreach (String orderId in this.orderIds)
                {
                    // A null result from SelectAll counts as an order with no available links.
                    foreach (PurordPurplanModel link in new PurordPurplanDal().SelectAll(orderId, PurPlanOrderRelationState.AVAILABLE) ?? new List<PurordPurplanModel>())
                    {
                        // Rows.Add builds the row from values in column order, adds it to links,
                        // and returns it. A link with plan ID P1 and type 2 becomes a row whose
                        // PURCHASE_PLAN_ID is P1 and STATE is 2.
                        this.waitReportedList.Add(links.Rows.Add(link.PurchasePlanId, link.PurPlanType));
                    }
                }
            }
            GatPurPlanData purplanData = gatPurPlanBll.SelectExportData(this.waitReportedList);
            // Each list is copied only when the result has it. AddRange relies on the new
            // GatPurPlanData's own lists being non-null.
            if (purplanData.GatPurPlanList != null)
            {
                gatpurplanData.GatPurPlanList.AddRange(purplanData.GatPurPlanList);
            }
            if (purplanData.PurPlanGetRelationList != null)
            {
                gatpurplanData.PurPlanGetRelationList.AddRange(purplanData.PurPlanGetRelationList);
            }
            if (purplanData.GetPurchaseConfigList != null)
            {
                gatpurplanData.GetPurchaseConfigList.AddRange(purplanData.GetPurchaseConfigList);
            }
 
            if (purplanData.PurchaseUnitList != null)
            {
                gatpurplanData.PurchaseUnitList.AddRange(purplanData.PurchaseUnitList);
            }
            if (purplanData.PurchasePlanList != null)
            {
                gatpurplanData.PurchasePlanList.AddRange(purplanData.PurchasePlanList);
            }
            if (purplanData.BiddingFailureList != null)
            {
                gatpurplanData.BiddingFailureList.AddRange(purplanData.BiddingFailureList);
            }
            if (purplanData.PurchasePlanItemList != null)
            {
                gatpurplanData.PurchasePlanItemList.AddRange(purplanData.PurchasePlanItemList);
            }
            if (purplanData.BudgetInfoList != null)
            {
                gatpurplanData.BudgetInfoList.AddRange(purplanData.BudgetInfoList);
            }
            if (purplanData.BudgetPurplanList != null)
            {
                gatpurplanData.BudgetPurplanList.AddRange(purplanData.BudgetPurplanList);
            }
            if (purplanData.T2AttachFilesList != null)
            {
                gatpurplanData.T2AttachFilesList.AddRange(purplanData.T2AttachFilesList);
            }
            if (purplanData.PolicyReqResultList != null)
            {
                gatpurplanData.PolicyReqResultList.AddRange(purplanData.PolicyReqResultList);
            }
            if (purplanData.PurPlanPolicyReqList != null)
            {
                gatpurplanData.PurPlanPolicyReqList.AddRange(purplanData.PurPlanPolicyReqList);
            }
            if (purplanData.PurchaseConfigList != null)
            {
                gatpurplanData.PurchaseConfigList.AddRange(purplanData.PurchaseConfigList);
            }
            if (purplanData.PurchaseConsigneeList != null)
            {
                gatpurplanData.PurchaseConsigneeList.AddRange(purplanData.PurchaseConsigneeList);
            }
            if (purplanData.TakeGoodsDetailList != null)
            {
                gatpurplanData.TakeGoodsDetailList.AddRange(purplanData.TakeGoodsDetailList);
            }
            if (purplanData.ImportProjInfoModelList != null)
            {
                gatpurplanData.ImportProjInfoModelList.AddRange(purplanData.ImportProjInfoModelList);
            }
            if (purplanData.ImportProjPlanRelaModelList != null)
            {
                gatpurplanData.ImportProjPlanRelaModelList.AddRange(purplanData.ImportProjPlanRelaModelList);
            }
            if (purplanData.ImpEquGrantUnitList != null)
            {
                gatpurplanData.ImpEquGrantUnitList.AddRange(purplanData.ImpEquGrantUnitList);
            }
            // A result with budget entries but no purchase plans and no gathered plans still
            // fails.
            if ((gatpurplanData.PurchasePlanList == null || gatpurplanData.PurchasePlanList.Count == 0)
                && (gatpurplanData.GatPurPlanList == null || gatpurplanData.GatPurPlanList.Count == 0))
            {
                this.ErrorMsg = "不包含有效的采购申请，无法导出！";
                throw new Exception(ErrorMsg);
            }

            return gatpurplanData;
        }
        /// <summary>
        /// An empty list comes back when the configured attachment root does not exist, and a
        /// folder is listed only if it exists.
        /// </summary>
        protected override System.Collections.Generic.IList<String> GetAttachDirectories(GatPurPlanData pData)
        {
            System.Collections.Generic.List<String> attachDictionarys = new System.Collections.Generic.List<String>();
            string path = SysConfig.GetPurPlanAttachFilePath();
            if (!Directory.Exists(path))
            {
                return attachDictionarys;
            }
            string tmp;
            foreach (PurchasePlanModel info in pData.PurchasePlanList)
            {
                // With root R and plan ID P1, the folder checked is R joined with P1 by
                // Path.Combine.
                tmp = Path.Combine(path, info.PurchasePlanId);
                if (Directory.Exists(tmp))
                {
                    attachDictionarys.Add(tmp);
                }
            }
            foreach (T2AttachFilesModel t2Info in pData.T2AttachFilesList)
            {
                // T2 attachment folders sit under the same root, named by their app-info code
                // rather than by a plan ID.
                tmp = Path.Combine(path, t2Info.AppInfoCode);
                if (Directory.Exists(tmp))
                {
                    attachDictionarys.Add(tmp);
                }
            }
            return attachDictionarys;
        }

    }
}
