/*
 * Wraps GoodsSupplyRelaDal for goods-supply relation records. The constructor creates one DAL
 * instance, and every method forwards its argument to the matching DAL method and returns the
 * result, with no validation of its own.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp;

namespace ZENROVIA.Financial.Bll
{
    public class GoodsSupplyRelaBll
    {
        private ZENROVIA.Financial.Access.GoodsSupplyRelaDal _goodsSupplyRelaDal;
        public GoodsSupplyRelaBll()
        {
            _goodsSupplyRelaDal = new ZENROVIA.Financial.Access.GoodsSupplyRelaDal();
        }

        public Boolean Insert(ZENROVIA.Financial.Model.GoodsSupplyRelaModel _pGoodsSupplyRelaModel)
        {
            return _goodsSupplyRelaDal.Insert(_pGoodsSupplyRelaModel);
        }

        /// <summary>
        /// Removes a single relation by its relation id through the DAL's DeleteOneByPrimary.
        /// </summary>
        public Boolean DeleteByPrimary(string pRelationId)
        {
            return _goodsSupplyRelaDal.DeleteOneByPrimary(pRelationId);
        }

        public Boolean Update(ZENROVIA.Financial.Model.GoodsSupplyRelaModel _pGoodsSupplyRelaModel)
        {
            return _goodsSupplyRelaDal.Update(_pGoodsSupplyRelaModel);
        }
        /// <summary>
        /// This class never calls it before Insert, so a caller that wants a generated key fills it
        /// in on the model first.
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _goodsSupplyRelaDal.GeneratePrimarykey();
        }

        public ZENROVIA.Financial.Model.GoodsSupplyRelaModel SelectOneByPrimary(string pRelationId)
        {
            return _goodsSupplyRelaDal.SelectOneByPrimary(pRelationId);
        }

        public List<ZENROVIA.Financial.Model.GoodsSupplyRelaModel> SelectAll()
        {
            return _goodsSupplyRelaDal.SelectAll();
        }
    }
}
