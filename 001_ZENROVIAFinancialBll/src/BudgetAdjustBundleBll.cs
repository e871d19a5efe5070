/*
 * Stores budget adjustment bundles. A bundle groups budget adjustment records and may carry one
 * attachment, whose file is copied from a temp directory into a configured storage directory. Save
 * and DeleteByList open the shared DataAccess connection, run every DAL call inside one
 * SingleTransaction and close the connection in finally. The BudgetAdjustDal and T2AttachFilesDal
 * they build use that same DataAccess, so their row changes join the transaction. File system
 * changes take effect at once and are not undone by a rollback. DeleteByList therefore waits until
 * after the commit to remove files. The CRUD region forwards to the DAL outside any transaction.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Data;
using System.IO;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.Bll
{
    public class BudgetAdjustBundleBll
    {
        /// <summary>
        /// Its DataAccess is the one connection that Save and DeleteByList share with the other
        /// DALs they create.
        /// </summary>
        BudgetAdjustBundleDal _budgetAdjustBundleDal;
        /// <summary>
        /// The bundle text and the optional start and end dates go to the DAL unchanged; null dates
        /// are passed on as null.
        /// </summary>
        public DataTable SelectAllByConditon(string Bundle, DateTime? dtS, DateTime? dtE)
        {
            return _budgetAdjustBundleDal.SelectBudgetAdjustByModel(Bundle, dtS, dtE);
        }
        /// <summary>
        /// Steps: detach the old adjustments, sync the attachment row and file, relink the listed
        /// adjustments, then insert or update the bundle. All of it runs in one transaction.
        /// </summary>
        public bool Save(BudgetAdjustBundleModel _budgetAdjustBundleModel,List<string> listAdjustId, T2AttachFilesModel _t2AttachFilesModel)
        {
            // Nothing in the try block sets this to false, and the catch rethrows, so a normal
            // return always yields true.
            bool isSuccess = true;
            // The transaction wraps the DAL's DataAccess; Open must run before Begin, as it does
            // below.
            SingleTransaction trans = new SingleTransaction(_budgetAdjustBundleDal.DataAccess);
            try
            {
                _budgetAdjustBundleDal.DataAccess.Open();
                trans.Begin();

                BudgetAdjustDal budgetAdjustDal = new BudgetAdjustDal(_budgetAdjustBundleDal.DataAccess);
                // Clears the bundle link on every adjustment that points at this bundle, so after
                // the loop below only the IDs in listAdjustId stay linked.
                budgetAdjustDal.SetNullForBudgetAdjustBunDleByID(_budgetAdjustBundleModel.BudgetAdjustBundleId);

                T2AttachFilesDal t2AttachDal = new T2AttachFilesDal(_budgetAdjustBundleDal.DataAccess);
                // Update path: an attachment was passed and its Id already exists. Otherwise the
                // old attachments of the bundle are removed and the new one, if any, is inserted.
                if (_t2AttachFilesModel != null
                    && t2AttachDal.SelectOneByPrimary(_t2AttachFilesModel.Id) != null)
                {
                    t2AttachDal.Update(_t2AttachFilesModel);
                    // The path is built from AppInfoCode and FilePath, with forward slashes kept
                    // as separators.
                    string tempFilePath = Path.Combine(_t2AttachFilesModel.AppInfoCode, _t2AttachFilesModel.FilePath).Replace(@"/", "/");
                    // Both full paths are built by plain string concatenation, so any separator
                    // between the configured directory and the relative path has to come from the
                    // configured value.
                    FileInfo tempFileInfo = new FileInfo(SysConfig.GetTempDirPath() + tempFilePath);
                    FileInfo newFileInfo = new FileInfo(SysConfig.GetPurPlanSALT() + tempFilePath);
                    // Cases: if the temp file is missing but the stored file exists, the stored
                    // file is kept. If both are missing, a message box is shown. If the temp file
                    // exists, it replaces the stored file.
                    if (!tempFileInfo.Exists)
                    {
                        if (newFileInfo.Exists)
                        { }
                        else
                        {
                            SysMessageBox.ShowInformation("附件未找到");
                            if (newFileInfo.Exists) newFileInfo.Delete();
                        }
                    }
                    else
                    {
                        // File.Copy without an overwrite flag throws when the target exists, so
                        // the old stored file is deleted first.
                        if (newFileInfo.Exists) newFileInfo.Delete();
                        if (!newFileInfo.Exists)
                        {
                            // The directory is the full stored path minus its last 33 +
                            // SuffixName.Length characters; for example, a SuffixName of length 4
                            // drops the last 37. It is created when missing so the copy has a
                            // target folder.
                            if (!Directory.Exists((SysConfig.GetPurPlanSALT() + tempFilePath).Substring(0,(SysConfig.GetPurPlanSALT() + tempFilePath).Length - 33 - _t2AttachFilesModel.SuffixName.Length))) Directory.CreateDirectory((SysConfig.GetPurPlanSALT() + tempFilePath).Substring(0, (SysConfig.GetPurPlanSALT() + tempFilePath).Length - 33 - _t2AttachFilesModel.SuffixName.Length));
                            File.Copy(SysConfig.GetTempDirPath() + tempFilePath, SysConfig.GetPurPlanSALT() + tempFilePath);
                        }
                    }
                }
                else
                {
                    // Reached when no attachment was passed or its Id is not yet stored. Every
                    // attachment tied to the bundle ID loses both its stored file and its row.
                    DataTable dt = t2AttachDal.SelectAllByApplyInfoId(_budgetAdjustBundleModel.BudgetAdjustBundleId);
                    foreach (DataRow dr in dt.Rows)
                    {
                        T2AttachFilesModel model = t2AttachDal.DataRowToModel(dr);
                        if (model != null)
                        {
                            string filePath = Path.Combine(model.AppInfoCode, model.FilePath).Replace(@"/", "/");
                            FileInfo fileInfo = new FileInfo(SysConfig.GetPurPlanSALT() + filePath);
                            if (fileInfo.Exists) fileInfo.Delete();
                            // The row is deleted inside the transaction, but the file deletion
                            // above has already happened on disk.
                            t2AttachDal.DeleteOneByPrimary(model.Id);
                        }
                    }
                    if (_t2AttachFilesModel != null)
                    {
                        // The new attachment row is inserted before its file is copied, inside the
                        // same transaction.
                        t2AttachDal.Insert(_t2AttachFilesModel);
                        string tempFilePath = Path.Combine(_t2AttachFilesModel.AppInfoCode, _t2AttachFilesModel.FilePath).Replace(@"/", "/");
                        FileInfo tempFileInfo = new FileInfo(SysConfig.GetTempDirPath() + tempFilePath);
                        FileInfo newFileInfo = new FileInfo(SysConfig.GetPurPlanSALT() + tempFilePath);
                        // A missing temp file only shows a message; File.Copy below then throws
                        // FileNotFoundException, and the catch rolls back the database work.
                        if (!tempFileInfo.Exists) SysMessageBox.ShowInformation("附件未找到");
                        if (newFileInfo.Exists) newFileInfo.Delete();
                        if (!Directory.Exists((SysConfig.GetPurPlanSALT() + tempFilePath).Substring(0, (SysConfig.GetPurPlanSALT() + tempFilePath).Length - 33 - _t2AttachFilesModel.SuffixName.Length))) Directory.CreateDirectory((SysConfig.GetPurPlanSALT() + tempFilePath).Substring(0, (SysConfig.GetPurPlanSALT() + tempFilePath).Length - 33 - _t2AttachFilesModel.SuffixName.Length));
                        File.Copy(SysConfig.GetTempDirPath() + tempFilePath, SysConfig.GetPurPlanSALT() + tempFilePath);
                    }
                }

                // IDs with no matching adjustment are skipped silently. AdjustBwAttach is
                // overwritten only when an attachment was supplied.
                foreach (string str in listAdjustId)
                {
                    BudgetAdjustModel model = budgetAdjustDal.SelectOneByPrimary(str);
                    if (model != null)
                    {
                        model.BudgetAdjustBundleId = _budgetAdjustBundleModel.BudgetAdjustBundleId;
                        if (_t2AttachFilesModel != null)
                            model.AdjustBwAttach = _t2AttachFilesModel.Id;
                        budgetAdjustDal.Update(model);
                    }
                }
                // Upsert by primary key: inserts when no bundle with this ID exists, otherwise
                // updates.
                if (_budgetAdjustBundleDal.SelectOneByPrimary(_budgetAdjustBundleModel.BudgetAdjustBundleId) == null)
                {
                    _budgetAdjustBundleDal.Insert(_budgetAdjustBundleModel);
                }
                else
                {
                    _budgetAdjustBundleDal.Update(_budgetAdjustBundleModel);
                }
                if (isSuccess)
                {
                    trans.Commit();
                }
                else
                {
                    trans.Rollback();
                }
            }
            catch (Exception ex)
            {
                // Rolls back every DAL change made on the shared connection and rethrows, so
                // callers see the exception rather than a false result.
                trans.Rollback();
                isSuccess = false;
                throw ex;
            }
            finally
            {
                // Closes the connection on success, failure and rethrow alike.
                _budgetAdjustBundleDal.DataAccess.Close();
            }
            return isSuccess;
        }
        /// <summary>
        /// Each row must carry a BUDGET_ADJUST_BUNDLE_ID column; the bundle is reloaded by that ID
        /// to find its attachment.
        /// </summary>
        public bool DeleteByList(List<DataRow> delList)
        {
            bool isSuccess = true;
            SingleTransaction trans = new SingleTransaction(_budgetAdjustBundleDal.DataAccess);
            // Files to remove are collected here and deleted only after the transaction has
            // finished.
            List<FileInfo> lstDeletedFiles = new List<FileInfo>();
            try
            {
                _budgetAdjustBundleDal.DataAccess.Open();
                trans.Begin();

                foreach (DataRow dr in delList)
                {
                    BudgetAdjustBundleModel model = _budgetAdjustBundleDal.SelectOneByPrimary(dr["BUDGET_ADJUST_BUNDLE_ID"].ToString());
                    BudgetAdjustDal _budgetAdjust = new BudgetAdjustDal(_budgetAdjustBundleDal.DataAccess);
                    // Adjustments are detached from the bundle before its row is deleted further
                    // down.
                    _budgetAdjust.SetNullForBudgetAdjustBunDleByID(model.BudgetAdjustBundleId);
                    T2AttachFilesDal t2AttachDal = new T2AttachFilesDal(_budgetAdjustBundleDal.DataAccess);
                    // The attachment is looked up by the bundle's AttachFile value, not by the
                    // bundle ID.
                    T2AttachFilesModel t2attachModel = t2AttachDal.SelectOneByPrimary(model.AttachFile);
                    if (t2attachModel != null)
                    {
                        string filePath = Path.Combine(t2attachModel.AppInfoCode, t2attachModel.FilePath).Replace(@"/", "/");
                        FileInfo fileInfo = new FileInfo(SysConfig.GetPurPlanSALT() + filePath);
                        // The attachment file is deleted from disk only after the commit succeeds.
                        lstDeletedFiles.Add(fileInfo);
                        t2AttachDal.DeleteByApplyInfoId(t2attachModel.Id);
                    }
                    // The bundle row goes last, after its adjustments and attachment rows have
                    // been handled.
                    _budgetAdjustBundleDal.DeleteOneByPrimary(model.BudgetAdjustBundleId);
                }
                if (isSuccess)
                {
                    trans.Commit();
                }
                else
                {
                    trans.Rollback();
                }
            }
            catch (Exception ex)
            {
                trans.Rollback();
                isSuccess = false;
                throw ex;
            }
            finally
            {
                _budgetAdjustBundleDal.DataAccess.Close();
            }
            // This loop is reached only when no exception escaped, because the catch rethrows;
            // files are therefore removed only after a commit.
            foreach (FileInfo fiDeleted in lstDeletedFiles)
            {
                // Refresh reloads the file state, because FileInfo caches Exists from earlier
                // reads.
                fiDeleted.Refresh();
                if (fiDeleted.Exists) fiDeleted.Delete();
            }
            return isSuccess;
        }


        #region CURD
        public BudgetAdjustBundleBll()
        {
            // This constructor is the only place the DAL is created; Save and DeleteByList borrow
            // its DataAccess.
            _budgetAdjustBundleDal = new BudgetAdjustBundleDal();
        }

        //插入数据
        public Boolean Insert(BudgetAdjustBundleModel _pBudgetAdjustBundleModel)
        {
            // This CRUD method and the ones after it call the DAL directly, with no
            // SingleTransaction of their own.
            return _budgetAdjustBundleDal.Insert(_pBudgetAdjustBundleModel);
        }

        //根据ID删除单位预算调整立项申请表
        public Boolean DeleteByPrimary(String pBudgetAdjustBundleId)
        {
            return _budgetAdjustBundleDal.DeleteOneByPrimary(pBudgetAdjustBundleId);
        }

        //更新单位预算调整立项申请表
        public Boolean Update(BudgetAdjustBundleModel _pBudgetAdjustBundleModel)
        {
            return _budgetAdjustBundleDal.Update(_pBudgetAdjustBundleModel);
        }

        //生成主键
        public string GeneratePrimarykey()
        {
            return _budgetAdjustBundleDal.GeneratePrimarykey();
        }

        public BudgetAdjustBundleModel SelectOneByPrimary(String pBudgetAdjustBundleId)
        {
            return _budgetAdjustBundleDal.SelectOneByPrimary(pBudgetAdjustBundleId);
        }
        /// <summary>
        ///查询单位预算调整立项申请表
        /// </summary>
        /// <returns></returns>
        public List<BudgetAdjustBundleModel> SelectAll()
        {
            return _budgetAdjustBundleDal.SelectAll();
        }

        #endregion
    }
}
