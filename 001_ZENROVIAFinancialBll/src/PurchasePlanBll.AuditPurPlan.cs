/*
 * Audits a purchase plan in one database transaction: an edited plan whose audit passed is saved
 * first, then its audit information is saved. The transaction commits only if both steps return
 * true, and both share the DAL's open connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 采购计划业务逻辑
    /// </summary>
    public partial class PurchasePlanBll
    {
        public bool AuditPurPlan(PurPlanTypeEnum pPurPlanTypeEnum, OperEnum pOperEnum, bool pIsAllowOverBudget, bool pIsGradeOneManage, Dictionary<PurchaseConsigneeModel, DataRowState> pPurchaseConsigneeModels,
            Dictionary<TakeGoodsDetailModel, DataRowState> pTakeGoodsDetailModels, string pPurOrdersId, bool pIsEdit)
        {
            bool result = true;
            SingleTransaction singleTransaction = new SingleTransaction(_purchasePlanDal.DataAccess);
            try
            {
                _purchasePlanDal.DataAccess.Open();
                singleTransaction.Begin();
                //采购计划审核通过，先执行保存动作
                if (pIsEdit && AuditInfo != null && AuditInfo.IsPass == YesNoEnum.Yes.GetHashCode().ToString())
                {
                    // Runs only when editing and IsPass holds the Yes value as text; a false
                    // result skips the audit save.
                    result = SaveAllDataInner(pPurPlanTypeEnum, pOperEnum, pIsAllowOverBudget, pIsGradeOneManage,
                        pPurchaseConsigneeModels, pTakeGoodsDetailModels, _purchasePlanDal.DataAccess);
                }
                //保存审核后的采购订单审核信息
                if (result)
                {
                    // Also runs when the save branch is skipped, since result starts true.
                    result = SaveAuditInfoInner(pOperEnum, pPurOrdersId, pIsGradeOneManage, _purchasePlanModel,
                        pIsAllowOverBudget, pIsEdit, _purchasePlanDal.DataAccess);
                }
                if (result)
                {
                    singleTransaction.Commit();
                }
                else
                {
                    singleTransaction.Rollback();
                }
            }
            catch (Exception e)
            {
                // Undoes partial writes before the exception propagates; nothing is returned.
                singleTransaction.Rollback();
                result = false;
                throw e;
            }
            finally
            {
                // Runs on every path, so the connection opened above is always released.
                _purchasePlanDal.DataAccess.Close();
            }
            return result;
        }
    }
}
