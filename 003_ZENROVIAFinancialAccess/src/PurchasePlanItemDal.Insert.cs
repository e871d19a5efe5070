/*
 * Inserts one PurchasePlanItemModel as a new PURCHASE_PLAN_ITEM row. The column list comes from
 * the shared ColNames constant, and the placeholder list here follows the same eight columns in
 * the same order. Each model property is bound to its placeholder, and empty strings are turned
 * into null first. The result reports whether a row was written, and any failure is logged with
 * the SQL text and rethrown.
 */
using System;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;


namespace ZENROVIA.Financial.Access
{
    public partial class PurchasePlanItemDal
    {

        #region Insert

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="pPurchasePlanItem"></param>
        /// <returns></returns>
        public bool Insert(PurchasePlanItemModel pPurchasePlanItem)
        {
            bool result = false;

            string sql = string.Empty;

            // These placeholders match the ColNames list by position, so adding, removing or
            // reordering a column in one list without the other puts values into the wrong
            // columns.
            string ColValues =
                "@PURCHASE_PLAN_ITEM_ID,@PUR_ITEM_CODE,@PUR_ITEM_VERSION,@PUR_ITEM_NAME,@PURCHASE_PLAN_ID,@CREATE_DATE,@PUR_ITEM_NUM,@PUR_ITEM_TOTAL_PRICE";
            string colNames = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, ColValues);
                } else {
                    sql = string.Format("insert into {0}({1}) values({2}) ",
                        TableName, colNames, ColValues);
                }
                QueryParameterCollection pCollection = new  QueryParameterCollection();
                // Empty text fields are stored as NULL, and null is also written back into the
                // passed model, so the caller's object changes too.
                if (pPurchasePlanItem.PurchasePlanItemId != null && pPurchasePlanItem.PurchasePlanItemId.Length == 0)
                { pPurchasePlanItem.PurchasePlanItemId = null; }
                pCollection.Add("@PURCHASE_PLAN_ITEM_ID", pPurchasePlanItem.PurchasePlanItemId);
                if (pPurchasePlanItem.PurItemCode != null && pPurchasePlanItem.PurItemCode.Length == 0)
                { pPurchasePlanItem.PurItemCode = null; }
                pCollection.Add("@PUR_ITEM_CODE", pPurchasePlanItem.PurItemCode);
                if (pPurchasePlanItem.PurItemVersion != null && pPurchasePlanItem.PurItemVersion.Length == 0)
                { pPurchasePlanItem.PurItemVersion = null; }
                pCollection.Add("@PUR_ITEM_VERSION", pPurchasePlanItem.PurItemVersion);
                if (pPurchasePlanItem.PurItemName != null && pPurchasePlanItem.PurItemName.Length == 0)
                { pPurchasePlanItem.PurItemName = null; }
                pCollection.Add("@PUR_ITEM_NAME", pPurchasePlanItem.PurItemName);
                if (pPurchasePlanItem.PurchasePlanId != null && pPurchasePlanItem.PurchasePlanId.Length == 0)
                { pPurchasePlanItem.PurchasePlanId = null; }
                pCollection.Add("@PURCHASE_PLAN_ID", pPurchasePlanItem.PurchasePlanId);
                // The date and the two numbers get no null conversion and are bound exactly as the
                // model holds them.
                pCollection.Add("@CREATE_DATE", pPurchasePlanItem.CreateDate);
                pCollection.Add("@PUR_ITEM_NUM", pPurchasePlanItem.PurItemNum);
                pCollection.Add("@PUR_ITEM_TOTAL_PRICE", pPurchasePlanItem.PurItemTotalPrice);

                // True when the insert affected at least one row.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}",
                       typeof(PurchasePlanItemDal).Name, ex.Message, sql));
                throw ex;
            }

            return result;
        }
        #endregion
    }
}
