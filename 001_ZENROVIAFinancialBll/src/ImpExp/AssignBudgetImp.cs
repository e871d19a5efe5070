/*
 * Imports budget split records (AssignBudgetMainRec) into the current purchase unit, as a set of
 * BaseImp overrides. Compatible accepts every data version unchanged. CheckBodyOuter rejects a
 * file that has no records or that would overwrite records already handled locally. ImportOuter
 * copies the file's attachment folders into the plan attachment root, makes the current unit the
 * owner of every record and saves them through AssignBudgetMainRecBll.ImportData.
 */
using System;
using System.Collections.Generic;

using ZENROVIA.Financial.ImpExp.Model;
using System.IO;

using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class AssignBudgetImp : BaseImp<AssignBudgetData>
    {
        public AssignBudgetImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, SysEnum.ImpExpType.AssignBudget)
        {
        }
        #region 导入数据业务处理
        protected override bool Compatible(string dataVersion, string systemVersion, AssignBudgetData data)
        {
            return true;
        }

        protected override bool CheckBodyOuter(AssignBudgetData data, AssignBudgetData conflictData)
        {
            if (data.AssignBudgetMainRecList == null || data.AssignBudgetMainRecList.Count == 0)
            {
                this.ErrorMsg = "数据文件中不包含有效的预算拆分记录。";
                return false;
            }

            //检测是否存在已存在的并且已提交执政方的申请
            AssignBudgetMainRecBll applyBll = new AssignBudgetMainRecBll();
            conflictData = new AssignBudgetData();

            if (conflictData.AssignBudgetMainRecList.IsNullOrDBNull())
                conflictData.AssignBudgetMainRecList = new List<AssignBudgetMainRecModel>();

            // A file record is a conflict only when it is SUBMITED and a local row with the same
            // AssignRecId exists. It then conflicts if that row is neither SUBMITED nor BACKED, or
            // if the row belongs to another CurAccUnitId. E.g. a local BACKED row of the same unit
            // lets the record through.
            foreach (AssignBudgetMainRecModel m in data.AssignBudgetMainRecList)
            {
                AssignBudgetMainRecModel model = applyBll.SelectOneByPrimary(m.AssignRecId);
                if (!model.IsNullOrDBNull() && m.AssignRecState == ProcurePlanStateEnum.SUBMITED.GetHashCode().ToString())
                {
                    if (model.AssignRecState != ProcurePlanStateEnum.SUBMITED.GetHashCode().ToString() && model.AssignRecState != ProcurePlanStateEnum.BACKED.GetHashCode().ToString())
                    {
                        conflictData.AssignBudgetMainRecList.Add(m);
                    }
                    else if (model.CurAccUnitId != m.CurAccUnitId)
                    {
                        conflictData.AssignBudgetMainRecList.Add(m);
                    }
                }
            }
            // A single conflicting record rejects the whole file.
            if (conflictData.AssignBudgetMainRecList.Count > 0)
            {
                this.ErrorMsg = "数据文件中包含有已处理的预算拆分信息，不能覆盖导入。";
                return false;
            }

            return true;
        }
        protected override bool ImportOuter(Header header, AssignBudgetData data, string extractZipDir)
        {
            string[] directories;
            try
            {
                directories = System.IO.Directory.GetDirectories(extractZipDir);
                foreach (string s in directories)
                {
                    var dirName = System.IO.Path.GetFileName(s.TrimEnd('\\'));
                    var desPath = System.IO.Path.Combine(SysConfig.GetPurPlanAttachFilePath(), dirName);
                    IOExtra.CopyDirectory(s, desPath);
                }
            }
            catch
            {
                // The message is set before rethrowing, so a failed copy stops the import before
                // any record is saved.
                ErrorMsg = "无法导入附件！";
                throw;
            }
            if (data.AssignBudgetMainRecList != null && data.AssignBudgetMainRecList.Count > 0)
            {
                foreach (AssignBudgetMainRecModel model in data.AssignBudgetMainRecList)
                {
                    // The CurAccUnitId carried in the file is replaced by the importing unit's
                    // PurUnitId.
                    model.CurAccUnitId = this.CurrUnit.PurUnitId;
                }
            }
            AssignBudgetMainRecBll curbll = new AssignBudgetMainRecBll();
            curbll.ImportData(data);
            return true;
        }
        #endregion
    }
}
