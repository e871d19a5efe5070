/*
 * Exposes insert, update, key generation and a full listing of StaGovBuyEnvModel records through a
 * DAL made in the constructor. It has no delete or single-record lookup.
 */
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Bll
{
	public class StaGovBuyEnvBll
    {
        private ZENROVIA.Financial.Access.StaGovBuyEnvDal _staGovBuyEnvDal;
		
		public StaGovBuyEnvBll()
        {
            _staGovBuyEnvDal = new ZENROVIA.Financial.Access.StaGovBuyEnvDal();
		}
        public bool Insert(ZENROVIA.Financial.Model.StaGovBuyEnvModel _pStaGovBuyEnvModel)
        {
            return _staGovBuyEnvDal.Insert(_pStaGovBuyEnvModel);
        }

        public bool Update(ZENROVIA.Financial.Model.StaGovBuyEnvModel _pStaGovBuyEnvModel)
        {
            return _staGovBuyEnvDal.Update(_pStaGovBuyEnvModel);
        }
        public string GeneratePrimarykey()
        {
            return _staGovBuyEnvDal.GeneratePrimarykey();
        }

        public List<StaGovBuyEnvModel> SelectAll()
        {
            return _staGovBuyEnvDal.SelectAll();
        }

    }
}
