/*
 * Overwrites every non-key column of one PURCHASE_PLAN_ITEM row, found by PURCHASE_PLAN_ITEM_ID,
 * with the values in the given model. The SET list and WHERE clause are fixed strings, and their
 * placeholders are filled from the model, with empty strings becoming null as in the insert. It
 * returns whether a row changed, and it logs and rethrows any failure.
 */
using System;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    public partial class PurchasePlanItemDal
    {
        #region Update

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="pPurchasePlanItem"></param>
        /// <returns></returns>
        public bool Update(PurchasePlanItemModel pPurchasePlanItem)
        {
            bool result = false;

            string sql = string.Empty;

            // The key column is left out of the SET list, so an item's id cannot be changed here.
            // Every other column is written, so a partly filled model overwrites the fields it
            // leaves unset.
            string colNameValues =
                @"[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[PUR_ITEM_VERSION]=@PUR_ITEM_VERSION,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[CREATE_DATE]=@CREATE_DATE,[PUR_ITEM_NUM]=@PUR_ITEM_NUM,[PUR_ITEM_TOTAL_PRICE]=@PUR_ITEM_TOTAL_PRICE";
            string condation =
                @"[PURCHASE_PLAN_ITEM_ID]=@PURCHASE_PLAN_ITEM_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colNameValues, condation);
                } else {
                    sql = string.Format("update {0} set {1} where {2}",
                        TableName, 
                        colNameValues,
                        condation);
                }
                QueryParameterCollection pCollection = new  QueryParameterCollection();
				// Blank text fields are saved as NULL, and the passed model is changed to hold
				// null as well.
				if (pPurchasePlanItem.PurItemCode != null && pPurchasePlanItem.PurItemCode.Length == 0)
				{  pPurchasePlanItem.PurItemCode = null;  }
                pCollection.Add("@PUR_ITEM_CODE", pPurchasePlanItem.PurItemCode);
				if (pPurchasePlanItem.PurItemVersion != null && pPurchasePlanItem.PurItemVersion.Length == 0)
				{  pPurchasePlanItem.PurItemVersion = null;  }
                pCollection.Add("@PUR_ITEM_VERSION", pPurchasePlanItem.PurItemVersion);
				if (pPurchasePlanItem.PurItemName != null && pPurchasePlanItem.PurItemName.Length == 0)
				{  pPurchasePlanItem.PurItemName = null;  }
                pCollection.Add("@PUR_ITEM_NAME", pPurchasePlanItem.PurItemName);
				if (pPurchasePlanItem.PurchasePlanId != null && pPurchasePlanItem.PurchasePlanId.Length == 0)
				{  pPurchasePlanItem.PurchasePlanId = null;  }
                pCollection.Add("@PURCHASE_PLAN_ID", pPurchasePlanItem.PurchasePlanId);
                pCollection.Add("@CREATE_DATE", pPurchasePlanItem.CreateDate);
                pCollection.Add("@PUR_ITEM_NUM", pPurchasePlanItem.PurItemNum);
                pCollection.Add("@PUR_ITEM_TOTAL_PRICE", pPurchasePlanItem.PurItemTotalPrice);
                // The key is bound without the empty-to-null step because it only picks the row to
                // change.
                pCollection.Add("@PURCHASE_PLAN_ITEM_ID", pPurchasePlanItem.PurchasePlanItemId);

                // False when no row has the given id, since nothing is affected.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}",
                       typeof(PurchasePlanItemDal).Name, ex.Message, sql));
                throw ex;
            }

            return result;
        }
        #endregion
    }
}
