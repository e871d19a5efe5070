/*
 * Forwards inserts, updates and deletes of StaPurFinancialPositionModel records to a
 * StaPurFinancialPositionDal made in the constructor, and returns each boolean result without
 * checks or changes of its own.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class StaPurFinancialPositionBll
    {
        StaPurFinancialPositionDal _staPurFinancialPositionDal = null;

        public StaPurFinancialPositionBll()
        {
            _staPurFinancialPositionDal = new StaPurFinancialPositionDal();
        }

        public bool Insert(StaPurFinancialPositionModel _pStaPurFinancialPositionModel)
        {
            return _staPurFinancialPositionDal.Insert(_pStaPurFinancialPositionModel);
        }

        /// <summary>
        /// The primary key for deletion is the fund code, passed to DeleteOneByPrimary.
        /// </summary>
        public bool DeleteByPrimary(string pPurFundCode)
        {
            return _staPurFinancialPositionDal.DeleteOneByPrimary(pPurFundCode);
        }

        public bool Update(StaPurFinancialPositionModel _pStaPurFinancialPositionModel)
        {
            return _staPurFinancialPositionDal.Update(_pStaPurFinancialPositionModel);
        }
    }
}
