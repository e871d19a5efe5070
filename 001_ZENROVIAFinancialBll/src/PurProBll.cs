/*
 * Business layer for purchase-project records that forwards inserts, deletes, updates, key
 * generation and queries to a PurProDal held in a field.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Data;

namespace ZENROVIA.Financial.Bll
{
    public class PurProBll
    {
        #region Variable

        private PurProDal _purProDal;

        #endregion

        #region Constructor

        public PurProBll()
        {
            _purProDal = new PurProDal();
        }

        #endregion

        #region Public method
        public bool Insert(PurProModel _pPurProModel)
        {
            return _purProDal.Insert(_pPurProModel);
        }

        public bool DeleteByPrimary(string pPurProId)
        {
            return _purProDal.DeleteOneByPrimary(pPurProId);
        }

        public bool Update(PurProModel _pPurProModel)
        {
            return _purProDal.Update(_pPurProModel);
        }

        public string GeneratePrimarykey()
        {
            return _purProDal.GeneratePrimarykey();
        }

        public PurProModel SelectOneByPrimary(string pPurProId)
        {
            return _purProDal.SelectOneByPrimary(pPurProId);
        }

        public List<PurProModel> SelectAll()
        {
            return _purProDal.SelectAll();
        }

        /// <summary>
        /// Filters on the fields of the passed model and returns a DataTable; the data-access query
        /// decides which fields count.
        /// </summary>
        public DataTable SelectPurProDataByConditon(PurProModel pPurPro)
        {
            // Replaces the shared field with a new PurProDal before querying, so later calls on
            // this object also use the new instance.
            _purProDal = new PurProDal();
            return _purProDal.SelectPurProDataByConditon(pPurPro);
        }

        #endregion
    }
}
