using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 商品类别关联品牌管理业务逻辑
    /// </summary>
    public class BcGoodsClsRelaBrandBll
    {
        /// <summary>
        /// 商品类别关联品牌管理数据访问对象
        /// </summary>
        private BcGoodsClsRelaBrandDal _bcGoodsClsRelaBrandDal;

        /// <summary>
        /// 商品类别关联品牌管理业务逻辑类构造函数
        /// </summary>
        public BcGoodsClsRelaBrandBll()
        {
            // Each instance owns one data-access object for its whole lifetime, and every method
            // below forwards to it unchanged.
            _bcGoodsClsRelaBrandDal = new BcGoodsClsRelaBrandDal();
        }

        /// <summary>
        /// 新增一条商品类别关联品牌管理对象到数据库
        /// </summary>
        /// <param name="_pBcGoodsClsRelaBrandModel">需要新增的商品类别关联品牌管理对象</param>
        /// <returns>
        /// bool 新增成功返回 true，新增失败返回 false
        /// </returns>
        public bool Insert(BcGoodsClsRelaBrandModel _pBcGoodsClsRelaBrandModel)
        {
            // Success or failure is whatever the data-access layer reports; no checks are made
            // here first.
            return _bcGoodsClsRelaBrandDal.Insert(_pBcGoodsClsRelaBrandModel);
        }

        /// <summary>
        /// 根据主键删除单条商品类别关联品牌管理记录
        /// </summary>
        /// <param name="pRelaId">主键</param>
        /// <returns>
        /// bool 删除成功返回 true，删除失败返回 false
        /// </returns>
        public bool DeleteByPrimary(String pRelaId)
        {
            return _bcGoodsClsRelaBrandDal.DeleteOneByPrimary(pRelaId);
        }

        /// <summary>
        /// 更新商品类别关联品牌管理到数据库
        /// </summary>
        /// <param name="_pBcGoodsClsRelaBrandModel">需要更新的商品类别关联品牌管理对象</param>
        /// <returns>
        /// bool 更新成功返回 true，更新失败返回 false
        /// </returns>
        public bool Update(BcGoodsClsRelaBrandModel _pBcGoodsClsRelaBrandModel)
        {
            return _bcGoodsClsRelaBrandDal.Update(_pBcGoodsClsRelaBrandModel);
        }

        /// <summary>
        /// 生成商品类別关联品牌管理主键Id
        /// </summary>
        /// <returns>
        /// 商品类別关联品牌管理主键Id
        /// </returns>
        public String GeneratePrimarykey()
        {
            // The key comes from the data-access layer, so callers can set it on a new model
            // before Insert.
            return _bcGoodsClsRelaBrandDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键查询商品类别关联品牌管理对象
        /// </summary>
        /// <param name="pRelaId">主键</param>
        /// <returns>
        /// BcGoodsClsRelaBrandModel 商品类别关联品牌管理对象
        /// </returns>
        public BcGoodsClsRelaBrandModel SelectOneByPrimary(String pRelaId)
        {
            // Passes the key straight through; what comes back for an unknown key is decided by
            // the data-access layer.
            return _bcGoodsClsRelaBrandDal.SelectOneByPrimary(pRelaId);
        }

        /// <summary>
        /// 查询所有商品类别关联品牌管理记录
        /// </summary>
        /// <returns>
        /// BcGoodsClsRelaBrandModel 商品类别关联品牌管理集合
        /// </returns>
        public List<BcGoodsClsRelaBrandModel> SelectAll()
        {
            // Returns every relation record unfiltered.
            return _bcGoodsClsRelaBrandDal.SelectAll();
        }
   }
}
