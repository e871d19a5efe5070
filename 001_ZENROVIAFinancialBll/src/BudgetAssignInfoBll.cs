/*
 * Budget assignment records are read and written by passing each call, unchanged, to one
 * BudgetAssignInfoDal built in the constructor. No method adds checks, so each true/false, model,
 * list or table returned is exactly what that data-access object gives back, and nothing else is
 * shared between calls.
 */
using System;
using System.Collections.Generic;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
   public class BudgetAssignInfoBll
    {
       /// <summary>
       /// Created once per instance and reused by every method, so all calls on one instance go
       /// through the same data-access object.
       /// </summary>
       private BudgetAssignInfoDal _budgetAssignInfoDal; 
        
        public BudgetAssignInfoBll() 
        { 
            this._budgetAssignInfoDal= new BudgetAssignInfoDal(); 
        } 
        
        public Boolean Insert(BudgetAssignInfoModel _pBudgetAssignInfoModel) 
        { 
            return this._budgetAssignInfoDal.Insert(_pBudgetAssignInfoModel); 
        } 

        public Boolean DeleteByPrimary(String pBudgetInfoId) 
        { 
            return this._budgetAssignInfoDal.DeleteOneByPrimary(pBudgetInfoId); 
        } 
        
        public Boolean Update(BudgetAssignInfoModel _pBudgetAssignInfoModel) 
        { 
            return this._budgetAssignInfoDal.Update(_pBudgetAssignInfoModel); 
        } 
        
        public String GeneratePrimarykey() 
        { 
            return this._budgetAssignInfoDal.GeneratePrimarykey(); 
        } 
        
        public BudgetAssignInfoModel SelectOneByPrimary(String pBudgetInfoId) 
        { 
            return this._budgetAssignInfoDal.SelectOneByPrimary(pBudgetInfoId); 
        } 

        public List<BudgetAssignInfoModel> SelectAll() 
        { 
            return this._budgetAssignInfoDal.SelectAll(); 
        }

        /// <summary>
        /// Unlike SelectAll, this returns an untyped DataTable filtered by budget code rather than
        /// a list of model objects.
        /// </summary>
        public System.Data.DataTable SelectByBudgetCode(String budgetCode)
        {
            return this._budgetAssignInfoDal.SelectByBudgetCode(budgetCode);
        }
    }
}
