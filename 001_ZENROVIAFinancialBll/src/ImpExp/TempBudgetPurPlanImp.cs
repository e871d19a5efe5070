/*
 * Imports a temporary-budget purchase-plan package through TemporaryPlanidBll, in the same way the
 * project-budget importer does. Both checks accept any input. Each extracted top-level folder is
 * copied into the purchase-plan attachment path under its own name, and the data is imported only
 * after every copy succeeds.
 */
using System.IO;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class TempBudgetPurPlanImp : BaseImp<TempBudgetPurPlanData>
    {
        public TempBudgetPurPlanImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, ImpExpType.TempBudgetPurchasePlan)
        {
        }

        protected override bool CheckBodyOuter(TempBudgetPurPlanData pData, TempBudgetPurPlanData pConflictData)
        {
            return true;
        }

        protected override bool Compatible(string dataVersion, string systemVersion, TempBudgetPurPlanData data)
        {
            return true;
        }

        protected override bool ImportOuter(Header header, TempBudgetPurPlanData pData, string extractZipDir)
        {
            try
            {
                string[] subDirs = Directory.GetDirectories(extractZipDir);
                foreach (string subDir in subDirs)
                {
                    // The trailing backslash is removed first because GetFileName returns an empty
                    // string for a path ending in a separator, and Path.Combine would then target
                    // the attachment root itself.
                    string dirName = Path.GetFileName(subDir.TrimEnd('\\'));
                    string targetDir = Path.Combine(SysConfig.GetPurPlanAttachFilePath(), dirName);
                    IOExtra.CopyDirectory(subDir, targetDir);
                }
            }
            catch
            {
                // The exception is rethrown after ErrorMsg is set, so ImportData is skipped and
                // any folders already copied are kept.
                ErrorMsg = "无法导入附件！";
                throw;
            }

            TemporaryPlanidBll tmpTemporaryPlanidBll = new TemporaryPlanidBll();
            tmpTemporaryPlanidBll.ImportData(pData);

            return true;
        }
    }
}
