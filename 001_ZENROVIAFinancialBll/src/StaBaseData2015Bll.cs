/*
 * Business-layer wrapper for the 2015 base statistics data. Insert, Update, key generation and
 * select-all each forward straight to one StaBaseData2015Dal made in the constructor and return
 * its result unchanged. There is no validation or error handling here.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
    public class StaBaseData2015Bll
    {
        /// <summary>
        /// Assigned once in the constructor and shared by every method of this instance.
        /// </summary>
        private StaBaseData2015Dal _staBaseData2015Dal;

        public StaBaseData2015Bll()
        {
            _staBaseData2015Dal = new StaBaseData2015Dal();
        }
        /// <summary>
        /// 插入一条新记录
        /// </summary>
        /// <param name="_pStaBaseData2015Model"></param>
        /// <returns></returns>
        public bool Insert(StaBaseData2015Model _pStaBaseData2015Model)
        {
            // A false result or an exception from the data layer reaches the caller unchanged.
            return _staBaseData2015Dal.Insert(_pStaBaseData2015Model);
        }
        /// <summary>
        /// 根据记录的ID更新一条记录,该ID为StaBaseData2015Model的唯一字段
        /// </summary>
        /// <param name="_pStaBaseData2015Model"></param>
        /// <returns></returns>
        public bool Update(StaBaseData2015Model _pStaBaseData2015Model)
        {
            return _staBaseData2015Dal.Update(_pStaBaseData2015Model);
        }
        /// <summary>
        /// 生成StaBaseData2015Model唯一字段的值
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            // The key value comes entirely from the data layer. This method only forwards the
            // call.
            return _staBaseData2015Dal.GeneratePrimarykey();
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public List<StaBaseData2015Model> SelectAll()
        {
            return _staBaseData2015Dal.SelectAll();
        }
    }
}
