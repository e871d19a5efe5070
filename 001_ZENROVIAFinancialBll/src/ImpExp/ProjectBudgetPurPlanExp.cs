/*
 * Exports project budget purchase plans. BaseExp calls BuildBody to gather the data for the chosen
 * IDs through ProjectPlanidBll. It calls GetAttachDirectories to list the attachment folders that
 * go with that data.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using ZENROVIA.Comm;
using System.IO;
namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class ProjectBudgetPurPlanExp
        : BaseExp<ProjectBudgetPurPlanData>
    {
        /// <summary>
        /// Kept from the constructor for BuildBody; the list is stored as given, without a copy or
        /// checks.
        /// </summary>
        List<string> vIds = null;

        public ProjectBudgetPurPlanExp(List<string> vIds,UsersModel user, PurchaseUnitModel expUnit, string impUnitID, string system)
            : base(SysEnum.ImpExpType.PROJECT_BUDGET_PURPLAN, user, expUnit, impUnitID, system)
        {
            this.vIds = vIds;
        }

        protected override ProjectBudgetPurPlanData BuildBody()
        {
            ProjectPlanidBll pro = new ProjectPlanidBll();
            // Loading is left to ProjectPlanidBll.SelectExportData; the result is returned as
            // built.
            ProjectBudgetPurPlanData data = pro.SelectExportData(vIds);
            return data;
        }

        protected override IList<string> GetAttachDirectories(ProjectBudgetPurPlanData pData)
        {
            List<string> dirs = new List<string>();
             string rootAttachPath = SysConfig.GetPurPlanAttachFilePath();
             // When the configured attachment root does not exist, an empty list is returned, so
             // the export carries no attachment folders.
             if (!Directory.Exists(rootAttachPath))
                 return dirs;

            foreach (T2AttachFilesModel record in pData.T2AttachFilesList)
            {
                // Each attachment record maps to the folder named by its AppInfoCode under the
                // root. Only existing folders are added, and records that share a code add the
                // same folder more than once.
                string attachDir = Path.Combine(rootAttachPath, record.AppInfoCode);
                if (Directory.Exists(attachDir))
                    dirs.Add(attachDir);
            }
            return dirs;
        }
    }
}
