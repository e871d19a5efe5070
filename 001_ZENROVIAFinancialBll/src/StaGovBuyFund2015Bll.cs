/*
 * Thin pass-through to StaGovBuyFund2015Dal for inserting, updating, generating keys for and
 * reading all StaGovBuyFund2015Model records. Each call returns the data-access result unchanged.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class StaGovBuyFund2015Bll
    {
        /// <summary>
        /// A single data-access object is built in the constructor and shared by all four methods.
        /// </summary>
        private StaGovBuyFund2015Dal _staGovBuyFund2015Dal;

        public StaGovBuyFund2015Bll()
        {
            _staGovBuyFund2015Dal = new StaGovBuyFund2015Dal();
        }

        public bool Insert(StaGovBuyFund2015Model _pStaGovBuyFund2015Model)
        {
            return _staGovBuyFund2015Dal.Insert(_pStaGovBuyFund2015Model);
        }

        public bool Update(StaGovBuyFund2015Model _pStaGovBuyFund2015Model)
        {
            return _staGovBuyFund2015Dal.Update(_pStaGovBuyFund2015Model);
        }

        public string GeneratePrimarykey()
        {
            // The key comes from the data-access layer; this class does not assign it to any
            // model.
            return _staGovBuyFund2015Dal.GeneratePrimarykey();
        }

        public List<StaGovBuyFund2015Model> SelectAll()
        {
            return _staGovBuyFund2015Dal.SelectAll();
        }
    }
}
