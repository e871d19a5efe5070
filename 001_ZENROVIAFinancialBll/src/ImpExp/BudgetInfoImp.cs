/*
 * Imports budget-indicator data by plugging into the BaseImp template for BudgetInfoData. The
 * header check defers to the base class. The body check only rejects a file with no budget
 * entries. Version compatibility accepts every data version. The import step hands the parsed
 * data, together with the current unit and the import type, to BudgetInfoBll.ImportData.
 */
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System;
using System.Data.SqlClient;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 预算指标导入
    /// </summary>
    public class BudgetInfoImp : BaseImp<BudgetInfoData>
    {

        public BudgetInfoImp(PurchaseUnitModel pCurrentUnit, SysEnum.ImpExpType pImpExpType)
            : base(pCurrentUnit, pImpExpType)
        {
        }

        /// <summary>
        /// 校验单据字头
        /// </summary>
        /// <param name="pHeader"></param>
        /// <returns></returns>
        protected override bool CheckHeaderOuter(Header pHeader)
        {
            // Adds no rule of its own to the base header validation.
            return base.CheckHeaderOuter(pHeader);
        }

        /// <summary>
        /// 合法性校验
        /// </summary>
        /// <param name="pData"></param>
        /// <returns></returns>
        protected override bool CheckBodyOuter(BudgetInfoData pData, BudgetInfoData pConflictData)
        {
            // A missing list and an empty list are treated the same: ErrorMsg is set and the body
            // check fails before anything is imported.
            if (pData.BudgetInfoList == null || pData.BudgetInfoList.Count == 0)
            {
                ErrorMsg = "数据文件中不包含任何预算指标信息。";
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检测版本是否兼容
        /// </summary>
        /// <param name="dataVersion"></param>
        /// <param name="systemVersion"></param>
        /// <returns></returns>
        protected override bool Compatible(string dataVersion, string systemVersion, BudgetInfoData data)
        {
            // Every data and system version combination is accepted, so version differences never
            // block an import of this type.
            return true;
        }

        protected override bool ImportOuter(Header header, BudgetInfoData pData, String pUnzipDir)
        {
            BudgetInfoBll bll = new BudgetInfoBll();
            // Nothing is caught here, so any exception from ImportData propagates to the caller;
            // otherwise the import reports success.
            bll.ImportData(pData, this.CurrUnit, this.ImpExpTypeEnum);
            return true;
        }

    }
}
