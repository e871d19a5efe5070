/*
 * Forwards purchase-log inserts, deletes, updates, key generation and reads to one PurchaseLogDal
 * created per instance. No checks or conversions are added here, so success flags, lookup results
 * and exceptions are exactly those of the data-access layer.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class PurchaseLogBll
    {
        /// <summary>
        /// Created in the constructor and reused by every method of this instance.
        /// </summary>
        private PurchaseLogDal _purchaseLogDal;

        public PurchaseLogBll()
        {
            _purchaseLogDal = new PurchaseLogDal();
        }

        public bool Insert(PurchaseLogModel _pPurchaseLogModel)
        {
            return _purchaseLogDal.Insert(_pPurchaseLogModel);
        }

        public bool DeleteByPrimary(String pPurchaseLogId)
        {
            // The delete-by-key call maps onto the data-access method named DeleteOneByPrimary.
            return _purchaseLogDal.DeleteOneByPrimary(pPurchaseLogId);
        }

        public bool Update(PurchaseLogModel _pPurchaseLogModel)
        {
            return _purchaseLogDal.Update(_pPurchaseLogModel);
        }

        public string GeneratePrimarykey()
        {
            return _purchaseLogDal.GeneratePrimarykey();
        }

        public PurchaseLogModel SelectOneByPrimary(String pPurchaseLogId)
        {
            // A key with no match yields whatever the data-access layer returns; nothing here
            // replaces it.
            return _purchaseLogDal.SelectOneByPrimary(pPurchaseLogId);
        }


        public List<PurchaseLogModel> SelectAll()
        {
            return _purchaseLogDal.SelectAll();
        }
    }
}
