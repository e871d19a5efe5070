/*
 * Forwards create, read, update and delete requests for these records to
 * ExecutesituationsumItemoutDal, held in a field built once by the constructor. No method adds
 * validation or transforms data. Results come straight from the data-access layer, and because
 * nothing here catches exceptions, any exception it throws reaches the caller.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 执行情况统计与分授权采购统计导出关联数据操作类
    /// </summary>
    public class ExecutesituationsumItemoutBll
    {
        #region member variable
        private ExecutesituationsumItemoutDal _executesituationsumItemoutDal;
        #endregion

        #region constructor
        public ExecutesituationsumItemoutBll()
        {
            _executesituationsumItemoutDal = new ExecutesituationsumItemoutDal();
        }
        #endregion

        #region public method
        public bool Insert(ExecutesituationsumItemoutModel _pExecutesituationsumItemoutModel)
        {
            return _executesituationsumItemoutDal.Insert(_pExecutesituationsumItemoutModel);
        }
        /// <summary>
        /// Maps to the data-access method named DeleteOneByPrimary and passes back its boolean
        /// unchanged.
        /// </summary>
        public bool DeleteByPrimary(string pExecutesitsumItemoutId)
        {
            return _executesituationsumItemoutDal.DeleteOneByPrimary(pExecutesitsumItemoutId);
        }
        public bool Update(ExecutesituationsumItemoutModel _pExecutesituationsumItemoutModel)
        {
            return _executesituationsumItemoutDal.Update(_pExecutesituationsumItemoutModel);
        }
        /// <summary>
        /// Returns the key string produced by the data-access layer; nothing here assigns it to a
        /// model.
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _executesituationsumItemoutDal.GeneratePrimarykey();
        }
        /// <summary>
        /// Returns whatever the data-access lookup yields for the id, including its result when no
        /// row matches.
        /// </summary>
        public ExecutesituationsumItemoutModel SelectOneByPrimary(string pExecutesitsumItemoutId)
        {
            return _executesituationsumItemoutDal.SelectOneByPrimary(pExecutesitsumItemoutId);
        }
        public List<ExecutesituationsumItemoutModel> SelectAll()
        {
            return _executesituationsumItemoutDal.SelectAll();
        }
        #endregion
    }
}
