/*
 * A business layer for purchase-item classification versions. It forwards plain CRUD to
 * PurchaseItemsVersionDal and adds a lookup of the single version currently marked valid. The
 * static GetCurPurItemsVersion builds a throwaway instance to expose that version's code without a
 * caller-held object.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Data;

namespace ZENROVIA.Financial.Bll
{
    public class PurchaseItemsVersionBll
    {
        /// <summary>
        /// Set once in the constructor; every instance method forwards to it.
        /// </summary>
        private readonly PurchaseItemsVersionDal _purchaseItemsVersionDal;

        #region 增删改
        /// <summary>
        /// 获取当前有效的采购分类版本号
        /// </summary>
        /// <returns></returns>
        public static string GetCurPurItemsVersion()
        {
            // Returns the valid version's Code, or null when no single valid version is found.
            PurchaseItemsVersionModel item = new PurchaseItemsVersionBll().SelectValidPurItemVersion();
            return item == null ? null : item.Code;
        }

        public PurchaseItemsVersionModel SelectValidPurItemVersion()
        {
            DataTable dt = _purchaseItemsVersionDal.SelectValidPurItemVersion();
            // Only exactly one valid row counts. No rows and several rows both give null, so
            // callers cannot tell those two cases apart.
            if (dt != null && dt.Rows.Count == 1)
                return _purchaseItemsVersionDal.DataRowToModel(dt.Rows[0]);
            else
                return null;
        }
        #endregion

        public PurchaseItemsVersionBll()
        {
            _purchaseItemsVersionDal = new PurchaseItemsVersionDal();
        }

        #region  基本方法

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Insert(PurchaseItemsVersionModel _pPurchaseItemsVersionModel)
        {

            return _purchaseItemsVersionDal.Insert(_pPurchaseItemsVersionModel);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteByPrimary(string pCode)
        {
            return _purchaseItemsVersionDal.DeleteOneByPrimary(pCode);
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool Update(PurchaseItemsVersionModel _pPurchaseItemsVersionModel)
        {
            return _purchaseItemsVersionDal.Update(_pPurchaseItemsVersionModel);
        }
        /// <summary>
        ///得到最大ID
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _purchaseItemsVersionDal.GeneratePrimarykey();
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public PurchaseItemsVersionModel SelectOneByPrimary(string pCode)
        {
            return _purchaseItemsVersionDal.SelectOneByPrimary(pCode);
        }

        /// <summary>
        /// 得到一个对象实体集合
        /// </summary>
        public List<PurchaseItemsVersionModel> SelectAll()
        {
            return _purchaseItemsVersionDal.SelectAll();
        }
        #endregion
    }
}
