/*
 * Thin pass-through to StaGovBuyStatistics2015Dal for inserting, updating, generating keys for and
 * reading all StaGovBuyStatistics2015Model records. No validation is done here; each call returns
 * what the data-access object returns.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class StaGovBuyStatistics2015Bll
    {
        /// <summary>
        /// A single data-access object is built in the constructor and shared by all four methods.
        /// </summary>
        private StaGovBuyStatistics2015Dal _staGovBuyStatistics2015Dal;

        public StaGovBuyStatistics2015Bll()
        {
            _staGovBuyStatistics2015Dal = new StaGovBuyStatistics2015Dal();
        }

        public bool Insert(StaGovBuyStatistics2015Model _pStaGovBuyStatistics2015Model)
        {
            return _staGovBuyStatistics2015Dal.Insert(_pStaGovBuyStatistics2015Model);
        }

        public bool Update(StaGovBuyStatistics2015Model _pStaGovBuyStatistics2015Model)
        {
            return _staGovBuyStatistics2015Dal.Update(_pStaGovBuyStatistics2015Model);
        }

        public string GeneratePrimarykey()
        {
            return _staGovBuyStatistics2015Dal.GeneratePrimarykey();
        }

        public List<StaGovBuyStatistics2015Model> SelectAll()
        {
            // Returns the full list exactly as the data-access layer builds it, with no filtering.
            return _staGovBuyStatistics2015Dal.SelectAll();
        }
    }
}
