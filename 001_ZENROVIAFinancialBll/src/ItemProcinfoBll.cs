/*
 * Gives the business layer access to item procurement information records. The constructor creates
 * one ItemProcinfoDal, and every method forwards its arguments to it and returns its result
 * unchanged. Besides primary-key CRUD, it offers amount queries by year, item code and version, or
 * by year alone. It also offers lookups by contract code and purchase plan, a used-budget query
 * and an update of a value keyed by org code. No method adds checks or conversions of its own.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class ItemProcinfoBll
    {
        /// <summary>
        /// Set only in the constructor; the query methods above the constructor depend on it like
        /// the CRUD methods do.
        /// </summary>
        ItemProcinfoDal _itemProcinfoDal;

        public double SelectCentrallizedPurchaseAmount(string pYear,string pPurItemCode,string pPurItemVersion)
        {
            // Year, item code and version are passed as strings without parsing; the amount comes
            // back as a double computed by the DAL.
            return _itemProcinfoDal.SelectCentrallizedPurchaseAmount(pYear, pPurItemCode, pPurItemVersion);
        }
        /// <summary>
        /// 根据合同编号获取预算表中品目信息
        /// 2015-09-16
        /// </summary>
        /// <param name="contractCode"></param>
        /// <returns></returns>
        public System.Data.DataTable GetItemInfoModalByContractCode(string contractCode)
        {
            // Returns a raw DataTable, so the caller depends on the column names chosen by the DAL
            // query.
            return _itemProcinfoDal.GetItemInfoModalByContractCode(contractCode);
        }
        /// <summary>
        /// 已经使用的预算金额
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="executeSituationId"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectUsedBudget(string planId, string executeSituationId)
        {
            // Both IDs are forwarded as is; which rows count as used budget is decided by the DAL.
            return _itemProcinfoDal.SelectUsedBudget(planId, executeSituationId);
        }
        /// <summary>
        /// 根据采购计划ID查询list
        /// 2015-7-2
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public List<ItemProcinfoModel> SelectByPurchasePlanId(string planId)
        {
            // Unlike the DataTable queries, this returns typed models.
            return _itemProcinfoDal.SelectByPurchasePlanId(planId);
        }

        /// <summary>
        /// 修改品目序号
        /// 2015-08-19
        /// </summary>
        /// <param name="prop">Number</param>
        /// <param name="orgCode">Id</param>
        /// <returns></returns>
        public bool UpdatePropByOrgCode(string prop, string orgCode)
        {
            // The DAL receives prop first and orgCode second; swapping the two strings still
            // compiles but targets a different record.
            return _itemProcinfoDal.UpdatePropByOrgCode(prop, orgCode);
        }
        /// <summary>
        /// 取预算集中采购品目金额
        /// </summary>
        /// <param name="pYear"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectCentrallizedBatchPurchaseAmount(string pYear)
        {

            // Only the year filters this query, whereas the single-item amount above also needs an
            // item code and version.
            return _itemProcinfoDal.SelectCentrallizedBatchPurchaseAmount(pYear);
        }

        #region CURD
        public ItemProcinfoBll()
        {
            _itemProcinfoDal = new ItemProcinfoDal();
        }

        //插入数据
        public Boolean Insert(ItemProcinfoModel _pItemProcinfoModel)
        {
            return _itemProcinfoDal.Insert(_pItemProcinfoModel);
        }

        //根据ID删除预算执行通知书,执行人信息表
        public Boolean DeleteByPrimary(String pExecuteCode)
        {
            // The primary key is named pExecuteCode and is forwarded without checks.
            return _itemProcinfoDal.DeleteOneByPrimary(pExecuteCode);
        }

        //更新预算执行通知书,执行人信息表
        public Boolean Update(ItemProcinfoModel _pItemProcinfoModel)
        {
            return _itemProcinfoDal.Update(_pItemProcinfoModel);
        }

        //生成主键
        public string GeneratePrimarykey()
        {
            return _itemProcinfoDal.GeneratePrimarykey();
        }

        public ItemProcinfoModel SelectOneByPrimary(String pExecuteCode)
        {
            return _itemProcinfoDal.SelectOneByPrimary(pExecuteCode);
        }
        /// <summary>
        ///查询预算执行通知书,执行人信息表
        /// </summary>
        /// <returns></returns>
        public List<ItemProcinfoModel> SelectAll()
        {
            return _itemProcinfoDal.SelectAll();
        } 
        #endregion
    }
}
