/*
 * Purchase configuration records are created, read, updated and deleted through one
 * GetPurchaseConfigDal built in the constructor, and each method returns that object's result
 * untouched.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class GetPurchaseConfigBll
    {
        /// <summary>
        /// Held for the life of the instance, and all six methods use it while none replaces it.
        /// </summary>
        private GetPurchaseConfigDal _getPurchaseConfigDal;
        public GetPurchaseConfigBll()
        {
            this._getPurchaseConfigDal = new GetPurchaseConfigDal();
        }

        public Boolean Insert(GetPurchaseConfigModel _pGetPurchaseConfigModel)
        {
            return this._getPurchaseConfigDal.Insert(_pGetPurchaseConfigModel);
        }

        /// <summary>
        /// Deletes by the config key, and the false or true comes directly from the data layer,
        /// which decides the outcome when no row matches.
        /// </summary>
        public Boolean DeleteByPrimary(String pPurConfigId)
        {
            return this._getPurchaseConfigDal.DeleteOneByPrimary(pPurConfigId);
        }

        public Boolean Update(GetPurchaseConfigModel _pGetPurchaseConfigModel)
        {
            return this._getPurchaseConfigDal.Update(_pGetPurchaseConfigModel);
        }

        public String GeneratePrimarykey()
        {
            return this._getPurchaseConfigDal.GeneratePrimarykey();
        }

        public GetPurchaseConfigModel SelectOneByPrimary(String pPurConfigId)
        {
            return this._getPurchaseConfigDal.SelectOneByPrimary(pPurConfigId);
        }

        public List<GetPurchaseConfigModel> SelectAll()
        {
            return this._getPurchaseConfigDal.SelectAll();
        }
    }
}
