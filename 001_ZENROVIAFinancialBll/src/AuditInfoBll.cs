/*
 * Gives the business layer access to audit information records. One AuditInfoDal is created in the
 * constructor, and every method forwards its arguments to it and returns its result unchanged.
 * Lookup and delete by purchase plan ID sit alongside the primary-key CRUD.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
   public class AuditInfoBll
    {
       /// <summary>
       /// Set in the constructor; the purchase-plan methods above the constructor depend on it like
       /// all the others.
       /// </summary>
       AuditInfoDal _auditInfoDal;

       public AuditInfoModel SelectAuditInfoModelByPurPlanId(String pPurchasePlanId)
       {
           return _auditInfoDal.SelectAuditInfoModelByPurPlanId(pPurchasePlanId);
       }
       /// <summary>
       /// Returns nothing, so callers get no count or success flag for the delete by purchase plan.
       /// </summary>
       public void DeleteByByPurPlanId(String pPurchasePlanId)
       {
            _auditInfoDal.DeleteByByPurPlanId(pPurchasePlanId);
       }

       #region CURD
       public AuditInfoBll()
       {
           _auditInfoDal = new AuditInfoDal();
       }

       //插入数据
       public Boolean Insert(AuditInfoModel _pAuditInfoModel)
       {
           return _auditInfoDal.Insert(_pAuditInfoModel);
       }

        //根据ID删除审核信息
       public Boolean DeleteByPrimary(String pAuditInfoId)
       {
           // Deletes one audit record by its own ID, unlike the method above, which works by
           // purchase plan ID.
           return _auditInfoDal.DeleteOneByPrimary(pAuditInfoId);
       }

       //更新审核信息
       public Boolean Update(AuditInfoModel _pAuditInfoModel)
       { 
           return _auditInfoDal.Update(_pAuditInfoModel);
       }

       //生成主键
       public string GeneratePrimarykey()
       {
           return _auditInfoDal.GeneratePrimarykey();
       }

       public AuditInfoModel SelectOneByPrimary(String pAuditInfoId)
       {
           return _auditInfoDal.SelectOneByPrimary(pAuditInfoId);
       }
        /// <summary>
        ///查询审核信息
        /// </summary>
        /// <returns></returns>
       public List<AuditInfoModel> SelectAll()
       {
           return _auditInfoDal.SelectAll();
       } 
       #endregion
    }
}
