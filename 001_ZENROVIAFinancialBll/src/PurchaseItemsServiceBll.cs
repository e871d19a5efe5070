/*
 * Wraps PurchaseItemsServiceDal for purchase-item service records. It passes through inserts,
 * updates, key generation, full listing and a lookup by item code, each without extra checks.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class PurchaseItemsServiceBll
    {
       
        PurchaseItemsServiceDal _purchaseItemsServiceDal;

         /// <summary>
         /// Looks up one record by item code rather than by primary key, using the field the
         /// constructor assigns.
         /// </summary>
         public PurchaseItemsServiceModel SelectOneByItemCode(string code)
        {
            return _purchaseItemsServiceDal.SelectOneByItemCode(code);
        }

           
        public PurchaseItemsServiceBll()
        {
            _purchaseItemsServiceDal = new PurchaseItemsServiceDal();
        }

        #region 简单的增删该查

        public bool Insert(PurchaseItemsServiceModel _pPurchaseItemsServiceModel)
        {
            return _purchaseItemsServiceDal.Insert(_pPurchaseItemsServiceModel);
        }

        public bool Update(PurchaseItemsServiceModel _pPurchaseItemsServiceModel)
        {
            return _purchaseItemsServiceDal.Update(_pPurchaseItemsServiceModel);
        }

        /// <summary>
        /// Key generation is left entirely to the DAL; nothing here reserves or checks the returned
        /// value.
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _purchaseItemsServiceDal.GeneratePrimarykey();
        }

        public List<PurchaseItemsServiceModel> SelectAll()
        {
            return _purchaseItemsServiceDal.SelectAll();
        }

        #endregion

    }
}
