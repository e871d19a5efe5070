/*
 * Business layer for local purchase records: insert, delete by local id, update, key generation,
 * primary-key lookup and select-all, each forwarded to LocalPurchaseDal. None of the methods adds
 * rules or changes data on the way through.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class LocalPurchaseBll
    {
        /// <summary>
        /// Single DAL instance created in the constructor and used by every method.
        /// </summary>
        private LocalPurchaseDal _localPurchaseDal;

        /// <summary>
        /// 构造函数
        /// </summary>
        public LocalPurchaseBll()
        {
            _localPurchaseDal = new LocalPurchaseDal();
        }

        #region 数据库基本操作(增、删、改，通过主键查)



        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="_pLocalPurchaseModel"></param>
        /// <returns>插入是否成功</returns>
        public bool Insert(LocalPurchaseModel _pLocalPurchaseModel)
        {
            return _localPurchaseDal.Insert(_pLocalPurchaseModel);
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="pLocalId"></param>
        /// <returns>删除是否成功</returns>
        public bool DeleteByPrimary(string pLocalId)
        {
            return _localPurchaseDal.DeleteOneByPrimary(pLocalId);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="_pLocalPurchaseModel"></param>
        /// <returns></returns>
        public bool Update(LocalPurchaseModel _pLocalPurchaseModel)
        {
            return _localPurchaseDal.Update(_pLocalPurchaseModel);
        }

        public string GeneratePrimarykey()
        {
            // Keys come from the DAL, so a record built for Insert should take its local id from
            // here.
            return _localPurchaseDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="pLocalId"></param>
        /// <returns></returns>
        public LocalPurchaseModel SelectOneByPrimary(string pLocalId)
        {
            return _localPurchaseDal.SelectOneByPrimary(pLocalId);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<LocalPurchaseModel> SelectAll()
        {
            return _localPurchaseDal.SelectAll();
        }

        #endregion

        #region 其它自定义操作


        #endregion


    }
}
