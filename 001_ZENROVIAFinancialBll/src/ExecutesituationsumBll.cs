/*
 * Exposes create, read, update, delete and key-generation operations for file-template records by
 * passing every call unchanged to one data-access object created in the constructor; nothing is
 * checked or transformed here.
 */
namespace ZENROVIA.Financial.Bll
{
    using ZENROVIA.Financial.Access;
    using ZENROVIA.Financial.Model;
    using System.Collections.Generic;

    public class ExecutesituationsumBll
    {
        /// <summary>
        /// Created once per instance in the constructor; every method below depends on it being
        /// set.
        /// </summary>
        private ExecutesituationsumDal _executesituationsumDal;

        public ExecutesituationsumBll() 
        {
            this._executesituationsumDal = new ExecutesituationsumDal();
        }

        public bool Insert(ExecutesituationsumModel _pExecutesituationsumModel)
        {
            return this._executesituationsumDal.Insert(_pExecutesituationsumModel);
        }

        /// <summary>
        /// Delete here maps to the data layer's DeleteOneByPrimary rather than a method of the same
        /// name; its bool result is returned directly.
        /// </summary>
        public bool DeleteByPrimary(string pExecutesitsumId)
        {
            return this._executesituationsumDal.DeleteOneByPrimary(pExecutesitsumId);
        }

        public bool Update(ExecutesituationsumModel _pExecutesituationsumModel)
        {
            return this._executesituationsumDal.Update(_pExecutesituationsumModel);
        }

        public string GeneratePrimarykey()
        {
            return this._executesituationsumDal.GeneratePrimarykey();
        }

        /// <summary>
        /// Whatever the data layer returns for the given id, including a missing record, is handed
        /// back without a check.
        /// </summary>
        public ExecutesituationsumModel SelectOneByPrimary(string pExecutesitsumId)
        {
            return this._executesituationsumDal.SelectOneByPrimary(pExecutesitsumId);
        }

        public List<ExecutesituationsumModel> SelectAll()
        {
            return this._executesituationsumDal.SelectAll();
        }
    }
}
