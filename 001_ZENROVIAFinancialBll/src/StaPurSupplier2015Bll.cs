/*
 * Passes insert, update, key generation and a full listing for STA_PUR_SUPPLIER_2015 to a single
 * DAL created in the constructor; it offers no delete or single-row lookup.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// STA_PUR_SUPPLIER_2015业务逻辑层
    /// </summary>
    public class StaPurSupplier2015Bll
    {
        /// <summary>
        /// Set once in the constructor; every method depends on it being non-null.
        /// </summary>
        private StaPurSupplier2015Dal _staPurSupplier2015Dal;

        /// <summary>
        /// 构造函数
        /// </summary>
        public StaPurSupplier2015Bll()
        {
            _staPurSupplier2015Dal = new StaPurSupplier2015Dal();
        }
        
        /// <summary>
        /// 插入一行记录
        /// </summary>
        /// <param name="_pStaPurSupplier2015Model"></param>
        /// <returns>true:插入成功 ，false:插入失败</returns>
        public  bool  Insert(StaPurSupplier2015Model _pStaPurSupplier2015Model)
        {
            return  _staPurSupplier2015Dal.Insert(_pStaPurSupplier2015Model );
        }
        
        /// <summary>
        /// 更新一行记录
        /// </summary>
        /// <param name="_pStaPurSupplier2015Model"></param>
        /// <returns>true:更新成功，false:更新失败</returns>
        public bool Update(StaPurSupplier2015Model _pStaPurSupplier2015Model)
        {
            // Passes the model as it is; the DAL, not this layer, determines which row the model
            // changes.
            return _staPurSupplier2015Dal.Update(_pStaPurSupplier2015Model);
        }

        /// <summary>
        /// 生成主键的Guid 
        /// </summary>
        /// <returns>主键的Guid</returns>
        public string GeneratePrimarykey()
        {
            return _staPurSupplier2015Dal.GeneratePrimarykey();
        }

        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns>allList:查询的数据集</returns>
        public List<StaPurSupplier2015Model> SelectAll()
        {
            // The full table is returned unfiltered; any narrowing is left to callers.
            return _staPurSupplier2015Dal.SelectAll();
        }

    }
}
