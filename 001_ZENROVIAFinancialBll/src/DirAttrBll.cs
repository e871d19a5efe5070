/*
 * Passes basic operations on directory attribute records to DirAttrDal and adds a batch lookup
 * that gathers attributes for a list of directories. SelectAllByDirs opens the data access once,
 * queries each directory, and closes it in a finally block, returning null rather than a partial
 * list if any step throws.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    ///  目录属性信息表WBS层
    /// </summary>
    public class DirAttrBll
    {
        /// <summary>
        /// Shared by every method; SelectAllByDirs also opens and closes its DataAccess directly.
        /// </summary>
        DirAttrDal _dirAttrDal;
        #region 基本方法和最简单的增删改查
        public DirAttrBll()
        {
            _dirAttrDal = new DirAttrDal();
        }
        /// <summary>
        /// 插入函数
        /// </summary>
        /// <param name="_pDirAttrModel">Model查询条件</param>
        /// <returns></returns>
        public bool Insert(DirAttrModel _pDirAttrModel)
        {
            return _dirAttrDal.Insert(_pDirAttrModel);
        }

        /// <summary>
        /// 删除函数
        /// </summary>
        /// <param name="pDirAttrCode">该表的主键值DirAttrCode</param>
        /// <returns></returns>
        public bool DeleteByPrimary(string pDirAttrCode)
        {
            return _dirAttrDal.DeleteOneByPrimary(pDirAttrCode);
        }



        /// <summary>
        /// 更新函数
        /// </summary>
        /// <param name="_pDirAttrModel">更新的参数</param>
        /// <returns></returns>
        public bool Update(DirAttrModel _pDirAttrModel)
        {
            return _dirAttrDal.Update(_pDirAttrModel);
        }



        /// <summary>
        /// 根据Guid生成主键
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            return _dirAttrDal.GeneratePrimarykey();
        }


        /// <summary>
        /// 根据对象主键查询出单个对象
        /// </summary>
        /// <param name="pDirAttrCode">主键DirAttrCode</param>
        /// <returns></returns>
        public DirAttrModel SelectOneByPrimary(string pDirAttrCode)
        {
            return _dirAttrDal.SelectOneByPrimary(pDirAttrCode);
        }


        /// <summary>
        /// 查询所有对象
        /// </summary>
        /// <returns></returns>
        public List<DirAttrModel> SelectAll()
        {
            return _dirAttrDal.SelectAll();
        }
        #endregion

        public List<DirAttrModel> SelectAllByDirs(List<DirectoryTypeModel> pDirectoryTypeModelList)
        {
            List<DirAttrModel> tDirAttrModelList = null;

            try
            {
                // Opened once before the loop so every per-directory query can use it; the finally
                // block calls Close even if Open itself throws.
                _dirAttrDal.DataAccess.Open();
                // The data layer is asked for each directory's attributes.
                tDirAttrModelList = new List<DirAttrModel>();
                // Results are appended in input order, so directories A with 2 attributes and B
                // with 3 give a 5-item list with A's first. An empty input list returns an empty
                // list, and a null list throws inside the try and yields null.
                foreach (DirectoryTypeModel tDir in pDirectoryTypeModelList)
                {
                    List<DirAttrModel> tAttrs = _dirAttrDal.SelectAllByDirTypeAndVersion(tDir.DirCode);
                    // A null result for one directory is skipped and does not count as a failure.
                    if (tAttrs != null) tDirAttrModelList.AddRange(tAttrs);
                }
            }
            catch
            {
                // Any exception discards the attributes already gathered, so callers get null, not
                // a partial list, and must check for it.
                tDirAttrModelList = null;
            }
            finally
            {
                _dirAttrDal.DataAccess.Close();
            }

            return tDirAttrModelList;
        }

        public List<DirAttrModel> SelectByDirTypeCodeAndDirVersion(string pDirTypeCode)
        {
            // Runs without the explicit Open and Close that SelectAllByDirs uses, leaving
            // connection handling to the data layer.
            return _dirAttrDal.SelectAllByDirTypeAndVersion(pDirTypeCode);
        }
    }
}
