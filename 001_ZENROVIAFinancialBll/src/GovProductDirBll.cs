/*
 * Business-layer pass-through for product directory records. The constructor creates one
 * GovProductDirDal, and every public method forwards its arguments to it and returns the result
 * unchanged; no validation, caching or transaction handling is added here. An instance must be
 * constructed before any call, because all methods dereference the same DAL object held in the
 * field.
 */
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;


namespace ZENROVIA.Financial.Bll
{
   
    public class GovProductDirBll
    {
        /// <summary>
        /// Stays null until the constructor assigns it; every method of this instance shares this
        /// one DAL object.
        /// </summary>
        private Access.GovProductDirDal _govProductDirDal = null;


        /// <summary>
        /// Matching by directory name happens entirely in the DAL, and the list it returns is
        /// handed back without further filtering.
        /// </summary>
        public List<GovProductDirModel> SelectByDirName(string dirName)
        {
            return _govProductDirDal.SelectByDirName(dirName);
        }


        public List<GovProductDirModel> SelectByDirType(string dirType)
        {
            return _govProductDirDal.SelectByDirType(dirType);
        }

        #region Public Methods

        /// <summary>
        /// 默认Construct
        /// </summary>
        public GovProductDirBll()
        {
            _govProductDirDal = new Access.GovProductDirDal();
        }

        /// <summary>
        /// 插入GovProductDirModel数据
        /// </summary>
        public bool Insert(GovProductDirModel _pGovProductDirModel)
        {
            return _govProductDirDal.Insert(_pGovProductDirModel);
        }

        /// <summary>
        /// 根据指定PK删除GovProductDirModel数据
        /// </summary>
        public bool DeleteByPrimary(string pDirUuid)
        {
            // The bool from the DAL is the only success signal; no exception is caught or
            // translated at this layer.
            return _govProductDirDal.DeleteOneByPrimary(pDirUuid);
        }

        /// <summary>
        /// 更新GovProductDirModel数据
        /// </summary>
        public bool Update(GovProductDirModel _pGovProductDirModel)
        {
            return _govProductDirDal.Update(_pGovProductDirModel);
        }

        /// <summary>
        /// 根据Guid生成主键(可支持与数据库端工具程序生成的主键兼容)
        /// </summary>
        public String GeneratePrimarykey()
        {
            return _govProductDirDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据指定的主键进行查询GovProductDirModel数据
        /// </summary>
        public GovProductDirModel SelectOneByPrimary(string pDirUuid)
        {
            return _govProductDirDal.SelectOneByPrimary(pDirUuid);
        }

        /// <summary>
        /// 查询所有GovProductDirModel数据
        /// </summary>
        public List<GovProductDirModel> SelectAll()
        {
            return _govProductDirDal.SelectAll();
        }

        #endregion Public Methods
    }

}
