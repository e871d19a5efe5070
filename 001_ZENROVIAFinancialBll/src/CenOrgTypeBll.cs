/*
 * Business-layer wrapper around the org-type data access object. Each public method passes its
 * argument straight to the one CenOrgTypeDal made in the constructor and returns that call's
 * result unchanged. It adds no checks and no caching.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
namespace ZENROVIA.Financial.Bll
{
    public class CenOrgTypeBll
    {
        /// <summary>
        /// Each CenOrgTypeBll owns its own data object, created once. All four operations share it.
        /// </summary>
        private CenOrgTypeDal _cenOrgTypeDal;

        public CenOrgTypeBll()
        {
            _cenOrgTypeDal = new CenOrgTypeDal();
        }
       /// <summary>
        /// 插入一条新记录
        /// </summary>
        /// <param name="_pCenOrgTypeModel"></param>
        /// <returns></returns>
        public bool Insert(CenOrgTypeModel _pCenOrgTypeModel)
        {
            // Nothing here catches errors, so an exception thrown by the data layer reaches the
            // caller, while a false result is passed back as is.
            return _cenOrgTypeDal.Insert(_pCenOrgTypeModel);
        }
        /// <summary>
        /// 根据记录的ID更新一条记录,该ID为CenOrgTypeModel的唯一字段
        /// </summary>
        /// <param name="_pCenOrgTypeModel"></param>
        /// <returns></returns>
        public bool Update(CenOrgTypeModel _pCenOrgTypeModel)
        {
            return _cenOrgTypeDal.Update(_pCenOrgTypeModel);
        }
        /// <summary>
        /// 生成CenOrgTypeModel唯一字段的值
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            return _cenOrgTypeDal.GeneratePrimarykey();
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public List<CenOrgTypeModel> SelectAll()
        {
            return _cenOrgTypeDal.SelectAll();
        }
    }
}
