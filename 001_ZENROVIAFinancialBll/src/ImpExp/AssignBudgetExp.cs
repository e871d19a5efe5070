/*
 * Exports budget assignment data for a set of budget rows. The constructor stores the rows.
 * BuildBody has AssignBudgetMainRecBll.SelectExportData fetch the matching main records, budget
 * info and attachment records, and copies the non-null lists into a fresh AssignBudgetData.
 * GetAttachDirectories then maps each attachment record's AppInfoCode to a folder under the
 * purchase-plan attachment root so that the base exporter can pack it.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 下达预算主文件导出器
    /// </summary>
    public class AssignBudgetExp : BaseExp<AssignBudgetData>
    {
        /// <summary>
        /// Set once in the constructor and read only by BuildBody to select the data to export.
        /// </summary>
        List<DataRow> pwaitReportedList = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="tList">直接下达的预算：BudgetInfoList的List<DataRow>对象</param>
        /// <param name="pUsersModel">当前登录人对应用户表的Model</param>
        /// <param name="pReportUnit">填报单位</param>
        /// <param name="pAcceptUnitID">接收单位ID</param>
        /// <param name="pSystem"></param>
        public AssignBudgetExp(List<DataRow> tList, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, string pAcceptUnitID, string pSystem)
            : base(SysEnum.ImpExpType.xxfs, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
            pwaitReportedList = tList;
        }

        /// <summary>
        /// 创建要导出的业务数据，并返回
        /// </summary>
        protected override AssignBudgetData BuildBody()
        {
            AssignBudgetMainRecBll tAssignBudgetMainRecBll = new AssignBudgetMainRecBll();
            AssignBudgetData tAssignBudgetData = new AssignBudgetData();

            //从数据库中获取要导出的数据，并强制转换类型为下达预算的类型
            AssignBudgetData tempAssignBudgetData = tAssignBudgetMainRecBll.SelectExportData(pwaitReportedList);

            // A null list in the query result is skipped, and the matching list of the returned
            // object keeps its initial contents.
            if (tempAssignBudgetData.AssignBudgetMainRecList != null)
            {
                tAssignBudgetData.AssignBudgetMainRecList.AddRange(tempAssignBudgetData.AssignBudgetMainRecList);
            }
            if (tempAssignBudgetData.BudgetInfoList != null)
            {
                tAssignBudgetData.BudgetInfoList.AddRange(tempAssignBudgetData.BudgetInfoList);
            }
            if (tempAssignBudgetData.T2AttachFilesList != null)
            {
                tAssignBudgetData.T2AttachFilesList.AddRange(tempAssignBudgetData.T2AttachFilesList);
            }

            return tAssignBudgetData;
        }

        /// <summary>
        /// 获得要打包的附件目录
        /// </summary>
        protected override IList<string> GetAttachDirectories(AssignBudgetData pData)
        {
            List<string> pathList = new List<string>();

            string topAttachPath = SysConfig.GetPurPlanAttachFilePath();//如：/attach/purPlan
            // Without the attachment root, the export carries no attachment folders at all.
            if (!Directory.Exists(topAttachPath))
            {
                return pathList;
            }

            // Records whose folder does not exist are skipped silently. Two records with the same
            // AppInfoCode add the same path twice.
            foreach (T2AttachFilesModel model in pData.T2AttachFilesList)
            {
                //附件在服务器上的位置
                string path = Path.Combine(topAttachPath, model.AppInfoCode);
                if (Directory.Exists(path))
                {
                    pathList.Add(path);
                }
            }
            return pathList;
        }
    }
}
