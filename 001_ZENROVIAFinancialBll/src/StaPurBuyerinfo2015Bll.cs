using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 2015法审计划中采购人管理业务逻辑
    /// </summary>
    public class StaPurBuyerinfo2015Bll
    {
        /// <summary>
        /// The data-access object is created once in the constructor and used by every method.
        /// </summary>
        private StaPurBuyerinfo2015Dal _staPurBuyerinfo2015Dal;

        public StaPurBuyerinfo2015Bll()
        {
            _staPurBuyerinfo2015Dal = new StaPurBuyerinfo2015Dal();
        }

        /// <summary>
        /// 新增一条2015法审计划中采购人管理对象到数据库
        /// </summary>
        /// <param name="_pStaPurBuyerinfo2015Model">需要新增的2015法审计划中采购人管理对象</param>
        /// <returns>
        /// bool 新增成功返回 true，新增失败返回 false
        /// </returns>
        public bool Insert(StaPurBuyerinfo2015Model _pStaPurBuyerinfo2015Model)
        {
            // Success is whatever the data-access layer reports.
            return _staPurBuyerinfo2015Dal.Insert(_pStaPurBuyerinfo2015Model);
        }

        /// <summary>
        /// 更新2015法审计划中采购人管理到数据库
        /// </summary>
        /// <param name="_pStaPurBuyerinfo2015Model">需要更新的2015法审计划中采购人管理对象</param>
        /// <returns>
        /// bool 更新成功返回 true，更新失败返回 false
        /// </returns>
        public bool Update(StaPurBuyerinfo2015Model _pStaPurBuyerinfo2015Model)
        {
            return _staPurBuyerinfo2015Dal.Update(_pStaPurBuyerinfo2015Model);
        }

        /// <summary>
        /// 生成2015法审计划中采购人主键Id
        /// </summary>
        /// <returns>
        /// 2015法审计划中采购人主键Id
        /// </returns>
        public String GeneratePrimarykey()
        {
            // The key comes from the data-access layer, so it can be set on the model before
            // Insert.
            return _staPurBuyerinfo2015Dal.GeneratePrimarykey();
        }

        /// <summary>
        /// 查询所有2015法审计划中采购人管理记录
        /// </summary>
        /// <returns>
        /// StaPurBuyerinfo2015Model 2015法审计划中采购人管理集合
        /// </returns>
        public List<StaPurBuyerinfo2015Model> SelectAll()
        {
            // Returns every record with no filter. This class has no delete or single-record
            // lookup.
            return _staPurBuyerinfo2015Dal.SelectAll();
        }
    }
}
