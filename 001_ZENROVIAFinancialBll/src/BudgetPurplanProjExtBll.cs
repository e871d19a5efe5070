/*
 * Business layer for budget-to-purchase-plan project detail rows, forwarding each call to
 * BudgetPurplanProjExtDal. Besides insert, delete, update, key generation and primary-key lookups,
 * it offers three read paths: by budget code, returning models, and by purchase plan id or
 * verification uuid, returning DataTables. No method changes the DAL's results.
 */
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class BudgetPurplanProjExtBll
    {
        /// <summary>
        /// Set in the constructor; the query methods declared above the constructor depend on it
        /// too.
        /// </summary>
        private BudgetPurplanProjExtDal _budgetPurplanProjExtDal;

        /// <summary>
        /// 根据指标编码查询所有明细
        /// </summary>
        /// <param name="budgetCode"></param>
        /// <returns></returns>
        public List<BudgetPurplanProjExtModel> SelectByBudgetCode(string budgetCode)
        {
            // Returns the DAL's model list for every detail row carrying the given budget code.
            return _budgetPurplanProjExtDal.SelectByBudgetCode(budgetCode);
        }
        /// <summary>
        /// 根据计划ID查询所有明细
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllProjByPurchasePlanId(string pPurchasePlanId)
        {
            // Returns the raw rows of all detail entries for one purchase plan, ready for table
            // binding.
            return _budgetPurplanProjExtDal.SelectAllProjByPurchasePlanId(pPurchasePlanId);
        }

        /// <summary>
        /// 根据审核单uuid对应的所有指标编码和金额
        /// </summary>
        /// <param name="verifUuid"></param>
        /// <returns></returns>
        public DataTable SelectAllProjByVerifUuid(string verifUuid)
        {
            // Returns the budget codes and amounts linked to the given verification record uuid,
            // as a DataTable.
            return _budgetPurplanProjExtDal.SelectAllProjByVerifUuid(verifUuid);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public BudgetPurplanProjExtBll()
        {
            _budgetPurplanProjExtDal = new BudgetPurplanProjExtDal();
        }

        #region 数据库基本操作(增、删、改，通过主键查)



        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="_pBudgetPurplanProjExtModel"></param>
        /// <returns>插入是否成功</returns>
        public bool Insert(BudgetPurplanProjExtModel _pBudgetPurplanProjExtModel)
        {
            return _budgetPurplanProjExtDal.Insert(_pBudgetPurplanProjExtModel);
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="pRelationCode"></param>
        /// <returns>删除是否成功</returns>
        public bool DeleteByPrimary(string pRelationCode)
        {
            // Rows are keyed by relation code, so this removes a single link row rather than a
            // whole plan or budget.
            return _budgetPurplanProjExtDal.DeleteOneByPrimary(pRelationCode);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="_pBudgetPurplanProjExtModel"></param>
        /// <returns></returns>
        public bool Update(BudgetPurplanProjExtModel _pBudgetPurplanProjExtModel)
        {
            return _budgetPurplanProjExtDal.Update(_pBudgetPurplanProjExtModel);
        }

        public string GeneratePrimarykey()
        {
            // The key comes from the DAL, so callers should take it here before Insert rather than
            // making their own.
            return _budgetPurplanProjExtDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="pRelationCode"></param>
        /// <returns></returns>
        public BudgetPurplanProjExtModel SelectOneByPrimary(string pRelationCode)
        {
            return _budgetPurplanProjExtDal.SelectOneByPrimary(pRelationCode);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<BudgetPurplanProjExtModel> SelectAll()
        {
            return _budgetPurplanProjExtDal.SelectAll();
        }

        #endregion

        #region 其它自定义操作


        #endregion


    }
}
