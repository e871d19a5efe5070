/*
 * Forwards insert, delete by pay-type code and update of PayTypeModel records to a DAL created in
 * the constructor, and returns the DAL's success flag unchanged.
 */
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
	public class PayTypeBll
    {
        /// <summary>
        /// Created once per Bll instance; no connection handling happens in this class.
        /// </summary>
        private ZENROVIA.Financial.Access.PayTypeDal _payTypeDal;
		
		public PayTypeBll()
        {
            _payTypeDal = new ZENROVIA.Financial.Access.PayTypeDal();
		}
        public bool Insert(ZENROVIA.Financial.Model.PayTypeModel _pPayTypeModel)
        {
            return _payTypeDal.Insert(_pPayTypeModel);
        }

        public bool DeleteByPrimary(string pPayTypeCode)
        {
            return _payTypeDal.DeleteOneByPrimary(pPayTypeCode);
        }

        public bool Update(ZENROVIA.Financial.Model.PayTypeModel _pPayTypeModel)
        {
            return _payTypeDal.Update(_pPayTypeModel);
        }
	}
}
