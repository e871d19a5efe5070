/*
 * Business layer for imported project information, forwarding each call to ImportProjInfoDal. It
 * offers a lookup of all projects of a unit as a DataTable, plus insert, delete, update, key
 * generation, primary-key lookup and select-all, all passing through unchanged.
 */
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class ImportProjInfoBll
    {
        /// <summary>
        /// Assigned in the constructor; SelectAllByUnitId, declared just below, relies on that.
        /// </summary>
        private ImportProjInfoDal _importProjInfoDal;
        public DataTable SelectAllByUnitId(string unitId)
        {
            // Returns the raw rows for every project belonging to the given unit id, for direct
            // table binding.
            return _importProjInfoDal.SelectAllByUnitId(unitId);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ImportProjInfoBll()
        {
            _importProjInfoDal = new ImportProjInfoDal();
        }

        #region 数据库基本操作(增、删、改，通过主键查)



        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="_pImportProjInfoModel"></param>
        /// <returns>插入是否成功</returns>
        public bool Insert(ImportProjInfoModel _pImportProjInfoModel)
        {
            return _importProjInfoDal.Insert(_pImportProjInfoModel);
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="pProjUuid"></param>
        /// <returns>删除是否成功</returns>
        public bool DeleteByPrimary(string pProjUuid)
        {
            // Rows are keyed by project uuid, so one call removes exactly one project record.
            return _importProjInfoDal.DeleteOneByPrimary(pProjUuid);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="_pImportProjInfoModel"></param>
        /// <returns></returns>
        public bool Update(ImportProjInfoModel _pImportProjInfoModel)
        {
            return _importProjInfoDal.Update(_pImportProjInfoModel);
        }

        public string GeneratePrimarykey()
        {
            return _importProjInfoDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="pProjUuid"></param>
        /// <returns></returns>
        public ImportProjInfoModel SelectOneByPrimary(string pProjUuid)
        {
            return _importProjInfoDal.SelectOneByPrimary(pProjUuid);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<ImportProjInfoModel> SelectAll()
        {
            return _importProjInfoDal.SelectAll();
        }

        #endregion

        #region 其它自定义操作


        #endregion


    }
}
