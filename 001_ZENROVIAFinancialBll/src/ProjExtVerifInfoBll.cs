/*
 * Business layer for project verification records, forwarding each call to one ProjExtVerifInfoDal
 * made in the constructor. Only UpdateStateByVerifUuid does more than pass through: it issues two
 * data-access updates in a fixed order.
 */
using ZENROVIA.Financial.Access;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
    public class ProjExtVerifInfoBll
    {

        #region Variable
        private ProjExtVerifInfoDal _projExtVerifInfoDal;
        #endregion

        #region Constructor
        public ProjExtVerifInfoBll()
        {
            _projExtVerifInfoDal = new ProjExtVerifInfoDal();
        }
        #endregion

        #region Public method
        /// <summary>
        /// Returns the double total that the data-access layer computes for the given purchase plan
        /// id.
        /// </summary>
        public double SelectUsedAmountByPurchasePlanId(string purPlanId)
        {
           return _projExtVerifInfoDal.SelectUsedAmountByPurchasePlanId(purPlanId);
        }

        public void UpdateStateByVerifUuid(string verifUuid)
        {
            // The state is updated before the time for the same uuid. Neither call returns a
            // result, so this method reports no success or failure.
            _projExtVerifInfoDal.UpdateStateByVerifUuid(verifUuid);
            _projExtVerifInfoDal.UpdateTimeByVerifUuid(verifUuid);
        }

        public bool Insert(ProjExtVerifInfoModel _pProjExtVerifInfoModel)
        {
            return _projExtVerifInfoDal.Insert(_pProjExtVerifInfoModel);
        }

        public bool DeleteByPrimary(string pVerifUuid)
        {
            return _projExtVerifInfoDal.DeleteOneByPrimary(pVerifUuid);
        }

        public bool Update(ProjExtVerifInfoModel _pProjExtVerifInfoModel)
        {
            return _projExtVerifInfoDal.Update(_pProjExtVerifInfoModel);
        }

        public string GeneratePrimarykey()
        {
            return _projExtVerifInfoDal.GeneratePrimarykey();
        }

        public ProjExtVerifInfoModel SelectOneByPrimary(string pVerifUuid)
        {
            return _projExtVerifInfoDal.SelectOneByPrimary(pVerifUuid);
        }

        public List<ProjExtVerifInfoModel> SelectAll()
        {
            return _projExtVerifInfoDal.SelectAll();
        }
        #endregion
    }
}
