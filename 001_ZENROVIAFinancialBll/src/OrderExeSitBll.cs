/*
 * Passes reads and writes of order-to-execution relation rows to one OrderExeSitDal, adding no
 * logic. ExecutesituationBll creates these rows when it reports by order and updates them when it
 * returns contracts.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class OrderExeSitBll
    {
       
        OrderExeSitDal _orderExeSitDal;

        #region 简单的增删该查

        /// <summary>
        /// Declared above the constructor, but its field is still set first, because the
        /// constructor always runs before any instance method.
        /// </summary>
        public List<OrderExeSitModel> SelectByOrderID(string orderID)
        {
            return _orderExeSitDal.SelectByOrderID(orderID);
        }

        public OrderExeSitBll()
        {
            _orderExeSitDal = new OrderExeSitDal();
        }

        public bool Insert(OrderExeSitModel _pOrderExeSitModel)
        {
            return _orderExeSitDal.Insert(_pOrderExeSitModel);
        }

        /// <summary>
        /// Keyed by the relation's own id, not by the order id or the execution record id.
        /// </summary>
        public bool DeleteByPrimary(string pRelationId)
        {
            return _orderExeSitDal.DeleteOneByPrimary(pRelationId);
        }

        public bool Update(OrderExeSitModel _pOrderExeSitModel)
        {
            return _orderExeSitDal.Update(_pOrderExeSitModel);
        }

        public string GeneratePrimarykey()
        {
            return _orderExeSitDal.GeneratePrimarykey();
        }

        public OrderExeSitModel SelectOneByPrimary(string pRelationId)
        {
            return _orderExeSitDal.SelectOneByPrimary(pRelationId);
        }

        public List<OrderExeSitModel> SelectAll()
        {
            return _orderExeSitDal.SelectAll();
        }

        #endregion


    }
}
