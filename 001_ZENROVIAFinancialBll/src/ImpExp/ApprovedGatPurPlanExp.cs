/*
 * Builds an export package of approved plans for a chosen list of plan IDs, as a set of BaseExp
 * overrides. The constructor stores the IDs. BuildHeader takes the base header and sets its
 * ExpType to "2". BuildBody loads the plans and their related rows through
 * RepGatPurPlanBll.SelectExportDataByIDs. GetAttachDirectories names the attachment folders to
 * include for the reply plans in the package.
 */
using System.Collections.Generic;

using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class ApprovedGatPurPlanExp : BaseExp<ApprovedGatPurPlanData>
    {
        private List<string> planIDs = null;
        public ApprovedGatPurPlanExp(List<string> planIDs, UsersModel user, PurchaseUnitModel expUnit, string impUnitID, string system)
            : base(SysEnum.ImpExpType.ApprovedGatPurPlan, user, expUnit, impUnitID, system)
        {
            this.planIDs = planIDs;
        }

        protected override Header BuildHeader()
        {
            Header header = base.BuildHeader();
            header.ExpType = 2.ToString();
            return header;
        }

        protected override ApprovedGatPurPlanData BuildBody()
        {
            RepGatPurPlanBll repBll = new RepGatPurPlanBll();
            ApprovedGatPurPlanData data = repBll.SelectExportDataByIDs(planIDs);

            return data;
        }


        /// <summary>
        /// Returns one folder per reply plan whose directory exists under the plan attachment root;
        /// a missing root gives an empty list. E.g. with folder root/P1 present and no folder for
        /// P2, plans P1 and P2 yield only root/P1.
        /// </summary>
        protected override IList<string> GetAttachDirectories(ApprovedGatPurPlanData pData)
        {
            List<string> list = new List<string>();

            string attachPath = SysConfig.GetPurPlanAttachFilePath();

            if (!global::System.IO.Directory.Exists(attachPath))
            {
                return list;
            }
            else
            {
                string workingDir;
                foreach (ReplyPurchasePlanModel item in pData.ReplyPurchasePlanList)
                {
                    workingDir = global::System.IO.Path.Combine(attachPath, item.PurchasePlanId);
                    if (global::System.IO.Directory.Exists(workingDir))
                    {
                        list.Add(workingDir);
                    }
                }
                return list;
            }
        }
    }
}
