/*
 * Business logic for dictionary types, which are lookup categories whose items are BaseDataModel
 * rows. Most methods pass straight through to one BaseDataTypeDal that the constructor creates,
 * and return its results unchanged. Two item queries instead build a new BaseDataBll or
 * BaseDataDal on each call. SelectAllControlPointDic builds on SelectAllControlPointList, turning
 * the rows into a map from type id to type name.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.Access;
namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 字典类型业务处理类
    /// </summary>
    public class BaseDataTypeBll
    {
        #region 业务类属性
        /// <summary>
        /// Data access object that is set only in the constructor. The item queries do not use it;
        /// every other query and write goes through it.
        /// </summary>
        private BaseDataTypeDal _baseDataTypeDal;
        #endregion

        #region "数据字典"
        /// <summary>
        /// 得到所有配置项字典类型
        /// </summary>
        /// <returns></returns>
        public List<BaseDataTypeModel> SelectAllControlPointList()
        {
            return this._baseDataTypeDal.SelectAllControlPointList();
        }
        /// <summary>
        /// 得到所有配置项字典类型
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> SelectAllControlPointDic()
        {
            // Reuses the list method, so the map and the list always come from the same DAL query.
            List<BaseDataTypeModel> list = this.SelectAllControlPointList();
            // A null or empty list gives null, not an empty dictionary, so callers must check for
            // null before reading the map.
            if (list != null && list.Count > 0)
            {
                // Sized to the row count because each row adds exactly one entry.
                Dictionary<string, string> dic = new Dictionary<string, string>(list.Count);
                foreach (BaseDataTypeModel model in list)
                {
                    // Maps id to name, so two rows ("T1","Fees") and ("T2","Taxes") give
                    // {"T1":"Fees","T2":"Taxes"}. Dictionary.Add throws ArgumentException if two
                    // rows share an id and ArgumentNullException on a null id, and either case
                    // ends the whole call.
                    dic.Add(model.BaseDataTypeId, model.TypeName);
                }
                return dic;
            }
            else
                return null;
        }
        /// <summary>
        /// 根据字典类型ID查找字典值
        /// </summary>
        /// <param name="pBaseDataTypeId">字典类型ID</param>
        /// <returns></returns>
        public List<BaseDataModel> SelectBaseDataItems(string pBaseDataTypeId)
        {
            // Makes a new BaseDataBll on every call rather than keeping one in a field.
            BaseDataBll _baseDataLL = new BaseDataBll();
            return _baseDataLL.SelectByBaseDataTypeId(pBaseDataTypeId);
        }
        /// <summary>
        /// 根据目录类型编码查找字典类型
        /// </summary>
        /// <param name="pDirTypeCode">目录类型编码</param>
        /// <param name="pDirVersion">目录版本</param>
        /// <returns></returns>
        public List<BaseDataTypeModel> SelectBaseDataTypeByDirdTypeCodeAndDirVersion(string pDirTypeCode, string pDirVersion)
        {
            return _baseDataTypeDal.SelectBaseDataTypeByDirTypeCodeAndDirVersion(pDirTypeCode, pDirVersion);
        }
        /// <summary>
        /// 查找所有信息
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllInfo()
        {
            return _baseDataTypeDal.SelectAllInfo();
        }
        /// <summary>
        /// 根据目录类型编码查找字典表的字典项
        /// </summary>
        /// <param name="pBaseDataTypeId">字典类型ID</param>
        /// <param name="pDirTypeCode">目录类型编码</param>
        /// <param name="pDirVersion">目录版本</param>
        /// <returns></returns>
        public List<BaseDataModel> SelectBaseDataByDirTypeCodeAndDirVersion(string pBaseDataTypeId, string pDirTypeCode, string pDirVersion)
        {
            // Calls BaseDataDal directly with a new instance per call, without going through
            // BaseDataBll.
            BaseDataDal _baseDataDal = new BaseDataDal();
            return _baseDataDal.SelectBaseDataByDirTypeCodeAndDirVersion(pBaseDataTypeId, pDirTypeCode, pDirVersion);
        }
        #endregion

        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public BaseDataTypeBll()
        {
            // The DAL must exist before any member uses it, and this constructor is the only place
            // that creates it.
            this._baseDataTypeDal = new BaseDataTypeDal();

        }

        #region 事物操作
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="_pBaseDataTypeModel"></param>
        /// <returns></returns>
        public bool Insert(BaseDataTypeModel _pBaseDataTypeModel)
        {
            return this._baseDataTypeDal.Insert(_pBaseDataTypeModel);
        }
        /// <summary>
        /// 按主键删除一个
        /// </summary>
        /// <param name="pBaseDataTypeId"></param>
        /// <returns></returns>
        public bool DeleteByPrimary(string pBaseDataTypeId)
        {
            return this._baseDataTypeDal.DeleteOneByPrimary(pBaseDataTypeId);
        }
        /// <summary>
        /// 按主键更新一个
        /// </summary>
        /// <param name="_pBaseDataTypeModel"></param>
        /// <returns></returns>
        public bool Update(BaseDataTypeModel _pBaseDataTypeModel)
        {
            return this._baseDataTypeDal.Update(_pBaseDataTypeModel);
        }
        /// <summary>
        /// Returns whatever key string the DAL generates. It does not set the key on any model, so
        /// the caller must assign it before Insert if one is needed.
        /// </summary>
        public string GeneratePrimarykey()
        {
            return this._baseDataTypeDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 按主键查询一个
        /// </summary>
        /// <param name="pBaseDataTypeId"></param>
        /// <returns></returns>
        public BaseDataTypeModel SelectOneByPrimary(string pBaseDataTypeId)
        {
            return this._baseDataTypeDal.SelectOneByPrimary(pBaseDataTypeId);
        }


        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<BaseDataTypeModel> SelectAll()
        {

            return this._baseDataTypeDal.SelectAll();
        }
        #endregion
    }
}
