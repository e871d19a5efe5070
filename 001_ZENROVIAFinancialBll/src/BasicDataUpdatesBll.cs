/*
 * Manages basic-data update packages for an organisation. It reads package records by organisation
 * sign and state, builds export bundles (BaseData) from many tables, and writes department or
 * common bundles back into the local tables. Every multi-table method opens the DataAccess of
 * _basicDataUpdatesDal, builds other DAL objects over that same DataAccess, and closes it in
 * finally. Import and enable methods also run all writes inside one SingleTransaction on that
 * DataAccess, so any exception rolls back every table and is rethrown to the caller. States are
 * compared as strings made from the byte value of a BaseDataStateEnum member. Several imports
 * first retire the records currently in use and only then insert or update the incoming ones, so
 * that order must be kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.ImpExp.Model;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// BasicDataUpdates业务逻辑类
    /// (完成对BasicDataUpdates的业务逻辑)
    /// </summary>
    public class BasicDataUpdatesBll
    {
        #region 加载类对象和构造函数
        //基础数据变更表的数据操作对象
        private BasicDataUpdatesDal _basicDataUpdatesDal;
        /// <summary>
        /// 加载类对象
        /// </summary>
        public BasicDataUpdatesBll()
        {
            // This DAL is the only field. Its DataAccess is the connection every other DAL in this
            // class is built on, so all the DAL objects created in a method share one connection
            // and, in the import methods, one transaction.
            _basicDataUpdatesDal = new BasicDataUpdatesDal();
        }
        #endregion
        #region 获取基础数据变更更新表表多行数据
        /// <summary>
        /// 查询出最新更新表
        /// </summary>
        public DataTable SelectAllApproveUpdates(bool pIsHaveDraft)
        {
            // Same query as SelectAllByOrgSign, with the organisation sign fixed to "0";
            // pIsHaveDraft is passed through unchanged.
            return _basicDataUpdatesDal.SelectAllByOrgSign("0", pIsHaveDraft);
        }
        /// <summary>
        /// 查询出最新更新表
        /// </summary>
        public DataTable SelectAllByOrgSign(string pOrgSign, bool pIsHaveDraft)
        {
            // A direct pass-through; the columns and row order of the DataTable come from the DAL
            // query.
            return _basicDataUpdatesDal.SelectAllByOrgSign(pOrgSign, pIsHaveDraft);
        }
        /// <summary>
        /// 通过业务部门编码查询
        /// </summary>
        /// <param name="pOrgSign"></param>
        /// <returns></returns>
        public DataTable SelectAllByUnitIdAndState(string pOrgSign, string pState)
        {
            // Despite the name, no unit id is involved: the organisation sign and the state string
            // go straight to SelectAllByOrgSignAndState.
            return _basicDataUpdatesDal.SelectAllByOrgSignAndState(pOrgSign, pState);
        }
        /// <summary>
        /// 通过业务部门编码查询
        /// </summary>
        /// <param name="pOrgSign"></param>
        /// <returns></returns>
        public List<BasicDataUpdatesModel> SelectAllByUnitIdAndStateList(string pOrgSign, string pState)
        {
            // Stays null, not an empty list, when the query returns null or no rows, so every
            // caller must test for null before using Count.
            List<BasicDataUpdatesModel> tModelList = null;

            // The state arrives as a string; callers build it from the enum's byte value, e.g.
            // ((byte)BaseDataStateEnum.Available).ToString().
            DataTable tDT = _basicDataUpdatesDal.SelectAllByOrgSignAndState(pOrgSign, pState);
            if (tDT != null && tDT.Rows.Count > 0)
            {
                // Capacity is preset to the row count; one model is added per row, in the order
                // the DataTable holds them.
                tModelList = new List<BasicDataUpdatesModel>(tDT.Rows.Count);
                foreach (DataRow tRow in tDT.Rows)
                {
                    // Each row is mapped by the DAL's own DataRowToModel, so the model's fields
                    // depend on the columns that query returns.
                    tModelList.Add(_basicDataUpdatesDal.DataRowToModel(tRow));
                }
            }

            return tModelList;
        }
        /// <summary>
        /// 通过业务部门编码查询
        /// </summary>
        /// <param name="pOrgSign"></param>
        /// <returns></returns>
        public BasicDataUpdatesModel SelectLatestUpdate(string pOrgSign)
        {
            // Returns null when the organisation has no record in the Available state.
            BasicDataUpdatesModel tmodel = null;

            //审批数据更新表的状态为已生效
            List<BasicDataUpdatesModel> tModelList = SelectAllByUnitIdAndStateList(pOrgSign, ((byte)BaseDataStateEnum.Available).ToString());
            if (tModelList != null && tModelList.Count > 0)
            {
                // The first row is taken as the latest. No sorting happens here, so which record
                // counts as latest depends on the row order of the DAL query.
                tmodel = tModelList[0];
            }

            // Null or the first Available record; callers have to handle the null case.
            return tmodel;
        }
        /// <summary>
        /// 判断是否有新的更新
        /// 1. 是否有有审批全程间状态的数据更新表数据：下载状态
        /// 2. 是否有已生效且下载日期下载为空的数据更新表：待使用状态
        /// </summary>
        /// <param name="pOrgSign"></param>
        /// <returns></returns>
        public bool IsHaveNew(string pOrgSign)
        {
            // First check: records of this organisation in the Deleted state.
            List<BasicDataUpdatesModel> tModelList = SelectAllByUnitIdAndStateList(pOrgSign, ((byte)BaseDataStateEnum.Deleted).ToString());

            // Only a count of exactly one gives true here. With zero, or with two or more such
            // records, the method falls through to the Draft check below.
            if (tModelList != null && tModelList.Count == 1)
            {
                // One Deleted-state record is enough to report a new update, without looking at
                // Draft records.
                return true;
            }
            else
            {
                //审批数据更新表的状态为待使用
                tModelList = SelectAllByUnitIdAndStateList(pOrgSign, ((byte)BaseDataStateEnum.Draft).ToString());

                //如果有待使用的就是还没有下载审批部门的更新数据
                if (tModelList != null && tModelList.Count > 0)
                {
                    // Any Draft-state record counts; with two Drafts and no Deleted record the
                    // result is still true.
                    return true;
                }
                else
                {
                    // False only when both checks find nothing, or when the Deleted check finds
                    // two or more records and no Draft exists.
                    return false;
                }
            }
        }
        /// <summary>
        /// 获取需要导出的基础数据
        /// 导出科目设置
        /// </summary>
        public BaseData SelectApproveExportConfigData(string pOrgSign)
        {
            // The bundle is filled step by step. List fields are tested for null before each
            // AddRange, so nothing here depends on what the BaseData constructor sets.
            BaseData tBaseData = new BaseData();

            //需要导出的类型
            //1.项目代码和配置代码
            //2.小项和小项参数
            try
            {
                // The connection is opened before any DAL is built over it; the finally block
                // below closes it on every path, including the thrown "1".
                _basicDataUpdatesDal.DataAccess.Open();
                // Built over the same DataAccess, so its queries use the connection just opened.
                ItmeConfigDal tItmeConfigDal = new ItmeConfigDal(_basicDataUpdatesDal.DataAccess);
                // Only the configs returned by SelectApproveDeptConfig for this organisation
                // (second argument true) are exported.
                tBaseData.ItmeConfigModelList = tItmeConfigDal.SelectApproveDeptConfig(pOrgSign, true);

                //审批没有科目设置不能进行下一步
                if (tBaseData.ItmeConfigModelList == null || tBaseData.ItmeConfigModelList.Count == 0)
                {
                    // An empty config list aborts the export with an exception whose only content
                    // is the message "1"; the catch rethrows it and the connection is still
                    // closed.
                    Exception tEx = new Exception("1");
                    throw tEx;
                }

                if (tBaseData.ItmeConfigModelList != null && tBaseData.ItmeConfigModelList.Count > 0)
                {
                    // Details are loaded per config, so n configs mean n detail queries on the
                    // open connection.
                    ItemConfigDetailDal tItemConfigDetailDal = new ItemConfigDetailDal(_basicDataUpdatesDal.DataAccess);
                    List<ItemConfigDetailModel> tItemConfigDetailModelList = null;
                    foreach (ItmeConfigModel tmodel in tBaseData.ItmeConfigModelList)
                    {
                        // Details are looked up by the config's ConfigCode, one query per config.
                        tItemConfigDetailModelList = tItemConfigDetailDal.SelectAllByConfigCodeList(tmodel.ConfigCode);
                        if (tItemConfigDetailModelList != null && tItemConfigDetailModelList.Count > 0)
                        {
                            if (tBaseData.ItemConfigDetailModelList == null)
                            {
                                // The first non-empty list returned by the DAL becomes the
                                // bundle's list itself, and later configs' details are appended to
                                // that same object. Example: configs A (2 details), B (none), C (3
                                // details) give A's list object grown to 5 entries.
                                tBaseData.ItemConfigDetailModelList = tItemConfigDetailModelList;
                            }
                            else
                            {
                                tBaseData.ItemConfigDetailModelList.AddRange(tItemConfigDetailModelList);
                            }
                        }
                    }
                }
                //小项
                ItemElementDal tItemElementDal = new ItemElementDal(_basicDataUpdatesDal.DataAccess);
                // Elements and their parameters are exported from SelectAllDept only, not filtered
                // by pOrgSign.
                ItemElementParameterDal tItemElementParameterDal = new ItemElementParameterDal(_basicDataUpdatesDal.DataAccess);

                //小项和小项参数只处理通用的就可以了
                if (tBaseData.ItemElementModelList == null)
                {
                    // Guarantees a non-null list, so the bundle carries an empty element list
                    // instead of null when nothing is found.
                    tBaseData.ItemElementModelList = new List<ItemElementModel>();
                }
                // SelectAllDept is called once for the null test and again for the rows that are
                // added, so the query runs twice.
                if (tItemElementDal.SelectAllDept() != null)
                    tBaseData.ItemElementModelList.AddRange(tItemElementDal.SelectAllDept());

                if (tBaseData.ItemElementParameterModelList == null)
                {
                    // Same rule as for elements: the parameter list is never left null.
                    tBaseData.ItemElementParameterModelList = new List<ItemElementParameterModel>();
                }
                // As with elements, the parameter query runs once for the test and once for the
                // rows added.
                if (tItemElementParameterDal.SelectAllDept() != null)
                    tBaseData.ItemElementParameterModelList.AddRange(tItemElementParameterDal.SelectAllDept());
            }
            catch (Exception ex)
            {
                // Any failure, including the "1" exception, goes back to the caller after the
                // finally block has closed the connection.
                throw ex;
            }
            finally
            {
                // Runs on success and on every exception, so the connection opened above is never
                // left open by this method.
                _basicDataUpdatesDal.DataAccess.Close();
            }

            // Returned only when the config list was non-empty; the other lists may still be null
            // or empty.
            return tBaseData;
        }
        /// <summary>
        /// 获取需要导出的基础数据
        /// 导出科目设置
        /// </summary>
        public BaseData SelectAllExportConfigData(string pOrgSign)
        {
            // Builds the same bundle shape as SelectApproveExportConfigData, but it never throws
            // when configs are missing.
            BaseData tBaseData = new BaseData();

            //需要导出的类型
            //1.项目代码和配置代码
            //2.小项和小项参数
            try
            {
                // Opened before the DAL objects are built; closed in finally on every path.
                _basicDataUpdatesDal.DataAccess.Open();
                ItmeConfigDal tItmeConfigDal = new ItmeConfigDal(_basicDataUpdatesDal.DataAccess);
                // Uses SelectAllDeptConfig with false as the second argument, where the approve
                // variant uses SelectApproveDeptConfig with true.
                tBaseData.ItmeConfigModelList = tItmeConfigDal.SelectAllDeptConfig(pOrgSign, false);

                // Created even when no configs are found; it is used only inside the loop below.
                ItemConfigDetailDal tItemConfigDetailDal = new ItemConfigDetailDal(_basicDataUpdatesDal.DataAccess);
                List<ItemConfigDetailModel> tItemConfigDetailModelList = null;
                // With no configs, ItemConfigDetailModelList is left untouched rather than set to
                // an empty list.
                if (tBaseData.ItmeConfigModelList != null && tBaseData.ItmeConfigModelList.Count > 0)
                {
                    foreach (ItmeConfigModel tmodel in tBaseData.ItmeConfigModelList)
                    {
                        // One detail query per config code.
                        tItemConfigDetailModelList = tItemConfigDetailDal.SelectAllByConfigCodeList(tmodel.ConfigCode);
                        if (tItemConfigDetailModelList != null && tItemConfigDetailModelList.Count > 0)
                        {
                            if (tBaseData.ItemConfigDetailModelList == null)
                            {
                                // The first non-empty result list is reused as the bundle list,
                                // and later results are appended to it.
                                tBaseData.ItemConfigDetailModelList = tItemConfigDetailModelList;
                            }
                            else
                            {
                                tBaseData.ItemConfigDetailModelList.AddRange(tItemConfigDetailModelList);
                            }
                        }
                    }
                }
                //小项
                ItemElementDal tItemElementDal = new ItemElementDal(_basicDataUpdatesDal.DataAccess);
                // Shares the open connection with the other DAL objects of this method.
                ItemElementParameterDal tItemElementParameterDal = new ItemElementParameterDal(_basicDataUpdatesDal.DataAccess);

                //小项和小项参数只处理通用的就可以了
                if (tBaseData.ItemElementModelList == null)
                {
                    // Ensures the element list is non-null even when the query returns nothing.
                    tBaseData.ItemElementModelList = new List<ItemElementModel>();
                }
                // The element query runs twice: once for the null test and once for the rows
                // added.
                if (tItemElementDal.SelectAllDept() != null)
                    tBaseData.ItemElementModelList.AddRange(tItemElementDal.SelectAllDept());

                // The parameter list, like the element list, is always non-null on return.
                if (tBaseData.ItemElementParameterModelList == null)
                {
                    tBaseData.ItemElementParameterModelList = new List<ItemElementParameterModel>();
                }
                // The parameter query also runs twice, for the test and for the rows.
                if (tItemElementParameterDal.SelectAllDept() != null)
                    tBaseData.ItemElementParameterModelList.AddRange(tItemElementParameterDal.SelectAllDept());
            }
            catch (Exception ex)
            {
                // Errors go back to the caller; the finally block still closes the connection.
                throw ex;
            }
            finally
            {
                // Always closes the connection opened at the top of the try.
                _basicDataUpdatesDal.DataAccess.Close();
            }

            // Config list may be null; the element and parameter lists are always non-null here.
            return tBaseData;
        }
        /// <summary>
        /// 获取需要导出的基础数据
        /// 1.导出基础数据更新表记录
        /// 2.导出目录类型--部门
        /// 3.导出目录代码--通用或部门的
        /// 4.导出控制点
        /// 5.导出预算项目配置
        /// 6.导出药品设置 
        /// 7.导出商品属性设置
        /// 8.小项
        /// 9.小项参数
        /// 10.社会库设置
        /// </summary>
        public BaseData SelectAllExportBaseData(string pOrgSign)
        {
            // All lists start as BaseData sets them; each is filled only if the package check
            // below succeeds.
            BaseData tBaseData = new BaseData();

            try
            {
                // The connection is opened even when nothing turns out to be exportable, and it is
                // closed in finally.
                _basicDataUpdatesDal.DataAccess.Open();

                //查询是否是有审批数据变更表数据，如果没有就不从数据库查询其他表的数据了
                BasicDataUpdatesDal tDal = new BasicDataUpdatesDal(_basicDataUpdatesDal.DataAccess);
                // Only the org's packages waiting to be synchronised are exported: the update screen
                // offers 导出 once a draft is saved as unVerified (停用), before it is enabled. With
                // none, every other list stays null and the package comes back empty.
                tBaseData.BasicDataUpdatesModelList = tDal.SelectAllByOrgSignAndStateList(pOrgSign, ((byte)BaseDataStateEnum.unVerified).ToString());
                // With no unVerified package, the whole gathering block is skipped: no other table
                // is queried, and only BasicDataUpdatesModelList is set.
                if (tBaseData.BasicDataUpdatesModelList != null && tBaseData.BasicDataUpdatesModelList.Count > 0)
                {
                    //获取目录类型
                    DirectoryTypeDal tDirectoryTypeDal = new DirectoryTypeDal(_basicDataUpdatesDal.DataAccess);
                    // Directory types are chosen by SelectExpDirectoryType with the Draft state
                    // string and the organisation sign.
                    tBaseData.DirectoryTypeModelList = tDirectoryTypeDal.SelectExpDirectoryType(((byte)BaseDataStateEnum.Draft).ToString(), pOrgSign);

                    //获取目录
                    if (tBaseData.DirectoryTypeModelList != null && tBaseData.DirectoryTypeModelList.Count > 0)
                    {
                        // Items and control points are gathered per directory type, so each type
                        // costs two queries.
                        ItmeDirDal tItmeDirDal = new ItmeDirDal(_basicDataUpdatesDal.DataAccess);
                        List<ItmeDirModel> tItmeDirModelList = null;
                        foreach (DirectoryTypeModel tmodel in tBaseData.DirectoryTypeModelList)
                        {
                            // Directory items are looked up by the type's DirCode.
                            tItmeDirModelList = tItmeDirDal.SelectByDirCodeList(tmodel.DirCode);
                            if (tItmeDirModelList != null && tItmeDirModelList.Count > 0)
                            {
                                if (tBaseData.ItmeDirModelList == null)
                                {
                                    // The first non-empty item list is reused as the bundle list,
                                    // and later types' items are appended to it.
                                    tBaseData.ItmeDirModelList = tItmeDirModelList;
                                }
                                else
                                {
                                    tBaseData.ItmeDirModelList.AddRange(tItmeDirModelList);
                                }
                            }

                            //获取控制点
                            ControlPointDal tControlPointDal = new ControlPointDal(_basicDataUpdatesDal.DataAccess);
                            // A new ControlPointDal is built on each pass, over the same
                            // DataAccess; control points are also looked up by DirCode.
                            List<ControlPointModel> tControlPointModelList = tControlPointDal.SelectAllByDirCodeList(tmodel.DirCode);
                            if (tControlPointModelList != null && tControlPointModelList.Count > 0)
                            {
                                if (tBaseData.ControlPointModelList == null)
                                {
                                    // As with items, the first non-empty list becomes the bundle
                                    // list and later ones are appended.
                                    tBaseData.ControlPointModelList = tControlPointModelList;
                                }
                                else
                                {
                                    tBaseData.ControlPointModelList.AddRange(tControlPointModelList);
                                }
                            }
                        }
                    }

                    //获取预算项目配置
                    ItmeConfigDal tItmeConfigDal = new ItmeConfigDal(_basicDataUpdatesDal.DataAccess);
                    // Configs for the organisation come from SelectAllDeptConfig with false; their
                    // details are added further down, after elements and parameters.
                    tBaseData.ItmeConfigModelList = tItmeConfigDal.SelectAllDeptConfig(pOrgSign, false);

                    //小项和小项参数
                    ItemElementDal tItemElementDal = new ItemElementDal(_basicDataUpdatesDal.DataAccess);
                    ItemElementParameterDal tItemElementParameterDal = new ItemElementParameterDal(_basicDataUpdatesDal.DataAccess);

                    if (tBaseData.ItemElementModelList == null)
                    {
                        // Guarantees a non-null element list in the exported bundle.
                        tBaseData.ItemElementModelList = new List<ItemElementModel>();
                    }
                    // The element query runs once for the null test and again for AddRange.
                    if (tItemElementDal.SelectAllDept() != null)
                        tBaseData.ItemElementModelList.AddRange(tItemElementDal.SelectAllDept());

                    if (tBaseData.ItemElementParameterModelList == null)
                    {
                        // Guarantees a non-null parameter list in the exported bundle.
                        tBaseData.ItemElementParameterModelList = new List<ItemElementParameterModel>();
                    }
                    // The parameter query also runs twice.
                    if (tItemElementParameterDal.SelectAllDept() != null)
                        tBaseData.ItemElementParameterModelList.AddRange(tItemElementParameterDal.SelectAllDept());

                    //预算项目配置子表
                    if (tBaseData.ItmeConfigModelList != null && tBaseData.ItmeConfigModelList.Count > 0)
                    {
                        // Details are gathered only when configs were found, one query per
                        // ConfigCode.
                        ItemConfigDetailDal tItemConfigDetailDal = new ItemConfigDetailDal(_basicDataUpdatesDal.DataAccess);
                        List<ItemConfigDetailModel> tItemConfigDetailModelList = null;
                        foreach (ItmeConfigModel tmodel in tBaseData.ItmeConfigModelList)
                        {
                            tItemConfigDetailModelList = tItemConfigDetailDal.SelectAllByConfigCodeList(tmodel.ConfigCode);
                            if (tItemConfigDetailModelList != null && tItemConfigDetailModelList.Count > 0)
                            {
                                if (tBaseData.ItemConfigDetailModelList == null)
                                {
                                    // The first non-empty detail list is reused as the bundle
                                    // list; later lists are appended.
                                    tBaseData.ItemConfigDetailModelList = tItemConfigDetailModelList;
                                }
                                else
                                {
                                    tBaseData.ItemConfigDetailModelList.AddRange(tItemConfigDetailModelList);
                                }
                            }
                        }
                    }

                    //社会库设置
                    SocialAgencyDal tSocialAgencyDal = new SocialAgencyDal(_basicDataUpdatesDal.DataAccess);
                    // Agencies come from SelectDeptAgency for this organisation with false as the
                    // second argument.
                    tBaseData.SocialAgencyModelList = tSocialAgencyDal.SelectDeptAgency(pOrgSign, false);

                    //药品设置
                    SysConfigParmDal tSysConfigParmDal = new SysConfigParmDal(_basicDataUpdatesDal.DataAccess);
                    // SelectAll is not filtered by organisation, so every SysConfigParm row goes
                    // into the bundle.
                    tBaseData.SysConfigParmList = tSysConfigParmDal.SelectAll();
                }
            }
            catch (Exception ex)
            {
                // Rethrown after finally closes the connection.
                throw ex;
            }
            finally
            {
                // Always runs, whether or not the package check found anything.
                _basicDataUpdatesDal.DataAccess.Close();
            }

            // With no unVerified package, only BasicDataUpdatesModelList is set.
            return tBaseData;
        }
        /// <summary>
        /// 导入科目设置
        /// </summary>
        /// <param name="pBaseData"></param>
        /// <param name="pOrgSign"></param>
        /// <returns></returns>
        public bool ImportDeptConfigData(BaseData pBaseData, string pOrgSign)
        {
            // Set to false only just before the exception is rethrown, so a caller that gets a
            // return value always gets true; failure shows up as an exception.
            bool tImportSuccess = true;
            // The transaction wraps the shared DataAccess. It is created before Open, but Begin is
            // called only after the connection is opened.
            SingleTransaction tran = new SingleTransaction(_basicDataUpdatesDal.DataAccess);
            try
            {
                // Must come before tran.Begin.
                _basicDataUpdatesDal.DataAccess.Open();
                // Every DAL built below uses this DataAccess, so all their writes fall inside this
                // transaction.
                tran.Begin();
                // A null bundle skips all work, and the empty transaction is still committed with
                // true returned.
                if (pBaseData != null)
                {
                    ItmeConfigDal tItmeConfigDal = new ItmeConfigDal(_basicDataUpdatesDal.DataAccess);
                    List<ItmeConfigModel> tItmeConfigModelList = tItmeConfigDal.SelectAllDeptConfig(pOrgSign, false);
                    //预算项目配置
                    ItmeConfigModel tModel = null;
                    if (pBaseData.ItmeConfigModelList != null && pBaseData.ItmeConfigModelList.Count > 0)
                    {
                        foreach (ItmeConfigModel model in pBaseData.ItmeConfigModelList)
                        {
                            // tModel is the caller's object, so the state change below also
                            // changes the model held in pBaseData.
                            tModel = model;
                            //将状态改为1
                            if (tModel.IsAvailable == ((byte)BaseDataStateEnum.Draft).ToString())
                            {
                                // Draft configs become Available before saving; configs in any
                                // other state are saved with the state they arrived with.
                                tModel.IsAvailable = ((byte)BaseDataStateEnum.Available).ToString();
                            }
                            //查询是否有记录,没有Insert有Update
                            if (tItmeConfigDal.SelectOneByPrimary(tModel.ConfigCode) == null)
                                tItmeConfigDal.Insert(tModel);
                            else
                                tItmeConfigDal.Update(tModel);
                        }
                    }

                    //预算项目配置详细：科目设置属性中使用
                    if (pBaseData.ItemConfigDetailModelList != null && pBaseData.ItemConfigDetailModelList.Count > 0)
                    {
                        // Details are replaced rather than merged: existing rows for the package's
                        // config codes are deleted first, then all incoming details are inserted.
                        ItemConfigDetailDal tItemConfigDetailDal = new ItemConfigDetailDal(_basicDataUpdatesDal.DataAccess);
                        //删除原有的数据
                        if (pBaseData.ItmeConfigModelList != null)
                        {
                            foreach (ItmeConfigModel model in pBaseData.ItmeConfigModelList)
                            {
                                tModel = model;
                                // Deletion is per config code in the package, including configs
                                // that bring no details. Example: package configs A and B, details
                                // only for A, leaves B with no details. When the detail list is
                                // null or empty this whole block is skipped and old details
                                // remain.
                                tItemConfigDetailDal.DeleteByConfigCode(tModel.ConfigCode);
                            }
                        }
                        //插入新的数据
                        foreach (ItemConfigDetailModel tConfigDetailModel in pBaseData.ItemConfigDetailModelList)
                        {
                            // Inserted as given, with no lookup, after the deletion above.
                            tItemConfigDetailDal.Insert(tConfigDetailModel);
                        }
                    }

                    //小项
                    ItemElementDal tItemElementDal = new ItemElementDal(_basicDataUpdatesDal.DataAccess);
                    // Elements and parameters are imported even when the package has no configs.
                    ItemElementParameterDal tItemElementParameterDal = new ItemElementParameterDal(_basicDataUpdatesDal.DataAccess);
                    //小项
                    if (pBaseData.ItemElementModelList != null)
                    {
                        // Each element costs one lookup by ItemElementCode, then an insert or an
                        // update.
                        foreach (ItemElementModel tElementModel in pBaseData.ItemElementModelList)
                        {
                            //查询是否有记录,没有Insert有Update
                            if (tItemElementDal.SelectOneByPrimary(tElementModel.ItemElementCode) == null)
                                tItemElementDal.Insert(tElementModel);
                            else
                                tItemElementDal.Update(tElementModel);
                        }
                    }

                    //小项参数
                    if (pBaseData.ItemElementParameterModelList != null)
                    {
                        // Parameters are matched by ParameterCode, one lookup per row.
                        foreach (ItemElementParameterModel tParameterModel in pBaseData.ItemElementParameterModelList)
                        {
                            //查询是否有记录,没有Insert有Update
                            if (tItemElementParameterDal.SelectOneByPrimary(tParameterModel.ParameterCode) == null)
                                tItemElementParameterDal.Insert(tParameterModel);
                            else
                                tItemElementParameterDal.Update(tParameterModel);
                        }
                    }
                }

                //提交事务操作
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back every write made since Begin. State changes already made to the
                // caller's models in memory, such as Draft to Available, are not undone.
                tran.Rollback();
                tImportSuccess = false;
                // The exception reaches the caller; the return below is not reached on this path.
                throw ex;
            }
            finally
            {
                // Closes the connection after Commit or Rollback.
                _basicDataUpdatesDal.DataAccess.Close();
            }

            // Reached only after a successful commit, so it is true.
            return tImportSuccess;
        }
        /// <summary>
        /// 导入基础数据
        /// //1.导出基础数据更新表记录的状态全部置为草稿状态，导入的基础数据更新表的状态为可使用状态
        //2.导出目录类型--将状态为可使用的变成不可使用状态，导入的变成可用状态
        //3.导出目录代码--将状态为可使用的变成不可使用状态，导入的变成可用状态
        //4.导出控制点
        //5.导出预算项目配置
        //6.导出药品设置 
        //7.导出商品属性设置
        /// </summary>
        public bool ImportDeptBaseData(BaseData pBaseData, string pOrgSign)
        {
            // As in ImportDeptConfigData, false is never returned: failures are rethrown.
            bool tImportSuccess = true;
            // One transaction covers the update records and every table written below.
            SingleTransaction tran = new SingleTransaction(_basicDataUpdatesDal.DataAccess);
            try
            {
                // Opened before Begin; closed in finally.
                _basicDataUpdatesDal.DataAccess.Open();
                // All DAL objects below share this DataAccess, so their writes join this
                // transaction.
                tran.Begin();

                // A bundle without at least one update record imports nothing at all, yet the
                // empty transaction is still committed and true is returned.
                if (pBaseData != null && pBaseData.BasicDataUpdatesModelList != null && pBaseData.BasicDataUpdatesModelList.Count > 0)
                {
                    //查询出所有的当前启用状态的更新表数据，并且将状态变成历史数据状态
                    BasicDataUpdatesDal tDal = new BasicDataUpdatesDal(_basicDataUpdatesDal.DataAccess);
                    // The organisation's Available records are loaded before the new ones are
                    // inserted, so only the previous ones are retired.
                    List<BasicDataUpdatesModel> tCurModelList = tDal.SelectAllByOrgSignAndStateList(pOrgSign, ((byte)BaseDataStateEnum.Available).ToString());
                    if (tCurModelList != null && tCurModelList.Count > 0)
                    {
                        foreach (BasicDataUpdatesModel model in tCurModelList)
                        {
                            // Retired as NotAvailable and saved through _basicDataUpdatesDal,
                            // which shares the DataAccess with tDal and so stays in the
                            // transaction.
                            model.UpdatesState = ((byte)BaseDataStateEnum.NotAvailable).ToString();
                            _basicDataUpdatesDal.Update(model);
                        }
                    }

                    //将新的数据插入到数据更新表中
                    foreach (BasicDataUpdatesModel model in pBaseData.BasicDataUpdatesModelList)
                    {
                        // Every imported record is set Available, whatever state it was exported
                        // in.
                        model.UpdatesState = ((byte)BaseDataStateEnum.Available).ToString();
                        // Plain insert, with no lookup for an existing record of the same key.
                        _basicDataUpdatesDal.Insert(model);
                    }

                    //如果目录类型不为空
                    if (pBaseData.DirectoryTypeModelList != null && pBaseData.DirectoryTypeModelList.Count > 0)
                    {
                        //目录类型
                        DirectoryTypeDal tDirectoryTypeDal = new DirectoryTypeDal(_basicDataUpdatesDal.DataAccess);

                        // Holds the organisation's currently valid directory type for the incoming
                        // type code, if one exists.
                        DirectoryTypeModel tDtModel = null;
                        //查询是否有在用的，如果有变成不用的状态
                        foreach (DirectoryTypeModel model in pBaseData.DirectoryTypeModelList)
                        {
                            // Looks up the valid directory of the same DirTypeCode for this
                            // organisation.
                            tDtModel = tDirectoryTypeDal.SelectValidDeptDirByDirType(model.DirTypeCode, pOrgSign);
                            if (tDtModel != null)
                            {
                                // The current one is retired before the incoming one is saved. If
                                // both share a DirCode, the update below overwrites this
                                // NotAvailable with the incoming model's state.
                                tDtModel.IsAvailable = ((byte)BaseDataStateEnum.NotAvailable).ToString();
                                tDirectoryTypeDal.Update(tDtModel);
                            }

                            //将状态全部变成可用
                            if (model.IsAvailable == ((byte)BaseDataStateEnum.Draft).ToString())
                            {
                                // Draft becomes Available on both the update and the insert path;
                                // other states are kept.
                                model.IsAvailable = ((byte)BaseDataStateEnum.Available).ToString();
                            }

                            //如果有相同的code记录，就update
                            if (tDirectoryTypeDal.SelectOneByPrimary(model.DirCode) != null)
                            {
                                // Matched by DirCode, one lookup per type.
                                tDirectoryTypeDal.Update(model);
                            }
                            else
                            {
                                tDirectoryTypeDal.Insert(model);
                            }
                        }
                    }
                    //如果目录不为空
                    if (pBaseData.ItmeDirModelList != null && pBaseData.ItmeDirModelList.Count > 0)
                    {
                        //目录
                        ItmeDirDal tItmeDirDal = new ItmeDirDal(_basicDataUpdatesDal.DataAccess);

                        // A snapshot read once before the loop. Rows inserted in this loop are not
                        // added to it, so two incoming items with the same new ItemDirCode both go
                        // to Insert.
                        List<ItmeDirModel> tItmeDirModelList = tItmeDirDal.SelectAll();
                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (ItmeDirModel model in pBaseData.ItmeDirModelList)
                        {
                            //判断是否有重复的
                            if (tItmeDirModelList != null && tItmeDirModelList.FindIndex((ItmeDirModel n) => n.ItemDirCode == model.ItemDirCode) >= 0)
                            {
                                // Existing ItemDirCode: the row is overwritten with the package
                                // values.
                                tItmeDirDal.Update(model);
                            }
                            else
                            {
                                // Code not in the snapshot, or no snapshot at all: the item is
                                // inserted.
                                tItmeDirDal.Insert(model);
                            }
                        }
                    }

                    //控制点
                    if (pBaseData.ControlPointModelList != null && pBaseData.ControlPointModelList.Count > 0)
                    {
                        //目录
                        ControlPointDal tControlPointDal = new ControlPointDal(_basicDataUpdatesDal.DataAccess);

                        // Control points are matched by ControlPointId against a snapshot taken
                        // once before the loop.
                        List<ControlPointModel> tControlPointModelList = tControlPointDal.SelectAll();
                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (ControlPointModel model in pBaseData.ControlPointModelList)
                        {
                            //判断是否有重复的
                            if (tControlPointModelList != null && tControlPointModelList.FindIndex((ControlPointModel n) => n.ControlPointId == model.ControlPointId) >= 0)
                            {
                                // Existing id: overwritten with the package values.
                                tControlPointDal.Update(model);
                            }
                            else
                                tControlPointDal.Insert(model);
                        }
                    }

                    //预算项目配置
                    ItmeConfigDal tItmeConfigDal = new ItmeConfigDal(_basicDataUpdatesDal.DataAccess);
                    // This snapshot is read before the import writes anything; it tells which
                    // configs of the package are updated and which inserted.
                    List<ItmeConfigModel> tItmeConfigModelList = tItmeConfigDal.SelectAll();
                    //预算项目配置
                    if (pBaseData.ItmeConfigModelList != null && pBaseData.ItmeConfigModelList.Count > 0)
                    {
                        // Upsert by ConfigCode against the snapshot read above.
                        foreach (ItmeConfigModel model in pBaseData.ItmeConfigModelList)
                        {
                            //判断是否有重复的
                            if (tItmeConfigModelList != null && tItmeConfigModelList.FindIndex((ItmeConfigModel n) => n.ConfigCode == model.ConfigCode) >= 0)
                            {
                                // On the update path the state is saved as exported; a Draft
                                // config stays Draft here, unlike ImportDeptConfigData, which
                                // promotes Draft before choosing update or insert.
                                tItmeConfigDal.Update(model);
                            }
                            else
                            {
                                // Only newly inserted configs have Draft promoted to Available.
                                if (model.IsAvailable == ((byte)BaseDataStateEnum.Draft).ToString())
                                {
                                    model.IsAvailable = ((byte)BaseDataStateEnum.Available).ToString();
                                }
                                tItmeConfigDal.Insert(model);
                            }
                        }
                    }

                    //预算项目配置详细：科目设置属性中使用
                    if (pBaseData.ItemConfigDetailModelList != null && pBaseData.ItemConfigDetailModelList.Count > 0)
                    {
                        // Runs only when the package brings details.
                        ItemConfigDetailDal tItemConfigDetailDal = new ItemConfigDetailDal(_basicDataUpdatesDal.DataAccess);
                        //删除原有的数据
                        if (pBaseData.ItmeConfigModelList != null)
                        {
                            // Details are replaced only for the configs in the package; other
                            // stored configs, such as the common ones, keep theirs.
                            foreach (ItmeConfigModel model in pBaseData.ItmeConfigModelList)
                            {
                                tItemConfigDetailDal.DeleteByConfigCode(model.ConfigCode);
                            }
                        }
                        //插入新的数据
                        foreach (ItemConfigDetailModel tConfigDetailModel in pBaseData.ItemConfigDetailModelList)
                        {
                            // Inserted without lookup, after the deletions above.
                            tItemConfigDetailDal.Insert(tConfigDetailModel);
                        }
                    }

                    //小项
                    ItemElementDal tItemElementDal = new ItemElementDal(_basicDataUpdatesDal.DataAccess);
                    // Elements and parameters are imported with the same per-row lookup as
                    // ImportDeptConfigData.
                    ItemElementParameterDal tItemElementParameterDal = new ItemElementParameterDal(_basicDataUpdatesDal.DataAccess);
                    //小项
                    if (pBaseData.ItemElementModelList != null)
                    {
                        // One SelectOneByPrimary per element, by ItemElementCode.
                        foreach (ItemElementModel tElementModel in pBaseData.ItemElementModelList)
                        {
                            //查询是否有记录,没有Insert有Update
                            if (tItemElementDal.SelectOneByPrimary(tElementModel.ItemElementCode) == null)
                                tItemElementDal.Insert(tElementModel);
                            else
                                tItemElementDal.Update(tElementModel);
                        }
                    }

                    //小项参数
                    if (pBaseData.ItemElementParameterModelList != null)
                    {
                        // One SelectOneByPrimary per parameter, by ParameterCode.
                        foreach (ItemElementParameterModel tParameterModel in pBaseData.ItemElementParameterModelList)
                        {
                            //查询是否有记录,没有Insert有Update
                            if (tItemElementParameterDal.SelectOneByPrimary(tParameterModel.ParameterCode) == null)
                                tItemElementParameterDal.Insert(tParameterModel);
                            else
                                tItemElementParameterDal.Update(tParameterModel);
                        }
                    }

                    //社会库设置
                    if (pBaseData.SocialAgencyModelList != null && pBaseData.SocialAgencyModelList.Count > 0)
                    {
                        // Agencies are matched by AgencyCode.
                        SocialAgencyDal tSocialAgencyDal = new SocialAgencyDal(_basicDataUpdatesDal.DataAccess);
                        // Snapshot taken once; agencies inserted during the loop are not added to
                        // it.
                        List<SocialAgencyModel> tSocialAgencyModelList = tSocialAgencyDal.SelectAll();
                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (SocialAgencyModel model in pBaseData.SocialAgencyModelList)
                        {
                            //判断是否有重复的
                            if (tSocialAgencyModelList != null && tSocialAgencyModelList.FindIndex((SocialAgencyModel n) => n.AgencyCode == model.AgencyCode) >= 0)
                            {
                                // Updated agencies keep the State they arrived with.
                                tSocialAgencyDal.Update(model);
                            }
                            else
                            {
                                // Draft is promoted to Available only for newly inserted agencies.
                                if (model.State == ((byte)BaseDataStateEnum.Draft).ToString())
                                {
                                    model.State = ((byte)BaseDataStateEnum.Available).ToString();
                                }
                                tSocialAgencyDal.Insert(model);
                            }
                        }
                    }
                    //药品是否分开单独计算
                    if (pBaseData.SysConfigParmList != null && pBaseData.SysConfigParmList.Count > 0)
                    {
                        // Only the first entry whose ConfigCode lowercased equals "yskzjb" and
                        // whose DataSign is "1" is used; other SysConfigParm entries in the bundle
                        // are not written. A null ConfigCode here raises an exception and rolls
                        // the import back.
                        SysConfigParmModel tSysConfigParmModel = pBaseData.SysConfigParmList.Find(n => n.ConfigCode.ToLower() == "yskzjb" && n.DataSign == "1");
                        // Built even when no matching entry is found; it is used only inside the
                        // block below.
                        SysConfigParmDal tSysConfigParmDal = new SysConfigParmDal(_basicDataUpdatesDal.DataAccess);
                        // Without such an entry, local SysConfigParm rows are left untouched.
                        if (tSysConfigParmModel != null)
                        {
                            // If the local table returns null or no rows, the incoming entry is
                            // neither updated nor inserted.
                            List<SysConfigParmModel> resultList = tSysConfigParmDal.SelectAll();
                            if (resultList != null && resultList.Count > 0)
                            {
                                // Every local row with that code gets DataSign "0" first, so
                                // afterwards only the incoming entry can carry "1".
                                resultList.ForEach(n => {
                                    if (n.ConfigCode.ToLower() == "yskzjb")
                                    {
                                        n.DataSign = "0";
                                        // Each cleared row is written back one by one.
                                        tSysConfigParmDal.Update(n);
                                    }
                                });

                                // Matching on ConfigItmeId chooses update or insert. Example:
                                // local rows X and Y with that code and incoming Y with "1": both
                                // are set to "0", then Y is updated back to "1".
                                if (resultList.Find(n => n.ConfigItmeId == tSysConfigParmModel.ConfigItmeId) != null)
                                {
                                    tSysConfigParmDal.Update(tSysConfigParmModel);
                                }
                                else
                                {
                                    tSysConfigParmDal.Insert(tSysConfigParmModel);
                                }
                            }
                        }
                    }
                }

                //提交事务操作
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back the update records and every table touched.
                tran.Rollback();
                tImportSuccess = false;
                // Rethrown, so the false above is never returned.
                throw ex;
            }
            finally
            {
                // Closes the connection after Commit or Rollback.
                _basicDataUpdatesDal.DataAccess.Close();
            }

            // Always true when reached.
            return tImportSuccess;
        }
        /// <summary>
        /// 导入公共数据包数据
        /// 1.先将所有的除了最新的一条数据外，其他的数据状态改为草稿
        /// 2.导入数据公共数据包
        /// 3.导出基础数据更新表记录的状态全部置为草稿状态，导入的基础数据更新表的状态为可使用状态
        //4.导出单位类型：用单位类型
        //5.导出社会统一信用代码：用单位类型
        //6.导出采购品目--:国家品目目录 公共类型的每个采购品目都是唯一的，采购品目是通过几个要素加起来的唯一性的，该类型在系统中使用频率比较高的，
        //当存起来后可以提高系统效率（只有该表需要多个版本，其他都不需要多个版本）
        //7.预算项目设置
        //8.预算项目配置详细
        //9.小项。
        //10.小项参数
        //11.目录类型--公共部门
        //12.导出目录
        //13.导出控制点
        //14.小类型
        //15.商品条件与目录精度匹配关系表
        //16.系统条件配置表
        //17.报账时间设置
        //18.政策控制
        //19.限制条件设置
        //20.计划参数表
        //21.集中采购模板表
        //22.模板要素项和模板固化
        //23.课件信息
        //24.供应商信息
        /// </summary>
        public bool ImportCommBaseData(BaseDataComm pBaseData)
        {
            // True on return; failures come back as exceptions, not as false.
            bool tImportSuccess = true;
            // A single transaction spans all the common tables written below.
            SingleTransaction tran = new SingleTransaction(_basicDataUpdatesDal.DataAccess);
            try
            {
                // Opened before Begin; closed in finally.
                _basicDataUpdatesDal.DataAccess.Open();
                // Every DAL below is built over this DataAccess and so writes within this
                // transaction.
                tran.Begin();

                // Only null is tested: an empty update list still runs every table import below,
                // unlike ImportDeptBaseData, which requires at least one record.
                if (pBaseData != null && pBaseData.BasicDataUpdatesModelList != null)
                {
                    //先将所有的除了最新的一条数据外，其他的数据状态改为草稿状态
                    BasicDataUpdatesDal tDal = new BasicDataUpdatesDal(_basicDataUpdatesDal.DataAccess);
                    List<BasicDataUpdatesModel> tCurModelList = null;
                    // Selects with the literal sign "0" and false as the second argument.
                    tCurModelList = tDal.SelectAllByIsDepList("0", false);
                    if (tCurModelList != null && tCurModelList.Count > 0)
                    {
                        foreach (BasicDataUpdatesModel model in tCurModelList)
                        {
                            // Set to the literal "0", not to a string built from BaseDataStateEnum
                            // like the other state writes.
                            model.UpdatesState = "0";
                            // Written back before the new records are inserted, so the new ones
                            // are not affected.
                            _basicDataUpdatesDal.Update(model);
                        }
                    }

                    //插入现在的最新的一条数据
                    foreach (BasicDataUpdatesModel model in pBaseData.BasicDataUpdatesModelList)
                    {
                        // Incoming records are set Available.
                        model.UpdatesState = ((byte)BaseDataStateEnum.Available).ToString();
                        // Stamped with the local clock at import time; the department import does
                        // not set ImportDate.
                        model.ImportDate = DateTime.Now;
                        // Plain insert, without a lookup.
                        _basicDataUpdatesDal.Insert(model);
                    }

                    //采购单位
                    if (pBaseData.PurchaseUnitModelList != null && pBaseData.PurchaseUnitModelList.Count > 0)
                    {
                        // Purchase units are matched by PurUnitId.
                        PurchaseUnitDal tPurchaseUnitDal = new PurchaseUnitDal(_basicDataUpdatesDal.DataAccess);
                        // Snapshot read once; units inserted during the loop are not added to it.
                        List<PurchaseUnitModel> tPurchaseUnitModelList = tPurchaseUnitDal.SelectAll();
                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (PurchaseUnitModel model in pBaseData.PurchaseUnitModelList)
                        {
                            //判断是否有重复的
                            if (tPurchaseUnitModelList != null && tPurchaseUnitModelList.FindIndex((PurchaseUnitModel n) => n.PurUnitId == model.PurUnitId) >= 0)
                            {
                                tPurchaseUnitDal.Update(model);
                            }
                            else
                            {
                                tPurchaseUnitDal.Insert(model);
                            }
                        }
                    }

                    //社会统一信用代码
                    if (pBaseData.SocialAgencyModelList != null && pBaseData.SocialAgencyModelList.Count > 0)
                    {
                        // Agencies are matched by AgencyCode; unlike the department import, State
                        // is kept as exported on both paths.
                        SocialAgencyDal tSocialAgencyDal = new SocialAgencyDal(_basicDataUpdatesDal.DataAccess);
                        List<SocialAgencyModel> tSocialAgencyModelList = tSocialAgencyDal.SelectAll();
                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (SocialAgencyModel model in pBaseData.SocialAgencyModelList)
                        {
                            //判断是否有重复的
                            if (tSocialAgencyModelList != null && tSocialAgencyModelList.FindIndex((SocialAgencyModel n) => n.AgencyCode == model.AgencyCode) >= 0)
                            {
                                tSocialAgencyDal.Update(model);
                            }
                            else
                            {
                                tSocialAgencyDal.Insert(model);
                            }
                        }
                    }

                    //采购品目，保存后，然后将其他版本失效
                    //没有版本用版本编码来设定
                    if (pBaseData.PurchaseItemsModelList != null && pBaseData.PurchaseItemsModelList.Count > 0)
                    {
                        // The version is read from the first item only, so items are expected to
                        // share one version.
                        string tVersion = pBaseData.PurchaseItemsModelList[0].Version;

                        // A null or empty version skips the version bookkeeping, but the items are
                        // still imported below.
                        if (!string.IsNullOrEmpty(tVersion))
                        {
                            //版本判断
                            PurchaseItemsVersionDal tPurchaseItemsVersionDal = new PurchaseItemsVersionDal(_basicDataUpdatesDal.DataAccess);
                            // All version rows are read before the existence check.
                            List<PurchaseItemsVersionModel> tVersionList = tPurchaseItemsVersionDal.SelectAll();
                            //版本是否存在，不存在就保存版本号
                            if (tPurchaseItemsVersionDal.SelectOneByPrimary(tVersion) == null)
                            {
                                //将版本失效
                                if (tVersionList != null && tVersionList.Count > 0)
                                {
                                    // Runs only for a version not yet stored: every existing
                                    // version is set NotAvailable, so the new one is the only
                                    // Available version.
                                    foreach (PurchaseItemsVersionModel tmodel in tVersionList)
                                    {
                                        tmodel.State = ((byte)BaseDataStateEnum.NotAvailable).ToString();
                                        tPurchaseItemsVersionDal.Update(tmodel);
                                    }
                                }

                                //添加新版本记录
                                PurchaseItemsVersionModel tVerModel = new PurchaseItemsVersionModel();
                                // The new version row uses the version string as both Code and
                                // Name, with BeginDate and CreateDate from the local clock.
                                tVerModel.BeginDate = DateTime.Now;
                                tVerModel.Code = tVersion;
                                tVerModel.Name = tVersion;
                                tVerModel.CreateDate = DateTime.Now;
                                tVerModel.State = ((byte)BaseDataStateEnum.Available).ToString();
                                // Re-importing a version already stored skips this whole block,
                                // and the version table stays unchanged.
                                tPurchaseItemsVersionDal.Insert(tVerModel);
                            }
                        }

                        // Items are processed whether or not the version block ran.
                        PurchaseItemsDal tPurchaseItemsDal = new PurchaseItemsDal(_basicDataUpdatesDal.DataAccess);
                        //将原有的进行失效处理
                        List<PurchaseItemsModel> tPurchaseItemsModelList = null;
                        // Every Available item is retired, of any version. Example: importing V2
                        // while V1 items are Available retires the V1 items; importing V1 again
                        // later retires V2 and makes V1's items Available again.
                        tPurchaseItemsModelList = tPurchaseItemsDal.GetAllPurItemsByState(BaseDataStateEnum.Available);
                        if (tPurchaseItemsModelList != null)
                        {
                            foreach (PurchaseItemsModel tModel in tPurchaseItemsModelList)
                            {
                                //将状态全部置为不可使用
                                tModel.IsAvailable = ((byte)BaseDataStateEnum.NotAvailable).ToString();
                                // Saved one item at a time.
                                tPurchaseItemsDal.Update(tModel);
                            }
                        }

                        //将新的采购品目保存到本地数据库中
                        foreach (PurchaseItemsModel tModel in pBaseData.PurchaseItemsModelList)
                        {
                            //将状态全部置为可使用
                            tModel.IsAvailable = ((byte)BaseDataStateEnum.Available).ToString();
                            //判断是否有主键存在，存在update不存在insert
                            if (tPurchaseItemsDal.SelectOneByPrimary(tModel.PurItemCode, tModel.Version) != null)
                            {
                                // Items are keyed by PurItemCode and Version together, so the same
                                // code in two versions is two rows.
                                tPurchaseItemsDal.Update(tModel);
                            }
                            else
                            {
                                // A code and version pair not yet stored is inserted, already set
                                // Available.
                                tPurchaseItemsDal.Insert(tModel);
                            }
                        }
                    }

                    //小项
                    if (pBaseData.ItemElementModelList != null && pBaseData.ItemElementModelList.Count > 0)
                    {
                        // Each element costs one lookup by ItemElementCode.
                        ItemElementDal tItemElementDal = new ItemElementDal(_basicDataUpdatesDal.DataAccess);
                        // Holds the looked-up row, but only whether it is null decides update or
                        // insert.
                        ItemElementModel tTempItemElementModel = null;
                        foreach (ItemElementModel tElementModel in pBaseData.ItemElementModelList)
                        {
                            //查询是否有记录,没有Insert有Update
                            if ((tTempItemElementModel = tItemElementDal.SelectOneByPrimary(tElementModel.ItemElementCode)) != null)
                            {
                                tItemElementDal.Update(tElementModel);
                            }
                            else
                            {
                                tItemElementDal.Insert(tElementModel);
                            }
                        }
                    }

                    //小项参数
                    if (pBaseData.ItemElementParameterModelList != null && pBaseData.ItemElementParameterModelList.Count > 0)
                    {
                        // Each parameter costs one lookup by ParameterCode.
                        ItemElementParameterDal tItemElementParameterDal = new ItemElementParameterDal(_basicDataUpdatesDal.DataAccess);
                        ItemElementParameterModel tTempItemElementParameterModel = null;
                        foreach (ItemElementParameterModel tParameterModel in pBaseData.ItemElementParameterModelList)
                        {
                            //查询是否有记录,没有Insert有Update
                            if ((tTempItemElementParameterModel = tItemElementParameterDal.SelectOneByPrimary(tParameterModel.ParameterCode)) != null)
                            {
                                // Existing parameter: the whole model is written as update.
                                tItemElementParameterDal.Update(tParameterModel);
                            }
                            else
                                tItemElementParameterDal.Insert(tParameterModel);
                        }
                    }

                    // Common configs are loaded before any config is written. The same list drives
                    // both the upsert matching and the detail deletion below.
                    ItmeConfigDal tCommonItmeConfigDal = new ItmeConfigDal(_basicDataUpdatesDal.DataAccess);
                    // Read with false as the argument; configs inserted later in this method are
                    // not in it.
                    List<ItmeConfigModel> tCommonItmeConfigModelList = tCommonItmeConfigDal.SelectAllCommonConfig(false);
                    //预算项目配置
                    if (pBaseData.ItmeConfigModelList != null && pBaseData.ItmeConfigModelList.Count > 0)
                    {
                        //判断是否有重复的
                        foreach (ItmeConfigModel model in pBaseData.ItmeConfigModelList)
                        {
                            // Matching is against common configs only, so a ConfigCode stored
                            // locally under another kind goes to Insert.
                            if (tCommonItmeConfigModelList != null && tCommonItmeConfigModelList.FindIndex((ItmeConfigModel n) => n.ConfigCode == model.ConfigCode) >= 0)
                            {
                                // Updated common configs keep their exported state.
                                tCommonItmeConfigDal.Update(model);
                            }
                            else
                            {
                                //状态为待使用的状态，就变成可使用的状态
                                if (model.IsAvailable == ((byte)BaseDataStateEnum.Draft).ToString())
                                {
                                    // Draft is promoted to Available only on insert.
                                    model.IsAvailable = ((byte)BaseDataStateEnum.Available).ToString();
                                }
                                tCommonItmeConfigDal.Insert(model);
                            }
                        }
                    }

                    //只保存公共的记录
                    //预算项目配置详细：科目设置属性中使用
                    if (pBaseData.ItemConfigDetailModelList != null && pBaseData.ItemConfigDetailModelList.Count > 0)
                    {
                        // Details are replaced for the common configs that existed before this
                        // import.
                        ItemConfigDetailDal tItemConfigDetailDal = new ItemConfigDetailDal(_basicDataUpdatesDal.DataAccess);
                        //删除原有的数据
                        if (tCommonItmeConfigModelList != null)
                        {
                            foreach (ItmeConfigModel model in tCommonItmeConfigModelList)
                            {
                                // Deletes by the pre-import common list, not by the package's
                                // configs. Example: local commons A and B, package configs B and
                                // C: details of A and B are deleted, and C had none stored to
                                // delete.
                                tItemConfigDetailDal.DeleteByConfigCode(model.ConfigCode);
                            }
                        }
                        //插入新的数据
                        foreach (ItemConfigDetailModel tConfigDetailModel in pBaseData.ItemConfigDetailModelList)
                        {
                            // All incoming details are inserted without lookup.
                            tItemConfigDetailDal.Insert(tConfigDetailModel);
                        }
                    }

                    //小类型
                    if (pBaseData.ItemTypeModelList != null && pBaseData.ItemTypeModelList.Count > 0)
                    {
                        // Item types are matched by ItemTypeId.
                        ItemTypeDal tItemTypeDal = new ItemTypeDal(_basicDataUpdatesDal.DataAccess);

                        // Snapshot read once before the loop.
                        List<ItemTypeModel> tItemTypeModelList = tItemTypeDal.SelectAll();
                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (ItemTypeModel model in pBaseData.ItemTypeModelList)
                        {
                            //判断是否有重复的
                            if (tItemTypeModelList != null && tItemTypeModelList.FindIndex((ItemTypeModel n) => n.ItemTypeId == model.ItemTypeId) >= 0)
                            {
                                // Existing id: overwritten with the package values.
                                tItemTypeDal.Update(model);
                            }
                            else
                            {
                                tItemTypeDal.Insert(model);
                            }
                        }
                    }


                    //共用类型：电商自己就可以维护
                    if (pBaseData.DirectoryTypeModelList != null && pBaseData.DirectoryTypeModelList.Count > 0)
                    {
                        //目录类型
                        DirectoryTypeDal tDirectoryTypeDal = new DirectoryTypeDal(_basicDataUpdatesDal.DataAccess);

                        // Holds the currently valid common directory for the incoming type code.
                        DirectoryTypeModel tDtModel = null;
                        //查询是否有在用的，如果有变成不用的状态
                        foreach (DirectoryTypeModel model in pBaseData.DirectoryTypeModelList)
                        {
                            // Common lookup by DirTypeCode, with no organisation, unlike the
                            // department import.
                            tDtModel = tDirectoryTypeDal.SelectValidCommonDirByDirType(model.DirTypeCode);
                            if (tDtModel != null)
                            {
                                // The current one is retired before the incoming one is saved; a
                                // shared DirCode means the update below writes over it.
                                tDtModel.IsAvailable = ((byte)BaseDataStateEnum.NotAvailable).ToString();
                                tDirectoryTypeDal.Update(tDtModel);
                            }

                            //将状态全部变成可用
                            if (tDirectoryTypeDal.SelectOneByPrimary(model.DirCode) == null)
                            {
                                // Only newly inserted directory types are promoted from Draft;
                                // updated ones keep their exported state.
                                if (model.IsAvailable == ((byte)BaseDataStateEnum.Draft).ToString())
                                {
                                    model.IsAvailable = ((byte)BaseDataStateEnum.Available).ToString();
                                }
                                tDirectoryTypeDal.Insert(model);
                            }
                            else
                            {
                                // Existing DirCode: the row is overwritten with the incoming
                                // model.
                                tDirectoryTypeDal.Update(model);
                            }
                        }
                    }

                    //共用目录
                    if (pBaseData.ItmeDirModelList != null && pBaseData.ItmeDirModelList.Count > 0)
                    {
                        //目录
                        ItmeDirDal tItmeDirDal = new ItmeDirDal(_basicDataUpdatesDal.DataAccess);

                        // Directory items are matched by ItemDirCode against a snapshot taken
                        // once.
                        List<ItmeDirModel> tItmeDirModelList = tItmeDirDal.SelectAll();
                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (ItmeDirModel model in pBaseData.ItmeDirModelList)
                        {
                            //判断是否有重复的
                            if (tItmeDirModelList != null && tItmeDirModelList.FindIndex((ItmeDirModel n) => n.ItemDirCode == model.ItemDirCode) >= 0)
                            {
                                // Existing code: overwritten with the package values.
                                tItmeDirDal.Update(model);
                            }
                            else
                            {
                                tItmeDirDal.Insert(model);
                            }
                        }
                    }

                    //共用控制点
                    if (pBaseData.ControlPointModelList != null && pBaseData.ControlPointModelList.Count > 0)
                    {
                        //控制点
                        ControlPointDal tControlPointDal = new ControlPointDal(_basicDataUpdatesDal.DataAccess);

                        // Control points are matched by ControlPointId against a snapshot taken
                        // once.
                        List<ControlPointModel> tControlPointModelList = tControlPointDal.SelectAll();
                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (ControlPointModel model in pBaseData.ControlPointModelList)
                        {
                            //判断是否有重复的
                            if (tControlPointModelList != null && tControlPointModelList.FindIndex((ControlPointModel n) => n.ControlPointId == model.ControlPointId) >= 0)
                            {
                                // Existing id: overwritten with the package values.
                                tControlPointDal.Update(model);
                            }
                            else
                            {
                                tControlPointDal.Insert(model);
                            }
                        }
                    }

                    //系统条件配置表（商品条件与目录精度匹配关系表）
                    if (pBaseData.SysLimitConditionModelList != null && pBaseData.SysLimitConditionModelList.Count > 0)
                    {
                        // Limit conditions are matched by LimitConditionId.
                        SysLimitConditionDal tSysLimitConditionDal = new SysLimitConditionDal(_basicDataUpdatesDal.DataAccess);
                        // Snapshot read once before the loop.
                        List<SysLimitConditionModel> tSysLimitConditionModelList = tSysLimitConditionDal.SelectAll();

                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (SysLimitConditionModel model in pBaseData.SysLimitConditionModelList)
                        {
                            if (tSysLimitConditionModelList != null && tSysLimitConditionModelList.FindIndex((SysLimitConditionModel n) => n.LimitConditionId == model.LimitConditionId) >= 0)
                            {
                                tSysLimitConditionDal.Update(model);
                            }
                            else
                            {
                                tSysLimitConditionDal.Insert(model);
                            }
                        }
                    }
                    //报账时间设置表
                    if (pBaseData.ReportTimeConfigModelList != null && pBaseData.ReportTimeConfigModelList.Count > 0)
                    {
                        // Report time settings are matched by ConfigId.
                        ReportTimeConfigDal tReportTimeConfigDal = new ReportTimeConfigDal(_basicDataUpdatesDal.DataAccess);
                        // Snapshot read once before the loop.
                        List<ReportTimeConfigModel> tReportTimeConfigModelList = tReportTimeConfigDal.SelectAll();

                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (ReportTimeConfigModel model in pBaseData.ReportTimeConfigModelList)
                        {
                            if (tReportTimeConfigModelList != null && tReportTimeConfigModelList.FindIndex((ReportTimeConfigModel n) => n.ConfigId == model.ConfigId) >= 0)
                            {
                                tReportTimeConfigDal.Update(model);
                            }
                            else
                            {
                                tReportTimeConfigDal.Insert(model);
                            }
                        }
                    }
                    //政策控制
                    if (pBaseData.PolicyAttributeModelList != null && pBaseData.PolicyAttributeModelList.Count > 0)
                    {
                        // Policy attributes are matched by PolicyAttributeId.
                        PolicyAttributeDal tPolicyAttributeDal = new PolicyAttributeDal(_basicDataUpdatesDal.DataAccess);
                        // Snapshot read once before the loop.
                        List<PolicyAttributeModel> tPolicyAttributeModelList = tPolicyAttributeDal.SelectAll();

                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (PolicyAttributeModel model in pBaseData.PolicyAttributeModelList)
                        {
                            if (tPolicyAttributeModelList != null && tPolicyAttributeModelList.FindIndex((PolicyAttributeModel n) => n.PolicyAttributeId == model.PolicyAttributeId) >= 0)
                            {
                                tPolicyAttributeDal.Update(model);
                            }
                            else
                            {
                                tPolicyAttributeDal.Insert(model);
                            }
                        }
                    }
                    //限制条件设置
                    if(pBaseData.AttributeItmeModelList != null &&pBaseData.AttributeItmeModelList.Count>0)
                    {
                        // Attribute items are matched by PolicyAttributeId, so any incoming row
                        // whose PolicyAttributeId is already stored goes to Update.
                        AttributeItmeDal tAttributeItmeDal = new AttributeItmeDal(_basicDataUpdatesDal.DataAccess);
                        // Snapshot read once before the loop.
                        List<AttributeItmeModel> tAttributeItmeModelList = tAttributeItmeDal.SelectAll();

                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (AttributeItmeModel model in pBaseData.AttributeItmeModelList)
                        {
                            if (tAttributeItmeModelList != null && tAttributeItmeModelList.FindIndex((AttributeItmeModel n) => n.PolicyAttributeId == model.PolicyAttributeId) >= 0)
                            {
                                tAttributeItmeDal.Update(model);
                            }
                            else
                            {
                                tAttributeItmeDal.Insert(model);
                            }
                        }
                    }
                    //计划参数表
                    if(pBaseData.PurPlanConfigTemplateModelList != null &&pBaseData.PurPlanConfigTemplateModelList.Count>0)
                    {
                        // Plan templates are matched by TemplatCode.
                        PurPlanConfigTemplateDal tPurPlanConfigTemplateModelDal = new PurPlanConfigTemplateDal(_basicDataUpdatesDal.DataAccess);
                        // Snapshot read once before the loop.
                        List<PurPlanConfigTemplateModel> tPurPlanConfigTemplateModelList = tPurPlanConfigTemplateModelDal.SelectAll();

                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (PurPlanConfigTemplateModel model in pBaseData.PurPlanConfigTemplateModelList)
                        {
                            if (tPurPlanConfigTemplateModelList != null && tPurPlanConfigTemplateModelList.FindIndex((PurPlanConfigTemplateModel n) => n.TemplatCode == model.TemplatCode) >= 0)
                            {
                                tPurPlanConfigTemplateModelDal.Update(model);
                            }
                            else
                            {
                                tPurPlanConfigTemplateModelDal.Insert(model);
                            }
                        }
                    }
                    //集中采购模板表
                    if(pBaseData.TemplateItemModelList!=null&&pBaseData.TemplateItemModelList.Count>0)
                    {
                        // Template items are matched by TemplatCode.
                        TemplateItemDal tTemplateItemDal = new TemplateItemDal(_basicDataUpdatesDal.DataAccess);
                        // Snapshot read once before the loop.
                        List<TemplateItemModel> tTemplateItemModelList = tTemplateItemDal.SelectAll();

                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (TemplateItemModel model in pBaseData.TemplateItemModelList)
                        {
                            if (tTemplateItemModelList != null && tTemplateItemModelList.FindIndex((TemplateItemModel n) => n.TemplatCode == model.TemplatCode) >= 0)
                            {
                                tTemplateItemDal.Update(model);
                            }
                            else
                            {
                                tTemplateItemDal.Insert(model);
                            }
                        }
                    }
                    //集中采购模板表要素项和模板固化表
                    if(pBaseData.TemplateItemRelationModelList!=null&&pBaseData.TemplateItemRelationModelList.Count>0)
                    {
                        // Template relations are matched by Id.
                        TemplateItemRelationDal tTemplateItemRelationDal = new TemplateItemRelationDal(_basicDataUpdatesDal.DataAccess);
                        // Snapshot read once before the loop.
                        List<TemplateItemRelationModel> tTemplateItemRelationModelList = tTemplateItemRelationDal.SelectAll();

                        //判断是否有重复的，有重复的就是更新没有重复的就是插入
                        foreach (TemplateItemRelationModel model in pBaseData.TemplateItemRelationModelList)
                        {
                            if (tTemplateItemRelationModelList != null && tTemplateItemRelationModelList.FindIndex((TemplateItemRelationModel m) => m.Id == model.Id) >= 0)
                            {
                                tTemplateItemRelationDal.Update(model);
                            }
                            else
                            {
                                tTemplateItemRelationDal.Insert(model);
                            }
                        }
                    }
                    //课件信息
                    CourseInfoDal tCourseInfoDal = new CourseInfoDal(_basicDataUpdatesDal.DataAccess);
                    //先清空再插入
                    if (pBaseData.CourseInfoModelList != null && pBaseData.CourseInfoModelList.Count > 0)
                    {
                        // Full replacement: all course rows are removed and the package rows
                        // inserted. A null or empty list leaves the table as it is; a failure
                        // rolls the deletion back with the rest.
                        tCourseInfoDal.DeleteAll();

                        foreach (CourseInfoModel model in pBaseData.CourseInfoModelList)
                        {
                            // Plain insert, since the table was emptied above.
                            tCourseInfoDal.Insert(model);
                        }
                    }
                    //供应商
                    SupplyinfoDal tSupplyinfoDal = new SupplyinfoDal(_basicDataUpdatesDal.DataAccess);
                    //先清空再插入
                    if (pBaseData.SupplyinfoModelList != null && pBaseData.SupplyinfoModelList.Count > 0)
                    {
                        // Suppliers are replaced the same way: emptied, then refilled, only when
                        // the package carries suppliers.
                        tSupplyinfoDal.DeleteAll();

                        foreach (SupplyinfoModel model in pBaseData.SupplyinfoModelList)
                        {
                            // Plain insert into the emptied table.
                            tSupplyinfoDal.Insert(model);
                        }
                    }
                }
                //提交事务操作
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back every table written in this method, including the deletions above.
                tran.Rollback();
                tImportSuccess = false;
                // Rethrown, so the false above is never returned.
                throw ex;
            }
            finally
            {
                // Closes the connection after Commit or Rollback.
                _basicDataUpdatesDal.DataAccess.Close();
            }

            // True whenever it is reached.
            return tImportSuccess;
        }
        /// <summary>
        /// 启用指定的数据包
        /// </summary>
        /// <param name="pBasicDataUpdatesModel"></param>
        /// <param name="pOrgSign"></param>
        /// <returns></returns>
        public bool StartUsingDeptPackage(BasicDataUpdatesModel pBasicDataUpdatesModel, string pOrgSign)
        {
            // As in the imports, failure is rethrown rather than returned as false.
            bool tBl = true;

            // State changes to update records and directory types are committed together or not at
            // all.
            SingleTransaction tran = new SingleTransaction(_basicDataUpdatesDal.DataAccess);
            try
            {
                // Opened before Begin; closed in finally.
                _basicDataUpdatesDal.DataAccess.Open();
                // All writes below run inside this transaction.
                tran.Begin();

                //将待使用的变成已经结束，将已经使用的变成退出使用
                BasicDataUpdatesDal tDal = new BasicDataUpdatesDal(_basicDataUpdatesDal.DataAccess);
                // The organisation's records are loaded with true as the second argument.
                List<BasicDataUpdatesModel> tCurModelList = tDal.SelectAllByIsDepList(pOrgSign, true);
                if (tCurModelList != null && tCurModelList.Count > 0)
                {
                    // Example: P Available, Q Draft, R in another state gives P NotAvailable and Q
                    // Available, while R is saved unchanged.
                    foreach (BasicDataUpdatesModel tmodel in tCurModelList)
                    {
                        //将当前可以使用变成不可使用
                        if (tmodel.UpdatesState == ((byte)BaseDataStateEnum.Available).ToString())
                        {
                            // The package currently in use is retired.
                            tmodel.UpdatesState = ((byte)BaseDataStateEnum.NotAvailable).ToString();
                        }//将下载的变成可使用
                        else if (tmodel.UpdatesState == ((byte)BaseDataStateEnum.Draft).ToString())
                        {
                            // A Draft record moves to Available.
                            tmodel.UpdatesState = ((byte)BaseDataStateEnum.Available).ToString();
                        }

                        // Every listed record is written back, changed or not.
                        _basicDataUpdatesDal.Update(tmodel);
                    }
                }
                // The package being enabled (saved as unverified first, as the update screen
                // requires) becomes the one in use.
                pBasicDataUpdatesModel.UpdatesState = ((byte)BaseDataStateEnum.Available).ToString();
                // Written after the loop, so if the passed package was also in the list, this
                // final write decides its state.
                _basicDataUpdatesDal.Update(pBasicDataUpdatesModel);

                //将目录类型变成可使用
                DirectoryTypeDal tDirectoryTypeDal = new DirectoryTypeDal(_basicDataUpdatesDal.DataAccess);
                // Selects the organisation's directory types with the Draft state string, the same
                // query the export uses.
                List<DirectoryTypeModel> tDirectoryTypeModelList = tDirectoryTypeDal.SelectExpDirectoryType(((byte)BaseDataStateEnum.Draft).ToString(), pOrgSign);

                // Holds the currently valid directory of the same type for each selected one.
                DirectoryTypeModel tDModel = null;
                if (tDirectoryTypeModelList != null && tDirectoryTypeModelList.Count > 0)
                {
                    foreach (DirectoryTypeModel model in tDirectoryTypeModelList)
                    {
                        // Looks up the organisation's valid directory of the same DirTypeCode.
                        tDModel = tDirectoryTypeDal.SelectValidDeptDirByDirType(model.DirTypeCode, pOrgSign);
                        // The current one is retired only when it is a different DirCode and the
                        // selected type is not in the Deleted state.
                        if (tDModel != null && tDModel.DirCode != model.DirCode && model.IsAvailable != ((byte)BaseDataStateEnum.Deleted).ToString())
                        {
                            tDModel.IsAvailable = ((byte)BaseDataStateEnum.NotAvailable).ToString();
                            tDirectoryTypeDal.Update(tDModel);
                        }
                        // Each selected directory type is set Available and saved, whether or not
                        // a previous one was retired.
                        model.IsAvailable = ((byte)BaseDataStateEnum.Available).ToString();
                        tDirectoryTypeDal.Update(model);
                    }
                }

                //提交事务操作
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Undoes all record and directory-type changes written since Begin.
                tran.Rollback();
                tBl = false;
                // Rethrown, so the false above is never returned.
                throw ex;
            }
            finally
            {
                // Closes the connection after Commit or Rollback.
                _basicDataUpdatesDal.DataAccess.Close();
            }

            // True whenever it is reached.
            return tBl;
        }
        #endregion
        #region 插入一行数据
        /// <summary>
        /// 插入一行数据
        /// </summary>
        /// <param name="_pBasicDataUpdatesModel">Model BasicDataUpdatesModel 对象</param>
        public bool Insert(BasicDataUpdatesModel _pBasicDataUpdatesModel)
        {
            // Single-row insert with no explicit Open or transaction here; connection handling is
            // whatever the DAL method does itself.
            return _basicDataUpdatesDal.Insert(_pBasicDataUpdatesModel);
        }
        #endregion
        #region 删除其中的一行数据
        /// <summary>
        /// 删除表中其中的一行数据
        /// </summary>
        /// <param name="pUpdatesId">数据库中ID值</param>
        public bool DeleteByPrimary(string pUpdatesId)
        {
            // Deletes one record by its id through the DAL, outside any transaction of this class.
            return _basicDataUpdatesDal.DeleteOneByPrimary(pUpdatesId);
        }
        #endregion
        #region 更新其中一行的数据
        /// <summary>
        /// 更新其中一行的数据
        /// </summary>
        /// <param name="_pBasicDataUpdatesModel">Model BasicDataUpdatesModel 对象</param>
        public bool Update(BasicDataUpdatesModel _pBasicDataUpdatesModel)
        {
            // Writes the model back through the DAL, with no state rules applied here.
            return _basicDataUpdatesDal.Update(_pBasicDataUpdatesModel);
        }
        #endregion
        #region 生成当前表的ID
        /// <summary>
        /// 生成当前表的ID
        /// </summary>
        public string GeneratePrimarykey()
        {
            // The key format comes from the DAL's GeneratePrimarykey.
            return _basicDataUpdatesDal.GeneratePrimarykey();
        }
        #endregion
        #region 查询一行数据
        /// <summary>
        /// 查询一行数据
        /// </summary>
        public BasicDataUpdatesModel SelectOneByPrimary(string pUpdatesId)
        {
            // Returns the DAL's result for the id directly.
            return _basicDataUpdatesDal.SelectOneByPrimary(pUpdatesId);
        }
        #endregion
        #region 获取数据
        /// <summary>
        /// 获取数据
        /// </summary>
        public List<BasicDataUpdatesModel> SelectAll()
        {
            // All records, in the order and shape the DAL query returns.
            return _basicDataUpdatesDal.SelectAll();
        }
        #endregion
    }
}
