/*
 * Imports an approved assign-budget package in three steps. It copies each attachment folder from
 * the extracted archive into the configured attachment path and stamps every main record with the
 * current unit's id. It then hands the data to AssignBudgetMainRecBll.ImportApproveData, which
 * upserts it in one transaction.
 */
using System;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using System.Data.SqlClient;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;
namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 下达预算审批导入类
    /// </summary>
    public class ApprovedAssignBudgetImp : BaseImp<AssignBudgetData>
    {       
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="pCurrentUnit">当前单位</param>
        public ApprovedAssignBudgetImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, ImpExpType.AssignBudgetInfo)
        {

        }

        /// <summary>
        /// Accepts every combination of data and system version.
        /// </summary>
        protected override bool Compatible(string dataVersion, string systemVersion, AssignBudgetData data)
        {
            return true;
        }

        /// <summary>
        /// 导入下达预算审批数据
        /// </summary>
        /// <param name="data">数据部分</param>
        protected override bool ImportOuter(Header header, AssignBudgetData data, string extractZipDir)
        {
            try
            {
                string[] dirs = System.IO.Directory.GetDirectories(extractZipDir);
                foreach (string item in dirs)
                {
                    // TrimEnd removes a trailing backslash, so GetFileName returns the folder's
                    // own name, which becomes the target folder under the attachment path.
                    string id = System.IO.Path.GetFileName(item.TrimEnd('\\'));
                    string des = System.IO.Path.Combine(ZENROVIA.Comm.SysConfig.GetPurPlanAttachFilePath(), id);
                    ZENROVIA.Comm.IOExtra.CopyDirectory(item, des);
                }
            }
            catch
            {
                // A failed copy sets ErrorMsg and rethrows before any database row is written.
                ErrorMsg = "无法导入附件！";
                throw;
            }
            if (data.AssignBudgetMainRecList != null && data.AssignBudgetMainRecList.Count > 0)
            {
                foreach (var assignBudgetMainRec in data.AssignBudgetMainRecList)
                {
                    // Records are stamped before ImportApproveData, so the stored CurAccUnitId is
                    // the importing unit, not the one in the package.
                    assignBudgetMainRec.CurAccUnitId = this.CurrUnit.PurUnitId;
                }
            }

            var budgetInfoBll = new AssignBudgetMainRecBll();
            budgetInfoBll.ImportApproveData(data);

            return true;
        }
    }
}
