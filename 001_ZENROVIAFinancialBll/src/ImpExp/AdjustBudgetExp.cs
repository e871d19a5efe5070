/*
 * Exports adjusted-budget data for a list of pending rows. The constructor stores the rows and the
 * grade flag. BuildBody passes them to BudgetAdjustBll.SelectExportData and copies the five result
 * lists into a new AdjustBudgetData. GetAttachDirectories then maps that data's attachment records
 * to existing folders under the purchase-plan attachment root.
 */
using System.Collections.Generic;
using System.IO;
using System.Data;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 调整预算导出主逻辑
    /// </summary>
    public class AdjustBudgetExp : BaseExp<AdjustBudgetData>
    {
        /// <summary>
        /// Rows waiting to be reported, kept from the constructor until BuildBody hands them, with
        /// isGradeOne, to the selection query.
        /// </summary>
        private List<DataRow> pwaitReportedList = null;
        private bool isGradeOne = false;
        public AdjustBudgetExp(List<DataRow> tList, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, string pAcceptUnitID, string pSystem, bool isGradeOne)
            : base(SysEnum.ImpExpType.VoluationAdjust, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
            this.pwaitReportedList = tList;
            this.isGradeOne = isGradeOne;
        }

        /// <summary>
        /// 生成调整预算部分XML数据
        /// </summary>
        protected override AdjustBudgetData BuildBody()
        {
            BudgetAdjustBll _bode = new BudgetAdjustBll();
            AdjustBudgetData tData = new AdjustBudgetData();
             
            AdjustBudgetData _adjustBudData = _bode.SelectExportData(pwaitReportedList, isGradeOne);
            // Each list from the query is appended only when it is non-null, so a missing list
            // leaves the matching list in the returned data as it was created.
            if (_adjustBudData.BudgetAdjustBundleList != null)
            {
                tData.BudgetAdjustBundleList.AddRange(_adjustBudData.BudgetAdjustBundleList);
            }
            if (_adjustBudData.BudgetAdjustList != null)
            {
                tData.BudgetAdjustList.AddRange(_adjustBudData.BudgetAdjustList);
            }
            if (_adjustBudData.BudgetImportAdjustList != null)
            {
                tData.BudgetImportAdjustList.AddRange(_adjustBudData.BudgetImportAdjustList);
            }
            if (_adjustBudData.BudgetInfoList != null)
            {
                tData.BudgetInfoList.AddRange(_adjustBudData.BudgetInfoList);
            }
            if (_adjustBudData.T2AttachFilesList != null)
            {
                tData.T2AttachFilesList.AddRange(_adjustBudData.T2AttachFilesList);
            }
            return tData;
        }
        /// <summary>
        /// 获得附件目录
        /// </summary>
        /// <param name="pData"></param>
        /// <returns></returns>
        protected override IList<string> GetAttachDirectories(AdjustBudgetData pData)
        {
            List<string> dirPaths = new List<string>();
            string _attDir = SysConfig.GetPurPlanAttachFilePath();
            // If the attachment root does not exist, none of its subfolders can, so an empty list
            // is returned without probing any record.
            if (!Directory.Exists(_attDir))
                return dirPaths;

            string _dirPath = null;

            foreach (T2AttachFilesModel _tModel in pData.T2AttachFilesList)
            {
                // Each attachment's folder is named by its AppInfoCode. For root <root> and code
                // A01 the path is <root>\A01, and it is added only if that folder exists.
                _dirPath = Path.Combine(_attDir, _tModel.AppInfoCode);
                if (Directory.Exists(_dirPath))
                {
                    dirPaths.Add(_dirPath);
                }
            }

            return dirPaths;
        }
    }
}
