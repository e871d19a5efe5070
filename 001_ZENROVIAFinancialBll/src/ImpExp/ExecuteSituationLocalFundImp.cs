/*
 * Imports local-fund execution situation data for a given purchase unit, building on BaseImp.
 * Before import, CheckBodyOuter rejects the whole batch if any order's ID already exists.
 * Otherwise it asks the user whether to overwrite when contract codes conflict, and a refusal
 * marks the import Canceled. Every data version is accepted, and ProcureExecuteBll.ImportData does
 * the actual write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class ExecuteSituationLocalFundImp : BaseImp<ZENROVIA.Financial.ImpExp.Model.ExecuteSituationData>
    {
        /// <summary>
        /// 初始化一个数据导入类的新实例，并指定要导入数据的单位信息。
        /// </summary>
        public ExecuteSituationLocalFundImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, SysEnum.ImpExpType.LocalFundExecSitImp)
        {
        }

        protected override bool CheckBodyOuter(ZENROVIA.Financial.ImpExp.Model.ExecuteSituationData pData, ZENROVIA.Financial.ImpExp.Model.ExecuteSituationData pConflictData)
        {
            List<string> codeList = new List<string>();
            var exeSitOrdersBll = new ExeSitOrdersBll();
            foreach (ExeSitOrdersModel exeSitOrdersModel in pData.OrderList)
            {
                // Each ID is trimmed before the lookup, but the error message lists the order's
                // code rather than its ID.
                bool isMatchCode = exeSitOrdersBll.SelectOneByPrimary(exeSitOrdersModel.ExeSitOrdersId.Trim()) != null;
                if (isMatchCode)
                {
                    codeList.Add(exeSitOrdersModel.ExeSitOrdersCode);
                }
            }

            // Existing orders stop the import with ErrorMsg set and no prompt, so the overwrite
            // question below is reached only when no order already exists.
            if (codeList.Count > 0)
            {
                ErrorMsg = $"以下编码对应的执行情况单已存在，不允许重复导入。\r\n\r\n{string.Join(Environment.NewLine, codeList.ToArray())}";
                return false;
            }
            else
            {
                var contractinfoBll = new ContractinfoBll();
                var conflictContractCodes =
                    contractinfoBll.GetConflictContractCodes(
                        pData.ContractinfoModelList.ConvertAll(ci => ci.ContractCode));
                if (conflictContractCodes.Count > 0)
                {
                    // The first open form owns the dialog, so at least one form must be open; any
                    // answer other than Yes cancels the import.
                    var result = SysMessageBox.ShowQuestion(System.Windows.Forms.Application.OpenForms[0], "已存在以下合同编号对应的执行情况，是否覆盖？\r\n\r\n" + string.Join(Environment.NewLine, conflictContractCodes.ToArray()));
                    if (result != System.Windows.Forms.DialogResult.Yes)
                    {
                        Canceled = true;
                        return false;
                    }
                }

                return true;
            }
        }

        protected override bool Compatible(string dataVersion, string systemVersion, ZENROVIA.Financial.ImpExp.Model.ExecuteSituationData data)
        {
            // Any data version is accepted against any system version.
            return true;
        }

        protected override bool ImportOuter(ZENROVIA.Financial.ImpExp.Model.Header header, ZENROVIA.Financial.ImpExp.Model.ExecuteSituationData pData, string pUnzipDir)
        {
            var bll = new ProcureExecuteBll();
            bll.ImportData(pData);
            return true;
        }
    }
}
