/*
 * Thin pass-through to StaPurExpandinfo2015Dal for inserting, updating, generating keys for and
 * reading all StaPurExpandinfo2015Model records. Results come back unchanged and nothing here
 * checks the models.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class StaPurExpandinfo2015Bll
    {
        /// <summary>
        /// Created in the constructor and reused by every method of this instance.
        /// </summary>
        private StaPurExpandinfo2015Dal _staPurExpandinfo2015Dal;

        public StaPurExpandinfo2015Bll()
        {
            _staPurExpandinfo2015Dal = new StaPurExpandinfo2015Dal();
        }

        public bool Insert(StaPurExpandinfo2015Model _pStaPurExpandinfo2015Model)
        {
            return _staPurExpandinfo2015Dal.Insert(_pStaPurExpandinfo2015Model);
        }


        public bool Update(StaPurExpandinfo2015Model _pStaPurExpandinfo2015Model)
        {
            return _staPurExpandinfo2015Dal.Update(_pStaPurExpandinfo2015Model);
        }

        public string GeneratePrimarykey()
        {
            // The key string is produced by the data-access layer and handed back as is.
            return _staPurExpandinfo2015Dal.GeneratePrimarykey();
        }



        public List<StaPurExpandinfo2015Model> SelectAll()
        {
            return _staPurExpandinfo2015Dal.SelectAll();
        }
    }
}
