/*
 * Exports temporary budget purchase plans. BaseExp calls BuildBody to load the data for the chosen
 * plan IDs through TemporaryPlanidBll. It calls GetAttachDirectories to list the attachment
 * folders that go with that data.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;

using ZENROVIA.Comm;
using System.IO;
namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class TempBudgetPurPlanExp : BaseExp<TempBudgetPurPlanData>
    {
        /// <summary>
        /// Kept from the constructor for BuildBody; stored as given, without a copy or checks.
        /// </summary>
        List<string> planIDs = null;

        public TempBudgetPurPlanExp(List<string> planIDs, UsersModel user,PurchaseUnitModel expUnit, string impUnitID, string system)
            : base(SysEnum.ImpExpType.TEMPORARY_BUDGET_PURPLAN, user, expUnit, impUnitID, system)
        {
            this.planIDs = planIDs;
        }
        protected override TempBudgetPurPlanData BuildBody()
        {
            TemporaryPlanidBll ppb = new TemporaryPlanidBll();
            // Loading is left to TemporaryPlanidBll.SelectExportData; the result is returned
            // unchanged.
            TempBudgetPurPlanData data = ppb.SelectExportData(planIDs);
            return data;

        }

        protected override IList<string> GetAttachDirectories(TempBudgetPurPlanData pData)
        {
            
            List<string> dirs =new List<string>();
             string rootAttachPath=SysConfig.GetPurPlanAttachFilePath();
             // When the attachment root is missing, an empty list is returned and no folders are
             // exported.
             if (!Directory.Exists(rootAttachPath))
                 return dirs;

             foreach (T2AttachFilesModel record in pData.T2AttachFilesList)
            {
                // One folder per attachment record, named by its AppInfoCode under the root. Only
                // existing folders are added, and records that share a code add the same folder
                // more than once.
                string attachDir=Path.Combine(rootAttachPath,record.AppInfoCode);
                if (Directory.Exists(attachDir))
                    dirs.Add(attachDir);
            }
            return dirs;
            
        }
    }
}
