/*
 * Thin pass-through to StaGovBuyOtherDal for inserting, updating, generating keys for and reading
 * all StaGovBuyOtherModel records. Each result and exception comes straight from that data-access
 * object.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class StaGovBuyOtherBll
    {
        /// <summary>
        /// Created once in the constructor and reused by every call on the instance.
        /// </summary>
        private StaGovBuyOtherDal _staGovBuyOtherDal;

        public StaGovBuyOtherBll()
        {
            _staGovBuyOtherDal = new StaGovBuyOtherDal();
        }

        public bool Insert(StaGovBuyOtherModel _pStaGovBuyOtherModel)
        {
            return _staGovBuyOtherDal.Insert(_pStaGovBuyOtherModel);
        }

        public bool Update(StaGovBuyOtherModel _pStaGovBuyOtherModel)
        {
            return _staGovBuyOtherDal.Update(_pStaGovBuyOtherModel);
        }

        public string GeneratePrimarykey()
        {
            // Key generation is handled entirely by the data-access layer.
            return _staGovBuyOtherDal.GeneratePrimarykey();
        }

        public List<StaGovBuyOtherModel> SelectAll()
        {
            return _staGovBuyOtherDal.SelectAll();
        }
    }
}
