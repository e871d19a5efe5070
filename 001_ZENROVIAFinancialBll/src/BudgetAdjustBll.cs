/*
 * Reads, writes and exports budget adjustment records through one BudgetAdjustDal, whose
 * DataAccess is handed to other DALs (bundle, adjustment, import adjustment, budget info,
 * attachment) built inside a method, so they share one open connection and any transaction begun
 * on it. The export methods open that connection, collect models into an AdjustBudgetData and
 * close it in finally. The import methods take such a package back and upsert records by primary
 * key inside one transaction; the non-approved import also clears old attachments. The remaining
 * methods delete selected rows or move adjustments to a workflow state computed by
 * ProcurePlanState, and commit only while every per-row write reports success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System.IO;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// Each instance owns one BudgetAdjustDal, and every multi-step method below opens and closes
    /// that same DataAccess, so overlapping calls on one instance would share and close each
    /// other's connection.
    /// </summary>
    public class BudgetAdjustBll
    {
        #region 成员

        /// <summary>
        /// Built in the constructor; besides serving its own queries, its DataAccess is passed to
        /// every other DAL created here so all of them run on one connection.
        /// </summary>
        private BudgetAdjustDal _budgetAdjustDal;
        #endregion
        /// <summary>
        /// Pure pass-through; the date range, unit, optional state and manager filtering are all
        /// applied by the DAL.
        /// </summary>
        public DataTable SelectBudgetAdjustByModel(BudgetAdjustModel model,
            DateTime? dtS, DateTime? dtE, PurchaseUnitModel selectUnit,
            ProcurePlanStateEnum? procurePlanStateEnum, bool isManager)
        {
            return _budgetAdjustDal.SelectBudgetAdjustByModel(model, dtS, dtE, selectUnit,
                procurePlanStateEnum, isManager);
        }

        /// <summary>
        /// The export path calls the same query on a separate DAL instance built on the shared
        /// DataAccess.
        /// </summary>
        public DataTable SelectBudgetAdjustByBundle(string bundleId)
        {
            return _budgetAdjustDal.SelectBudgetAdjustByBundle(bundleId);
        }

        public BudgetAdjustModel SelectBudgetAdjustByBudgetCode(string budgetCode)
        {
            return _budgetAdjustDal.SelectBudgetAdjustByBudgetCode(budgetCode);
        }

        /// <summary>
        /// Pass-through; how the id list and bundle id combine is decided by the DAL.
        /// </summary>
        public DataTable SelectBudgetAdjustByUsingAdjustIds(List<string> _usingAdjustIDs, string _bundleID)
        {
            return _budgetAdjustDal.SelectBudgetAdjustByUsingAdjustIds(_usingAdjustIDs, _bundleID);
        }

        /// <summary>
        /// 获取导出需要用到的数据
        /// </summary>
        /// <param name="waitReportedList">选中需导出的调剂预算包ID数组</param>
        /// <param name="isGradeOne">是否是一级</param>
        /// <returns></returns>
        public AdjustBudgetData SelectExportData(List<DataRow> waitReportedList, bool isGradeOne)
        {
            // The null checks below run on a new AdjustBudgetData, so the returned package always
            // has non-null lists, even when waitReportedList is empty.
            AdjustBudgetData data = new AdjustBudgetData();
            try
            {
                // Opened once so every lookup below runs on one open connection; the finally block
                // closes it even when a lookup throws.
                _budgetAdjustDal.DataAccess.Open();

                if (data.BudgetAdjustBundleList == null)
                {
                    data.BudgetAdjustBundleList = new List<BudgetAdjustBundleModel>();
                }
                if (data.BudgetAdjustList == null)
                {
                    data.BudgetAdjustList = new List<BudgetAdjustModel>();
                }
                if (data.BudgetImportAdjustList == null)
                {
                    data.BudgetImportAdjustList = new List<BudgetImportAdjustModel>();
                }
                if (data.BudgetInfoList == null)
                {
                    data.BudgetInfoList = new List<BudgetInfoModel>();
                }
                if (data.T2AttachFilesList == null)
                {
                    data.T2AttachFilesList = new List<T2AttachFilesModel>();
                }

                // All five DALs wrap the same DataAccess, so their queries go through the
                // connection opened above.
                BudgetAdjustBundleDal bundleDal = new BudgetAdjustBundleDal(_budgetAdjustDal.DataAccess);
                BudgetAdjustDal adjustDal = new BudgetAdjustDal(_budgetAdjustDal.DataAccess);
                BudgetImportAdjustDal importAdjustDal = new BudgetImportAdjustDal(_budgetAdjustDal.DataAccess);
                BudgetInfoDal infoDal = new BudgetInfoDal(_budgetAdjustDal.DataAccess);
                T2AttachFilesDal fileDal = new T2AttachFilesDal(_budgetAdjustDal.DataAccess);

                // Grade-one export is driven by bundles (each selected row names a bundle), while
                // grade-two export is driven by individual adjustment rows.
                if (isGradeOne)
                {
                    #region 安一级

                    foreach (DataRow row in waitReportedList)
                    {
                        // Each selected row must have a BUDGET_ADJUST_BUNDLE_ID column; the bundle
                        // is added before its member adjustments are collected.
                        BudgetAdjustBundleModel bundle = bundleDal.SelectOneByPrimary(row["BUDGET_ADJUST_BUNDLE_ID"].ToString());
                        data.BudgetAdjustBundleList.Add(bundle);
                        //成功填报的预算包，需要把预算包包含的所有预算调剂申请信息查询出来。
                        DataTable adjusts = adjustDal.SelectBudgetAdjustByBundle(bundle.BudgetAdjustBundleId);
                        if (adjusts != null)
                        {
                            foreach (DataRow adjustRow in adjusts.Rows)
                            {
                                BudgetAdjustModel adjust = adjustDal.DataRowToModel(adjustRow);
                                data.BudgetAdjustList.Add(adjust);
                                // One BudgetInfo is added per adjustment, looked up by
                                // PreBudgetCode; two adjustments with the same budget code add
                                // that info twice.
                                BudgetInfoModel info = infoDal.SelectOneByPrimary(adjust.PreBudgetCode);
                                data.BudgetInfoList.Add(info);
                            }
                        }
                        // For grade one, only the single file named by the bundle's AttachFile is
                        // exported, and the adjustments' own attachments are not collected; a null
                        // lookup result is skipped.
                        T2AttachFilesModel file = fileDal.SelectOneByPrimary(bundle.AttachFile);
                        if (file != null)
                        {
                            data.T2AttachFilesList.Add(file);
                        }
                    }
                    #endregion
                }
                else
                {
                    #region 安二级
                    foreach (DataRow row in waitReportedList)
                    {
                        // Trim lets padded values match. Type "2" exports the adjustment, its
                        // attachments, the budget info named by PreBudgetCode and that info's
                        // attachments; any other value, blank included, exports only the
                        // adjustment and its attachments, without a BudgetInfo.
                        if (row["BUDGET_ADJUST_TYPE"].ToString().Trim().Equals("2"))
                        {
                            #region 安二级调出预算申请
                            BudgetAdjustModel adjust = adjustDal.SelectOneByPrimary(row["BUDGET_ADJUST_ID"].ToString());
                            data.BudgetAdjustList.Add(adjust);
                            // Attachments are linked by apply-info id, which here is the
                            // adjustment id; Import later clears attachments by the same key.
                            DataTable adjustFileTable = fileDal.SelectAllByApplyInfoId(adjust.BudgetAdjustId);
                            foreach (DataRow fileRow in adjustFileTable.Rows)
                            {
                                T2AttachFilesModel file = fileDal.DataRowToModel(fileRow);
                                if (file != null)
                                {
                                    data.T2AttachFilesList.Add(file);
                                }
                            }
                            BudgetInfoModel info = infoDal.SelectOneByPrimary(adjust.PreBudgetCode);
                            data.BudgetInfoList.Add(info);
                            // Budget info attachments use the BudgetCode as their apply-info id,
                            // the same column that holds adjustment ids for adjustment
                            // attachments.
                            DataTable infoFileTable = fileDal.SelectAllByApplyInfoId(info.BudgetCode);
                            foreach (DataRow fileRow in infoFileTable.Rows)
                            {
                                T2AttachFilesModel file = fileDal.DataRowToModel(fileRow);
                                if (file != null)
                                {
                                    data.T2AttachFilesList.Add(file);
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            #region 安二级调入预算申请

                            BudgetAdjustModel adjust = adjustDal.SelectOneByPrimary(row["BUDGET_ADJUST_ID"].ToString());
                            data.BudgetAdjustList.Add(adjust);
                            DataTable adjustFileTable = fileDal.SelectAllByApplyInfoId(adjust.BudgetAdjustId);
                            foreach (DataRow fileRow in adjustFileTable.Rows)
                            {
                                T2AttachFilesModel file = fileDal.DataRowToModel(fileRow);
                                if (file != null)
                                {
                                    data.T2AttachFilesList.Add(file);
                                }
                            }

                            #endregion
                        }

                    }
                    #endregion
                }

            }
            finally
            {
                if (!_budgetAdjustDal.DataAccess.IsClosed)
                {
                    _budgetAdjustDal.DataAccess.Close();
                }
            }

            // The package holds models read while the connection was open, so it stays usable
            // after the connection is closed.
            return data;
        }
        //获取已经确认导出需要用到的数据
        public AdjustBudgetData SelectExportApprovedData(List<DataRow> waitReportedList)
        {
            // Unlike SelectExportData, this gathers only adjustments and their budget infos; the
            // bundle and attachment lists are returned empty.
            AdjustBudgetData data = new AdjustBudgetData();
            try
            {
                _budgetAdjustDal.DataAccess.Open();
                if (data.BudgetAdjustBundleList == null)
                {
                    data.BudgetAdjustBundleList = new List<BudgetAdjustBundleModel>();
                }
                if (data.BudgetAdjustList == null)
                {
                    data.BudgetAdjustList = new List<BudgetAdjustModel>();
                }
                if (data.BudgetImportAdjustList == null)
                {
                    data.BudgetImportAdjustList = new List<BudgetImportAdjustModel>();
                }
                if (data.BudgetInfoList == null)
                {
                    data.BudgetInfoList = new List<BudgetInfoModel>();
                }
                if (data.T2AttachFilesList == null)
                {
                    data.T2AttachFilesList = new List<T2AttachFilesModel>();
                }
                BudgetAdjustBundleDal bundleDal = new BudgetAdjustBundleDal(_budgetAdjustDal.DataAccess);
                BudgetAdjustDal adjustDal = new BudgetAdjustDal(_budgetAdjustDal.DataAccess);
                BudgetImportAdjustDal importAdjustDal = new BudgetImportAdjustDal(_budgetAdjustDal.DataAccess);
                BudgetInfoDal infoDal = new BudgetInfoDal(_budgetAdjustDal.DataAccess);
                #region 安一级
                // Each row needs BUDGET_ADJUST_ID; each adjustment adds its info by PreBudgetCode,
                // so a shared budget code yields duplicate infos.
                foreach (DataRow row in waitReportedList)
                {
                    BudgetAdjustModel adjust = adjustDal.SelectOneByPrimary(row["BUDGET_ADJUST_ID"].ToString());
                    data.BudgetAdjustList.Add(adjust);
                    BudgetInfoModel info = infoDal.SelectOneByPrimary(adjust.PreBudgetCode);
                    data.BudgetInfoList.Add(info);
                }
                #endregion
            }
            finally
            {
                if (!_budgetAdjustDal.DataAccess.IsClosed)
                {
                    _budgetAdjustDal.DataAccess.Close();
                }
            }

            return data;
        }
        /// <summary>
        /// Only BudgetAdjustList is required; the other lists may be null, and Import replaces them
        /// with empty lists.
        /// </summary>
        public void ImportData(AdjustBudgetData data)
        {
            if (data.BudgetAdjustList == null)
            {
                throw new ArgumentNullException("data");
            }
            IDbTransaction tran = null;
            try
            {
                _budgetAdjustDal.DataAccess.Open();
                // Every write in Import goes through the shared DataAccess inside this
                // transaction; on any exception the database changes are rolled back and the
                // exception is rethrown.
                tran = _budgetAdjustDal.DataAccess.BeginTransaction();
                Import(data);
                tran.Commit();
            }
            catch (Exception exception)
            {
                if (tran != null)
                {
                    tran.Rollback();
                }
                throw exception;
            }
            finally
            {
                if (!_budgetAdjustDal.DataAccess.IsClosed)
                {
                    _budgetAdjustDal.DataAccess.Close();
                }
            }
        }
        /// <summary>
        /// Writes a package in a fixed order: for each adjustment, clear its attachments and then
        /// upsert it; for each budget info, do the same; finally upsert every attachment in the
        /// package. Attachments must come last because the per-record clearing removes rows that
        /// the package re-inserts. Bundles and the import adjustment list are not written.
        /// </summary>
        private void Import(AdjustBudgetData data)
        {
            BudgetAdjustBundleDal bundleDal = new BudgetAdjustBundleDal(_budgetAdjustDal.DataAccess);
            BudgetAdjustDal adjustDal = new BudgetAdjustDal(_budgetAdjustDal.DataAccess);
            BudgetImportAdjustDal importAdjustDal = new BudgetImportAdjustDal(_budgetAdjustDal.DataAccess);
            BudgetInfoDal infoDal = new BudgetInfoDal(_budgetAdjustDal.DataAccess);
            T2AttachFilesDal fileDal = new T2AttachFilesDal(_budgetAdjustDal.DataAccess);
            if (data.BudgetAdjustBundleList == null)
            {
                data.BudgetAdjustBundleList = new List<BudgetAdjustBundleModel>();
            }
            if (data.BudgetAdjustList == null)
            {
                data.BudgetAdjustList = new List<BudgetAdjustModel>();
            }
            if (data.BudgetImportAdjustList == null)
            {
                data.BudgetImportAdjustList = new List<BudgetImportAdjustModel>();
            }
            if (data.BudgetInfoList == null)
            {

                data.BudgetInfoList = new List<BudgetInfoModel>();
            }
            if (data.T2AttachFilesList == null)
            {

                data.T2AttachFilesList = new List<T2AttachFilesModel>();
            }
            // Everything below sits inside this check, so a package with an empty adjustment list
            // writes no infos or attachments either.
            if (data.BudgetAdjustList != null && data.BudgetAdjustList.Count > 0)
            {
                foreach (BudgetAdjustModel adjust in data.BudgetAdjustList)
                {
                    #region 先删除所有附件
                    // Each attachment already stored for the adjustment loses its file on disk
                    // unless the package has an attachment with the same Id. For example, with F1
                    // and F2 stored and F2 in the package, F1's file is deleted and F2's is kept;
                    // both rows are then removed, and F2 is written again by the final loop.
                    DataTable files = fileDal.SelectAllByApplyInfoId(adjust.BudgetAdjustId);
                    foreach (DataRow row in files.Rows)
                    {
                        T2AttachFilesModel file = fileDal.DataRowToModel(row);
                        bool delFile = true;
                        // A linear scan that does not stop at a match, so the cost grows with
                        // stored files times package files.
                        foreach (T2AttachFilesModel aFile in data.T2AttachFilesList)
                        {
                            if (aFile.Id.Equals(file.Id))
                                delFile = false;//导入包存在相同id的附件，所以不删，公共方法会覆盖附件
                        }
                        if (delFile)
                        {
                            // Forward slashes are kept and the result is prefixed with
                            // SysConfig.GetPurPlanSALT() to give the full file path. For example,
                            // AppInfoCode "A1" and FilePath "x/y.doc" give "A1/x/y.doc" after that
                            // prefix.
                            string path = Path.Combine(file.AppInfoCode, file.FilePath).Replace("/", "/");
                            // The configured prefix is joined by plain string concatenation, not
                            // Path.Combine, so it must end with a directory separator. A missing
                            // file is skipped by the Exists check, and the deletion takes effect
                            // on disk at once, outside the database transaction.
                            FileInfo Fi = new FileInfo(SysConfig.GetPurPlanSALT() + path);
                            if (Fi.Exists) Fi.Delete();
                        }
                    }
                    // Removes every attachment row of this adjustment, including those whose files
                    // were kept; those rows come back from the package in the final loop.
                    fileDal.DeleteByApplyInfoId(adjust.BudgetAdjustId);
                    #endregion
                    // Upserts by checking for an existing row with the same primary key, then
                    // updating or inserting.
                    if (adjustDal.SelectOneByPrimary(adjust.BudgetAdjustId) != null)
                    {
                        adjustDal.Update(adjust);
                    }
                    else
                    {
                        adjustDal.Insert(adjust);
                    }
                }
                foreach (BudgetInfoModel info in data.BudgetInfoList)
                {
                    #region 先删除所有附件
                    // Budget infos get the same attachment clearing, keyed by BudgetCode instead
                    // of the adjustment id.
                    DataTable files = fileDal.SelectAllByApplyInfoId(info.BudgetCode);
                    foreach (DataRow row in files.Rows)
                    {
                        T2AttachFilesModel file = fileDal.DataRowToModel(row);
                        bool delFile = true;
                        foreach (T2AttachFilesModel aFile in data.T2AttachFilesList)
                        {
                            if (aFile.Id.Equals(file.Id))
                                delFile = false;//导入包存在相同id的附件，所以不删，公共方法会覆盖附件
                        }
                        if (delFile)
                        {
                            string path = Path.Combine(file.AppInfoCode, file.FilePath).Replace("/", "/");
                            FileInfo Fi = new FileInfo(SysConfig.GetPurPlanSALT() + path);
                            if (Fi.Exists) Fi.Delete();
                        }
                    }
                    fileDal.DeleteByApplyInfoId(info.BudgetCode); 
                    #endregion
                    // Unlike ImportApproved, the imported info replaces the stored row as-is,
                    // usable amounts included.
                    if (infoDal.SelectOneByPrimary(info.BudgetCode) != null)
                    {
                        infoDal.Update(info);
                    }
                    else
                    {
                        infoDal.Insert(info);
                    }
                }
                // Runs after all the clearing above so the deleted rows are re-created; an
                // attachment Id that already exists is updated rather than inserted.
                foreach (T2AttachFilesModel attach in data.T2AttachFilesList)
                {
                    if (fileDal.SelectOneByPrimary(attach.Id) != null)
                    {
                        fileDal.Update(attach);
                    }
                    else
                    {
                        fileDal.Insert(attach);
                    }
                }
            }
        }

        /// <summary>
        /// Same transaction and rollback pattern as ImportData; only BudgetAdjustList is required
        /// to be non-null.
        /// </summary>
        public void ImportApprovedData(AdjustBudgetData data)
        {
            if (data.BudgetAdjustList == null)
            {
                throw new ArgumentNullException("data");
            }
            IDbTransaction tran = null;
            try
            {
                _budgetAdjustDal.DataAccess.Open();
                tran = _budgetAdjustDal.DataAccess.BeginTransaction();
                ImportApproved(data);
                tran.Commit();
            }
            catch (Exception exception)
            {
                if (tran != null)
                {
                    tran.Rollback();
                }
                throw exception;
            }
            finally
            {
                if (!_budgetAdjustDal.DataAccess.IsClosed)
                {
                    _budgetAdjustDal.DataAccess.Close();
                }
            }
        }
        /// <summary>
        /// Upserts bundles, then adjustments, then budget infos, with no attachment handling or
        /// file deletion. Each list is checked on its own, so an empty adjustment list does not
        /// stop the bundles or infos from being written.
        /// </summary>
        private void ImportApproved(AdjustBudgetData data)
        {
            BudgetAdjustBundleDal bundleDal = new BudgetAdjustBundleDal(_budgetAdjustDal.DataAccess);
            BudgetAdjustDal adjustDal = new BudgetAdjustDal(_budgetAdjustDal.DataAccess);
            BudgetImportAdjustDal importAdjustDal = new BudgetImportAdjustDal(_budgetAdjustDal.DataAccess);
            BudgetInfoDal infoDal = new BudgetInfoDal(_budgetAdjustDal.DataAccess);
            if (data.BudgetAdjustBundleList == null)
            {
                data.BudgetAdjustBundleList = new List<BudgetAdjustBundleModel>();
            }
            if (data.BudgetAdjustList == null)
            {
                data.BudgetAdjustList = new List<BudgetAdjustModel>();
            }
            if (data.BudgetImportAdjustList == null)
            {
                data.BudgetImportAdjustList = new List<BudgetImportAdjustModel>();
            }
            if (data.BudgetInfoList == null)
            {

                data.BudgetInfoList = new List<BudgetInfoModel>();
            }
            if (data.T2AttachFilesList == null)
            {

                data.T2AttachFilesList = new List<T2AttachFilesModel>();
            }
            if (data.BudgetAdjustBundleList != null && data.BudgetAdjustBundleList.Count > 0)
            {
                foreach (BudgetAdjustBundleModel bundle in data.BudgetAdjustBundleList)
                {
                    if (bundleDal.SelectOneByPrimary(bundle.BudgetAdjustBundleId) != null)
                    {
                        bundleDal.Update(bundle);
                    }
                    else
                    {
                        bundleDal.Insert(bundle);
                    }
                }
            }
            if (data.BudgetAdjustList != null && data.BudgetAdjustList.Count > 0)
            {
                foreach (BudgetAdjustModel adjust in data.BudgetAdjustList)
                {
                    if (adjustDal.SelectOneByPrimary(adjust.BudgetAdjustId) != null)
                    {
                        adjustDal.Update(adjust);
                    }
                    else
                    {
                        adjustDal.Insert(adjust);
                    }
                }
            }
            if (data.BudgetInfoList != null && data.BudgetInfoList.Count > 0)
            {
                foreach (BudgetInfoModel info in data.BudgetInfoList)
                {
                    if (infoDal.SelectOneByPrimary(info.BudgetCode) != null)
                    {
                        //在这里不能直接拿导出表里的值跟库中的值进行比较，因为库中的值已经发生了改变。所以先计算出已用金额，然后用导入的总金额减去
                        BudgetInfoModel newModel = infoDal.SelectOneByPrimary(info.BudgetCode);
                        // Nothing stops the result from going negative when the imported total is
                        // below the amount already used.
                        info.UsableAmount = info.GovPurTotalAmount - (newModel.GovPurTotalAmount - newModel.UsableAmount);//政采类金额
                        info.UsableGoodsType = info.GoodsType - (newModel.GoodsType - newModel.UsableGoodsType);//货物类金额
                        info.UsableProjectType = info.ProjectType - (newModel.ProjectType - newModel.UsableProjectType);//工程类金额
                        info.UsableServiceType = info.ServiceType - (newModel.ServiceType - newModel.UsableServiceType);//服务类金额

                        infoDal.Update(info);
                    }
                    else
                    {

                        // A budget info that does not exist yet is inserted with the usable
                        // amounts exactly as they appear in the package.
                        infoDal.Insert(info);
                    }

                }
               
            }
        }

        /// <summary>
        /// 删除所传的预算调剂包列表集
        /// </summary>
        /// <param name="delList"></param>
        /// <returns></returns>
        public bool DeleteByList(List<DataRow> delList)
        {
            // Holds the AND of every row's outcome; a single false rolls back all rows and is
            // returned. Rows whose type is neither "1" nor "2" are skipped and do not affect it.
            bool result = true;
            // All rows are deleted in one transaction: a failed row undoes the others.
            BudgetInfoDal infoDal = new BudgetInfoDal(_budgetAdjustDal.DataAccess);
            IDbTransaction trans = null;
            try
            {
                _budgetAdjustDal.DataAccess.Open();
                trans = _budgetAdjustDal.DataAccess.BeginTransaction();
                foreach (DataRow row in delList)
                {
                    //如果为调出的话，将说有的预算调剂申请全部删除，并将改地方预算置为可用,(*******目前直接删除)
                    if (row["BUDGET_ADJUST_TYPE"].ToString().Trim().Equals("2"))
                    {
                        string AdjustBudgetId = row["BUDGET_ADJUST_ID"].ToString();
                        string BudgetCode = row["PRE_BUDGET_CODE"].ToString();

                        bool rowResult = _budgetAdjustDal.DeleteOneByPrimary(AdjustBudgetId);

                        if (rowResult)
                        {
                            rowResult = infoDal.DeleteOneByPrimary(BudgetCode);
                        }
                        result = result && rowResult;
                    }
                    //如果是调入，删除预算调剂申请，并将对应预算置为可用
                    else if (row["BUDGET_ADJUST_TYPE"].ToString().Trim().Equals("1"))
                    {
                        string AdjustBudgetId = row["BUDGET_ADJUST_ID"].ToString();
                        string BudgetCode = row["PRE_BUDGET_CODE"].ToString();

                        bool rowResult = _budgetAdjustDal.DeleteOneByPrimary(AdjustBudgetId);
                        if (rowResult)
                        {
                            BudgetInfoModel infoModel =  infoDal.SelectOneByPrimary(BudgetCode);
                            infoModel.IsAvailable = "1";
                            rowResult = infoDal.Update(infoModel);
                        }
                        result = result && rowResult;

                    }
                }
                // The loop does not stop at the first failure, so later rows still run, but they
                // commit only if every row succeeded.
                if (result)
                {
                    trans.Commit();
                }
                else
                {
                    trans.Rollback();
                }
            }
            catch
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                if (!_budgetAdjustDal.DataAccess.IsClosed)
                {
                    _budgetAdjustDal.DataAccess.Close();
                }
            }

            return result;
        }
        /// <summary>
        /// 单位内部，预算调剂包汇总，上报。批量操作预算调剂包状态和当前执行单位ID
        /// </summary>
        /// <param name="AdjustIdList">预算调剂申请ID集合</param>
        /// <param name="pProcurePlanStateEnum">状态操作前状态</param>
        /// <param name="pProcurePlanOperEnum">状态操作类型</param>      
        /// <param name="pCurrentUnitID">当前单位ID</param>
        /// <param name="pIsGradeOne">是否一级用户</param>
        /// <param name="pIsManageEdit">是否主管单位添加的预算信息</param>
        /// <param name="pReportTime">申报时间</param>
        /// <returns></returns>
        public bool UpdateBudgetAdjustGradeAndState(List<string> AdjustIdList, ProcurePlanStateEnum pProcurePlanStateEnum,
                                         ProcurePlanOperEnum pProcurePlanOperEnum, string pCurrentUnitID, bool pIsGradeOne, bool pIsManageEdit, DateTime? pReportTime,string operatorCode)
        {
            // The next state is computed once from the given prior state and operation, and it is
            // applied to every id whatever that record's stored state is. An empty or null id list
            // commits nothing and returns true.
            bool result = true;
            ProcurePlanState state = new ProcurePlanState();
            state.SelectNextState(pProcurePlanStateEnum, pProcurePlanOperEnum, pIsGradeOne, pIsManageEdit);
            try
            {
                _budgetAdjustDal.DataAccess.Open();
                // This method uses the DAL's Tran object rather than DataAccess.BeginTransaction
                // as the import and delete methods do.
                _budgetAdjustDal.Tran.Begin();
                if (AdjustIdList != null && AdjustIdList.Count > 0)
                {
                    BudgetAdjustModel adjustModel;
                    foreach (string adjustID in AdjustIdList)
                    {
                        adjustModel = _budgetAdjustDal.SelectOneByPrimary(adjustID);
                        // After the first failed update, the result check skips every remaining
                        // id; ids with no stored record are skipped without affecting the result.
                        if (result && adjustModel != null)
                        {
                            // The state is stored as the enum's integer value in text, so a member
                            // whose value is 3 is saved as "3".
                            adjustModel.AdjustRecState = ((int)state.PurPlanState).ToString();//状态
                            adjustModel.CurAccUnitId = pCurrentUnitID;
                            adjustModel.TransactorRole = operatorCode;
                            adjustModel.CurAccUnitId = pCurrentUnitID;
                            // A null pReportTime is not equal to DateTime.MinValue, so it is
                            // assigned and clears AdjustUpdateDate; only DateTime.MinValue leaves
                            // the stored date unchanged.
                            if (pReportTime != DateTime.MinValue)
                                adjustModel.AdjustUpdateDate = pReportTime;
                            result = _budgetAdjustDal.Update(adjustModel);
                        }
                    }
                }
                if (result)
                {
                    _budgetAdjustDal.Tran.Commit();
                }
                else
                {
                    _budgetAdjustDal.Tran.Rollback();
                }
            }
            catch (Exception e)
            {

                result = false;
                _budgetAdjustDal.Tran.Rollback();
                throw e;
            }
            finally
            {
                // Closed without an IsClosed check, unlike the other methods.
                _budgetAdjustDal.DataAccess.Close();
            }

            return result;
        }
        /// <summary>
        /// 预算调剂申请撤回
        /// </summary>
        /// <param name="pDataRowList">预算调剂申请数据行集合</param>
        /// <param name="pCurrentOrgCode">当前单位</param>
        /// <param name="pIsGradeOne">是否是一级节点</param>
        /// <returns></returns>
        public bool RetreatAdjust(List<DataRow> pDataRowList, string pCurrentOrgCode, bool pIsGradeOne)
        {
            // Splits the rows into two groups: rows assigned to the current unit go back with
            // Goback, and all other rows go back with Back. A null or empty list passes two nulls,
            // and the overload then commits nothing and returns true.
            List<string> pEditAdjustIds = null;
            List<string> pAuditAdjustIds = null;
            if (pDataRowList != null && pDataRowList.Count > 0)
            {
                pEditAdjustIds = new List<string>();
                pAuditAdjustIds = new List<string>();
                ProcurePlanState state = new ProcurePlanState();

                foreach (System.Data.DataRow row in pDataRowList)
                {
                    // An exact, case-sensitive match with no trimming, so a padded unit id falls
                    // into the other group.
                    if (row["ASSIGN_UNIT_ID"].ToString().Equals(pCurrentOrgCode))
                    {
                        pEditAdjustIds.Add(row["BUDGET_ADJUST_ID"].ToString());
                    }
                    else
                    {
                        pAuditAdjustIds.Add(row["BUDGET_ADJUST_ID"].ToString());
                    }
                }
            }

            return RetreatAdjust(pEditAdjustIds, pAuditAdjustIds, pCurrentOrgCode, pIsGradeOne);
        }

        /// <summary>
        /// 预算调剂申请撤回
        /// </summary>  
        /// <param name="pEditAdjustIds">组织网编辑的预算调剂ID集合</param>
        /// <param name="pAuditAdjustIds">组织网审核的预算调剂ID集合</param>
        /// <param name="pCurrentOrgCode">当前单位</param>
        /// <param name="pIsGradeOne">是否是一级节点</param>
        /// <returns></returns>
        public bool RetreatAdjust(List<string> pEditAdjustIds, List<string> pAuditAdjustIds, string pCurrentOrgCode, bool pIsGradeOne)
        {
            // Both groups are updated in one transaction, and each group computes its own target
            // state. As in UpdateBudgetAdjustGradeAndState, the first failed update skips the
            // remaining ids and leads to a rollback.
            bool result = true;
            ProcurePlanState state = new ProcurePlanState();
            try
            {
                _budgetAdjustDal.DataAccess.Open();
                _budgetAdjustDal.Tran.Begin();
                if (pEditAdjustIds != null && pEditAdjustIds.Count > 0)
                {
                    // The target is computed as if every record were in CollectionAuditing,
                    // whatever state it is actually in.
                    state.SelectNextState(ProcurePlanStateEnum.CollectionAuditing, ProcurePlanOperEnum.Goback, pIsGradeOne);
                    foreach (string AdjustId in pEditAdjustIds)
                    {
                        string adjustID = AdjustId;
                        BudgetAdjustModel adjustModel = _budgetAdjustDal.SelectOneByPrimary(adjustID);
                        if (result && adjustModel != null)
                        {
                            adjustModel.AdjustRecState = ((int)state.PurPlanState).ToString();//状态
                            // Both groups move the current handling unit to the caller's unit.
                            adjustModel.CurAccUnitId = pCurrentOrgCode;
                            result = _budgetAdjustDal.Update(adjustModel);
                        }
                    }
                }
                if (pAuditAdjustIds != null && pAuditAdjustIds.Count > 0)
                {
                    state.SelectNextState(ProcurePlanStateEnum.CollectionAuditing, ProcurePlanOperEnum.Back, pIsGradeOne);
                    foreach (string AdjustId in pAuditAdjustIds)
                    {
                        string adjustID = AdjustId;
                        BudgetAdjustModel adjustModel = _budgetAdjustDal.SelectOneByPrimary(adjustID);
                        if (result && adjustModel != null)
                        {
                            adjustModel.AdjustRecState = ((int)state.PurPlanState).ToString();//状态
                            adjustModel.CurAccUnitId = pCurrentOrgCode;
                            result = _budgetAdjustDal.Update(adjustModel);
                        }
                    }
                }
                if (result)
                {
                    _budgetAdjustDal.Tran.Commit();
                }
                else
                {
                    _budgetAdjustDal.Tran.Rollback();
                }
            }
            catch (Exception e)
            {

                result = false;
                _budgetAdjustDal.Tran.Rollback();
                throw e;
            }
            finally
            {
                _budgetAdjustDal.DataAccess.Close();
            }
            return result;
        }

        #region 调剂预算包信息表操作方法
        /// <summary>
        /// Every method depends on the DAL created here; the multi-step methods also build their
        /// other DALs from its DataAccess.
        /// </summary>
        public BudgetAdjustBll()
        {
            _budgetAdjustDal = new BudgetAdjustDal();
        }

        /// <summary>
        /// 插入预算调剂信息
        /// </summary>
        /// <param name="_pBudgetAdjustModel"></param>
        /// <returns></returns>
        public bool Insert(BudgetAdjustModel _pBudgetAdjustModel)
        {
            return _budgetAdjustDal.Insert(_pBudgetAdjustModel);
        }

        /// <summary>
        /// 通过主键删除预算调剂
        /// </summary>
        /// <param name="pBudgetAdjustId"></param>
        /// <returns></returns>
        public bool DeleteByPrimary(string pBudgetAdjustId)
        {
            // Deletes only the adjustment row, unlike DeleteByList, which also deletes or
            // re-enables the budget info; no transaction is opened here.
            return _budgetAdjustDal.DeleteOneByPrimary(pBudgetAdjustId);
        }

        /// <summary>
        /// 更新预算调剂
        /// </summary>
        /// <param name="_pBudgetAdjustModel"></param>
        /// <returns></returns>
        public bool Update(BudgetAdjustModel _pBudgetAdjustModel)
        {
            return _budgetAdjustDal.Update(_pBudgetAdjustModel);
        }

        /// <summary>
        /// 生成BudgetAdjustModel的主键
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            // Key generation is handled entirely by the DAL.
            return _budgetAdjustDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 通过主键查询单表
        /// </summary>
        /// <param name="pBudgetAdjustId"></param>
        /// <returns></returns>
        public BudgetAdjustModel SelectOneByPrimary(string pBudgetAdjustId)
        {
            return _budgetAdjustDal.SelectOneByPrimary(pBudgetAdjustId);
        }

        /// <summary>
        /// 查询表中所有数据
        /// </summary>
        /// <returns></returns>
        public List<BudgetAdjustModel> SelectAll()
        {
            // Returns every row in the table with no filtering.
            return _budgetAdjustDal.SelectAll();
        }
        #endregion
    }


}
