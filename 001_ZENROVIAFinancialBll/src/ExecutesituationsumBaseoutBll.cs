/*
 * Gives the business layer access to project execution situation summary records for basic
 * expenditure. The constructor creates one ExecutesituationsumBaseoutDal, and each method forwards
 * its arguments to it and returns its result unchanged.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class ExecutesituationsumBaseoutBll
    {
        /// <summary>
        /// Set only in the constructor, so every method can use it.
        /// </summary>
        ExecutesituationsumBaseoutDal _executesituationsumBaseoutDal;
        public ExecutesituationsumBaseoutBll()
        {
            _executesituationsumBaseoutDal = new ExecutesituationsumBaseoutDal();
        }
        //插入数据
        public Boolean Insert(ExecutesituationsumBaseoutModel _pExecutesituationsumBaseoutModel)
        {
            return _executesituationsumBaseoutDal.Insert(_pExecutesituationsumBaseoutModel);
        }

        //根据ID删除项目执行情况汇总_基本支出
        public Boolean DeleteByPrimary(String pExecutesitsumBaseoutId)
        {
            // The primary key is a string ID, forwarded without checks.
            return _executesituationsumBaseoutDal.DeleteOneByPrimary(pExecutesitsumBaseoutId);
        }

        //更新项目执行情况汇总_基本支出
        public Boolean Update(ExecutesituationsumBaseoutModel _pExecutesituationsumBaseoutModel)
        {
            return _executesituationsumBaseoutDal.Update(_pExecutesituationsumBaseoutModel);
        }

        //生成主键
        public string GeneratePrimarykey()
        {
            // The key comes entirely from the DAL; this class adds nothing to it.
            return _executesituationsumBaseoutDal.GeneratePrimarykey();
        }

        /// <summary>
        /// Whatever the DAL returns for an unknown key reaches the caller as is.
        /// </summary>
        public ExecutesituationsumBaseoutModel SelectOneByPrimary(String pExecutesitsumBaseoutId)
        {
            return _executesituationsumBaseoutDal.SelectOneByPrimary(pExecutesitsumBaseoutId);
        }
        /// <summary>
        ///查询项目执行情况汇总_基本支出
        /// </summary>
        /// <returns></returns>
        public List<ExecutesituationsumBaseoutModel> SelectAll()
        {
            return _executesituationsumBaseoutDal.SelectAll();
        }
    }
}
