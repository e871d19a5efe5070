/*
 * Gives create, delete, update, key-generation and lookup operations for
 * ExecutesituationsumBaseoutPaModel records. Each call goes to one ExecutesituationsumBaseoutPaDal
 * made in the constructor, and no method checks inputs or changes results.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class ExecutesituationsumBaseoutPaBll
    {
        /// <summary>
        /// Set once by the constructor and used by every method, so all calls on one instance go
        /// through the same data-access object.
        /// </summary>
        ExecutesituationsumBaseoutPaDal _executesituationsumBaseoutPaDal = null;

        public ExecutesituationsumBaseoutPaBll()
        {
            _executesituationsumBaseoutPaDal = new ExecutesituationsumBaseoutPaDal();
        }

        public bool Insert(ExecutesituationsumBaseoutPaModel _pExecutesituationsumBaseoutPaModel)
        {
            return _executesituationsumBaseoutPaDal.Insert(_pExecutesituationsumBaseoutPaModel);
        }

        /// <summary>
        /// DeleteByPrimary maps to the data layer's DeleteOneByPrimary, and its boolean result is
        /// returned as is.
        /// </summary>
        public bool DeleteByPrimary(string pExecutesitsumBaseoutPartId)
        {
            return _executesituationsumBaseoutPaDal.DeleteOneByPrimary(pExecutesitsumBaseoutPartId);
        }

        public bool Update(ExecutesituationsumBaseoutPaModel _pExecutesituationsumBaseoutPaModel)
        {
            return _executesituationsumBaseoutPaDal.Update(_pExecutesituationsumBaseoutPaModel);
        }

        public String GeneratePrimarykey()
        {
            return _executesituationsumBaseoutPaDal.GeneratePrimarykey();
        }

        public ExecutesituationsumBaseoutPaModel SelectOneByPrimary(string pExecutesitsumBaseoutPartId)
        {
            return _executesituationsumBaseoutPaDal.SelectOneByPrimary(pExecutesitsumBaseoutPartId);
        }


        public List<ExecutesituationsumBaseoutPaModel> SelectAll()
        {
            return _executesituationsumBaseoutPaDal.SelectAll();
        }


    }
}
