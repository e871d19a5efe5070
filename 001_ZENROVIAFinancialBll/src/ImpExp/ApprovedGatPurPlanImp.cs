/*
 * Imports approved purchase-plan data. CheckBodyOuter rejects a file whose two main plan lists are
 * both empty, and Compatible accepts any version. ImportOuter first copies the unpacked attachment
 * folders, then stamps the current unit's id on the incoming records. It then carries selected
 * fields over from records already stored and finally hands the whole data set to
 * RepGatPurPlanBll.ImportData.
 */
using System.IO;
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 备案采购计划导入逻辑
    /// </summary>
    public class ApprovedGatPurPlanImp : BaseImp<ApprovedGatPurPlanData>
    {
        public ApprovedGatPurPlanImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, SysEnum.ImpExpType.ApprovedGatPurPlanXML)
        { }
       
        /// <summary>
        /// 主体数据冲突检测和重复数据检测
        /// </summary>
        /// <param name="pData"></param>
        protected override bool CheckBodyOuter(ApprovedGatPurPlanData pData, ApprovedGatPurPlanData pConflictData)
        {
            // Only GatPurPlanList and PurchasePlanList are checked; a file with either one
            // non-empty passes even if every other list is empty.
            if ((pData.GatPurPlanList == null || pData.GatPurPlanList.Count == 0)
                && (pData.PurchasePlanList == null || pData.PurchasePlanList.Count == 0))
            {
                ErrorMsg = "数据文件中不包含任何已备案采购申请。";
                return false;
            }
            else
            {
                return true;
            }
        }

        protected override bool Compatible(string dataVersion, string systemVersion, ApprovedGatPurPlanData data)
        {
            // Returns true for every pair of data and system versions, so no version check blocks
            // this import.
            return true;
        }

        /// <summary>
        /// 为导入数据添加基本信息
        /// </summary>
        protected override bool ImportOuter(Header header, ApprovedGatPurPlanData pData, string pUnzipDir)
        {
            //复制附件文件夹到附件目录
            try
            {
                string[] dirs = Directory.GetDirectories(pUnzipDir);
                foreach (string srcDir in dirs)
                {
                    // Trimming a trailing backslash keeps GetFileName from returning an empty
                    // string, so unzip\A01\ still yields A01 as the destination folder name.
                    string dirName = Path.GetFileName(srcDir.TrimEnd('\\'));
                    string destDir = Path.Combine(SysConfig.GetPurPlanAttachFilePath(), dirName);
                    IOExtra.CopyDirectory(srcDir, destDir);
                }
            }
            catch
            {
                ErrorMsg = "无法导入附件！";
                // The message is set and the exception rethrown, so a failed copy stops the import
                // before any record is changed or written.
                throw;
            }

            //设置采购单位Id
            if (pData.GatPurPlanList != null && pData.GatPurPlanList.Count > 0)
            {
                foreach (GatPurPlanModel tModel in pData.GatPurPlanList)
                {
                    tModel.CurAccUnitId = this.CurrUnit.PurUnitId;
                }
            }
            if (pData.RepGatPurPlanList != null && pData.RepGatPurPlanList.Count > 0)
            {
                foreach (RepGatPurPlanModel tModel in pData.RepGatPurPlanList)
                {
                    tModel.CurAccUnitId = this.CurrUnit.PurUnitId;
                }
            }
            if (pData.PurchasePlanList != null && pData.PurchasePlanList.Count > 0)
            {
                PurchasePlanBll purBll = null;
                PurchasePlanModel pModel = null;
                foreach (PurchasePlanModel tModel in pData.PurchasePlanList)
                {
                    tModel.CurAccUnitId = this.CurrUnit.PurUnitId;

                    purBll = new PurchasePlanBll();
                    pModel = purBll.SelectOneByPrimary(tModel.PurchasePlanId);
                    //重复导入文件 不改变后期逻辑数据格式
                    if (pModel != null)
                    {
                        // For a plan already stored, a non-empty stored EditOrImport overrides the
                        // incoming value, so re-importing the same file keeps the earlier value.
                        if (pModel.EditOrImport != null && !pModel.EditOrImport.Equals(""))
                            tModel.EditOrImport = pModel.EditOrImport;
                    }
                    else
                    {
                        // For a new plan, an EditOrImport for which IsNullOrDBNull is true
                        // defaults to "1".
                        if (tModel.EditOrImport.IsNullOrDBNull())
                        {
                            tModel.EditOrImport = "1";
                        }
                    }

                    // Incoming plans in state "4" are saved as state "5"; other states pass
                    // through unchanged.
                    if (tModel.PurPlanState.Equals("4"))
                    {
                        tModel.PurPlanState = "5";
                    }
                }
            }
            if (pData.BudgetInfoList != null && pData.BudgetInfoList.Count > 0)
            {
                foreach (BudgetInfoModel _tModel in pData.BudgetInfoList)
                {
                    BudgetInfoBll _budgetBll = new BudgetInfoBll();
                    BudgetInfoModel _mod = _budgetBll.SelectOneByPrimary(_tModel.BudgetCode);
                    //防止下级修改过数据   重新导入该数据覆盖掉 原始数据  通过提前取到原有值保证不漏失
                    if (_mod != null)
                    {
                        // The stored TempFlag replaces the incoming one, so a value changed
                        // locally survives a re-import of the same budget code; new budget codes
                        // keep the file's value.
                        _tModel.TempFlag = _mod.TempFlag;
                    }
                }
            }

            if (pData.ReplyPurchasePlanList != null && pData.ReplyPurchasePlanList.Count > 0)
            {
                foreach (ReplyPurchasePlanModel tModel in pData.ReplyPurchasePlanList)
                {
                    tModel.CurAccUnitId = this.CurrUnit.PurUnitId;
                }
            }
            // Writing happens once, after all the adjustments above, so every record reaches
            // ImportData with the current unit id and any carried-over values already set.
            RepGatPurPlanBll _bll = new RepGatPurPlanBll();
            _bll.ImportData(pData);
            return true;
        }

    }



}
