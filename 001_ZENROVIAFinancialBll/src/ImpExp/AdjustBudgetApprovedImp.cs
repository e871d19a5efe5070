/*
 * Imports an approved budget adjustment package. The check requires only a non-empty
 * BudgetAdjustList. The import copies the package's attachment folders into the purchase plan
 * attachment directory, stamps each adjustment with the current unit, then passes the data to
 * BudgetAdjustBll.ImportApprovedData.
 */
using System.IO;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 预算调剂台帐已批导入
    /// 
    /// 导出数据通过审批后，在导入方通过此方法导入
    /// </summary>
    public class AdjustBudgetApprovedImp : BaseImp<AdjustBudgetData>
    {
        public AdjustBudgetApprovedImp(PurchaseUnitModel pCurrentUnit) : 
            base(pCurrentUnit, ImpExpType.BudgetAdjustmentApproved)
        {
        }

        protected override bool Compatible(string dataVersion, string systemVersion, AdjustBudgetData data)
        {
            // Every version pair is accepted.
            return true;
        }

        protected override bool CheckBodyOuter(AdjustBudgetData data, AdjustBudgetData conflictData)
        {
            if (data.BudgetAdjustList == null || data.BudgetAdjustList.Count == 0)
            {
                ErrorMsg = "数据文件中不包含有效的预算调剂记录。";
                return false;
            }
            return true;
        }

        protected override bool ImportOuter(Header header, AdjustBudgetData data, string extractZipDir)
        {
            string[] subDirs;
            string targetSubDirName, targetSubDirPath;
            try
            {
                //复制附件
                subDirs = Directory.GetDirectories(extractZipDir);
                foreach (string subDir in subDirs)
                {
                    // Trailing backslashes are trimmed so Path.GetFileName returns the folder's
                    // own name, which the copy keeps under the target path.
                    targetSubDirName = Path.GetFileName(subDir.TrimEnd('\\'));
                    targetSubDirPath = Path.Combine(SysConfig.GetPurPlanAttachFilePath(), targetSubDirName);
                    IOExtra.CopyDirectory(subDir, targetSubDirPath);
                }
            }
            catch
            {
                // The message is set for the caller and the original exception is rethrown, so no
                // adjustment data is saved when the attachment copy fails.
                ErrorMsg = "无法导入附件！";
                throw;
            }
            if (data.BudgetAdjustList != null && data.BudgetAdjustList.Count != 0)
            {
                foreach (BudgetAdjustModel budgetAdjustModel in data.BudgetAdjustList)
                {
                    budgetAdjustModel.CurAccUnitId = CurrUnit.PurUnitId;
                }
            }

            BudgetAdjustBll budgetAdjustBll = new BudgetAdjustBll();
            budgetAdjustBll.ImportApprovedData(data);

            return true;
        }
    }
}
