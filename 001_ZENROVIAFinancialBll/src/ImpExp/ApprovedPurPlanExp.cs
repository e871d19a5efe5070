/*
 * Exports approved purchase plans, selected by id, through the BaseExp pipeline and adds each
 * plan's attachment folder to the package.
 */
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.IO;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 已批复采购计划导出
    /// </summary>
    public class ApprovedPurPlanExp : BaseExp<ApprovedPurPlanData>
    {
        private List<string> planIDs = null;
        private bool expToExecutionTrading = false;

        public ApprovedPurPlanExp(List<string> planIDs, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, string pAcceptUnitID, string pSystem,bool expToExecutionTrading)
            :base(ImpExpType.ApprovedPurPlanExpOrt, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
            this.planIDs = planIDs;
            this.expToExecutionTrading = expToExecutionTrading;
        }

        /// <summary>
        /// Switches the header's export type to the deal variant when exporting for execution
        /// trading.
        /// </summary>
        protected override Header BuildHeader()
        {
            Header header = base.BuildHeader();
            if (expToExecutionTrading)
            {
                header.ExpType = ((int)ImpExpType.ApprovedPurPlanDealExpOrt).ToString();
            }
            return header;
        }

        protected override ApprovedPurPlanData BuildBody()
        {
            ReplyPurchasePlanBll replyPurchasePlanBll = new ReplyPurchasePlanBll();
            // The negated flag is passed as the second argument, so the body query differs between
            // ordinary exports and execution-trading exports.
            ApprovedPurPlanData data = replyPurchasePlanBll.GetExportDataByIDs(planIDs, !expToExecutionTrading);

            return data;
        }

        protected override IList<string> GetAttachDirectories(ApprovedPurPlanData pData)
        {
            IList<string> paths = new List<string>();

            // If the attachment root folder is missing, the list comes back empty and the export
            // still proceeds with only the XML.
            string parentFolder = SysConfig.GetPurPlanAttachFilePath();
            if (!Directory.Exists(parentFolder))
            {
                return paths;
            }

            foreach (ReplyPurchasePlanModel item in pData.ReplyPurchasePlanList)
            {
                // Each plan's attachments live in a subfolder named after its PurchasePlanId.
                // Plans without that folder are skipped rather than causing a failure.
                string path = Path.Combine(parentFolder, item.PurchasePlanId);
                if (Directory.Exists(path))
                {
                    paths.Add(path);
                }
            }

            return paths;
        }
    }
}
