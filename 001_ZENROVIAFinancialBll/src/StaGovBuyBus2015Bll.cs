/*
 * Business-layer wrapper for the 2015 government-purchase business statistics. Insert, Update, key
 * generation and select-all each hand off directly to one StaGovBuyBus2015Dal made in the
 * constructor and return its result unchanged. There is no validation, caching or error handling
 * here.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
namespace ZENROVIA.Financial.Bll
{
    public class StaGovBuyBus2015Bll
    {
        /// <summary>
        /// Created once per Bll instance and used by every method, so instances never share a data
        /// object.
        /// </summary>
        private StaGovBuyBus2015Dal _staGovBuyBus2015Dal;

        public StaGovBuyBus2015Bll()
        {
            _staGovBuyBus2015Dal = new StaGovBuyBus2015Dal();
        }
         /// <summary>
        /// 插入一条新记录
        /// </summary>
        /// <param name="_pStaGovBuyBus2015Model"></param>
        /// <returns></returns>
        public bool Insert(StaGovBuyBus2015Model _pStaGovBuyBus2015Model)
        {
            // Nothing is caught here: exceptions from the data layer propagate, and its bool
            // result is returned as is.
            return _staGovBuyBus2015Dal.Insert(_pStaGovBuyBus2015Model);
        }
        /// <summary>
        /// 根据记录的ID更新一条记录,该ID为StaGovBuyBus2015Model的唯一字段
        /// </summary>
        /// <param name="_pStaGovBuyBus2015Model"></param>
        /// <returns></returns>
        public bool Update(StaGovBuyBus2015Model _pStaGovBuyBus2015Model)
        {
            return _staGovBuyBus2015Dal.Update(_pStaGovBuyBus2015Model);
        }
        /// <summary>
        /// 生成StaGovBuyBus2015Model唯一字段的值
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            return _staGovBuyBus2015Dal.GeneratePrimarykey();
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public List<StaGovBuyBus2015Model> SelectAll()
        {
            // The returned list is whatever the data layer builds. No filtering or sorting happens
            // here.
            return _staGovBuyBus2015Dal.SelectAll();
        }
    }
}
