/*
 * Thin business-layer facade over BudgetImportAdjustDal. Each public method forwards its arguments
 * to the data-access object built in the constructor and returns that object's result unchanged,
 * with no validation or extra logic in between.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
	///<summary>
	///导入政府采购预算调整（与导入政府采购预算控制数文件同格式）对象操作类
	///</summary>
	public  class BudgetImportAdjustBll
	{
		    /// <summary>
		    /// Created once per instance and reused by every method, so one BudgetImportAdjustBll
		    /// shares a single data-access object across all its calls.
		    /// </summary>
		    BudgetImportAdjustDal _budgetImportAdjustDal;

            public BudgetImportAdjustBll()
		    {
			    _budgetImportAdjustDal=new BudgetImportAdjustDal();
		    }

		/// <summary>
	 	/// 新增一个对象
	 	/// </summary>
        public bool Insert(BudgetImportAdjustModel _pBudgetImportAdjustModel)
        {
            return _budgetImportAdjustDal.Insert(_pBudgetImportAdjustModel);
        }

       /// <summary>
	 	/// 更据主键删除一个对象
	 	/// </summary>
        public bool DeleteByPrimary(string pBudgetImportAdjustId)
        {
            return _budgetImportAdjustDal.DeleteOneByPrimary(pBudgetImportAdjustId);
        }

        /// <summary>
	 	/// 更据主键修改一个对象
	 	/// </summary>
        public bool Update(BudgetImportAdjustModel _pBudgetImportAdjustModel)
        {
            return _budgetImportAdjustDal.Update(_pBudgetImportAdjustModel);
        }
        
        /// <summary>
	 	/// 据获取最大的主键
	 	/// </summary>
	 	public string GeneratePrimarykey()
    	{
        	// Only forwards the call, so whether the returned key stays unique when two callers
        	// ask at the same time depends entirely on BudgetImportAdjustDal.
        	return _budgetImportAdjustDal.GeneratePrimarykey();
    	}

        /// <summary>
	 	/// 根据主键获得一个对象
	 	/// </summary>
        public BudgetImportAdjustModel SelectOneByPrimary(string pBudgetImportAdjustId)
        {
            return _budgetImportAdjustDal.SelectOneByPrimary(pBudgetImportAdjustId);
        }

       /// <summary>
	 	///获取所有的对象列表
	 	/// </summary>
        public List<BudgetImportAdjustModel> SelectAll()
        {
            return _budgetImportAdjustDal.SelectAll();
        }
	}
}
