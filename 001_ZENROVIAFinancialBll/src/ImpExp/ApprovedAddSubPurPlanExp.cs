/*
 * Exports approved supplementary purchase plans, selected by id, through the BaseExp pipeline
 * without collecting attachments, so the package holds only the XML.
 */
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 已批复追加采购计划导出
    /// </summary>
    public class ApprovedAddSubPurPlanExp : BaseExp<ApprovedAddSubPurPlanData>
    {
        private List<string> planIDs = null;
        private bool expToExecutionTrading = false;

        /// <summary>
        /// The base receives the ordinary export type. When expToExecutionTrading is true,
        /// BuildHeader replaces it with the deal variant, so in this class the flag affects only
        /// the header.
        /// </summary>
        public ApprovedAddSubPurPlanExp(List<string> planIDs, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, string pAcceptUnitID, string pSystem, bool expToExecutionTrading)
            : base(ImpExpType.ApprovedPurAddPlanExpOrt, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
            this.planIDs = planIDs;
            this.expToExecutionTrading = expToExecutionTrading;
        }

        protected override Header BuildHeader()
        {
            Header header = base.BuildHeader();
            if (expToExecutionTrading)
            {
                header.ExpType = ((int)ImpExpType.ApprovedPurAddPlanDealExpOrt).ToString();
            }
            return header;
        }

        protected override ApprovedAddSubPurPlanData BuildBody()
        {
            RepAddSubPurPlanBll approveddataBll = new RepAddSubPurPlanBll();
            // The plan ids are handed to the business layer unchanged, and the returned data
            // becomes the whole body.
            ApprovedAddSubPurPlanData data = approveddataBll.GetExportDataByIDs(planIDs);

            return data;
        }
    }
}
