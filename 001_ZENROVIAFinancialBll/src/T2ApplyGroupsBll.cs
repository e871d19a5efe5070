/*
 * Business logic for purchase-plan groups. Besides single-table calls forwarded to
 * T2ApplyGroupsDal, SaveGroupInfo writes a group together with its approval applications, their
 * info rows and attachment records, and DeleteGroups removes groups with those dependants, both
 * inside one SingleTransaction on the DAL's DataAccess, with helper DALs built on that same
 * DataAccess. Both follow the order Open, Begin, work, Commit or Rollback, Close in finally, and
 * an exception rolls back and is rethrown. They also create and delete attachment files under a
 * configured root, in a folder per main plan Id and group Id; those file changes are not part of
 * the database transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Model.Common;
using ZENROVIA.Comm;
using Dotnet.Commons.IO;
using ZENROVIA.Financial.DBUtility;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    ///[采购计划]模块，具体业务逻辑处理类。
    /// </summary>
    public class T2ApplyGroupsBll
    {
        #region 变量区，构造函数区

        /// <summary>
        /// Created by the constructor; its DataAccess is also the connection that SaveGroupInfo and
        /// DeleteGroups open, transact on and close.
        /// </summary>
        private T2ApplyGroupsDal _t2ApplyGroupsDal;

        /// <summary>
        /// 缺省构造函数，调用这个可以进行简单的 Add，Update，Delete，SelectOne，SelectAll 操作。
        /// </summary>
        public T2ApplyGroupsBll()
        {
            _t2ApplyGroupsDal = new T2ApplyGroupsDal();
        }

        #endregion

        #region 基本操作区

        #region 增删改 区

        /// <summary>
        /// 插入[t2_apply_groups]一行记录，pId由系统生成唯一值。返回bool结果，成功：True，失败：False。操作失败时，若IsThrow=True，则抛异常。
        /// </summary>
        /// <param name="_pT2ApplyGroupsModel">this table's data model</param>
        public bool Insert(T2ApplyGroupsModel _pT2ApplyGroupsModel)
        {
            return _t2ApplyGroupsDal.Insert(_pT2ApplyGroupsModel);
        }

        /// <summary>
        /// 删除[t2_apply_groups]主键相同的那一行记录。返回bool结果，成功：True，失败：False。操作失败时，若IsThrow=True，则抛异常。
        /// </summary>
        /// <param name="pId">value for delete where</param>
        public bool DeleteByPrimary(string pId)
        {
            return _t2ApplyGroupsDal.DeleteOneByPrimary(pId);
        }

        /// <summary>
        /// 更新[t2_apply_groups]主键相同的那一行记录。返回bool结果，成功：True，失败：False。操作失败时，若IsThrow=True，则抛异常。
        /// </summary>
        /// <param name="_pT2ApplyGroupsModel">this table's data model</param>
        public bool Update(T2ApplyGroupsModel _pT2ApplyGroupsModel)
        {
            return _t2ApplyGroupsDal.Update(_pT2ApplyGroupsModel);
        }
        #endregion

        #region 获取信息区

        /// <summary>
        /// 生成一个主键值。(guid去除'-'字符)
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _t2ApplyGroupsDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 按主键查询 [t2_apply_groups] ，pId 的一行记录，返回记录对应的实体对象。
        /// </summary>
        /// <param name="pId">value for primary key</param>
        public T2ApplyGroupsModel SelectOneByPrimary(string pId)
        {
            return _t2ApplyGroupsDal.SelectOneByPrimary(pId);
        }

        #endregion 获取信息区

        #region 批量集合区

        /// <summary>
        /// 查询所有[t2_apply_groups]的行记录，返回一个装载所有记录的模型集合（以泛型集合返回）。如返回的集合为null，则表示底层数据库操作出错，若IsThrow=True，则抛异常。
        /// </summary>
        public List<T2ApplyGroupsModel> SelectAll()
        {
            return _t2ApplyGroupsDal.SelectAll();
        }

        /// <summary>
        /// 查询 [t2_apply_groups] 主计划Id为pApplyMainId的行记录， 返回一个装载所有记录的模型集合（以泛型集合返回）。如返回的集合为null，则表示底层数据库操作出错，若IsThrow=True，则抛异常。
        /// </summary>
        /// <param name="pApplyMainId">value for ApplyMainId</param>
        public List<T2ApplyGroupsModel> SelectAllByApplyMainId(string pApplyMainId)
        {
            // The DAL returns a DataTable that is converted here, so a plan with no groups yields
            // null rather than an empty list.
            return TableToModelList(_t2ApplyGroupsDal.SelectAllByApplyMainId(pApplyMainId));
        }

        /// <summary>
        /// Returns null, not an empty list, when the table is null or has no rows; otherwise one
        /// model per row in table order, built by the DAL's DataRowToModel. Example: a three-row
        /// table gives a list of three models in the same order.
        /// </summary>
        public List<T2ApplyGroupsModel> TableToModelList(DataTable pTable)
        {
            List<T2ApplyGroupsModel> vT2ApplyGroupsModelList = null;
            if (pTable != null && pTable.Rows.Count > 0)
            {
                // Capacity is set to the row count so the list does not grow while filling.
                vT2ApplyGroupsModelList = new List<T2ApplyGroupsModel>(pTable.Rows.Count);
                foreach (DataRow vRow in pTable.Rows)
                {
                    vT2ApplyGroupsModelList.Add(_t2ApplyGroupsDal.DataRowToModel(vRow));
                }
            }
            return vT2ApplyGroupsModelList;
        }
        #endregion

        #endregion

        #region 其他应用
        /// <summary>
        /// 保存分组信息
        /// </summary>
        /// <param name="pOperEnum">操作状态(新增；修改)</param>
        /// <param name="pT2ApplyMainModel">采购计划主对象</param>
        /// <param name="pT2ApplyGroupsModel">分组对象</param>
        /// <param name="pApprovalApplicationDic">申请与事项关联关系对象字典</param>
        /// <param name="pPurAttachFileInfoList">采购计划附件信息</param>
        /// <param name="pImpAttachFileInfoList">进口计划附件信息</param>
        /// <param name="pT2AttachFiles">附件上传（集合）</param>
        /// <param name="pPurchasePlanModel">计划国产购置表对象</param>
        public bool SaveGroupInfo(
            OperEnum pOperEnum,
            T2ApplyMainModel pT2ApplyMainModel,
            T2ApplyGroupsModel pT2ApplyGroupsModel,
            Dictionary<ApprovalApplicationModel, List<ApplicationInfoModel>> pApprovalApplicationDic,
            List<AttachFileInfo> pPurAttachFileInfoList,
            List<AttachFileInfo> pImpAttachFileInfoList,
            List<T2AttachFilesModel> pT2AttachFiles,
            PurchasePlanModel pPurchasePlanModel)
        {
            // This holds the combined result of the steps that report one. Item and attachment
            // writes are folded into it, so any failure among them stops the transaction from
            // committing.
            bool vResult = true;

            // The transaction wraps the DAL's DataAccess, and every helper DAL in this method is
            // built on that same DataAccess, so they all work through the one object the
            // transaction is begun on.
            SingleTransaction vSingleTransaction = new SingleTransaction(_t2ApplyGroupsDal.DataAccess);
            AuditInfoDal vAuditInfoDal = new AuditInfoDal(_t2ApplyGroupsDal.DataAccess);
            // The connection is opened before Begin; the finally block closes it on every path.
            _t2ApplyGroupsDal.DataAccess.Open();
            vSingleTransaction.Begin();
            try
            {
                // Add inserts the group; any other OperEnum value updates it. This result gates
                // the whole dependant-row block below.
                if (pOperEnum == OperEnum.Add)
                {
                    vResult = _t2ApplyGroupsDal.Insert(pT2ApplyGroupsModel);
                }
                else
                {
                    vResult = _t2ApplyGroupsDal.Update(pT2ApplyGroupsModel);
                }
                ApprovalApplicationDal vApprovalApplicationDal = new ApprovalApplicationDal(_t2ApplyGroupsDal.DataAccess);
                ApplicationInfoDal vApplicationInfoDal = new ApplicationInfoDal(_t2ApplyGroupsDal.DataAccess);
                T2AttachFilesDal vT2AttachFilesDal = new T2AttachFilesDal(_t2ApplyGroupsDal.DataAccess);
                // Dependant rows are rewritten only when the group write succeeded and the
                // dictionary holds at least one entry; with a null or empty dictionary the group's
                // existing applications, info rows and attachment records are left alone and
                // pT2AttachFiles is not read.
                if (vResult && pApprovalApplicationDic != null && pApprovalApplicationDic.Count > 0)
                {
                    #region 删除
                    // The three group-keyed deletes run first, all with the group Id, before any
                    // row is written back from the dictionary; their results are not checked.
                    vT2AttachFilesDal.DeleteByGroupID(pT2ApplyGroupsModel.Id);
                    vApplicationInfoDal.DeleteByGroupID(pT2ApplyGroupsModel.Id);
                    vApprovalApplicationDal.DeleteByPlanID(pT2ApplyGroupsModel.Id);
                    #endregion

                    #region 修改
                    TemplateItemDal vTemplateItemDal = new TemplateItemDal(_t2ApplyGroupsDal.DataAccess);
                    // The template items are loaded once per save and searched in memory for every
                    // info row.
                    List<TemplateItemModel> vTemplateItemList = vTemplateItemDal.SelectAll();
                    TemplateItemModel vTemplateItemModel = null;

                    foreach (var vKey in pApprovalApplicationDic.Keys)
                    {
                        // Keys and their info lists are changed in place, so the caller's objects
                        // carry the group Id and parent ApplicationCode afterwards; the info rows
                        // get the code before they are written.
                        vKey.ApplyGroupId = pT2ApplyGroupsModel.Id;

                        foreach (var vItem in pApprovalApplicationDic[vKey])
                        {
                            vItem.ApplicationCode = vKey.ApplicationCode;
                        }
                        // Upsert by ApplicationCode: update when the row is found, insert
                        // otherwise. This result is not folded into vResult, so a failed approval
                        // write alone does not cause rollback.
                        if (vApprovalApplicationDal.SelectOneByPrimary(vKey.ApplicationCode) != null)
                        {
                            vApprovalApplicationDal.Update(vKey);
                        }
                        else
                        {
                            vApprovalApplicationDal.Insert(vKey);
                        }
                        List<ApplicationInfoModel> vApplicationInfoModelList = pApprovalApplicationDic[vKey];
                        // Checked once per key: after any info write has failed, later keys still
                        // get their approval row written but their info rows are skipped.
                        if (vResult)
                        {
                            if (vApplicationInfoModelList != null && vApplicationInfoModelList.Count > 0)
                            {
                                foreach (ApplicationInfoModel tApplicationInfoModel in vApplicationInfoModelList)
                                {
                                    if (vTemplateItemList != null)
                                    {
                                        vTemplateItemModel = vTemplateItemList.Find(n => n.ItmeCode == tApplicationInfoModel.ItmeCode);
                                        if (vTemplateItemModel != null)
                                        {
                                            // For a template item of type "1", AppContent is used
                                            // as a format string with a fresh Guid in "N" form (32
                                            // hex digits, no hyphens). Example: "{0}" becomes a
                                            // 32-character string, text without a placeholder is
                                            // unchanged, and a stray brace makes string.Format
                                            // throw, which rolls everything back.
                                            if (vTemplateItemModel.ItemType == "1" && tApplicationInfoModel.AppContent != null)
                                            {
                                                tApplicationInfoModel.AppContent = string.Format(tApplicationInfoModel.AppContent, Guid.NewGuid().ToString("N"));
                                            }
                                        }
                                    }

                                    // Upsert by AppInfoCode; the outcome is ANDed into vResult, so
                                    // one false makes the whole save roll back.
                                    if (vApplicationInfoDal.SelectOneByPrimary(tApplicationInfoModel.AppInfoCode) != null)
                                    {
                                        vResult &= vApplicationInfoDal.Update(tApplicationInfoModel);
                                    }
                                    else
                                    {
                                        vResult &= vApplicationInfoDal.Insert(tApplicationInfoModel);
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    #region 附件操作
                    // Each attachment record is upserted by Id with its result ANDed into vResult.
                    // This runs only inside the dictionary branch, so attachment records are saved
                    // only when that branch runs.
                    foreach (var t2AttachFiles in pT2AttachFiles)
                    {
                        if (vT2AttachFilesDal.SelectOneByPrimary(t2AttachFiles.Id) != null)
                        {
                            vResult &= vT2AttachFilesDal.Update(t2AttachFiles);
                        }
                        else
                        {
                            vResult &= vT2AttachFilesDal.Insert(t2AttachFiles);
                        }
                    }
                    #endregion
                }

                #region 国产、进口计划附件操作
                var vPurPlanPath = SysConfig.GetPurPlanAttachFilePath();

                var vPurPlanConfigAttachPath = SysConfig.GetPurPlanConfigAttach();
                var vPurPlanApplyAttachPath = SysConfig.PurPlanApplyAttach();
                var vPurPlanApplyImpExpAttachPath = SysConfig.PurPlanApplyImpExpAttach();

                // Files for a group live in <attachment root>/<main plan Id>/<group Id>; the main
                // plan model and both Ids must be non-null, since Path.Combine throws on a null
                // argument.
                var vPurPlanPath_vPp = Path.Combine(vPurPlanPath, pT2ApplyMainModel.Id);
                var vPurPlanPath_vPpg = Path.Combine(vPurPlanPath_vPp, pT2ApplyGroupsModel.Id);
                string vPlanPath_vPpg = vPurPlanPath_vPpg;

                // National and import entries are merged so the clean-up below matches existing
                // files against both lists at once.
                List<AttachFileInfo> AttachFileInfoList = new List<AttachFileInfo>();
                //对附件集合进行处理 
                if (pPurAttachFileInfoList != null)
                    AttachFileInfoList.AddRange(pPurAttachFileInfoList);
                if (pImpAttachFileInfoList != null)
                    AttachFileInfoList.AddRange(pImpAttachFileInfoList);

                DirectoryInfo vNewFilePath = new DirectoryInfo(vPurPlanPath_vPpg);
                if (AttachFileInfoList != null)
                {
                    #region 删除
                    // Deletion runs before any copy and regardless of vResult: every file under
                    // the group folder, subfolders included, starts as a deletion candidate and is
                    // kept only when a list entry spares it.
                    if (vNewFilePath.Exists)
                    {
                        FileInfo[] vFileInfoList = vNewFilePath.GetFiles("*.*", SearchOption.AllDirectories);
                        if (vFileInfoList != null)
                        {
                            List<FileInfo> vDeleteFileList = vFileInfoList.ToList();

                            foreach (var temp in AttachFileInfoList)
                            {
                                int vDotIndex = temp.FileName.LastIndexOf('.');
                                // Files are matched on name only against FileNameHidden, so a
                                // same-named file in a subfolder also matches; Find picks the
                                // first candidate with that name.
                                FileInfo vFile = vDeleteFileList.Find(n => n.Name == temp.FileNameHidden);
                                if (vFile != null)
                                {
                                    //修改且在删除附件页面点击加号增加过附件后保存再点击取消不急处理，所以要单独处理。如果修改在未新增附件时点击取消则直接按下方处理。
                                    var deleteList = AttachFileInfoList.FindAll(n => n.FileNameHidden == temp.FileNameHidden);

                                    if (deleteList != null && deleteList.Count > 1)
                                    {
                                        // When several entries share one hidden name, the file
                                        // stays marked for deletion only if all of them have the
                                        // same state and that state is Edit; mixed states or a
                                        // shared non-Edit state keep it. Example: Edit and Edit
                                        // deletes it, Edit and Normal keeps it; on the second
                                        // visit the file is already off the list, so Find returns
                                        // null and nothing changes.
                                        if (deleteList.Find(n => n.FileState != deleteList[0].FileState) == null && deleteList[0].FileState == AttachFileState.Edit)
                                        {
                                            //1. 修改进行添加附件操作并进行保存时，即修改状态为编辑；
                                            //2. 修改且在删除附件页面点击加号增加过附件后保存，保存时FileState均为编辑状态，故得多增加一个修改状态为编辑的附件记录
                                        }
                                        else
                                        {
                                            vDeleteFileList.Remove(vFile);
                                        }
                                    }
                                    else
                                    {
                                        //在添加界面添加或在修改界面添加时保存的状态是编辑的，此时不可删除附件
                                        if (temp.FileState != AttachFileState.Edit)
                                            vDeleteFileList.Remove(vFile);
                                    }

                                }
                            }
                            // Whatever is still in the list is deleted, including files with no
                            // entry and files whose single entry is Edit. Example: the folder
                            // holds x and y and the list has one Normal entry for x, so only y is
                            // deleted.
                            vDeleteFileList.ForEach(x => x.Delete());
                        }
                    }
                    #endregion

                    #region 国家计划申请
                    // Copying is skipped when an earlier database step has already failed; only
                    // entries in state Add cause file work, while Edit and Normal entries are left
                    // as they are.
                    if (vResult && pPurAttachFileInfoList != null && pPurAttachFileInfoList.Count > 0)
                    {
                        foreach (AttachFileInfo temp in pPurAttachFileInfoList)
                        {
                            AttachFileInfo aFile = temp;
                            // A non-empty source path that does not exist throws, which rolls back
                            // the transaction; a null Path also throws here because File.Exists
                            // returns false for null.
                            if (aFile.Path != string.Empty && !File.Exists(aFile.Path))
                            {
                                throw new Exception("文件不存在。");
                            }

                            int vDotIndex = aFile.FileName.LastIndexOf('.');
                            switch (aFile.FileState)
                            {
                                case AttachFileState.Add:
                                    {
                                        // The source file's read-only flag is cleared, the file is
                                        // copied into the group folder under its hidden name, the
                                        // entry is switched to Normal on the caller's object, and
                                        // the copy's attributes are reset to Normal.
                                        string vFileNewFullName = Path.Combine(vPurPlanPath_vPpg, aFile.FileNameHidden);

                                        var vFileInfo = new FileInfo(aFile.Path);
                                        vFileInfo.IsReadOnly = false;

                                        FileUtils.CopyFile(aFile.Path, vFileNewFullName);
                                        aFile.FileState = AttachFileState.Normal;
                                        File.SetAttributes(vFileNewFullName, FileAttributes.Normal);
                                    }
                                    break;
                                case AttachFileState.Edit:
                                    break;
                                case AttachFileState.Normal:
                                    break;
                            }
                        }
                    }

                    // Import entries follow the same rules; the target folder is vPlanPath_vPpg,
                    // which holds the same path as the national-plan folder, so both kinds share
                    // one directory.
                    if (vResult && pImpAttachFileInfoList != null && pImpAttachFileInfoList.Count > 0)
                    {
                        foreach (AttachFileInfo temp in pImpAttachFileInfoList)
                        {
                            AttachFileInfo aFile = temp;
                            if (aFile.Path != string.Empty && !File.Exists(aFile.Path))
                            {
                                throw new Exception("文件不存在。");
                            }

                            int vDotIndex = aFile.FileName.LastIndexOf('.');
                            switch (aFile.FileState)
                            {
                                case AttachFileState.Add:
                                    {
                                        string vFileNewFullName = Path.Combine(vPlanPath_vPpg, aFile.FileNameHidden);

                                        var vFileInfo = new FileInfo(aFile.Path);
                                        vFileInfo.IsReadOnly = false;

                                        FileUtils.CopyFile(aFile.Path, vFileNewFullName);
                                        aFile.FileState = AttachFileState.Normal;
                                        File.SetAttributes(vFileNewFullName, FileAttributes.Normal);
                                    }
                                    break;
                                case AttachFileState.Edit:
                                    break;
                                case AttachFileState.Normal:
                                    break;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region 删除
                    if (vNewFilePath.Exists)
                    {
                        vNewFilePath.Delete(true);
                    }
                    #endregion
                }
                #endregion

                // A false vResult rolls back without throwing and the method returns false; files
                // already deleted or copied above stay as they are, since the file system is
                // outside the transaction.
                if (vResult)
                    vSingleTransaction.Commit();
                else
                    vSingleTransaction.Rollback();
            }
            catch (Exception vEx)
            {
                // Any exception, such as a missing source file or a format error, rolls back the
                // database work and is rethrown to the caller.
                vSingleTransaction.Rollback();
                throw vEx;
            }
            finally
            {
                // Runs on success, false and exception paths alike, so the DataAccess opened above
                // is always closed.
                _t2ApplyGroupsDal.DataAccess.Close();
            }

            return vResult;
        }

        /// <summary>
        /// 批量删除分组信息
        /// </summary>
        /// <param name="pT2ApplyGroupsModelList">分组信息集合</param>
        /// <param name="pPurPlanId">采购计划ID</param>
        /// <param name="pOperEnum">操作状态</param>
        public bool DeleteGroups(List<T2ApplyGroupsModel> pT2ApplyGroupsModelList, string pPurPlanId, OperEnum pOperEnum)
        {
            // Only the group-row deletes are ANDed into this; deletes of applications, info rows
            // and attachment records, and the renumbering updates, do not affect commit.
            bool vResult = true;

            SingleTransaction vSingleTransaction = new SingleTransaction(_t2ApplyGroupsDal.DataAccess);
            AuditInfoDal vAuditInfoDal = new AuditInfoDal(_t2ApplyGroupsDal.DataAccess);
            _t2ApplyGroupsDal.DataAccess.Open();
            vSingleTransaction.Begin();
            try
            {
                var vPlanPath = SysConfig.GetPurPlanAttachFilePath();
                // Attachment files are looked for under <attachment root>/<pPurPlanId>/<group Id>,
                // using the caller's plan Id rather than each group's ApplyMainId.
                string path = Path.Combine(vPlanPath, pPurPlanId);
                // Each group's approval applications are found by group Id, and for each one its
                // info rows and their files are removed before the application row, then the group
                // row itself.
                if (pT2ApplyGroupsModelList != null && pT2ApplyGroupsModelList.Count > 0)
                {
                    ApprovalApplicationDal approvalApplicationDal = new ApprovalApplicationDal(_t2ApplyGroupsDal.DataAccess);
                    ApplicationInfoDal applicationInfoDal = new ApplicationInfoDal(_t2ApplyGroupsDal.DataAccess);

                    foreach (T2ApplyGroupsModel item in pT2ApplyGroupsModelList)
                    {
                        List<ApprovalApplicationModel> approvalApplicationModelList = approvalApplicationDal.SelectByGroupId(item.Id);
                        if (approvalApplicationModelList != null && approvalApplicationModelList.Count > 0)
                        {
                            foreach (ApprovalApplicationModel itemApprovalApplicationModel in approvalApplicationModelList)
                            {
                                #region 删除附件
                                // The two delegates are created lazily by the ?? assignment on
                                // first use and reused for later info rows of the same
                                // application; they capture path and this application's
                                // ApplyGroupId.
                                Action<string> deleteContentFile = null;
                                Action<string> deleteAttachFile = null;
                                string groupId = itemApprovalApplicationModel.ApplyGroupId;
                                List<ApplicationInfoModel> aModelList = applicationInfoDal.SelectByApplicationCode(itemApprovalApplicationModel.ApplicationCode);
                                if (aModelList != null && aModelList.Count > 0)
                                {
                                    foreach (ApplicationInfoModel itemModel in aModelList)
                                    {
                                        // Content of at least two characters is treated as a
                                        // ';'-separated list of file names; null, empty or
                                        // one-character content goes to the attachment-record
                                        // branch instead.
                                        if (itemModel.AppContent != null && itemModel.AppContent.Length > 1 && !string.IsNullOrEmpty(itemModel.AppContent))
                                        {
                                            // Example: "a;b;" splits into "a", "b" and ""; the
                                            // empty piece resolves to the group folder itself, and
                                            // File.Exists is false for a directory, so nothing is
                                            // deleted for it.
                                            string[] files = itemModel.AppContent.Split(';');
                                            if (files != null && files.Length > 0)
                                            {
                                                files.ToList().ForEach(deleteContentFile ?? (deleteContentFile = n =>
                                                {
                                                    string vFileFullPath = Path.Combine(path, groupId);
                                                    vFileFullPath = Path.Combine(vFileFullPath, n);
                                                    // Missing files are skipped and a failed delete is
                                                    // caught and ignored, so file errors never stop the
                                                    // loop or the transaction.
                                                    if (File.Exists(vFileFullPath))
                                                    {
                                                        try
                                                        {
                                                            File.Delete(vFileFullPath);
                                                        }
                                                        catch (Exception)
                                                        {
                                                        }
                                                    }
                                                }));
                                            }
                                        }
                                        else
                                        {
                                            T2AttachFilesBll t2AttachFilesBll = new T2AttachFilesBll();
                                            if (t2AttachFilesBll.SelectAllByApplyInfoId(itemModel.AppInfoCode) != null)
                                            {
                                                // Only the first attachment record found for the
                                                // info row is used: its FilePath pieces are deleted
                                                // from the same group folder in the same way.
                                                T2AttachFilesModel t2AttachFilesModel = t2AttachFilesBll.SelectAllByApplyInfoId(itemModel.AppInfoCode)[0];
                                                if (!String.IsNullOrEmpty(t2AttachFilesModel.FilePath))
                                                {
                                                    string[] files = t2AttachFilesModel.FilePath.Split(';');
                                                    if (files != null && files.Length > 0)
                                                    {
                                                        files.ToList().ForEach(deleteAttachFile ?? (deleteAttachFile = n =>
                                                        {
                                                            string vFileFullPath = Path.Combine(path, groupId);
                                                            vFileFullPath = Path.Combine(vFileFullPath, n);
                                                            if (File.Exists(vFileFullPath))
                                                            {
                                                                try
                                                                {
                                                                    File.Delete(vFileFullPath);
                                                                }
                                                                catch (Exception)
                                                                {
                                                                }
                                                            }
                                                        }));
                                                    }
                                                    // The record itself is removed only when its
                                                    // FilePath is non-empty; a record with an empty
                                                    // FilePath is left in place.
                                                    t2AttachFilesBll.DeleteByPrimary(t2AttachFilesModel.Id);
                                                }
                                            }
                                        }
                                        // Each info row is deleted whichever branch ran, and its
                                        // application row is deleted after all its info rows.
                                        applicationInfoDal.DeleteOneByPrimary(itemModel.AppInfoCode);
                                    }
                                }
                                #endregion
                                approvalApplicationDal.DeleteOneByPrimary(itemApprovalApplicationModel.ApplicationCode);
                            }
                        }
                        // Every group's delete result is combined, and any failure leads to
                        // rollback.
                        vResult &= _t2ApplyGroupsDal.DeleteOneByPrimary(item.Id);
                    }

                    #region 更新组号
                    // Renumbering runs only for Add or Edit. It reads groups by the ApplyMainId of
                    // the first list entry, so groups of other main plans in the list are not
                    // renumbered.
                    if (pOperEnum == OperEnum.Add || pOperEnum == OperEnum.Edit)
                    {
                        DataTable vDataTable = _t2ApplyGroupsDal.SelectAllByApplyMainId(pT2ApplyGroupsModelList[0].ApplyMainId);
                        List<T2ApplyGroupsModel> vT2ApplyGroupsModelList = this.TableToModelList(vDataTable);

                        if (vT2ApplyGroupsModelList != null && vT2ApplyGroupsModelList.Count > 0)
                        {
                            #region 排序
                            // Remaining groups are ordered by CreateDate and given GroupNum 1, 2,
                            // 3 and so on. Example: three remaining groups become 1, 2 and 3 in
                            // order of creation, whatever numbers they held before; each update's
                            // result is ignored.
                            vT2ApplyGroupsModelList = vT2ApplyGroupsModelList.OrderBy(n => n.CreateDate).ToList();
                            #endregion
                            int num = 1;
                            foreach (var vItem in vT2ApplyGroupsModelList)
                            {
                                vItem.GroupNum = num++;
                                _t2ApplyGroupsDal.Update(vItem);
                            }
                        }
                    }
                    #endregion 
                }
                else
                {
                    // An empty or null list counts as failure: nothing is deleted and the
                    // transaction is rolled back.
                    vResult = false;
                }

                if (vResult)
                    vSingleTransaction.Commit();
                else
                    vSingleTransaction.Rollback();
            }
            catch (Exception vEx)
            {
                // Exceptions roll back and are rethrown; the finally block closes the DataAccess
                // either way.
                vSingleTransaction.Rollback();
                throw vEx;
            }
            finally
            {
                _t2ApplyGroupsDal.DataAccess.Close();
            }
            return vResult;
        }
        #endregion
    }
}
