/*
 * Gives the business layer access to the 2015 government purchase of services list. The
 * constructor creates one StaGovServiceItem2015Dal, and each method forwards to it unchanged. Only
 * insert, update, key generation and select-all are offered.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class StaGovServiceItem2015Bll
    {
        /// <summary>
        /// Set only in the constructor, so every method can use it.
        /// </summary>
        StaGovServiceItem2015Dal _staGovServiceItem2015Dal;

        #region CURD
        public StaGovServiceItem2015Bll()
        {
            _staGovServiceItem2015Dal = new StaGovServiceItem2015Dal();
        }

        //插入数据
        public Boolean Insert(StaGovServiceItem2015Model _pStaGovServiceItem2015Model)
        {
            // Returns the DAL's success flag without validating the model.
            return _staGovServiceItem2015Dal.Insert(_pStaGovServiceItem2015Model);
        }

 

        //更新 政府购买服务目录_2015
        public Boolean Update(StaGovServiceItem2015Model _pStaGovServiceItem2015Model)
        {
            return _staGovServiceItem2015Dal.Update(_pStaGovServiceItem2015Model);
        }

        //生成主键
        public string GeneratePrimarykey()
        {
            return _staGovServiceItem2015Dal.GeneratePrimarykey();
        }

        /// <summary>
        ///查询政府购买服务目录_2015
        /// </summary>
        /// <returns></returns>
        public List<StaGovServiceItem2015Model> SelectAll()
        {
            // Returns every row the DAL loads, with no filtering here.
            return _staGovServiceItem2015Dal.SelectAll();
        }

        #endregion
    }
}
