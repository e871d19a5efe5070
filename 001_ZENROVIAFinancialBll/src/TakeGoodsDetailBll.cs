/*
 * Business layer for take-goods detail records, forwarding every call to a TakeGoodsDetailDal
 * created in the constructor. Lookups by purchase plan id come in two forms: a typed model list
 * and a raw DataTable. The class also exposes a public string constant that none of its own
 * methods reads.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Data;

namespace ZENROVIA.Financial.Bll
{
    public class TakeGoodsDetailBll
    {
        #region Variable
        private TakeGoodsDetailDal _takeGoodsDetailDal;
        /// <summary>
        /// Public constant whose value is the same text as its name; no method in this class reads
        /// it.
        /// </summary>
        public const string NO_CONFIG_ID = "NO_CONFIG_ID";
        #endregion

        #region Constructor
        public TakeGoodsDetailBll()
        {
            _takeGoodsDetailDal = new TakeGoodsDetailDal();
        }
        #endregion

        #region Public method
        /// <summary>
        /// Typed-model form of the purchase plan lookup. The DataTable form below takes the same id
        /// but calls a different data-access method.
        /// </summary>
        public List<TakeGoodsDetailModel> SelectModelsByPurPlanId(string pPurPlanId)
        {
            return _takeGoodsDetailDal.SelectModelsByPurPlanId(pPurPlanId);
        }

        public System.Data.DataTable SelectByPurchasePlanId(string pPurPlanId)
        {
            return _takeGoodsDetailDal.SelectByPurchasePlanId(pPurPlanId);
        }

        public bool Insert(TakeGoodsDetailModel _pTakeGoodsDetailModel)
        {
            return _takeGoodsDetailDal.Insert(_pTakeGoodsDetailModel);
        }

        public bool DeleteByPrimary(string pTakeGoodsDetailId)
        {
            return _takeGoodsDetailDal.DeleteOneByPrimary(pTakeGoodsDetailId);
        }

        public bool Update(TakeGoodsDetailModel _pTakeGoodsDetailModel)
        {
            return _takeGoodsDetailDal.Update(_pTakeGoodsDetailModel);
        }

        public string GeneratePrimarykey()
        {
            return _takeGoodsDetailDal.GeneratePrimarykey();
        }

        public TakeGoodsDetailModel SelectOneByPrimary(string pTakeGoodsDetailId)
        {
            return _takeGoodsDetailDal.SelectOneByPrimary(pTakeGoodsDetailId);
        }

        public List<TakeGoodsDetailModel> SelectAll()
        {
            return _takeGoodsDetailDal.SelectAll();
        }
        #endregion

       
    }
}
