/*
 * Moves approved budget adjustments between units as data packages. The export class collects
 * adjustment bundles, adjustments, import adjustments, budget info and attachment records for the
 * chosen rows, together with their attachment folders. The import class checks incoming
 * adjustments against local records, then copies the attachment folders and imports the data. Both
 * classes rely on their base classes to call these overrides.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using Dotnet.Commons;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Bll;
namespace ZENROVIA.Financial.Bll.ImpExp
{

    public class AdjustBudgetApprovedExp : BaseExp<AdjustBudgetData>
    {
        /// <summary>
        /// Rows chosen for reporting, handed unchanged to the adjustment logic that selects the
        /// export data.
        /// </summary>
        private List<DataRow> pwaitReportedList = null;
        public AdjustBudgetApprovedExp(List<DataRow> tList, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, String pAcceptUnitID, String pSystem)
            : base(ZENROVIA.Comm.SysEnum.ImpExpType.AdjustBudget, pUsersModel, pReportUnit, pAcceptUnitID, pSystem) 
        {
            pwaitReportedList = tList;
        }

        protected override AdjustBudgetData BuildBody()
        {
            BudgetAdjustBll bll = new BudgetAdjustBll();
            AdjustBudgetData data = new AdjustBudgetData();
            AdjustBudgetData newdata =bll.SelectExportApprovedData(pwaitReportedList);

            // Only non-null lists are copied, so a list missing from the query result leaves the
            // matching package list as the package created it.
            if (newdata.BudgetAdjustBundleList != null)
            {
                data.BudgetAdjustBundleList.AddRange(newdata.BudgetAdjustBundleList);
            }
            if (newdata.BudgetAdjustList != null)
            {
                data.BudgetAdjustList.AddRange(newdata.BudgetAdjustList);
            }
            if (newdata.BudgetImportAdjustList != null)
            {
                data.BudgetImportAdjustList.AddRange(newdata.BudgetImportAdjustList);
            }
            if (newdata.BudgetInfoList != null)
            {
                data.BudgetInfoList.AddRange(newdata.BudgetInfoList);
            }
            if (newdata.T2AttachFilesList != null)
            {
                data.T2AttachFilesList.AddRange(newdata.T2AttachFilesList);
            }
            return data;
        }

        protected override IList<string> GetAttachDirectories(AdjustBudgetData pData)
        {
            List<string> directories = new List<string>();

            // Attachments sit under the purchase plan attachment root, one folder per application
            // code. With no root folder the package carries no attachment folders.
            string dataDir = SysConfig.GetPurPlanAttachFilePath();

            if (!Directory.Exists(dataDir))
            {
                return directories;
            }

            string dir;
            foreach (T2AttachFilesModel model in pData.T2AttachFilesList)
            {
                dir = Path.Combine(dataDir, model.AppInfoCode);
                // An attachment record whose folder is absent is left out, and the export goes on.
                if (Directory.Exists(dir))
                {
                    directories.Add(dir);
                }
            }
            return directories;
        }
    }
    public class AdjustBudgetImp : BaseImp<AdjustBudgetData>
    {
        public AdjustBudgetImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, ZENROVIA.Comm.SysEnum.ImpExpType.AdjustBudgetNotal)
        {
        }

        protected override bool Compatible(String dataVersion, String systemVersion, AdjustBudgetData data)
        {
            // 兼容性没什么好判断的
            return true;
        }

        protected override bool CheckBodyOuter(AdjustBudgetData data, AdjustBudgetData conflictData)
        {

            // A package with no adjustment records is rejected before any database lookup.
            if (data.BudgetAdjustList == null || data.BudgetAdjustList.Count == 0)
            {
                ErrorMsg = "数据文件中不包含有效的预算调剂记录。";
                return false;
            }

            BudgetAdjustBll bll = new BudgetAdjustBll();
            //冲突库
            conflictData = new AdjustBudgetData();
            if (ObjectExtra.IsNullOrDBNull(conflictData.BudgetAdjustList)) conflictData.BudgetAdjustList = new List<ZENROVIA.Financial.Model.BudgetAdjustModel>();

            BudgetAdjustModel model;
            foreach (BudgetAdjustModel m in data.BudgetAdjustList)
            {
                model=bll.SelectOneByPrimary(m.BudgetAdjustId);
                // Only incoming records marked Passed that already exist locally are checked, with
                // the enum states compared as their numeric codes in text. Such a record conflicts
                // if the local copy is neither Passed nor Transfer, or if its current accounting
                // unit differs. Example: a local record that is Passed under unit A and an
                // incoming Passed record under unit B is a conflict.
                if (!ObjectExtra.IsNullOrDBNull(model)&&m.AdjustRecState==ProcurePlanStateEnum.Passed.GetHashCode().ToString())
                {
                    if (model.AdjustRecState != ProcurePlanStateEnum.Passed.GetHashCode().ToString() && model.AdjustRecState != ProcurePlanStateEnum.Transfer.GetHashCode().ToString())
                    {
                        conflictData.BudgetAdjustList.Add(m);
                    }
                    else if (model.CurAccUnitId != m.CurAccUnitId)
                    {
                        conflictData.BudgetAdjustList.Add(m);
                    }
                }


            }
            
            // A single conflicting record rejects the whole package.
            if (conflictData.BudgetAdjustList.Count>0)
            {
                ErrorMsg = "数据文件中包含有已处理的预算调剂信息，不能覆盖导入。";
                return false;
            }
            return true;
        }

        protected override bool ImportOuter(ZENROVIA.Financial.ImpExp.Model.Header header, AdjustBudgetData data, String extractZipDir)
        {
            //复制附件
            String[] directories;
            try
            {
                directories = Directory.GetDirectories(extractZipDir);

                String targetDir;
                String dirName;

                foreach (String dir in directories)
                {

                    // The trailing backslash is trimmed so that GetFileName returns the last
                    // folder name. For a path ending in X followed by a backslash it gives X,
                    // which becomes the target folder under the attachment root.
                    dirName = Path.GetFileName(dir.TrimEnd(new char[] { '\\' }));
                    targetDir = Path.Combine(SysConfig.GetPurPlanAttachFilePath(), dirName);
                    IOExtra.CopyDirectory(dir, targetDir);
                }


            }
            catch
            {
                ErrorMsg = "无法导入附件！";
                // The message is set for the caller and the exception is rethrown, so the record
                // import below never runs after a failed copy.
                throw;
            }
            if (data.BudgetAdjustList!=null&&data.BudgetAdjustList.Count>0)
            {
                foreach (BudgetAdjustModel model in data.BudgetAdjustList)
                {
                    // Each imported adjustment is reassigned to the importing unit as its current
                    // accounting unit before saving. Attachments have already been copied at this
                    // point.
                    model.CurAccUnitId = CurrUnit.PurUnitId;
                }
            }
            BudgetAdjustBll bll = new BudgetAdjustBll();
            bll.ImportData(data);

            return true;
        }

      
    }
}
