/*
 * Builds the export body for approved assign-budget records. BuildBody asks AssignBudgetMainRecBll
 * for export data on the rows given to the constructor, and GetAttachDirectories picks the
 * attachment folders that go with that body. The export type is fixed to PurApprovedAssignBudget.
 */
using System.Collections.Generic;
using System.IO;
using System.Data;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class ApprovedAssignBudgetExp : BaseExp<ZENROVIA.Financial.ImpExp.Model.AssignBudgetData>
    {
        /// <summary>
        /// Rows waiting to be reported, as passed to the constructor; only BuildBody reads them.
        /// </summary>
        List<DataRow> pwaitReportedList = null;
        public ApprovedAssignBudgetExp(List<DataRow> tList, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, string pAcceptUnitID, string pSystem)
            : base(ImpExpType.PurApprovedAssignBudget, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
            this.pwaitReportedList = tList;
        }
        protected override ZENROVIA.Financial.ImpExp.Model.AssignBudgetData BuildBody()
        {
            AssignBudgetMainRecBll bartBll = new AssignBudgetMainRecBll();
            ZENROVIA.Financial.ImpExp.Model.AssignBudgetData ret = new ZENROVIA.Financial.ImpExp.Model.AssignBudgetData();
            ZENROVIA.Financial.ImpExp.Model.AssignBudgetData pData = bartBll.SelectExportData(pwaitReportedList);
            // Each of the three lists is copied only when the query returned it non-null, so a
            // missing list leaves the body's own list untouched.
            if (pData.AssignBudgetMainRecList != null)
            {
                ret.AssignBudgetMainRecList.AddRange(pData.AssignBudgetMainRecList);
            }
            if (pData.BudgetInfoList != null)
            {
                ret.BudgetInfoList.AddRange(pData.BudgetInfoList);
            }
            if (pData.T2AttachFilesList != null)
            {
                ret.T2AttachFilesList.AddRange(pData.T2AttachFilesList);
            }
            return ret;
        }
        /// <summary>
        /// 附件目录
        /// </summary>
        protected override IList<string> GetAttachDirectories(ZENROVIA.Financial.ImpExp.Model.AssignBudgetData pData)
        {
            List<string> ret = new List<string>();
            string parentDir = SysConfig.GetPurPlanAttachFilePath();
            if (!Directory.Exists(parentDir))
            {
                return ret;
            }
            string dir;
            // One candidate folder per attachment, named by its AppInfoCode under the plan
            // attachment root. Folders missing on disk are skipped, and two attachments with the
            // same AppInfoCode add the same folder twice.
            foreach (T2AttachFilesModel attachModel in pData.T2AttachFilesList)
            {
                dir = Path.Combine(parentDir, attachModel.AppInfoCode);
                if (Directory.Exists(dir))
                {
                    ret.Add(dir);
                }
            }
            return ret;
        }
    }
}
