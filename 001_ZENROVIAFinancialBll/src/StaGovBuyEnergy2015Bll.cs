/*
 * Wraps StaGovBuyEnergy2015Dal, offering insert, update, key generation and select-all. Each
 * method forwards to the DAL instance created in the constructor and returns its result, and this
 * class exposes no delete or single-record lookup.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp;

namespace ZENROVIA.Financial.Bll
{
    public class StaGovBuyEnergy2015Bll
    {
        /// <summary>
        /// The only state, set once in the constructor and used by all four methods.
        /// </summary>
        private ZENROVIA.Financial.Access.StaGovBuyEnergy2015Dal _staGovBuyEnergy2015Dal;
        public StaGovBuyEnergy2015Bll()
        {
            _staGovBuyEnergy2015Dal = new ZENROVIA.Financial.Access.StaGovBuyEnergy2015Dal();
        }

        public Boolean Insert(ZENROVIA.Financial.Model.StaGovBuyEnergy2015Model _pStaGovBuyEnergy2015Model)
        {
            return _staGovBuyEnergy2015Dal.Insert(_pStaGovBuyEnergy2015Model);
        }

        public Boolean Update(ZENROVIA.Financial.Model.StaGovBuyEnergy2015Model _pStaGovBuyEnergy2015Model)
        {
            return _staGovBuyEnergy2015Dal.Update(_pStaGovBuyEnergy2015Model);
        }
        /// <summary>
        /// Key generation is delegated to the DAL; Insert does not call it, so a caller needing a
        /// new key sets it on the model first.
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _staGovBuyEnergy2015Dal.GeneratePrimarykey();
        }

        public List<ZENROVIA.Financial.Model.StaGovBuyEnergy2015Model> SelectAll()
        {
            return _staGovBuyEnergy2015Dal.SelectAll();
        }
    }
}
