/*
 * Gives callers a goods-brand service that hands every call, unchanged, to one BcGoodsBrandDal
 * created when the object is built. Each instance therefore holds its own data-access object. No
 * checks, defaults or transactions are added, so results and failures come back exactly as the DAL
 * produces them.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Data;

namespace ZENROVIA.Financial.Bll
{
    public class BcGoodsBrandBll
    {

        /// <summary>
        /// Set once in the constructor and used by every method, so no method can run before it is
        /// assigned.
        /// </summary>
        BcGoodsBrandDal _bcGoodsBrandDal;
        public BcGoodsBrandBll()
        {
            _bcGoodsBrandDal = new BcGoodsBrandDal();
        }

        #region 简单的增删该查

        public bool Insert(BcGoodsBrandModel _pBcGoodsBrandModel)
        {
            return _bcGoodsBrandDal.Insert(_pBcGoodsBrandModel);
        }

        public bool DeleteByPrimary(string pBrandId)
        {
            return _bcGoodsBrandDal.DeleteOneByPrimary(pBrandId);
        }

        public bool Update(BcGoodsBrandModel _pBcGoodsBrandModel)
        {
            return _bcGoodsBrandDal.Update(_pBcGoodsBrandModel);
        }

        public string GeneratePrimarykey()
        {
            return _bcGoodsBrandDal.GeneratePrimarykey();
        }

        public BcGoodsBrandModel SelectOneByPrimary(string pBrandId)
        {
            return _bcGoodsBrandDal.SelectOneByPrimary(pBrandId);
        }

        public List<BcGoodsBrandModel> SelectAll()
        {
            return _bcGoodsBrandDal.SelectAll();
        }

        #endregion


        #region  重要业务逻辑代码

        /// <summary>
        /// 根据项目代码和版本号获取大于等于params参数的资源列表，按照品牌名称排序
        /// </summary>
        public List<BcGoodsBrandModel> SelectByItemCodeAndVersion(string itemCode, string version, string year)
        {
            // The three filters are passed through in the same order; any filtering or sorting
            // happens in the DAL.
            return _bcGoodsBrandDal.SelectByItemCodeAndVersion(itemCode, version, year);
        }
        /// <summary>
        /// 根据商品资源类型名字获取获取uuid
        /// </summary>
        public string SelectCodeByGoodsName(string name)
        {
            return _bcGoodsBrandDal.SelectCodeByGoodsName(name);
        }

        /// <summary>
        /// Unlike the list-returning queries above, this one hands back a DataTable, so callers get
        /// rows rather than BcGoodsBrandModel objects.
        /// </summary>
        public DataTable SelectByItemCodeAndDir(string itemCode,string dirUuid,string isAvailable,string brandName)
        {
            return _bcGoodsBrandDal.SelectByItemCodeAndDir(itemCode,dirUuid,isAvailable,brandName);
        }
        
        #endregion
    }
}
