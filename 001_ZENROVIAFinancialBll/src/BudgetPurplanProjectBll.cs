/*
 * Passes insert, update, key generation and full listing of purchase-plan-to-project link records
 * straight through to a BudgetPurplanProjectDal created by the constructor, and returns its
 * results unchanged. The class adds no checks of its own.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 采购计划与项目关系表
    /// </summary>
    public class BudgetPurplanProjectBll
    {
        /// <summary>
        /// Assigned only in the constructor, and every instance method depends on it.
        /// </summary>
        BudgetPurplanProjectDal _budgetPurplanProjectDal;

        /// <summary>
        /// 引用BudgetPurplanProjectDal类方法
        /// </summary>
        public BudgetPurplanProjectBll()
        {
            _budgetPurplanProjectDal = new BudgetPurplanProjectDal();
        }

        /// <summary>
        /// 数据插入
        /// </summary>
        public bool Insert(BudgetPurplanProjectModel _pBudgetPurplanProjectModel)
        {
            // The result is the data layer's success flag, returned as is.
            return _budgetPurplanProjectDal.Insert(_pBudgetPurplanProjectModel);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public bool Update(BudgetPurplanProjectModel _pBudgetPurplanProjectModel)
        {
            return _budgetPurplanProjectDal.Update(_pBudgetPurplanProjectModel);
        }

        /// <summary>
        /// 按主键生成规则生成主键
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            // The data layer alone decides the key's format and uniqueness.
            return _budgetPurplanProjectDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 查询该类数据
        /// </summary>
        public List<BudgetPurplanProjectModel> SelectAll()
        {
            return _budgetPurplanProjectDal.SelectAll();
        }

    }
}
