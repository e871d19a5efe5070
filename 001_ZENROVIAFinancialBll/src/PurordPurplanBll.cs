/*
 * Handles the relation records between orders and purchase plans. The standard operations use a
 * PurordPurplanDal created in the constructor and stored in a field, while the two lookups by plan
 * and order ids each create a new PurordPurplanDal for that one call. Every method returns the
 * data layer's result unchanged.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 订单计划业务处理类
    /// </summary>
    public class PurordPurplanBll
    {
        /// <summary>
        /// Set in the constructor and used by the standard operations, while the two id-pair
        /// methods above do not read it.
        /// </summary>
        private PurordPurplanDal _purordPurplanDal;
        /// <summary>
        /// 依据采购计划编号和订单编号查询订单计划关系
        /// </summary>
        /// <param name="purchasePlanID"></param>
        /// <param name="purOrdersID"></param>
        /// <returns></returns>
        public PurordPurplanModel SelectByPurchasePlanID(String purchasePlanID, string purOrdersID)
        {
            PurordPurplanDal d = new PurordPurplanDal();
            return d.SelectByPurchasePlanID(purchasePlanID, purOrdersID);
        }

        /// <summary>
        /// Sets the state on the relation identified by the order id and purchase id together,
        /// using its own short-lived data-access object, and the bool comes straight from that
        /// object.
        /// </summary>
        public bool UpdateStateByOrdersIDPurchaseID(string ordersID, string purchaseID, int state)
        {
            PurordPurplanDal d = new PurordPurplanDal();
            return d.UpdateStateByOrdersIDPurchaseID(ordersID, purchaseID, state);
            
        }
        public PurordPurplanBll()
        {
            this._purordPurplanDal = new PurordPurplanDal();
        }

        public Boolean Insert(PurordPurplanModel _pPurordPurplanModel)
        {
            return this._purordPurplanDal.Insert(_pPurordPurplanModel);
        }

        public Boolean DeleteByPrimary(String pRelationId)
        {
            return this._purordPurplanDal.DeleteOneByPrimary(pRelationId);
        }

        public Boolean Update(PurordPurplanModel _pPurordPurplanModel)
        {
            return this._purordPurplanDal.Update(_pPurordPurplanModel);
        }

        public String GeneratePrimarykey()
        {
            return this._purordPurplanDal.GeneratePrimarykey();
        }

        public PurordPurplanModel SelectOneByPrimary(String pRelationId)
        {
            return this._purordPurplanDal.SelectOneByPrimary(pRelationId);
        }

        public List<PurordPurplanModel> SelectAll()
        {
            return this._purordPurplanDal.SelectAll();
        }
    }
}
