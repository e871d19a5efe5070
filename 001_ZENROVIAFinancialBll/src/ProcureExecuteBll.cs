/*
 * Saves, reads and imports procurement-execution data for contracts. Each contract has one
 * contract row, one ExecutesituationModel row, and child rows for payment status, item procurement
 * info, base info, ProConInfo, attachments and social agencies. Every DAL object is built on the
 * contract DAL's DataAccess. Most write methods open that connection, begin one transaction, run
 * their DAL calls in a fixed order, then commit or roll back, and close the connection in finally.
 * Insert and Update also copy attachment files from a temporary directory into a configured target
 * directory. Update deletes the files of removed attachments only after the commit. The Select
 * methods gather an ExecuteSituationData bundle by contract code, and the Import methods write
 * such a bundle back, partly by primary-key upsert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using Dotnet.Commons.IO;
using ZENROVIA.Financial.ImpExp;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// Holds one DAL per table. Every write is routed through the single connection that
    /// dalContractinfo exposes, so a transaction begun on it covers the calls made by the other
    /// DALs.
    /// </summary>
    public class ProcureExecuteBll
    {
        protected LogHelper Log { get; private set; }
        /// <summary>
        /// Owner of the shared DataAccess: every Open, BeginTransaction, IsClosed and Close call in
        /// this class goes through dalContractinfo.DataAccess.
        /// </summary>
        ContractinfoDal dalContractinfo = null;
        ExecutesituationDal dalExecutesituation = null;
        PaystatusDal dalPaystatus = null;
        ItemProcinfoDal dalItemProcinfo = null;
        BaseInfoDal dalBaseInfo = null;
        ProConInfoDal dalProConInfo = null;
        T2AttachFilesDal dalT2AttachFiles = null;
        SocialAgencyDal dalSocialAgency = null;

        /// <summary>
        /// The contract DAL is created first because each of the other DALs is given its
        /// DataAccess. All eight objects therefore work through one connection object.
        /// </summary>
        public ProcureExecuteBll()
        {
            dalContractinfo = new ContractinfoDal();
            dalExecutesituation = new ExecutesituationDal(dalContractinfo.DataAccess);
            dalPaystatus = new PaystatusDal(dalContractinfo.DataAccess);
            dalItemProcinfo = new ItemProcinfoDal(dalContractinfo.DataAccess);
            dalBaseInfo = new BaseInfoDal(dalContractinfo.DataAccess);
            dalProConInfo = new ProConInfoDal(dalContractinfo.DataAccess);
            
            dalT2AttachFiles = new T2AttachFilesDal(dalContractinfo.DataAccess);
            dalSocialAgency = new SocialAgencyDal(dalContractinfo.DataAccess);
        }

        /// <summary>
        /// Same as the full Insert, but passes null for attachments, so the file-copy section is
        /// skipped.
        /// </summary>
        public bool Insert(ContractinfoModel contractinfo, ExecutesituationModel executesituation,
            List<PaystatusModel> paystatus, List<ItemProcinfoModel> itemProcinfo,
            List<BaseInfoModel> baseInfo, List<ProConInfoModel> proConInfo)
        {
            return Insert(contractinfo, executesituation, paystatus, itemProcinfo, baseInfo, proConInfo, null);
        }

        /// <summary>
        /// Inserts one contract with all its child rows as one unit and returns false when any DAL
        /// insert reports false. paystatus, itemProcinfo and proConInfo must be non-null, because
        /// foreach over null throws. That exception is caught, rolled back and rethrown. baseInfo
        /// and t2AttachFiles may be null, and then they are skipped.
        /// </summary>
        public bool Insert(ContractinfoModel contractinfo, ExecutesituationModel executesituation,
            List<PaystatusModel> paystatus, List<ItemProcinfoModel> itemProcinfo,
            List<BaseInfoModel> baseInfo, List<ProConInfoModel> proConInfo, List<T2AttachFilesModel> t2AttachFiles)
        {
            IDbTransaction trans = null;
            try
            {
                // The connection must be open before BeginTransaction. Every DAL call below runs
                // on this connection.
                dalContractinfo.DataAccess.Open();
                trans = dalContractinfo.DataAccess.BeginTransaction();
                // The && short-circuits: if the contract insert fails, the execution-situation
                // insert is never tried, and the else branch rolls back.
                if (dalContractinfo.Insert(contractinfo) && dalExecutesituation.Insert(executesituation))
                {

                    #region paystatus
                    // Each payment row is inserted in list order. The first false result rolls
                    // back everything written so far, including the contract and execution rows.
                    foreach (PaystatusModel psm in paystatus)
                    {
                        if (!dalPaystatus.Insert(psm))
                        {
                            trans.Rollback();
                            return false;
                        }
                    }
                    #endregion

                    #region itemProcinfo
                    foreach (ItemProcinfoModel ipm in itemProcinfo)
                    {
                        if (!dalItemProcinfo.Insert(ipm))
                        {
                            trans.Rollback();
                            return false;
                        }
                    }
                    #endregion

                    #region baseProcinfo
                    // baseInfo is the only child list here besides attachments that is allowed to
                    // be null.
                    if (baseInfo != null)
                    {
                        foreach (BaseInfoModel bim in baseInfo)
                        {
                            if (!dalBaseInfo.Insert(bim))
                            {
                                trans.Rollback();
                                return false;
                            }
                        }
                    }
                    #endregion

                    #region proConInfo
                    // proConInfo has no null guard, so callers must pass at least an empty list.
                    foreach (ProConInfoModel pcim in proConInfo)
                    {
                        if (!dalProConInfo.Insert(pcim))
                        {
                            trans.Rollback();
                            return false;
                        }
                    }
                    #endregion

                    #region t2AttachFiles
                    // For each attachment, the database row is inserted first, then its file is
                    // copied from the temp directory into the GetPurPlanSALT() directory under the
                    // same relative path.
                    if (t2AttachFiles != null)
                    {
                        string sFinalPath;
                        FileInfo fiNew;
                        FileInfo fiSource;
                        foreach (T2AttachFilesModel tfm in t2AttachFiles)
                        {
                            if (!dalT2AttachFiles.Insert(tfm))
                            {
                                trans.Rollback();
                                return false;
                            }

                            // FilePath may use forward slashes. They are kept as
                            // separators, and the first 7 characters are dropped before the rest
                            // is appended to the two base directories. FilePath must therefore be
                            // at least 7 characters long, or Substring throws.
                            sFinalPath = tfm.FilePath.Replace("/", "/");
                            sFinalPath = sFinalPath.Substring(7, sFinalPath.Length - 7);
                            // fiNew is the uploaded file under the temp directory. fiSource is the
                            // destination under the GetPurPlanSALT() directory.
                            fiNew = new FileInfo(SysConfig.GetTempDirPath() + sFinalPath);
                            fiSource = new FileInfo(SysConfig.GetPurPlanSALT() + sFinalPath);
                            if (!fiNew.Exists)
                                return false;
                            // File.Copy with two arguments throws when the destination already
                            // exists, so an existing target file is removed first.
                            if (fiSource.Exists)
                                fiSource.Delete();
                            // The target directory is the full destination path with its last 33 +
                            // SuffixName.Length characters removed. For example, a SuffixName of
                            // ".pdf" (4 characters) cuts 37 characters. Directory.CreateDirectory
                            // also creates any missing parent directories.
                            if (!Directory.Exists((SysConfig.GetPurPlanSALT() + sFinalPath).Substring(0, (SysConfig.GetPurPlanSALT() + sFinalPath).Length - 33 - tfm.SuffixName.Length)))
                                Directory.CreateDirectory((SysConfig.GetPurPlanSALT() + sFinalPath).Substring(0, (SysConfig.GetPurPlanSALT() + sFinalPath).Length - 33 - tfm.SuffixName.Length));
                            // The copy happens inside the try while the transaction is still open,
                            // before the commit below.
                            File.Copy(SysConfig.GetTempDirPath() + sFinalPath, SysConfig.GetPurPlanSALT() + sFinalPath);
                        }
                    }
                    #endregion
                    // Committed only after every row is inserted and every file is copied.
                    trans.Commit();
                }
                else
                {
                    trans.Rollback();
                    return false;
                }
            }
            catch
            {
                // trans is still null if Open or BeginTransaction threw, so rollback is attempted
                // only when a transaction exists. The bare throw rethrows with the original stack
                // trace.
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                // Runs on every exit path, including the early return false statements inside the
                // loops, so the shared connection is never left open by this method.
                if (!dalContractinfo.DataAccess.IsClosed)
                {
                    dalContractinfo.DataAccess.Close();
                }
            }
            // Reached only after the commit, because every failure path above either returns false
            // or throws.
            return true;
        }

        /// <summary>
        ///     更新采购执行
        /// </summary>
        /// <param name="contractinfo">合同信息</param>
        /// <param name="executesituation">采购执行</param>
        /// <param name="dicPaystatus">支付状态</param>
        /// <param name="dicItemProcinfo">方式变更</param>
        /// <param name="dicBaseInfo">基本信息</param>
        /// <param name="dicProConInfo">分包项目信息</param>
        /// <returns>Bool 修改是否成功 True:成功 False:失败</returns>
        public bool Update(ContractinfoModel contractinfo, ExecutesituationModel executesituation,
            Dictionary<PaystatusModel, DataRowState> dicPaystatus,
            Dictionary<ItemProcinfoModel, DataRowState> dicItemProcinfo,
            Dictionary<BaseInfoModel, DataRowState> dicBaseInfo,
            Dictionary<ProConInfoModel, DataRowState> dicProConInfo)
        {
            // Same as the full Update with no attachment changes, so dicT2AttachFiles is null and
            // that section is skipped.
            return Update(contractinfo, executesituation, dicPaystatus, dicItemProcinfo, dicBaseInfo, dicProConInfo, null);
        }


        /// <summary>
        ///     更新采购执行
        /// </summary>
        /// <param name="contractinfo">合同信息</param>
        /// <param name="executesituation">采购执行</param>
        /// <param name="dicPaystatus">支付状态</param>
        /// <param name="dicItemProcinfo">方式变更</param>
        /// <param name="dicBaseInfo">基本信息</param>
        /// <param name="dicProConInfo">分包项目信息</param>
        /// <param name="dicT2AttachFiles">采购文件路径</param>
        /// <returns>Bool 修改是否成功 True:成功 False:失败</returns>
        public bool Update(ContractinfoModel contractinfo, ExecutesituationModel executesituation,
            Dictionary<PaystatusModel, DataRowState> dicPaystatus,
            Dictionary<ItemProcinfoModel, DataRowState> dicItemProcinfo,
            Dictionary<BaseInfoModel, DataRowState> dicBaseInfo,
            Dictionary<ProConInfoModel, DataRowState> dicProConInfo,
            Dictionary<T2AttachFilesModel, DataRowState> dicT2AttachFiles)
        {
            // Each child dictionary maps a row to the DataRowState change to apply. Added, Deleted
            // and Modified are handled, and any other state is ignored. Files of deleted
            // attachments are collected in lstDeletedFiles and removed from disk only once the
            // method has passed its commit and finally block.
            IDbTransaction trans = null;
            List<FileInfo> lstDeletedFiles = new List<FileInfo>();
            try
            {
                dalContractinfo.DataAccess.Open();
                trans = dalContractinfo.DataAccess.BeginTransaction();
                // The contract and execution rows are updated first. If either reports false, the
                // else branch rolls back and nothing else is touched.
                if (dalContractinfo.Update(contractinfo) && dalExecutesituation.Update(executesituation))
                {

                    #region paystatus
                    // dicPaystatus must be non-null. Deleted rows are removed by PaymentCode, and
                    // Unchanged or Detached entries fall through the switch with no action.
                    foreach (KeyValuePair<PaystatusModel, DataRowState> iter in dicPaystatus)
                    {
                        switch (iter.Value)
                        {
                            case DataRowState.Added:
                                if (!dalPaystatus.Insert(iter.Key))
                                {
                                    trans.Rollback();
                                    return false;
                                }
                                break;
                            case DataRowState.Deleted:
                                if (!dalPaystatus.DeleteOneByPrimary(iter.Key.PaymentCode))
                                {
                                    trans.Rollback();
                                    return false;
                                }
                                break;
                            case DataRowState.Modified:
                                if (!dalPaystatus.Update(iter.Key))
                                {
                                    trans.Rollback();
                                    return false;
                                }
                                break;
                        }
                    }
                    #endregion

                    // The first pass over dicBaseInfo handles only deletions. The adds and
                    // modifies come in a second pass after the ItemProcinfo changes. The null
                    // check uses the IsNullOrDBNull extension, so a null dictionary skips both
                    // passes.
                    if (!dicBaseInfo.IsNullOrDBNull())
                    {
                        foreach (KeyValuePair<BaseInfoModel, DataRowState> iter in dicBaseInfo)
                        {
                            if (iter.Value == DataRowState.Deleted)
                            {
                                if (!dalBaseInfo.DeleteOneByPrimary(iter.Key.BaseInfoid))
                                {
                                    trans.Rollback();
                                    return false;
                                }
                            }
                        }
                    }

                    #region proconinfo
                    // ProConInfo deletions also run before the ItemProcinfo changes. So BaseInfo
                    // and ProConInfo rows marked Deleted are gone before any ItemProcinfo row is
                    // deleted, and their new rows are written after new ItemProcinfo rows exist.
                    // Keep this order when editing.
                    foreach (KeyValuePair<ProConInfoModel, DataRowState> iter in dicProConInfo)
                    {
                        if (iter.Value == DataRowState.Deleted)
                        {
                            if (!dalProConInfo.DeleteOneByPrimary(iter.Key.ProConInfoid))
                            {
                                trans.Rollback();
                                return false;
                            }
                        }
                    }
                    #endregion

                    #region itemProcinfo
                    // ItemProcinfo rows are deleted by ExecuteCode. dicItemProcinfo has no null
                    // guard.
                    foreach (KeyValuePair<ItemProcinfoModel, DataRowState> iter in dicItemProcinfo)
                    {
                        switch (iter.Value)
                        {
                            case DataRowState.Added:
                                if (!dalItemProcinfo.Insert(iter.Key))
                                {
                                    trans.Rollback();
                                    return false;
                                }
                                break;
                            case DataRowState.Deleted:
                                if (!dalItemProcinfo.DeleteOneByPrimary(iter.Key.ExecuteCode))
                                {
                                    trans.Rollback();
                                    return false;
                                }
                                break;
                            case DataRowState.Modified:
                                if (!dalItemProcinfo.Update(iter.Key))
                                {
                                    trans.Rollback();
                                    return false;
                                }
                                break;
                        }
                    }
                    #endregion
                    // Second BaseInfo pass: Deleted entries were handled in the first pass and are
                    // ignored here.
                    if (!dicBaseInfo.IsNullOrDBNull())
                    {
                        foreach (KeyValuePair<BaseInfoModel, DataRowState> iter in dicBaseInfo)
                        {
                            switch (iter.Value)
                            {
                                case DataRowState.Added:
                                    if (!dalBaseInfo.Insert(iter.Key))
                                    {
                                        trans.Rollback();
                                        return false;
                                    }
                                    break;
                                case DataRowState.Modified:
                                    if (!dalBaseInfo.Update(iter.Key))
                                    {
                                        trans.Rollback();
                                        return false;
                                    }
                                    break;
                            }
                        }
                    }

                    #region proconinfo
                    // Second ProConInfo pass for Added and Modified entries. dicProConInfo must be
                    // non-null, since the first pass already enumerated it.
                    foreach (KeyValuePair<ProConInfoModel, DataRowState> iter in dicProConInfo)
                    {
                        switch (iter.Value)
                        {
                            case DataRowState.Added:
                                if (!dalProConInfo.Insert(iter.Key))
                                {
                                    trans.Rollback();
                                    return false;
                                }
                                break;
                            case DataRowState.Modified:
                                if (!dalProConInfo.Update(iter.Key))
                                {
                                    trans.Rollback();
                                    return false;
                                }
                                break;
                        }
                    }
                    #endregion

                    #region t2AttachFiles
                    // A null dicT2AttachFiles means no attachment changes.
                    if (dicT2AttachFiles != null)
                    {
                        string sFinalPath;
                        FileInfo fiNew;
                        FileInfo fiSource;
                        foreach (KeyValuePair<T2AttachFilesModel, DataRowState> iter in dicT2AttachFiles)
                        {
                            // The path is computed for every entry before the switch, whatever its
                            // state. So even Modified or Unchanged entries need a FilePath of at
                            // least 7 characters, or Substring throws and the whole update rolls
                            // back.
                            sFinalPath = iter.Key.FilePath.Replace("/", "/");
                            sFinalPath = sFinalPath.Substring(7, sFinalPath.Length - 7);
                            fiNew = new FileInfo(SysConfig.GetTempDirPath() + sFinalPath);
                            fiSource = new FileInfo(SysConfig.GetPurPlanSALT() + sFinalPath);

                            switch (iter.Value)
                            {
                                case DataRowState.Added:
                                    if (!dalT2AttachFiles.Insert(iter.Key))
                                    {
                                        trans.Rollback();
                                        return false;
                                    }

                                    if (!fiNew.Exists)
                                        return false;
                                    if (fiSource.Exists)
                                        fiSource.Delete();

                                    // The directory here is the destination path with its last 32
                                    // + SuffixName.Length characters removed. For example, a
                                    // SuffixName of ".pdf" cuts 36 characters. The rest of the
                                    // Added branch follows the same delete-then-copy sequence as
                                    // Insert.
                                    if (!Directory.Exists((SysConfig.GetPurPlanSALT() + sFinalPath).Substring(0, (SysConfig.GetPurPlanSALT() + sFinalPath).Length - 32 - iter.Key.SuffixName.Length)))
                                        Directory.CreateDirectory((SysConfig.GetPurPlanSALT() + sFinalPath).Substring(0, (SysConfig.GetPurPlanSALT() + sFinalPath).Length - 32 - iter.Key.SuffixName.Length));
                                    File.Copy(SysConfig.GetTempDirPath() + sFinalPath, SysConfig.GetPurPlanSALT() + sFinalPath);
                                    break;
                                case DataRowState.Deleted:
                                    // The row is deleted by Id. The stored file is removed from
                                    // the destination directory only after the commit succeeds.
                                    if (!dalT2AttachFiles.DeleteOneByPrimary(iter.Key.Id))
                                    {
                                        trans.Rollback();
                                        return false;
                                    }

                                    // Only the destination file is queued. The temp-directory copy
                                    // is not touched.
                                    lstDeletedFiles.Add(fiSource);
                                    break;
                                // Modified and Unchanged attachments change neither the database
                                // nor any file.
                                default:
                                    break;
                            }
                        }
                    }
                    #endregion
                    // All row changes and file copies for Added attachments are done before this
                    // commit. File deletions for Deleted attachments come after it.
                    trans.Commit();
                }
                else
                {
                    trans.Rollback();
                    return false;
                }
            }
            catch
            {
                // Rollback happens only if BeginTransaction succeeded. The exception is then
                // rethrown unchanged, so lstDeletedFiles is never processed.
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                // Closes the shared connection on every exit path, including the early return
                // false statements.
                if (!dalContractinfo.DataAccess.IsClosed)
                {
                    dalContractinfo.DataAccess.Close();
                }
            }
            // Refresh discards any cached file attributes so that Exists reflects the disk now. A
            // file that is already missing is skipped rather than treated as an error.
            foreach (FileInfo fiDeleted in lstDeletedFiles)
            {
                fiDeleted.Refresh();
                if (fiDeleted.Exists)
                    fiDeleted.Delete();
            }
            // True means the transaction committed. Deleting the queued files does not affect this
            // result unless Delete throws.
            return true;
        }


        /// <summary>
        /// 按订单号查询，导入导出功能已废弃。
        /// </summary>
        /// <param name="orderID"></param>
        /// <returns></returns>
        public ExecuteSituationData SelectExportDataByOrderID(string orderID)
        {
            // 执行情况单、单内各执行情况，及其合同的上报数据
            List<OrderExeSitModel> relations = new OrderExeSitDal(dalContractinfo.DataAccess).SelectByOrderID(orderID) ?? new List<OrderExeSitModel>();
            // Each relation is turned into a contract code by loading its execution row. If any
            // ExecutesituationId has no stored row, .ContractCode throws a NullReferenceException.
            // A null relation list from the DAL is replaced with an empty one, which yields an
            // export with no contract codes.
            ExecuteSituationData data = SelectExportDataByContractCodes(relations.ConvertAll(r => dalExecutesituation.SelectOneByPrimary(r.ExecutesituationId).ContractCode));
            // The order row and the relations are added after the contract-code export, so they
            // are present even when that export returned early with no execution rows.
            data.OrderList.Add(new ExeSitOrdersDal(dalContractinfo.DataAccess).SelectOneByPrimary(orderID));
            data.OrderExeSitRelationList.AddRange(relations);
            return data;
        }


        /// <summary>
        ///     按合同编号列表导出
        /// </summary>
        /// <param name="ContractCodes">合同编号列表</param>
        /// <returns>ExecuteSituationData </returns>
        public ExecuteSituationData SelectExportDataByContractCodes(List<string> ContractCodes)
        {
            // Builds the export bundle for the given contract codes. Sections not reached stay as
            // ExecuteSituationData initializes them.
            ExecuteSituationData exData = new ExecuteSituationData();
            // When the DAL's check reports true, its update runs before any reads. These writes
            // are not wrapped in a transaction by this method. The same applies to the ProConInfo
            // check below.
            if (dalContractinfo.IsExitImpNullContractInfo())
            {
                dalContractinfo.UpdateImpContractInfo();
            }

            if (dalProConInfo.IsExitImpNullProConInfo())
            {
                dalProConInfo.UpdateImpProConInfo();
            }
            exData.ExecutesituationModelList = dalExecutesituation.SelectByContractCodes(ContractCodes);
            // No execution rows means nothing else is loaded, so the bundle has no contracts,
            // payments or attachments.
            if (exData.ExecutesituationModelList == null || exData.ExecutesituationModelList.Count == 0)
            {
                return exData;
            }
            exData.ContractinfoModelList = dalContractinfo.SelectByContractCodes(ContractCodes);
            // Likewise, the export stops if none of the codes match a contract row.
            if (exData.ContractinfoModelList == null || exData.ContractinfoModelList.Count == 0)
            {
                return exData;
            }
            exData.PaystatusModelList = dalPaystatus.SelectByContractCodes(ContractCodes);
            exData.ItemProcinfoModelList = dalItemProcinfo.SelectByContractCodes(ContractCodes);
            // BaseInfo and ProConInfo are read only when ItemProcinfo rows exist. Otherwise those
            // two lists are left at their defaults.
            if (exData.ItemProcinfoModelList != null && exData.ItemProcinfoModelList.Count > 0)
            {
                exData.BaseInfoModelList = dalBaseInfo.SelectByContractCodes(ContractCodes);
                exData.ProConInfoModelList = dalProConInfo.SelectByContractCodes(ContractCodes);
            }
            // Attachments and social agencies are loaded whenever execution rows and contracts
            // were found, regardless of ItemProcinfo.
            exData.T2AttachFilesModelList = dalT2AttachFiles.SelectByContractCodes(ContractCodes);
            exData.SocialAgencyModelList = dalSocialAgency.SelectByContractCodes(ContractCodes);
            return exData;
        }

        /// <summary>
        ///     导入财务批执行情况数据
        /// </summary>
        /// <param name="pData">财务批执行情况数据</param>
        public void ImportBackData(ExecuteSituationData pData)
        {
            // Updates only the State and unit fields of execution rows that already exist. There
            // is no transaction here, so a throw partway through keeps the updates already made.
            // Rows not found locally are skipped.
            foreach (var es in pData.ExecutesituationModelList)
            {
                ExecutesituationBll exeBll = new ExecutesituationBll();
                ExecutesituationModel model = exeBll.SelectOneByPrimary(es.ExecutesituationId);
                if (model != null)
                {
                    // Stored rows must have a non-null EditOrImport, or Equals throws. When it
                    // equals "0", State becomes "1" and both unit ids are cleared. For any other
                    // value, State becomes "4" and the unit ids are kept.
                    if (model.EditOrImport.Equals("0"))
                    {
                        model.State = "1";
                        model.ReceiveUnitId = "";
                        model.ReportUnitId = "";
                    }
                    else
                    {
                        model.State = "4";
                    }
                    // The DAL's bool result is not inspected, so a false update is silently passed
                    // over.
                    dalExecutesituation.Update(model);
                }
            }
        }

        /// <summary>
        ///     导入批复完成的结果（只更新状态字段）
        /// </summary>
        /// <param name="esd">执行情况数据</param>
        public void ImportApprovedDataSimplify(ExecuteSituationData esd)
        {
            // A null ExecutesituationModelList makes the whole call a no-op. No connection is
            // opened.
            if (esd.ExecutesituationModelList != null)
            {
                IDbTransaction trans = null;
                try
                {
                    dalContractinfo.DataAccess.Open();
                    trans = dalContractinfo.DataAccess.BeginTransaction();
                    foreach (ExecutesituationModel model in esd.ExecutesituationModelList)
                    {
                        // Only State is copied from the incoming row onto the stored row, and
                        // every other stored field is kept. Incoming rows whose id is not stored
                        // are skipped, not inserted.
                        ExecutesituationModel modelTemp = dalExecutesituation.SelectOneByPrimary(model.ExecutesituationId);
                        if (modelTemp != null)
                        {
                            modelTemp.State = model.State;
                            dalExecutesituation.Update(modelTemp);
                        }
                    }
                    // The rollback path below is taken only when a call throws. False results from
                    // Update do not stop the commit.
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    // Rolls back, writes the message to Log when one is set, then rethrows.
                    if (trans != null)
                    {
                        trans.Rollback();
                    }
                    if (Log != null)
                    {
                        Log.Error(ex.Message);
                    }
                    throw ex;
                }
                finally
                {
                    if (!dalContractinfo.DataAccess.IsClosed)
                    {
                        dalContractinfo.DataAccess.Close();
                    }
                }
            }
        }

        /// <summary>
        ///     导入批复完成的结果
        /// </summary>
        /// <param name="esd">执行情况数据</param>
        public void ImportApprovedData(ExecuteSituationData esd)
        {
            // Writes a full imported bundle, mostly by upsert on each table's primary key.
            // ExecutesituationModelList must be non-null for anything to happen.
            // ContractinfoModelList, T2AttachFilesModelList, SocialAgencyModelList,
            // ItemProcinfoModelList, BaseInfoModelList, ProConInfoModelList and PaystatusModelList
            // must also be non-null, or the foreach throws and everything rolls back.
            // ReplyPurchasePlanList and BudgetPurplanList may be null.
            if (esd.ExecutesituationModelList != null)
            {
                // Both DALs are created per call on the shared DataAccess, so their writes join
                // the transaction begun below.
                ReplyPurchasePlanDal dalReplyPurchasePlan = new ReplyPurchasePlanDal(dalContractinfo.DataAccess);
                BudgetPurplanDal dalBudgetPurplan = new BudgetPurplanDal(dalContractinfo.DataAccess);
                IDbTransaction trans = null;
                try
                {
                    dalContractinfo.DataAccess.Open();
                    trans = dalContractinfo.DataAccess.BeginTransaction();

                    // First pass, before anything is written: it sets EditOrImport on the incoming
                    // models themselves. A stored non-empty value is carried over. Otherwise it
                    // becomes EditOrImportEnum.Dept.GetHashCode() as text.
                    foreach (var es in esd.ExecutesituationModelList)
                    {
                        var tempEs = es;
                        ExecutesituationBll exeBll = new ExecutesituationBll();
                        ExecutesituationModel model = exeBll.SelectOneByPrimary(tempEs.ExecutesituationId); //在以前的导入中是否填过
                        if (model != null && model.EditOrImport != null && !model.EditOrImport.Equals("")) //如果存在记录
                        {
                            tempEs.EditOrImport = model.EditOrImport; //对fromFinancial 和 importFromDepart 进行区分
                        }
                        else
                        {
                            tempEs.EditOrImport = EditOrImportEnum.Dept.GetHashCode().ToString();
                        }
                    }

                    // A contract is updated when IsExitContractInfo finds its ContractCode, and
                    // inserted otherwise. Existing child rows are kept here, unlike in ImportData.
                    foreach (var ci in esd.ContractinfoModelList)
                    {
                        if (dalContractinfo.IsExitContractInfo(ci.ContractCode))
                        {
                            dalContractinfo.Update(ci);
                        }
                        else
                        {
                            dalContractinfo.Insert(ci);
                        }
                    }
                    // Execution rows are upserted by ExecutesituationId and carry the EditOrImport
                    // value chosen in the first pass.
                    foreach (ExecutesituationModel es in esd.ExecutesituationModelList)
                    {
                        var tempEs = es;
                        ExecutesituationModel model = dalExecutesituation.SelectOneByPrimary(tempEs.ExecutesituationId);
                        if (model == null)
                        {
                            dalExecutesituation.Insert(tempEs);
                        }
                        else
                        {
                            dalExecutesituation.Update(tempEs);
                        }
                    }
                    // Only attachment rows are written, matched by Id. No files are copied by this
                    // import.
                    foreach (var af in esd.T2AttachFilesModelList)
                    {
                        var t2AttachFilesModelTemp = dalT2AttachFiles.SelectOneByPrimary(af.Id);
                        if (t2AttachFilesModelTemp == null)
                        {
                            dalT2AttachFiles.Insert(af);
                        }
                        else
                        {
                            dalT2AttachFiles.Update(af);
                        }
                    }
                    // Social agencies are matched by AgencyCode. The branch order is reversed
                    // relative to the others, with Update first, but the effect is the same
                    // upsert.
                    foreach (var sam in esd.SocialAgencyModelList)
                    {
                        var socialAgencyModelTemp = dalSocialAgency.SelectOneByPrimary(sam.AgencyCode);
                        if (socialAgencyModelTemp != null)
                        {
                            dalSocialAgency.Update(sam);
                        }
                        else
                        {
                            dalSocialAgency.Insert(sam);
                        }
                    }
                    // ItemProcinfo rows are matched by ExecuteCode, BaseInfo by BaseInfoid,
                    // ProConInfo by ProConInfoid and payments by PaymentCode.
                    foreach (var ipm in esd.ItemProcinfoModelList)
                    {
                        ItemProcinfoModel m = dalItemProcinfo.SelectOneByPrimary(ipm.ExecuteCode);
                        if (m == null)
                        {
                            dalItemProcinfo.Insert(ipm);
                        }
                        else
                        {
                            dalItemProcinfo.Update(ipm);
                        }
                    }

                    foreach (var bim in esd.BaseInfoModelList)
                    {
                        BaseInfoModel m = dalBaseInfo.SelectOneByPrimary(bim.BaseInfoid);
                        if (m == null)
                        {
                            dalBaseInfo.Insert(bim);
                        }
                        else
                        {
                            dalBaseInfo.Update(bim);
                        }
                    }
                    foreach (var pci in esd.ProConInfoModelList)
                    {
                        ProConInfoModel m = dalProConInfo.SelectOneByPrimary(pci.ProConInfoid);
                        if (m == null)
                        {
                            dalProConInfo.Insert(pci);
                        }
                        else
                        {
                            dalProConInfo.Update(pci);
                        }
                    }
                    foreach (var psm in esd.PaystatusModelList)
                    {
                        PaystatusModel m = dalPaystatus.SelectOneByPrimary(psm.PaymentCode);
                        if (m == null)
                        {
                            dalPaystatus.Insert(psm);
                        }
                        else
                        {
                            dalPaystatus.Update(psm);
                        }
                    }
                    // The reply and budget plan lists are optional and are upserted by
                    // ReplyPurplanId and RelationCode.
                    if (esd.ReplyPurchasePlanList != null)
                    {
                        foreach (ReplyPurchasePlanModel pi in esd.ReplyPurchasePlanList)
                        {
                            ReplyPurchasePlanModel m = dalReplyPurchasePlan.SelectOneByPrimary(pi.ReplyPurplanId);
                            if (m == null)
                            {
                                dalReplyPurchasePlan.Insert(pi);
                            }
                            else
                            {
                                dalReplyPurchasePlan.Update(pi);
                            }
                        }
                    }

                    if (esd.BudgetPurplanList != null)
                    {
                        foreach (BudgetPurplanModel pi in esd.BudgetPurplanList)
                        {
                            BudgetPurplanModel m = dalBudgetPurplan.SelectOneByPrimary(pi.RelationCode);
                            if (m == null)
                            {
                                dalBudgetPurplan.Insert(pi);
                            }
                            else
                            {
                                dalBudgetPurplan.Update(pi);
                            }
                        }
                    }
                    // Only a thrown exception prevents this commit. False results from individual
                    // inserts or updates do not.
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    // Rolls back, logs the message when Log is set, and rethrows.
                    if (trans != null)
                    {
                        trans.Rollback();
                    }
                    if (Log != null)
                    {
                        Log.Error(ex.Message);
                    }
                    throw ex;
                }
                finally
                {
                    if (!dalContractinfo.DataAccess.IsClosed)
                    {
                        dalContractinfo.DataAccess.Close();
                    }
                }
            }
        }
        /// <summary>
        ///     导入单位上传的执行情况
        /// </summary>
        /// <param name="esd">执行情况数据</param>
        public void ImportData(ExecuteSituationData esd)
        {
            // Imports a bundle by replacing each existing contract's child data and re-inserting
            // it. Contracts that already exist are updated and have all their child rows deleted
            // first. The execution, ItemProcinfo, BaseInfo, ProConInfo and payment rows are then
            // plainly inserted. Attachments, agencies, reply plans and budget plans are upserted.
            // The same non-null list requirements as ImportApprovedData apply.
            if (esd.ExecutesituationModelList != null)
            {
                ReplyPurchasePlanDal dalReplyPurchasePlan = new ReplyPurchasePlanDal(dalContractinfo.DataAccess);
                BudgetPurplanDal dalBudgetPurplan = new BudgetPurplanDal(dalContractinfo.DataAccess);
                IDbTransaction trans = null;
                try
                {
                    dalContractinfo.DataAccess.Open();
                    trans = dalContractinfo.DataAccess.BeginTransaction();
                    // Same EditOrImport carry-over pass as in ImportApprovedData, done before the
                    // old execution rows are deleted below, so the stored value is still readable.
                    foreach (var es in esd.ExecutesituationModelList)
                    {
                        var tempEs = es;
                        ExecutesituationBll exeBll = new ExecutesituationBll();
                        ExecutesituationModel model = exeBll.SelectOneByPrimary(tempEs.ExecutesituationId); //在以前的导入中是否填过
                        if (model != null && model.EditOrImport != null && !model.EditOrImport.Equals("")) //如果存在记录
                        {
                            tempEs.EditOrImport = model.EditOrImport; //对fromFinancial 和 importFromDepart 进行区分
                        }
                        else
                        {
                            tempEs.EditOrImport = EditOrImportEnum.Dept.GetHashCode().ToString();
                        }
                    }

                    // For an existing contract, DeleteContractInfoChildData removes its
                    // attachments, payments, base info, ProConInfo, item info and execution rows
                    // inside this transaction. That is what lets the plain inserts that follow
                    // avoid duplicate primary keys.
                    foreach (var ci in esd.ContractinfoModelList)
                    {
                        if (dalContractinfo.IsExitContractInfo(ci.ContractCode))
                        {
                            dalContractinfo.Update(ci);
                            DeleteContractInfoChildData(ci.ContractCode);
                        }
                        else
                        {
                            dalContractinfo.Insert(ci);
                        }
                    }
                    // Plain insert with no existence check. Execution rows of a contract absent
                    // from ContractinfoModelList are not cleared above, so one already stored
                    // would collide here.
                    foreach (ExecutesituationModel es in esd.ExecutesituationModelList)
                    {
                        var tempEs = es;
                        dalExecutesituation.Insert(tempEs);
                    }
                    // Attachment rows of existing contracts were just deleted, so they usually go
                    // down the Insert branch. The upsert still covers ids stored under other
                    // contracts.
                    foreach (var af in esd.T2AttachFilesModelList)
                    {
                        if (dalT2AttachFiles.SelectOneByPrimary(af.Id) == null)
                            dalT2AttachFiles.Insert(af);
                        else
                            dalT2AttachFiles.Update(af);
                    }
                    foreach (var sam in esd.SocialAgencyModelList)
                    {
                        if (dalSocialAgency.SelectOneByPrimary(sam.AgencyCode) != null)
                        {
                            dalSocialAgency.Update(sam);
                        }
                        else
                        {
                            dalSocialAgency.Insert(sam);
                        }
                    }
                    // The item, base, ProConInfo and payment rows are inserted without lookup.
                    // This relies on the child wipe above for existing contracts.
                    foreach (var ipm in esd.ItemProcinfoModelList)
                    {
                        dalItemProcinfo.Insert(ipm);
                    }

                    foreach (var bim in esd.BaseInfoModelList)
                    {
                        dalBaseInfo.Insert(bim);
                    }
                    foreach (var pci in esd.ProConInfoModelList)
                    {
                        dalProConInfo.Insert(pci);
                    }
                    foreach (var psm in esd.PaystatusModelList)
                    {
                        dalPaystatus.Insert(psm);
                    }
                    // Reply and budget plans are not touched by the child wipe, so they keep the
                    // upsert pattern.
                    if (esd.ReplyPurchasePlanList != null)
                    {
                        foreach (ReplyPurchasePlanModel pi in esd.ReplyPurchasePlanList)
                        {
                            ReplyPurchasePlanModel m = dalReplyPurchasePlan.SelectOneByPrimary(pi.ReplyPurplanId);
                            if (m == null)
                            {
                                dalReplyPurchasePlan.Insert(pi);
                            }
                            else
                            {
                                dalReplyPurchasePlan.Update(pi);
                            }
                        }
                    }

                    if (esd.BudgetPurplanList != null)
                    {
                        foreach (BudgetPurplanModel pi in esd.BudgetPurplanList)
                        {
                            BudgetPurplanModel m = dalBudgetPurplan.SelectOneByPrimary(pi.RelationCode);
                            if (m == null)
                            {
                                dalBudgetPurplan.Insert(pi);
                            }
                            else
                            {
                                dalBudgetPurplan.Update(pi);
                            }
                        }
                    }
                    // Commits the wipe and all inserts together, so a throw anywhere leaves the
                    // previous data intact.
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    if (trans != null)
                    {
                        trans.Rollback();
                    }
                    if (Log != null)
                    {
                        Log.Error(ex.Message);
                    }
                    throw ex;
                }
                finally
                {
                    if (!dalContractinfo.DataAccess.IsClosed)
                    {
                        dalContractinfo.DataAccess.Close();
                    }
                }
            }
        }

        /// <summary>
        ///     导入截止日期配置
        /// </summary>
        /// <param name="sdd">截止日期配置</param>
        public void ImportTimeConfigData(StaDataTimeConfigData sdd)
        {
            // Upserts the deadline configuration, one row per year-and-period code. A null
            // StaDataTimeConfigList does nothing.
            if (sdd.StaDataTimeConfigList != null)
            {
                StaDataTimeConfigDal dalStaDataTimeConfigDal = new StaDataTimeConfigDal(dalContractinfo.DataAccess);
                IDbTransaction trans = null;
                try
                {
                    dalContractinfo.DataAccess.Open();
                    trans = dalContractinfo.DataAccess.BeginTransaction();
                    foreach (StaDataTimeConfigModel pi in sdd.StaDataTimeConfigList)
                    {
                        // The lookup code is the year followed by the period number. For example,
                        // a GpmsYear of four digits plus a QuarterNum of "02" gives a
                        // six-character code.
                        string code = pi.GpmsYear + pi.QuarterNum;
                        // Found rows are updated, and missing ones are built from the code alone
                        // plus the incoming delay days.
                        StaDataTimeConfigModel model = dalStaDataTimeConfigDal.SelectSealingDay(code);
                        if (model == null)
                        {
                            model = new StaDataTimeConfigModel();
                            model.Id = Guid.NewGuid().ToString();
                            model.TimeConfigType = "nor";
                            model.TimeSpanType = "quarter";
                            // The code must be at least 6 characters long. The year is taken as
                            // characters 0–3 and the period as characters 4–5, so a one-character
                            // QuarterNum such as "2" makes Substring(4, 2) throw.
                            model.GpmsYear = code.Substring(0, 4).ToString();
                            model.QuarterNum = code.Substring(4, 2).ToString();
                            model.TimeConfigCode = code;
                            // The display name is the year, then "年", then the period, then "季度"
                            // for quarters or "月" otherwise.
                            model.TimeConfigName = model.GpmsYear + "年" +
                                                   model.QuarterNum + (model.TimeSpanType.Equals("quarter") ? "季度" : "月");
                            if (model.TimeSpanType.Equals("quarter"))
                            {
                                // Quarter number to date range, with the start inclusive and the
                                // end at the first moment of the next quarter. For example,
                                // QuarterNum "02" parses to 2 and gives a range from April 1 to
                                // July 1 of GpmsYear. Values outside 1–4 match no case and leave
                                // both times unset. Convert.ToDateTime parses these strings with
                                // the current culture.
                                switch (int.Parse(model.QuarterNum))
                                {
                                    case 1:
                                        model.ConfigStartTime = Convert.ToDateTime(model.GpmsYear + "-1-1 00:00");
                                        model.ConfigEndTime = Convert.ToDateTime(model.GpmsYear + "-4-1 00:00");
                                        break;
                                    case 2:
                                        model.ConfigStartTime = Convert.ToDateTime(model.GpmsYear + "-4-1 00:00");
                                        model.ConfigEndTime = Convert.ToDateTime(model.GpmsYear + "-7-1 00:00");
                                        break;
                                    case 3:
                                        model.ConfigStartTime = Convert.ToDateTime(model.GpmsYear + "-7-1 00:00");
                                        model.ConfigEndTime = Convert.ToDateTime(model.GpmsYear + "-10-1 00:00");
                                        break;
                                    case 4:
                                        model.ConfigStartTime = Convert.ToDateTime(model.GpmsYear + "-10-1 00:00");
                                        // Quarter 4 ends on January 1 of the following year,
                                        // computed by parsing GpmsYear and adding 1.
                                        model.ConfigEndTime =
                                            Convert.ToDateTime((int.Parse(model.GpmsYear) + 1) + "-1-1 00:00");
                                        break;
                                }
                            }
                            else
                            {
                                if (int.Parse(model.QuarterNum) == 12)
                                {
                                    model.ConfigStartTime = Convert.ToDateTime(model.GpmsYear + "-12-1 00:00");
                                    model.ConfigEndTime = Convert.ToDateTime((int.Parse(model.GpmsYear) + 1) + "-1-1 00:00");
                                }
                                else
                                {
                                    model.ConfigStartTime = Convert.ToDateTime(model.GpmsYear + "-" + model.QuarterNum + "-1 00:00");
                                    model.ConfigEndTime = Convert.ToDateTime(model.GpmsYear + "-" + (int.Parse(model.QuarterNum) + 1) + "-1 00:00");
                                }
                            }
                            // New rows start available, with both timestamps set to the local time
                            // of the import.
                            model.IsAvailable = "1";
                            model.RecCreateTime = DateTime.Now;
                            model.RecUpdateTime = DateTime.Now;
                            model.ConfigDelayDays = pi.ConfigDelayDays;
                            dalStaDataTimeConfigDal.Insert(model);
                        }
                        else
                        {
                            // Existing rows take only ConfigDelayDays and IsAvailable from the
                            // import. A null IsAvailable becomes "1".
                            model.ConfigDelayDays = pi.ConfigDelayDays;
                            model.IsAvailable = pi.IsAvailable == null ? "1" : pi.IsAvailable;
                            dalStaDataTimeConfigDal.Update(model);
                        }
                    }
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    if (trans != null)
                    {
                        trans.Rollback();
                    }
                    if (Log != null)
                    {
                        Log.Error(ex.Message);
                    }
                    throw ex;
                }
                finally
                {
                    if (!dalContractinfo.DataAccess.IsClosed)
                    {
                        dalContractinfo.DataAccess.Close();
                    }
                }
            }
        }


        /// <summary>
        ///     删除合同相关信息
        /// </summary>
        /// <param name="contractCode">合同编号</param>
        public void DeleteContractInfo(string contractCode)
        {
            // Deletes one contract and everything under it in a single transaction. Any exception
            // rolls it all back and is rethrown.
            IDbTransaction trans = null;
            try
            {
                dalContractinfo.DataAccess.Open();
                trans = dalContractinfo.DataAccess.BeginTransaction();
                // Child rows are deleted before the contract row itself.
                DeleteContractInfoChildData(contractCode);
                dalContractinfo.DeleteOneByPrimary(contractCode);
                trans.Commit();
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
                if (!dalContractinfo.DataAccess.IsClosed)
                {
                    dalContractinfo.DataAccess.Close();
                }
            }
        }

        /// <summary>
        ///     删除合同子项数据
        /// </summary>
        /// <param name="contractCode">合同编号</param>
        private void DeleteContractInfoChildData(string contractCode)
        {
            // Opens no connection and starts no transaction itself, so callers must already have
            // the shared connection open and a transaction begun, as DeleteContractInfo and
            // ImportData do. Rows go in this order: attachments, payments, base info, ProConInfo,
            // item info, then execution rows. Only database rows are removed, and attachment files
            // on disk are left alone.
            dalT2AttachFiles.DeleteByContractCode(contractCode);
            dalPaystatus.DeleteByContractCode(contractCode);
            dalBaseInfo.DeleteByContractCode(contractCode);
            dalProConInfo.DeleteByContractCode(contractCode);
            dalItemProcinfo.DeleteByContractCode(contractCode);
            dalExecutesituation.DeleteByContractCode(contractCode);
        }
    }

}
