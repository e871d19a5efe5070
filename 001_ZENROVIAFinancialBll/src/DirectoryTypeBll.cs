/*
 * Decides whether a directory code, or any directory linked to a purchase item and version,
 * belongs to one category (energy saving, water saving, environmental, centralized, batch or
 * department-centralized purchasing), and passes CRUD and list queries through to
 * DirectoryTypeDal. A single-code check loads one DirectoryTypeModel and needs both a matching
 * type code from a BaseDataBll IsMLLX predicate and IsAvailable equal to the Yes flag. An
 * item-level check reads ItmeDir links through an ItmeDirDal built on the same DataAccess, then
 * runs the single-code check once per distinct directory code. Delete removes a directory's
 * dependent rows and then the directory row inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// BLL文件
    /// </summary>		
    public class DirectoryTypeBll
    {
        /// <summary>
        /// The DataAccess of this DAL is also passed to ItmeDirDal, ControlPointDal, DirAttrDal and
        /// ControlResultDal, so every query in this class goes through one access object.
        /// </summary>
        private ZENROVIA.Financial.Access.DirectoryTypeDal _directoryTypeDal;
        /// <summary>
		/// 构造函数
		/// </summary>
        public DirectoryTypeBll()
        {
            _directoryTypeDal = new ZENROVIA.Financial.Access.DirectoryTypeDal();
        }

        /// <summary>
		/// 添加操作
		/// </summary>
		/// <param name="_pDirectoryTypeModel"> 待添加的实体对象 DirectoryTypeModel </param>
		/// <returns> 如果成功则为true,否则为false </returns>		
        public bool Insert(DirectoryTypeModel _pDirectoryTypeModel)
        {
            return _directoryTypeDal.Insert(_pDirectoryTypeModel);
        }

        /// <summary>
		/// 按照根据目录编码添加删除一条数据
		/// </summary>
		/// <param name="pDirCode"> 目录编码 </param>
		/// <returns> 是否成功 </returns>
        public bool DeleteByPrimary(string pDirCode)
        {
            return _directoryTypeDal.DeleteOneByPrimary(pDirCode);
        }

        /// <summary>
		/// 更新操作
		/// </summary>
		/// <param name="_pDirectoryTypeModel"> 待更新的实体对象 DirectoryTypeModel </param>
		/// <returns> 成功则为true, 否则为false </returns>		
        public bool Update(DirectoryTypeModel _pDirectoryTypeModel)
        {
            return _directoryTypeDal.Update(_pDirectoryTypeModel);
        }

        
        /// <summary>
        /// 生成主键
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _directoryTypeDal.GeneratePrimarykey();
        }

		/// <summary>
		/// 根据目录编码查询
		/// </summary>
		/// <param name="pDirCode"> 目录编码 </param>
		/// <returns> 实体对象 DirectoryTypeModel </returns>
        public DirectoryTypeModel SelectOneByPrimary(string pDirCode)
        {
            return _directoryTypeDal.SelectOneByPrimary(pDirCode);
        }


		/// <summary>
		///  返回所有表实体集合
		/// </summary>
		/// <returns> List(DirectoryTypeModel) </returns>
        public List<DirectoryTypeModel> SelectAll()
        {
            return _directoryTypeDal.SelectAll();
        }

        /// <summary>
        /// 判断是否是节能清单
        /// </summary>
        public bool IsEnergySavingDir(string pDirCode)
        {
            bool isEnergySaving = false;
            // One primary-key lookup; when no record is found the model is null and the result
            // stays false.
            DirectoryTypeModel directoryTypeModel = _directoryTypeDal.SelectOneByPrimary(pDirCode);
            if (directoryTypeModel != null)
            {
                // Both tests must pass: the type code must satisfy IsMLLX004 and IsAvailable must
                // equal the string form of YesNoEnum.Yes.GetHashCode(), so an existing but
                // unavailable directory still returns false.
                if (BaseDataBll.IsMLLX004(directoryTypeModel.DirTypeCode) && directoryTypeModel.IsAvailable == SysEnum.YesNoEnum.Yes.GetHashCode().ToString())
                {
                    isEnergySaving = true;
                }
            }
            return isEnergySaving;
        }

        /// <summary>
        /// 判断是否为节能政府采购中的节能清单
        /// </summary>
        public bool IsEnergySavingDir(string pPurItemCode, string pPurItemVer)
        {
            bool isEnergySaving = false;
            // The link DAL is built on the directory DAL's DataAccess, so the link query and the
            // later per-code lookups share one access object.
            ItmeDirDal itmeDirDal = new ItmeDirDal(_directoryTypeDal.DataAccess);
            List<ItmeDirModel> ItmeDirList = itmeDirDal.SelectByPurItemAndVer(pPurItemCode, pPurItemVer);
            // A null or empty link list means no linked directory, and the answer is false.
            if (ItmeDirList != null && ItmeDirList.Count > 0)
            {
                // Distinct stops a directory linked more than once from being looked up more than
                // once; links with codes A, A, B give at most two lookups.
                List<string> dirCodeList = ItmeDirList.ConvertAll(n => n.DirCode).Distinct().ToList();
                foreach (string dirCode in dirCodeList)
                {
                    // Each call does its own SelectOneByPrimary, and the loop breaks on the first
                    // match, so the result is true when any linked directory qualifies.
                    if (IsEnergySavingDir(dirCode))
                    {
                        isEnergySaving = true;
                        break;
                    }
                }
            }
            return isEnergySaving;
        }
        
        
        /// <summary>
        /// 判断是否是节水清单
        /// </summary>
        public bool IsWaterSavingDir(string pDirCode)
        {
            bool isWaterSaving = false;
            DirectoryTypeModel directoryTypeModel = _directoryTypeDal.SelectOneByPrimary(pDirCode);
            if (directoryTypeModel != null)
            {
                // Same two tests as the energy-saving check, with IsMLLX005 as the type predicate.
                if (BaseDataBll.IsMLLX005(directoryTypeModel.DirTypeCode) && directoryTypeModel.IsAvailable == SysEnum.YesNoEnum.Yes.GetHashCode().ToString())
                {
                    isWaterSaving = true;
                }
            }
            return isWaterSaving;
        }

        /// <summary>
        /// 判断是否为节水政府采购中的节水清单
        /// </summary>
        public bool IsWaterSavingDir(string pPurItemCode, string pPurItemVer)
        {
            bool isWaterSaving = false;
            ItmeDirDal itmeDirDal = new ItmeDirDal(_directoryTypeDal.DataAccess);
            List<ItmeDirModel> ItmeDirList = itmeDirDal.SelectByPurItemAndVer(pPurItemCode, pPurItemVer);
            if (ItmeDirList != null && ItmeDirList.Count > 0)
            {
                // Same distinct-then-short-circuit loop as the energy-saving overload, using the
                // water-saving single-code check.
                List<string> dirCodeList = ItmeDirList.ConvertAll(n => n.DirCode).Distinct().ToList();
                foreach (string dirCode in dirCodeList)
                {
                    if (IsWaterSavingDir(dirCode))
                    {
                        isWaterSaving = true;
                        break;
                    }
                }
            }
            return isWaterSaving;
        }
        
        /// <summary>
        /// 判断是否是环保清单
        /// </summary>
        public bool IsEnvironmentalProtectionDir(string pDirCode)
        {
            bool isEnvironmental = false;
            DirectoryTypeModel directoryTypeModel = _directoryTypeDal.SelectOneByPrimary(pDirCode);
            if (directoryTypeModel != null)
            {
                // The type predicate here is IsMLLX006; availability is checked the same way as in
                // the other single-code checks.
                if (BaseDataBll.IsMLLX006(directoryTypeModel.DirTypeCode) && directoryTypeModel.IsAvailable == SysEnum.YesNoEnum.Yes.GetHashCode().ToString())
                {
                    isEnvironmental = true;
                }
            }
            return isEnvironmental;
        }
        
        /// <summary>
        /// 判断是否为环保政府采购中的环保清单
        /// </summary>
        public bool IsEnvironmentalProtectionDir(string pPurItemCode, string pPurItemVer)
        {
            bool IsEnvironmental = false;
            ItmeDirDal itmeDirDal = new ItmeDirDal(_directoryTypeDal.DataAccess);
            List<ItmeDirModel> ItmeDirList = itmeDirDal.SelectByPurItemAndVer(pPurItemCode, pPurItemVer);
            if (ItmeDirList != null && ItmeDirList.Count > 0)
            {
                // True as soon as one distinct linked directory passes the environmental
                // single-code check.
                List<string> dirCodeList = ItmeDirList.ConvertAll(n => n.DirCode).Distinct().ToList();
                foreach (string dirCode in dirCodeList)
                {
                    if (IsEnvironmentalProtectionDir(dirCode))
                    {
                        IsEnvironmental = true;
                        break;
                    }
                }
            }
            return IsEnvironmental;
        }
        
        /// <summary>
        /// 判断是否是集中采购目录
        /// </summary>
        public bool IsCentralizePurchDir(string pDirCode)
        {
            bool isCentralize = false;
            DirectoryTypeModel directoryTypeModel = _directoryTypeDal.SelectOneByPrimary(pDirCode);
            if (directoryTypeModel != null)
            {
                // Uses IsMLLX001 for the type test, plus the same availability test.
                if (BaseDataBll.IsMLLX001(directoryTypeModel.DirTypeCode) && directoryTypeModel.IsAvailable == SysEnum.YesNoEnum.Yes.GetHashCode().ToString())
                {
                    isCentralize = true;
                }
            }
            return isCentralize;
        }
        /// <summary>
        /// 判断是否是批量集中采购目录
        /// </summary>
        public bool IsBatchPurchDir(string pDirCode)
        {
            bool isBatch = false;
            DirectoryTypeModel directoryTypeModel = _directoryTypeDal.SelectOneByPrimary(pDirCode);
            if (directoryTypeModel != null)
            {
                // The predicate name is IsMLLX02, not the three-digit form used by the other
                // checks.
                if (BaseDataBll.IsMLLX02(directoryTypeModel.DirTypeCode) && directoryTypeModel.IsAvailable == SysEnum.YesNoEnum.Yes.GetHashCode().ToString())
                {
                    isBatch = true;
                }
            }
            return isBatch;
        }
        
        /// <summary>
        /// 判断是否是部门集中采购目录
        /// </summary>
        public bool IsDeptCentralizePurchDir(string pDirCode)
        {
            bool isDeptCentralize = false;
            DirectoryTypeModel directoryTypeModel = _directoryTypeDal.SelectOneByPrimary(pDirCode);
            if (directoryTypeModel != null)
            {
                // Uses IsMLLX003; this overload ignores which organisation owns the directory.
                if (BaseDataBll.IsMLLX003(directoryTypeModel.DirTypeCode) && directoryTypeModel.IsAvailable == SysEnum.YesNoEnum.Yes.GetHashCode().ToString())
                {
                    isDeptCentralize = true;
                }
            }
            return isDeptCentralize;
        }
        
        /// <summary>
        /// 判断是否是部门集中采购目录
        /// </summary>
        public bool IsDeptCentralizePurchDir(string pDirCode,string sign)
        {
            bool isDeptCentralize = false;
            DirectoryTypeModel directoryTypeModel = _directoryTypeDal.SelectOneByPrimary(pDirCode);
            if (directoryTypeModel != null)
            {
                // Orgsign is only read when the first two tests pass, and string.Equals here is an
                // ordinal, case-sensitive match against sign; a qualifying record whose Orgsign is
                // null throws NullReferenceException.
                if (BaseDataBll.IsMLLX003(directoryTypeModel.DirTypeCode) && directoryTypeModel.IsAvailable == SysEnum.YesNoEnum.Yes.GetHashCode().ToString() && directoryTypeModel.Orgsign.Equals(sign))
                {
                    isDeptCentralize = true;
                }
            }
            return isDeptCentralize;
        }
        /// <summary>
        /// 判断是否属于批量集中采购的目录
        /// </summary>
        public bool IsInBatchPurchDir(string pPurItemCode, string pPurItemVer)
        {
            bool IsBatch = false;
            ItmeDirDal itmeDirDal = new ItmeDirDal(_directoryTypeDal.DataAccess);
            List<ItmeDirModel> ItmeDirList = itmeDirDal.SelectByPurItemAndVer(pPurItemCode, pPurItemVer);
            if (ItmeDirList != null && ItmeDirList.Count > 0)
            {
                // Duplicate codes are dropped, then each remaining code gets one IsBatchPurchDir
                // lookup until the first match.
                List<string> dirCodeList = ItmeDirList.ConvertAll(n => n.DirCode).Distinct().ToList();
                foreach (string dirCode in dirCodeList)
                {
                    if (IsBatchPurchDir(dirCode))
                    {
                        IsBatch = true;
                        break;
                    }
                }
            }
            return IsBatch;
        }
        /// <summary>
        /// 判断是否属于集中采购的目录
        /// </summary>
        public bool IsInCentralizePurchDir(string pPurItemCode, string pPurItemVer)
        {
            bool IsCentralize = false;
            ItmeDirDal itmeDirDal = new ItmeDirDal(_directoryTypeDal.DataAccess);
            List<ItmeDirModel> ItmeDirList = itmeDirDal.SelectByPurItemAndVer(pPurItemCode, pPurItemVer);
            if (ItmeDirList != null && ItmeDirList.Count > 0)
            {
                // Same loop with IsCentralizePurchDir as the per-code test.
                List<string> dirCodeList = ItmeDirList.ConvertAll(n => n.DirCode).Distinct().ToList();
                foreach (string dirCode in dirCodeList)
                {
                    if (IsCentralizePurchDir(dirCode))
                    {
                        IsCentralize = true;
                        break;
                    }
                }
            }
            return IsCentralize;
        }

        /// <summary>
        /// 判断是否属于部门集中采购的目录
        /// </summary>
        public bool IsInDeptCentralizePurchDir(string pPurItemCode, string pPurItemVer,string sign)
        {
            bool IsDeptCentralize = false;
            ItmeDirDal itmeDirDal = new ItmeDirDal(_directoryTypeDal.DataAccess);
            List<ItmeDirModel> ItmeDirList = itmeDirDal.SelectByPurItemAndVer(pPurItemCode, pPurItemVer);
            if (ItmeDirList != null && ItmeDirList.Count > 0)
            {
                List<string> dirCodeList = ItmeDirList.ConvertAll(n => n.DirCode).Distinct().ToList();
                foreach (string dirCode in dirCodeList)
                {
                    // sign is passed on unchanged, so only department directories whose Orgsign
                    // matches it count.
                    if (IsDeptCentralizePurchDir(dirCode, sign))
                    {
                        IsDeptCentralize = true;
                        break;
                    }
                }
            }
            return IsDeptCentralize;
        }

        /// <summary>
        /// 删除目录类型表连带内容一起删掉
        /// </summary>
        public bool Delete(string pDirCode)
        {
            bool result = true;
            // The transaction is created on the shared DataAccess so the deletes below run on the
            // connection it controls.
            SingleTransaction st = new SingleTransaction(_directoryTypeDal.DataAccess);
            try
            {
                // The connection is opened before Begin; the finally block closes it whether the
                // deletes succeed or fail.
                _directoryTypeDal.DataAccess.Open();
                st.Begin();
                ItmeDirDal itmeDirDal = new ItmeDirDal(_directoryTypeDal.DataAccess);
                // Dependent rows are removed first: item links, then control points, then control
                // results and attributes, and only at the end the directory type row.
                itmeDirDal.Delete(pDirCode);
                ControlPointDal controlPointDal = new ControlPointDal(_directoryTypeDal.DataAccess);
                controlPointDal.DeleteAllByDirCode(pDirCode);
                DirAttrDal dirAttrDal = new DirAttrDal(_directoryTypeDal.DataAccess);
                // The directory code is passed as the only argument to this attribute query.
                List<DirAttrModel> dirAttrModelList = dirAttrDal.SelectAllByDirTypeAndVersion(pDirCode);
                if (dirAttrModelList != null && dirAttrModelList.Count > 0)
                {
                    ControlResultDal controlResultDal = new ControlResultDal(_directoryTypeDal.DataAccess);
                    foreach (DirAttrModel dirAttrModel in dirAttrModelList)
                    {
                        // Each attribute's control results are deleted by its DirAttrCode before
                        // the attributes themselves are deleted.
                        controlResultDal.Delete(dirAttrModel.DirAttrCode);
                    }
                    // Attributes are only deleted when the query above returned at least one row.
                    dirAttrDal.Delete(pDirCode);
                }
                _directoryTypeDal.DeleteOneByPrimary(pDirCode);
                // Commit runs only when every delete above returned without throwing.
                st.Commit();
            }
            catch (Exception e)
            {
                st.Rollback();
                result = false;
                // The exception is rethrown after rollback, so setting result to false never
                // reaches a caller; callers see either true or the exception.
                throw e;
            }
            finally
            {
                _directoryTypeDal.DataAccess.Close();
            }
            return result;
        }

        /// <summary>
        /// 自定义排序方法
        /// </summary>
        private static int Compare(DirectoryTypeModel pModelOne, DirectoryTypeModel pModelTwo)
        {
            // Orders by descending DirTypeCode length, so longer codes come first; "0101" sorts
            // before "01".
            if (pModelOne.DirTypeCode.Length > pModelTwo.DirTypeCode.Length)
            {
                return -1;
            }
            else if (pModelOne.DirTypeCode.Length < pModelTwo.DirTypeCode.Length)
            {
                return 1;
            }
            else
            {
                // For equal lengths the negated string.Compare gives descending order, so "02"
                // sorts before "01".
                return -string.Compare(pModelOne.DirTypeCode, pModelTwo.DirTypeCode);
            }
        }

        /// <summary>
        /// 获取所有的公共目录
        /// </summary>
        /// <param name="pIsAvailable"></param>
        public DataTable GetAllPublicDirs(string pIsAvailable)
        {
            return _directoryTypeDal.GetAllPublicDirs(pIsAvailable);
        }

        /// <summary>
        /// 获取所有的部门目录
        /// </summary>
        public DataTable GetAllDeptDirs(string pOrgSign, string pIsAvailable)
        {
            // Pass-through; filtering by organisation sign and availability is done in the DAL.
            return _directoryTypeDal.GetAllDeptDirs(pOrgSign, pIsAvailable);
        }

        /// <summary>
        /// 根据目录类型获取有效的公共目录
        /// </summary>
        public DirectoryTypeModel SelectValidCommonDirByDirType(string pDirTypeCode)
        {
            return _directoryTypeDal.SelectValidCommonDirByDirType(pDirTypeCode);
        }
    }
}
