/*
 * Completes PurchasePlanItemDal with its constructors, one of which hands an IDataAccess to
 * DalBase. It also adds a lookup and a delete by the owning purchase plan, built on
 * SelectByCondation and DeleteByCondation.
 */
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    public partial class PurchasePlanItemDal : DalBase
    {
        public PurchasePlanItemDal()
        {
        }

        public PurchasePlanItemDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #region Queries

        #region 查询

        /// <summary>
        /// Returns null, not an empty list, when the plan has no items, so callers must check for
        /// null before looping.
        /// </summary>
        public List<PurchasePlanItemModel> SelectByPurchasePlanId(string pPurchasePlanId)
        {
            string condation = " PURCHASE_PLAN_ID = @PURCHASE_PLAN_ID";
             QueryParameterCollection paramCollection = new  QueryParameterCollection();
             paramCollection.Add(new QueryParameter("@PURCHASE_PLAN_ID", pPurchasePlanId));
             List<PurchasePlanItemModel> list = null;
             DataTable dt = SelectByCondation(condation, paramCollection);
             if (dt != null && dt.Rows.Count > 0)
             {
                 list=new List<PurchasePlanItemModel>();
                 foreach (DataRow dr in dt.Rows)
                 {
                     list.Add(DataRowToModel(dr));
                 }
             }
            return list;
        }

        /// <summary>
        /// Removes every item of the plan in one statement and returns true when at least one row
        /// was deleted, or false when the plan had none.
        /// </summary>
        public bool DeleteByPurchasePlanId(string pPurchasePlanId)
        {
            string condation = " PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID";
             QueryParameterCollection paramCollection = new  QueryParameterCollection();
             paramCollection.Add(new QueryParameter("@PURCHASE_PLAN_ID", pPurchasePlanId));
            return DeleteByCondation(condation, paramCollection);
        }  

        #endregion

        #endregion
    }
}
