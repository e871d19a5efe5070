/*
 * Passes insert, delete, update, key generation, single lookup and full listing of
 * SpareDeptAmount2015Model records straight to a DAL created once per Bll instance. No connection
 * or transaction is handled here.
 */
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Bll
{
	public class SpareDeptAmount2015Bll
    {
        private ZENROVIA.Financial.Access.SpareDeptAmount2015Dal _spareDeptAmount2015Dal;
		
		public SpareDeptAmount2015Bll()
        {
            _spareDeptAmount2015Dal = new ZENROVIA.Financial.Access.SpareDeptAmount2015Dal();
		}
        public bool Insert(ZENROVIA.Financial.Model.SpareDeptAmount2015Model _pSpareDeptAmount2015Model)
        {
            return _spareDeptAmount2015Dal.Insert(_pSpareDeptAmount2015Model);
        }

        public bool DeleteByPrimary(string pId)
        {
            return _spareDeptAmount2015Dal.DeleteOneByPrimary(pId);
        }

        public bool Update(ZENROVIA.Financial.Model.SpareDeptAmount2015Model _pSpareDeptAmount2015Model)
        {
            return _spareDeptAmount2015Dal.Update(_pSpareDeptAmount2015Model);
        }
        /// <summary>
        /// The key comes from the DAL and is not placed on any model by this class.
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _spareDeptAmount2015Dal.GeneratePrimarykey();
        }

        public List<SpareDeptAmount2015Model> SelectAll()
        {
            return _spareDeptAmount2015Dal.SelectAll();
        }

        public SpareDeptAmount2015Model SelectOneByPrimary(string pId)
        {
            return _spareDeptAmount2015Dal.SelectOneByPrimary(pId);
        }
    }
}
