/*
 * Wraps StaPppMode2015Dal for inserting, updating, generating keys for and listing
 * StaPppMode2015Model records. Every method returns the data layer's result unchanged, using the
 * one DAL created in the constructor.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
namespace ZENROVIA.Financial.Bll
{
    public class StaPppMode2015Bll
    {
        StaPppMode2015Dal _staPppMode2015Dal = null;

        public StaPppMode2015Bll()
        {
            _staPppMode2015Dal = new StaPppMode2015Dal();
        }

        public bool Insert(StaPppMode2015Model _pStaPppMode2015Model)
        {
            return _staPppMode2015Dal.Insert(_pStaPppMode2015Model);
        }

        public bool Update(StaPppMode2015Model _pStaPppMode2015Model)
        {
            return _staPppMode2015Dal.Update(_pStaPppMode2015Model);
        }

        /// <summary>
        /// Key creation is left entirely to the data layer; callers receive its string as is.
        /// </summary>
        public String GeneratePrimarykey()
        {
            return _staPppMode2015Dal.GeneratePrimarykey();
        }

        public List<StaPppMode2015Model> SelectAll()
        {
            return _staPppMode2015Dal.SelectAll();
        }
    }
}
