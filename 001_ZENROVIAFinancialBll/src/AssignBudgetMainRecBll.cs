/*
 * Moves assign-budget main records, with their budget lines and attachment rows, between the
 * database and an AssignBudgetData package, and also wraps single-record DAL calls.
 * SelectExportData collects everything stored under each selected row's ASSIGN_REC_ID over one
 * open connection. ImportData runs Import inside a transaction: for each incoming record it
 * replaces the budget lines and attachment rows and queues the files of dropped attachments in
 * _filesToDelete. Those files are removed from disk only after the commit. ImportApproveData
 * upserts the same three lists without deleting anything.
 */
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace ZENROVIA.Financial.Bll
{
	public class AssignBudgetMainRecBll
    {
        /// <summary>
        /// Created in the constructor; the export and import methods open, close and start
        /// transactions on its DataAccess, and build their other DALs around that same DataAccess.
        /// </summary>
        private ZENROVIA.Financial.Access.AssignBudgetMainRecDal _assignBudgetMainRecDal;
        /// <summary>
        /// Filled by Import and emptied by ImportData after the deletion loop; ImportData also
        /// clears it before each import, so paths left by a failed import are dropped.
        /// </summary>
        private List<string> _filesToDelete = new List<string>();

        public DataTable SelectAssignBudgetMainRecView(AssignBudgetMainRecModel model, DateTime? ds, DateTime? de, PurchaseUnitModel unit, bool isManager, string state)
        {
            return _assignBudgetMainRecDal.SelectAssignBudgetMainRecView(model, ds, de, unit, isManager, state);
        }

        /// <summary>
        /// Each row must carry an ASSIGN_REC_ID column. A row with no matching main record still
        /// adds any attachments or budget lines found under that id. An empty list returns a
        /// package with three empty lists.
        /// </summary>
        public AssignBudgetData SelectExportData(List<DataRow> waitReportedList)
        {
            AssignBudgetData data = new AssignBudgetData();
            try
            {
                // Opened once so every per-row query below runs between this Open and the Close in
                // finally.
                _assignBudgetMainRecDal.DataAccess.Open();
                // The lists are made non-null first, so the Add calls below work and the caller
                // always gets lists, even when nothing matched.
                if (data.AssignBudgetMainRecList == null)
                {
                    data.AssignBudgetMainRecList = new List<AssignBudgetMainRecModel>();
                }
                if (data.BudgetInfoList == null)
                {
                    data.BudgetInfoList = new List<BudgetInfoModel>();
                }
                if (data.T2AttachFilesList == null)
                {
                    data.T2AttachFilesList = new List<T2AttachFilesModel>();
                }
                var assignBudgetMainRecDal = new Access.AssignBudgetMainRecDal(_assignBudgetMainRecDal.DataAccess);
                var t2AttachFilesDal = new Access.T2AttachFilesDal(_assignBudgetMainRecDal.DataAccess);
                var budgetInfoDal = new Access.BudgetInfoDal(_assignBudgetMainRecDal.DataAccess);
                foreach (DataRow item in waitReportedList)
                {
                    var assignBudgetMainRec = assignBudgetMainRecDal.SelectOneByPrimary(item["ASSIGN_REC_ID"].ToString());
                    if (assignBudgetMainRec != null)
                    {
                        data.AssignBudgetMainRecList.Add(assignBudgetMainRec);
                    }
                    // Each attachment row is converted to a model, and rows that convert to null
                    // are skipped.
                    var dt = t2AttachFilesDal.SelectAllByApplyInfoId(item["ASSIGN_REC_ID"].ToString());

                    foreach (DataRow dr in dt.Rows)
                    {
                        T2AttachFilesModel t2AttachFiles = t2AttachFilesDal.DataRowToModel(dr);
                        if (t2AttachFiles != null)
                        {
                            data.T2AttachFilesList.Add(t2AttachFiles);
                        }
                    }
                    var dt1=budgetInfoDal.SelectByAssignRecId(item["ASSIGN_REC_ID"].ToString());
                    if(dt1!=null&&dt1.Count> 0)
                    {
                        data.BudgetInfoList.AddRange(dt1);
                    }
                }
            }
            finally
            {
                if (!_assignBudgetMainRecDal.DataAccess.IsClosed)
                {
                    _assignBudgetMainRecDal.DataAccess.Close();
                }
            }
            return data;
        }
        /// <summary>
        /// 导入数据部分
        /// </summary>
        public void ImportData(AssignBudgetData data)
        {
            if (data.AssignBudgetMainRecList == null)
            {
                throw new ArgumentNullException("data");
            }
            IDbTransaction trans = null;
            try
            {
                _assignBudgetMainRecDal.DataAccess.Open();
                trans = _assignBudgetMainRecDal.DataAccess.BeginTransaction();
                _filesToDelete.Clear();
                Import(data);
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (!_assignBudgetMainRecDal.DataAccess.IsClosed)
                {
                    _assignBudgetMainRecDal.DataAccess.Close();
                }
            }
            // Files are deleted only after a successful commit, so a rolled-back import never
            // removes attachments whose rows were kept. The Exists check skips files that are
            // already gone.
            foreach (string fullFile in _filesToDelete)
            {
                FileInfo info = new FileInfo(fullFile);
                if (info.Exists) info.Delete();
            }
            _filesToDelete.Clear();
        }

        /// <summary>
        /// 导入数据部分
        /// </summary>
        /// <param name="data">导入的数据部分</param>
        private void Import(AssignBudgetData data)
        {
            var assignBudgetMainRecDal = new Access.AssignBudgetMainRecDal(_assignBudgetMainRecDal.DataAccess);
            var t2AttachFilesDal = new Access.T2AttachFilesDal(_assignBudgetMainRecDal.DataAccess);
            var budgetInfoDal = new Access.BudgetInfoDal(_assignBudgetMainRecDal.DataAccess);
            if (data == null)
            {
                data.AssignBudgetMainRecList = new List<AssignBudgetMainRecModel>();
            }
            if (data.BudgetInfoList == null)
            {
                data.BudgetInfoList = new List<BudgetInfoModel>();
            }
            if (data.T2AttachFilesList == null)
            {
                data.T2AttachFilesList = new List<T2AttachFilesModel>();
            }
            if (data.AssignBudgetMainRecList != null && data.AssignBudgetMainRecList.Count > 0)
            {
                foreach (var item in data.AssignBudgetMainRecList)
                {
                    // Stored lines are removed first so that lines missing from the package do not
                    // survive; the package's lines are written back in the BudgetInfoList loop.
                    budgetInfoDal.DeleteByAssignRecId(item.AssignRecId);
                    var dt = t2AttachFilesDal.SelectAllByApplyInfoId(item.AssignRecId);
                    foreach (DataRow dr in dt.Rows)
                    {
                        T2AttachFilesModel t2AttachFiles = t2AttachFilesDal.DataRowToModel(dr);
                        // result stays true only when no incoming attachment has this row's Id.
                        // Example: stored ids A and B, incoming A, so only B's file is queued.
                        bool result = true;
                        foreach (var item1 in data.T2AttachFilesList)
                        {
                            var t2 = item1;
                            if (t2.Id.Equals(t2AttachFiles.Id)) result = false;
                        }
                        if (result)
                        {
                            // Forward slashes are kept so the stored relative path joins
                            // as a path.
                            string file = Path.Combine(t2AttachFiles.AppInfoCode, t2AttachFiles.FilePath).Replace("/", "/");
                            string attachRoot = SysConfig.GetPurPlanSALT();
                            string fullFile = Path.GetFullPath(attachRoot + file);
                            // Only paths that GetFullPath resolves to a location inside the
                            // attachment root are queued; any other file is left alone.
                            if (IsUnderFolder(attachRoot, fullFile))
                            {
                                _filesToDelete.Add(fullFile);
                            }
                        }
                    }
                    // Rows are deleted after their files are listed, because the loop above reads
                    // these rows to find the files.
                    t2AttachFilesDal.DeleteByApplyInfoId(item.AssignRecId);
                    // Whether the record exists decides between Update and Insert, so importing
                    // the same package twice updates the record instead of adding a second one.
                    if (assignBudgetMainRecDal.SelectOneByPrimary(item.AssignRecId) != null)
                    {
                        assignBudgetMainRecDal.Update(item);
                    }
                    else
                    {
                        assignBudgetMainRecDal.Insert(item);
                    }
                }
                // The stored attachment rows of the imported records were deleted above, so their
                // incoming rows normally take Insert. Update applies when an Id is still stored
                // under another record.
                foreach (var item in data.T2AttachFilesList)
                {
                    var t2AttachFiles = item;
                    if (t2AttachFilesDal.SelectOneByPrimary(t2AttachFiles.Id) != null)
                    {
                        t2AttachFilesDal.Update(t2AttachFiles);
                    }
                    else
                    {
                        t2AttachFilesDal.Insert(t2AttachFiles);
                    }
                }
                foreach(var item in data.BudgetInfoList)
                {
                    if(budgetInfoDal.SelectOneByPrimary(item.BudgetCode)!=null)
                    {
                        budgetInfoDal.Update(item);
                    }
                    else
                    {
                        budgetInfoDal.Insert(item);
                    }
                }
            }
        }
        /// <summary>
        /// 导入数据部分
        /// </summary>
        public void ImportApproveData(AssignBudgetData data)
        {
            if (data.AssignBudgetMainRecList == null)
            {
                throw new ArgumentNullException("data");
            }
            IDbTransaction trans = null;
            try
            {
                _assignBudgetMainRecDal.DataAccess.Open();
                trans = _assignBudgetMainRecDal.DataAccess.BeginTransaction();
                ApprovedImport(data);
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (!_assignBudgetMainRecDal.DataAccess.IsClosed)
                {
                    _assignBudgetMainRecDal.DataAccess.Close();
                }
            }
        }

        /// <summary>
        /// 导入数据部分
        /// </summary>
        /// <param name="data">导入的数据部分</param>
        private void ApprovedImport(AssignBudgetData data)
        {
            var assignBudgetMainRecDal = new Access.AssignBudgetMainRecDal(_assignBudgetMainRecDal.DataAccess);
            var t2AttachFilesDal = new Access.T2AttachFilesDal(_assignBudgetMainRecDal.DataAccess);
            var budgetInfoDal = new Access.BudgetInfoDal(_assignBudgetMainRecDal.DataAccess);
            if (data == null)
            {
                data.AssignBudgetMainRecList = new List<AssignBudgetMainRecModel>();
            }
            if (data.BudgetInfoList == null)
            {
                data.BudgetInfoList = new List<BudgetInfoModel>();
            }
            if (data.T2AttachFilesList == null)
            {
                data.T2AttachFilesList = new List<T2AttachFilesModel>();
            }

            if (data.AssignBudgetMainRecList != null && data.AssignBudgetMainRecList.Count > 0)
            {
                foreach (AssignBudgetMainRecModel assignBudgetMainRecModel in data.AssignBudgetMainRecList)
                {
                    if (assignBudgetMainRecDal.SelectOneByPrimary(assignBudgetMainRecModel.AssignRecId) != null)
                    {
                        assignBudgetMainRecDal.Update(assignBudgetMainRecModel);
                    }
                    else
                    {
                        assignBudgetMainRecDal.Insert(assignBudgetMainRecModel);
                    }
                }
                foreach (var t2AttachFilesModel in data.T2AttachFilesList)
                {
                    if (t2AttachFilesDal.SelectOneByPrimary(t2AttachFilesModel.Id) != null)
                    {
                        t2AttachFilesDal.Update(t2AttachFilesModel);
                    }
                    else
                    {
                        t2AttachFilesDal.Insert(t2AttachFilesModel);
                    }
                }
                foreach (var budgetInfoModel in data.BudgetInfoList)
                {
                    if (budgetInfoDal.SelectOneByPrimary(budgetInfoModel.BudgetCode) != null)
                    {
                        budgetInfoDal.Update(budgetInfoModel);
                    }
                    else
                    {
                        budgetInfoDal.Insert(budgetInfoModel);
                    }
                }
            }
        }

        /// <summary>
        /// A null or empty folder means the current directory. A trailing separator is added before
        /// the case-insensitive prefix test, so root C:\Att becomes C:\Att\, which matches
        /// C:\Att\R1\a.doc but not C:\Attic\a.doc. fullPath is expected to be resolved already.
        /// </summary>
        private static bool IsUnderFolder(string folder, string fullPath)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        public AssignBudgetMainRecBll()
        {
            _assignBudgetMainRecDal = new ZENROVIA.Financial.Access.AssignBudgetMainRecDal();
        }
        /// <summary>
        /// These methods forward single-record calls to the DAL; no connection or transaction is
        /// managed here.
        /// </summary>
        public bool Insert(ZENROVIA.Financial.Model.AssignBudgetMainRecModel _pAssignBudgetMainRecModel)
        {
            return _assignBudgetMainRecDal.Insert(_pAssignBudgetMainRecModel);
        }

        public bool DeleteByPrimary(string pAssignRecId)
        {
            return _assignBudgetMainRecDal.DeleteOneByPrimary(pAssignRecId);
        }

        public bool Update(ZENROVIA.Financial.Model.AssignBudgetMainRecModel _pAssignBudgetMainRecModel)
        {
            return _assignBudgetMainRecDal.Update(_pAssignBudgetMainRecModel);
        }
        public string GeneratePrimarykey()
        {
            return _assignBudgetMainRecDal.GeneratePrimarykey();
        }

        public AssignBudgetMainRecModel SelectOneByPrimary(string pAssignRecId)
        {
            return _assignBudgetMainRecDal.SelectOneByPrimary(pAssignRecId);
        }
        public List<AssignBudgetMainRecModel> SelectAll()
        {
            return _assignBudgetMainRecDal.SelectAll();
        }
    }
}
