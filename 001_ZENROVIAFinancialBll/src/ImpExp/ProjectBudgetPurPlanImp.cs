/*
 * Imports a project-budget purchase-plan package. CheckBodyOuter and Compatible accept every
 * input. ImportOuter first copies each top-level folder of the extracted archive into the
 * purchase-plan attachment directory under the same folder name, then hands the data to
 * ProjectPlanidBll.ImportData. A failed copy stops the import before ImportData runs.
 */
using System.IO;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class ProjectBudgetPurPlanImp : BaseImp<ProjectBudgetPurPlanData>
    {
        public ProjectBudgetPurPlanImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, ImpExpType.ProjectBudgetPurchasePlan)
        {
        }

        protected override bool CheckBodyOuter(ProjectBudgetPurPlanData pData, ProjectBudgetPurPlanData pConflictData)
        {
            return true;
        }

        protected override bool Compatible(string dataVersion, string systemVersion, ProjectBudgetPurPlanData data)
        {
            return true;
        }

        protected override bool ImportOuter(Header header, ProjectBudgetPurPlanData pData, string extractZipDir)
        {
            try
            {
                string[] subDirs = Directory.GetDirectories(extractZipDir);
                foreach (string subDir in subDirs)
                {
                    // Trimming a trailing backslash stops GetFileName from returning an empty
                    // string; for a path ending in \abc\ it yields abc.
                    string dirName = Path.GetFileName(subDir.TrimEnd('\\'));
                    string targetDir = Path.Combine(SysConfig.GetPurPlanAttachFilePath(), dirName);
                    IOExtra.CopyDirectory(subDir, targetDir);
                }
            }
            catch
            {
                // ErrorMsg is set for the caller and the original exception is rethrown; folders
                // copied before the failure are left in place.
                ErrorMsg = "无法导入附件！";
                throw;
            }

            ProjectPlanidBll tmpProjectPlanidBll = new ProjectPlanidBll();
            tmpProjectPlanidBll.ImportData(pData);

            return true;
        }
    }
}
