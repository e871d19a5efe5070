/*
 * Passes inserts, updates, key generation and full reads of BudgetPurplanTemporaryModel straight
 * to one BudgetPurplanTemporaryDal and adds no logic of its own, so results and exceptions come
 * back exactly as the data-access object gives them.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class BudgetPurplanTemporaryBll
    {
        /// <summary>
        /// Created once in the constructor and reused by every call on this instance.
        /// </summary>
        private BudgetPurplanTemporaryDal _budgetPurplanTemporaryDal;

        public BudgetPurplanTemporaryBll()
        {
            _budgetPurplanTemporaryDal = new BudgetPurplanTemporaryDal();
        }

        public bool Insert(BudgetPurplanTemporaryModel _pBudgetPurplanTemporaryModel)
        {
            return _budgetPurplanTemporaryDal.Insert(_pBudgetPurplanTemporaryModel);
        }

        public bool Update(BudgetPurplanTemporaryModel _pBudgetPurplanTemporaryModel)
        {
            return _budgetPurplanTemporaryDal.Update(_pBudgetPurplanTemporaryModel);
        }

        public string GeneratePrimarykey()
        {
            // Key generation belongs to the data-access layer; this class only forwards the string
            // it returns.
            return _budgetPurplanTemporaryDal.GeneratePrimarykey();
        }

        public List<BudgetPurplanTemporaryModel> SelectAll()
        {
            return _budgetPurplanTemporaryDal.SelectAll();
        }
    }
}
