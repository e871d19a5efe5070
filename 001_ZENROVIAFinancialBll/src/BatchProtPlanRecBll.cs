/*
 * Business layer for the centralised purchase plan filing table, forwarding calls to
 * BatchProtPlanRecDal. Besides insert, delete, update, key generation and primary-key lookups, it
 * offers a lookup by purchase plan id, a condition search with an optional date range, and yearly
 * purchase amount queries. The filed-quantity total per purchase item is the only method that
 * changes a DAL result: a NaN from the DAL becomes 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 集采计划备案表
    /// </summary>
    public class BatchProtPlanRecBll
    {
        /// <summary>
        /// Single DAL instance created in the constructor; every method below calls through it.
        /// </summary>
        private BatchProtPlanRecDal _batchProtPlanRecDal;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BatchProtPlanRecBll()
        {
            _batchProtPlanRecDal = new BatchProtPlanRecDal();
        }

        #region 数据库基本操作(增、删、改，通过主键查)



        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="_pBatchProtPlanRecModel"></param>
        /// <returns>插入是否成功</returns>
        public bool Insert(BatchProtPlanRecModel _pBatchProtPlanRecModel)
        {
            return _batchProtPlanRecDal.Insert(_pBatchProtPlanRecModel);
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="pUuid"></param>
        /// <returns>删除是否成功</returns>
        public bool DeleteByPrimary(string pUuid)
        {
            return _batchProtPlanRecDal.DeleteOneByPrimary(pUuid);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="_pBatchProtPlanRecModel"></param>
        /// <returns></returns>
        public bool Update(BatchProtPlanRecModel _pBatchProtPlanRecModel)
        {
            return _batchProtPlanRecDal.Update(_pBatchProtPlanRecModel);
        }

        public string GeneratePrimarykey()
        {
            return _batchProtPlanRecDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="pUuid"></param>
        /// <returns></returns>
        public BatchProtPlanRecModel SelectOneByPrimary(string pUuid)
        {
            return _batchProtPlanRecDal.SelectOneByPrimary(pUuid);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<BatchProtPlanRecModel> SelectAll()
        {
            return _batchProtPlanRecDal.SelectAll();
        }

        /// <summary>
        /// 根据采购计划ID查询一条
        /// </summary>
        /// <param name="purPlanId"></param>
        /// <returns></returns>
        public BatchProtPlanRecModel SelectOneByPurchasePlanId(string purPlanId)
        {

            // Returns the one filing record tied to the given purchase plan id, as the DAL
            // resolves it.
            return _batchProtPlanRecDal.SelectOneByPurchasePlanId(purPlanId);
        }

        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllByCondation(string purPlanCode, string purPlanName, string purItemName, string purPlanYear, DateTime? ds, DateTime? de)
        {
            // The filters go to the DAL unchanged; the two nullable dates ds and de let the caller
            // leave either end of the date range open by passing null.
            return _batchProtPlanRecDal.SelectAllByCondation(purPlanCode, purPlanName, purItemName, purPlanYear, ds, de);
        }

        #endregion

        #region 其它自定义操作

        /// <summary>
        /// 查询给当前年份根据物料code查询所有备案数量
        /// </summary>
        /// <param name="pPurItemVersion"></param>
        /// <returns></returns>
        public double SelectAllTreatyGoodsNumByPurItem(string pYear, string pPurItemCode, string pPurItemVersion)
        {
            // Defaults to 0; it is replaced only when the DAL call returns without throwing.
            double i = 0;
            try
            {
                i = _batchProtPlanRecDal.SelectPurchaseAmountPurItem(pYear, pPurItemCode, pPurItemVersion);
            }
            catch (Exception exception)
            {
                // Any DAL exception propagates to the caller, so no default value is returned on
                // failure.
                throw exception;
            }
            // A NaN total from the DAL, such as from an undefined division, is reported as 0. Any
            // real number, including 0, passes through unchanged.
            return double.IsNaN(i) ? 0 : i;
        }


        /// <summary>
        /// Returns the DAL's purchase amount table for the given year without changing it.
        /// </summary>
        public DataTable SelectPurchaseAmount(string pYear)
        {
            return _batchProtPlanRecDal.SelectPurchaseAmount(pYear);
        }


        #endregion


    }
}
