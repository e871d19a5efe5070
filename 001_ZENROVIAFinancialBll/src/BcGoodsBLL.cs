using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// BLL of BcGoods
    /// </summary>
    public class BcGoodsBll
    {
        /// <summary>
        /// Each BcGoodsBll owns one DAL instance, set only in the constructor. Every method
        /// forwards straight to it with no checks, so null, empty or unknown keys get whatever the
        /// DAL does with them.
        /// </summary>
        private BcGoodsDal _bcGoodsDal;

        /// <summary>
        /// 按商品品牌查询
        /// </summary>
        /// <param name="brandId"></param>
        /// <returns></returns>
        public List<BcGoodsModel> SelectByItemBrand(string brandId)
        {
            return _bcGoodsDal.SelectByItemBrand(brandId);
        }

        /// <summary>
        /// 按商品品牌名称查询品牌编码
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string SelectCodeByBrandName(string name)
        {
            return _bcGoodsDal.SelectCodeByBrandName(name);
        }

        /// <summary>
        /// 按商品名称、生产厂家、合格证号、非统编套材编码查询商品信息
        /// </summary>
        /// <param name="goodsName"></param>
        /// <param name="manufacturer"></param>
        /// <param name="certCode"></param>
        /// <param name="uncodeItemName"></param>
        /// <param name="isdir"></param>
        /// <param name="purItemCode"></param>
        /// <param name="BrandId"></param>
        /// <returns></returns>
        public DataTable SelectByItemCodeAndDir(string goodsName, string manufacturer, string certCode, string uncodeItemName, string isdir, string purItemCode, string BrandId)
        {
            // All seven parameters are strings, so the compiler will not catch two arguments being
            // swapped; keep this order in step with the DAL signature.
            return _bcGoodsDal.SelectByItemCodeAndDir(goodsName, manufacturer, certCode, uncodeItemName, isdir, purItemCode, BrandId);
        }

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public BcGoodsBll()
        {
             _bcGoodsDal = new BcGoodsDal();
         }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="_pBcGoodsModel"></param>
        /// <returns></returns>
        public bool Insert(BcGoodsModel _pBcGoodsModel)
        {
             return _bcGoodsDal.Insert(_pBcGoodsModel);
         }

        /// <summary>
        /// 按主键删除一条记录
        /// </summary>
        /// <param name="pGoodsId"></param>
        /// <returns></returns>
        public bool DeleteByPrimary(string pGoodsId)
        {
             return _bcGoodsDal.DeleteOneByPrimary(pGoodsId);
         }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="_pBcGoodsModel"></param>
        /// <returns></returns>
        public bool Update(BcGoodsModel _pBcGoodsModel)
        {
             return _bcGoodsDal.Update(_pBcGoodsModel);
         }

        /// <summary>
        /// 获取自动生成ID
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
             // The cast binds the call to the DalBaseComm member, so a same-named method that
             // BcGoodsDal hides with new rather than overrides is not the one run.
             return _bcGoodsDal.GeneratePrimarykey();
         }

        /// <summary>
        /// 按主键查询记录
        /// </summary>
        /// <param name="pGoodsId"></param>
        /// <returns></returns>
        public BcGoodsModel SelectOneByPrimary(string pGoodsId)
        {
             return _bcGoodsDal.SelectOneByPrimary(pGoodsId);
         }

        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns></returns>
        public List<BcGoodsModel> SelectAll()
        {
             return _bcGoodsDal.SelectAll();
         }
    }
}
