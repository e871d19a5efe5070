/*
 * Gives the business layer access to the 2015 government procurement list of key livelihood
 * projects. The constructor creates one StaGovImportantItem2015Dal, and each method forwards to it
 * unchanged. Only insert, update, key generation and select-all are offered; there is no delete or
 * lookup by key.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 政府采购重要民生项目指导目录2015
    /// </summary>
    public class StaGovImportantItem2015Bll
    {
        /// <summary>
        /// Set only in the constructor, so every method can use it.
        /// </summary>
        StaGovImportantItem2015Dal _staGovImportantItem2015Dal;

        #region CURD
        public StaGovImportantItem2015Bll()
        {
            _staGovImportantItem2015Dal = new StaGovImportantItem2015Dal();
        }

        //插入数据
        public Boolean Insert(StaGovImportantItem2015Model _pStaGovImportantItem2015Model)
        {
            // Returns the DAL's success flag without validating the model.
            return _staGovImportantItem2015Dal.Insert(_pStaGovImportantItem2015Model);
        }

 

        //更新政府采购重要民生项目2015
        public Boolean Update(StaGovImportantItem2015Model _pStaGovImportantItem2015Model)
        {
            return _staGovImportantItem2015Dal.Update(_pStaGovImportantItem2015Model);
        }

        //生成主键
        public string GeneratePrimarykey()
        {
            return _staGovImportantItem2015Dal.GeneratePrimarykey();
        }

        /// <summary>
        ///查询政府采购重要民生项目2015
        /// </summary>
        /// <returns></returns>
        public List<StaGovImportantItem2015Model> SelectAll()
        {
            // Returns every row the DAL loads, with no filtering here.
            return _staGovImportantItem2015Dal.SelectAll();
        }

        #endregion
    }
}
