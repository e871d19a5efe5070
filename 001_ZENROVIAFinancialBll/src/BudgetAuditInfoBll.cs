/*
 * Budget audit records pass through this class to a single BudgetAuditInfoDal made in the
 * constructor. Every method forwards its arguments unchanged and returns that object's result as
 * is, with no checks or state of its own.
 */
using System;
using System.Collections.Generic;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
namespace ZENROVIA.Financial.Bll
{
   public class BudgetAuditInfoBll
    {
       /// <summary>
       /// Shared by all methods of an instance and set only in the constructor.
       /// </summary>
       private BudgetAuditInfoDal _budgetAuditInfoDal; 
        
        public BudgetAuditInfoBll() 
        { 
            this._budgetAuditInfoDal= new BudgetAuditInfoDal(); 
        } 
        
        public Boolean Insert(BudgetAuditInfoModel _pBudgetAuditInfoModel) 
        { 
            return this._budgetAuditInfoDal.Insert(_pBudgetAuditInfoModel); 
        } 

        public Boolean DeleteByPrimary(String pAuditInfoId) 
        { 
            return this._budgetAuditInfoDal.DeleteOneByPrimary(pAuditInfoId); 
        } 
        
        public Boolean Update(BudgetAuditInfoModel _pBudgetAuditInfoModel) 
        { 
            return this._budgetAuditInfoDal.Update(_pBudgetAuditInfoModel); 
        } 
        
        public String GeneratePrimarykey() 
        { 
            return this._budgetAuditInfoDal.GeneratePrimarykey(); 
        } 
        
        public BudgetAuditInfoModel SelectOneByPrimary(String pAuditInfoId) 
        { 
            return this._budgetAuditInfoDal.SelectOneByPrimary(pAuditInfoId); 
        } 

        public List<BudgetAuditInfoModel> SelectAll() 
        { 
            return this._budgetAuditInfoDal.SelectAll(); 
        } 

        /// <summary>
        /// Forwards the assignment record id to the data layer's send-back lookup and returns its
        /// single model unchanged, so how a miss is reported is decided there.
        /// </summary>
        public BudgetAuditInfoModel SelectSendBackByAssignRecId(String assignRecId)
        {
            return this._budgetAuditInfoDal.SelectSendBackByAssignRecId(assignRecId);
        }
    }
}
