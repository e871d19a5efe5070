/*
 * Business layer for purchase-plan item records. The constructor creates one PurchasePlanItemDal,
 * and every method passes its argument to it and returns the result unchanged. Besides insert,
 * delete, update, key generation and lookups, it offers a list of items filtered by purchase plan
 * id.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class PurchasePlanItemBll
    {

        #region Variable

        private PurchasePlanItemDal _purchasePlanItemDal;

        #endregion

        #region Constructor
        public PurchasePlanItemBll()
        {
            _purchasePlanItemDal = new PurchasePlanItemDal();
        }
        #endregion

        #region Public method
        /// <summary>
        /// Returns model objects for the items of one purchase plan, as produced by the data-access
        /// query.
        /// </summary>
        public List<PurchasePlanItemModel> SelectByPurchasePlanId(string pPurchasePlanId)
        {
            return _purchasePlanItemDal.SelectByPurchasePlanId(pPurchasePlanId);
        }

        public bool Insert(PurchasePlanItemModel _pPurchasePlanItemModel)
        {
            return _purchasePlanItemDal.Insert(_pPurchasePlanItemModel);
        }

        public bool DeleteByPrimary(string pPurchasePlanItemId)
        {
            return _purchasePlanItemDal.DeleteOneByPrimary(pPurchasePlanItemId);
        }

        public bool Update(PurchasePlanItemModel _pPurchasePlanItemModel)
        {
            return _purchasePlanItemDal.Update(_pPurchasePlanItemModel);
        }

        public string GeneratePrimarykey()
        {
            return _purchasePlanItemDal.GeneratePrimarykey();
        }

        /// <summary>
        /// Single-row lookup by item id; for an unknown id it returns whatever the data-access
        /// layer returns.
        /// </summary>
        public PurchasePlanItemModel SelectOneByPrimary(string pPurchasePlanItemId)
        {
            return _purchasePlanItemDal.SelectOneByPrimary(pPurchasePlanItemId);
        }

        public List<PurchasePlanItemModel> SelectAll()
        {
            return _purchasePlanItemDal.SelectAll();
        }
        #endregion
      
    }
}
