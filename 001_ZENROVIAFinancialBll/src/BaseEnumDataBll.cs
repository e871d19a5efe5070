using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 采购计划枚举数据表管理业务逻辑
    /// </summary>
    public class BaseEnumDataBll
    {
        /// <summary>
        /// 采购计划枚举数据表管理数据访问对象
        /// </summary>
        private BaseEnumDataDal _baseEnumDataDal;

        /// <summary>
        /// 根据类型查询采购计划枚举数据表。
        /// </summary>
        /// <param name="pBaseEnumDataType">类型</param>
        /// <returns>采购计划枚举数据表集合</returns>
        public List<BaseEnumDataModel> SelectByBaseEunmDataType(String pBaseEnumDataType)
        {
            // Returns the data-access result unchanged. Use SelectAllData for a lookup keyed by
            // Id.
            return _baseEnumDataDal.SelectByBaseEunmDataType(pBaseEnumDataType);
        }

        /// <summary>
        /// 根据类型查询采购计划枚举数据表，并以字典形式返回。
        /// </summary>
        /// <param name="pBaseEnumDataType">类型</param>
        /// <returns>采购计划枚举数据表集合</returns>
        public Dictionary<String, String> SelectAllData(String pBaseEnumDataType)
        {
            // Maps Id to Mc for one enum type, for use as a lookup table.
            List<BaseEnumDataModel> models = _baseEnumDataDal.SelectByBaseEunmDataType(pBaseEnumDataType);
            if (models != null && models.Count > 0)
            {
                // Sized to the row count, so no resizing occurs while the dictionary is filled.
                Dictionary<String, String> dic = new Dictionary<String, String>(models.Count);
                foreach (BaseEnumDataModel model in models)
                {
                    // Dictionary.Add throws ArgumentException on a duplicate Id or a null Id
                    // within the type.
                    dic.Add(model.Id, model.Mc);
                }

                return dic;
            }
            // Null, not an empty dictionary, when the type has no rows, so callers must check
            // before use.
            return null;
        }

        /// <summary>
        /// 采购计划枚举数据表管理业务逻辑类构造函数
        /// </summary>
        public BaseEnumDataBll()
        {
            _baseEnumDataDal = new BaseEnumDataDal();
        }

        /// <summary>
        /// 新增一条采购计划枚举数据表管理对象到数据库
        /// </summary>
        /// <param name="_pBaseEnumDataModel">需要新增的采购计划枚举数据表管理对象</param>
        /// <returns>
        /// bool 新增成功返回 true，新增失败返回 false
        /// </returns>
        public bool Insert(BaseEnumDataModel _pBaseEnumDataModel)
        {
            return _baseEnumDataDal.Insert(_pBaseEnumDataModel);
        }

        /// <summary>
        /// 根据主键删除单条采购计划枚举数据表管理记录
        /// </summary>
        /// <param name="pId">主键</param>
        /// <param name="pType">主键</param>
        /// <returns>
        /// bool 删除成功返回 true，删除失败返回 false
        /// </returns>
        public bool DeleteByPrimary(String pId, String pType)
        {
            // The key is the pair of id and type; the same id can exist under different types.
            return _baseEnumDataDal.DeleteOneByPrimary(pId,pType);
        }

        /// <summary>
        /// 更新采购计划枚举数据表管理到数据库
        /// </summary>
        /// <param name="_pBaseEnumDataModel">需要更新的采购计划枚举数据表管理对象</param>
        /// <returns>
        /// bool 更新成功返回 true，更新失败返回 false
        /// </returns>
        public bool Update(BaseEnumDataModel _pBaseEnumDataModel)
        {
            return _baseEnumDataDal.Update(_pBaseEnumDataModel);
        }

        /// <summary>
        /// 生成采购计划枚举数据表主键Id
        /// </summary>
        /// <returns>
        /// 采购计划枚举数据表主键Id
        /// </returns>
        public String GeneratePrimarykey()
        {
            return _baseEnumDataDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键查询采购计划枚举数据表管理对象
        /// </summary>
        /// <param name="pId">主键</param>
        /// <param name="pType">主键</param>
        /// <returns>
        /// BaseEnumDataModel 采购计划枚举数据表管理对象
        /// </returns>
        public BaseEnumDataModel SelectOneByPrimary(String pId, String pType)
        {
            // Both id and type are needed to find one row.
            return _baseEnumDataDal.SelectOneByPrimary(pId,pType);
        }

        /// <summary>
        /// 查询所有采购计划枚举数据表管理记录
        /// </summary>
        /// <returns>
        /// BaseEnumDataModel 采购计划枚举数据表管理集合
        /// </returns>
        public List<BaseEnumDataModel> SelectAll()
        {
            return _baseEnumDataDal.SelectAll();
        }
    }
}
