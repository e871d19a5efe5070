/*
 * Imports purchase execution data through the BaseImp pipeline. Before import, it checks for
 * contract-code conflicts and asks the user whether to overwrite them. On import it copies
 * attachment folders and calls a ProcureExecuteBll method chosen by ImpExpTypeEnum. The
 * constructor sets the type to Plan_Excute, but the setter is public, so callers can switch to the
 * other branches.
 */
using System;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    using System.IO;

    using ZENROVIA.Comm;
    using static ZENROVIA.Comm.SysEnum;
    using ZENROVIA.Financial.ImpExp.Model;
    using ZENROVIA.Financial.Model;
    using ZENROVIA.Plover.Forms.MessageBox;

    /// <summary>
    /// 采购执行情况导入
    /// </summary>
    public class ExecuteSituationImp : BaseImp<ExecuteSituationData>
    {
        #region 构造函数

        /// <summary>
        /// 采购执行情况导入构造函数
        /// </summary>
        /// <param name="pCurrentUser">当前登录用户</param>
        public ExecuteSituationImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, ImpExpType.Plan_Excute)
        {
        }

        #endregion

        protected override bool CheckBodyOuter(ExecuteSituationData pData, ExecuteSituationData pConflictData)
        {
            // The contract list and overwrite checks only apply to Plan_Excute; other types pass
            // straight through.
            if (this.ImpExpTypeEnum == ImpExpType.Plan_Excute)
            {
                if (pData.ContractinfoModelList == null || pData.ContractinfoModelList.Count == 0)
                {
                    this.ErrorMsg = "数据文件中不包含有效的执行情况单信息。";
                    return false;
                }
                var dal = new ContractinfoBll();
                var contractCodes = pData.ContractinfoModelList.ConvertAll(ci => ci.ContractCode);
                var conflictData = dal.GetConflictContractCodes(contractCodes);
                if (conflictData.Count > 0)
                {
                    // Answering anything but Yes sets Canceled, so a caller can tell a user cancel
                    // apart from a data error; ErrorMsg stays unchanged.
                    var qr = SysMessageBox.ShowQuestion("已存在以下合同编号对应的执行情况，是否覆盖？\r\n\r\n" + String.Join(Environment.NewLine, conflictData.ToArray()));
                    if (qr != System.Windows.Forms.DialogResult.Yes)
                    {
                        this.Canceled = true;
                        return false;
                    }
                }
            }
            return true;
        }

        protected override bool Compatible(string dataVersion, string systemVersion, ExecuteSituationData data)
        {
            return true;
        }

        protected override bool ImportOuter(Header header, ExecuteSituationData pData, string pUnzipDir)
        {
            try
            {
                // Each subfolder of the extraction directory is one attachment set. It is copied
                // under the purchase-plan attachment path with the same folder name, replacing any
                // existing folder of that name.
                string[] projects = Directory.GetDirectories(pUnzipDir);
                foreach (var project in projects)
                {
                    string dirName = Path.GetFileName(project.TrimEnd('\\'));
                    string path = Path.Combine(SysConfig.GetPurPlanAttachFilePath(), dirName);
                    if (Directory.Exists(path))
                    {
                        Directory.Delete(path, true);
                    }
                    IOExtra.CopyDirectory(project, path);
                }
            }
            catch
            {
                this.ErrorMsg = "无法导入附件！";
                throw;
            }

            var dal = new ProcureExecuteBll();
            // Plan_Excute and PurProExe use the normal import; ProjExecApp picks the full or
            // simplified approved import by whether contracts are present; every other type goes
            // to ImportBackData.
            if ( this.ImpExpTypeEnum == ImpExpType.Plan_Excute|| this.ImpExpTypeEnum == ImpExpType.PurProExe)
            {
                dal.ImportData(pData);
            }
            else if (this.ImpExpTypeEnum == ImpExpType.ProjExecApp)
            {
                // The contract list must be non-null here; CheckBodyOuter only checks it for
                // Plan_Excute.
                if (pData.ContractinfoModelList.Count > 0)
                    dal.ImportApprovedData(pData);
                else
                    dal.ImportApprovedDataSimplify(pData);
            }
            else
            {
                dal.ImportBackData(pData);
            }

            return true;
        }
    }
}
