/*
 * Sends insert, update, primary-key generation and full listing of StaGovBuyOther2015Model records
 * to a StaGovBuyOther2015Dal made in the constructor, with no checks of its own. This class has no
 * delete operation.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
namespace ZENROVIA.Financial.Bll
{
    public class StaGovBuyOther2015Bll
    {
        /// <summary>
        /// Set once in the constructor and shared by all four methods.
        /// </summary>
        StaGovBuyOther2015Dal _staGovBuyOther2015Dal = null;

        public StaGovBuyOther2015Bll()
        {
            _staGovBuyOther2015Dal = new StaGovBuyOther2015Dal();
        }

        public bool Insert(StaGovBuyOther2015Model _pStaGovBuyOther2015Model)
        {
            return _staGovBuyOther2015Dal.Insert(_pStaGovBuyOther2015Model);
        }

        public bool Update(StaGovBuyOther2015Model _pStaGovBuyOther2015Model)
        {
            return _staGovBuyOther2015Dal.Update(_pStaGovBuyOther2015Model);
        }

        /// <summary>
        /// The key is produced by the data layer and returned unchanged; nothing here assigns it to
        /// a model.
        /// </summary>
        public String GeneratePrimarykey()
        {
            return _staGovBuyOther2015Dal.GeneratePrimarykey();
        }

        public List<StaGovBuyOther2015Model> SelectAll()
        {
            return _staGovBuyOther2015Dal.SelectAll();
        }
    }
}
