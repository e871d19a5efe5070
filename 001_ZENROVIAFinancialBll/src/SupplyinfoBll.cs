/*
 * Serves supplier records by passing each call to one SupplyinfoDal made in the constructor.
 * Records are keyed by supplier code. Besides CRUD, callers can fetch a single supplier by name or
 * a list of suppliers filtered by goods name.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class SupplyinfoBll
    {
       
        SupplyinfoDal _supplyinfoDal;
        public SupplyinfoBll()
        {
            _supplyinfoDal = new SupplyinfoDal();
        }

        #region 简单的增删该查

        public bool Insert(SupplyinfoModel _pSupplyinfoModel)
        {
            return _supplyinfoDal.Insert(_pSupplyinfoModel);
        }

        public bool DeleteByPrimary(string pSupplierCode)
        {
            return _supplyinfoDal.DeleteOneByPrimary(pSupplierCode);
        }

        public bool Update(SupplyinfoModel _pSupplyinfoModel)
        {
            return _supplyinfoDal.Update(_pSupplyinfoModel);
        }

        public string GeneratePrimarykey()
        {
            return _supplyinfoDal.GeneratePrimarykey();
        }

        public SupplyinfoModel SelectOneByPrimary(string pSupplierCode)
        {
            return _supplyinfoDal.SelectOneByPrimary(pSupplierCode);
        }

        public List<SupplyinfoModel> SelectAll()
        {
            return _supplyinfoDal.SelectAll();
        }

        #endregion


        #region  重要业务逻辑代码
        /// <summary>
        /// Returns a single model, so a name is treated as identifying one supplier. What happens
        /// with no match or several matches is up to the DAL.
        /// </summary>
        public SupplyinfoModel SelectByName(string name)
        {
           return _supplyinfoDal.SelectByName(name);
        }
        public List<SupplyinfoModel> SelectByGoodsName(string goodsName)
        {
            return _supplyinfoDal.SelectByGoodsName(goodsName);
        }

       

        #endregion
    }
}
