/*
 * Deletes PURCHASE_PLAN_ITEM rows. DeleteByCondation places a caller-supplied WHERE clause into a
 * delete statement and runs it with the caller's parameters. DeleteOneByPrimary supplies that
 * clause and a parameter for a single item id. Both report whether any row was removed.
 */
using System;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;


namespace ZENROVIA.Financial.Access
{
    public partial class PurchasePlanItemDal
    {
        #region Delete

        /// <summary>
        /// 按照条件删除数据
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;

            // A delete needs both a non-empty condition and at least one parameter, so a delete
            // with no filter is refused before any SQL is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PurchasePlanItemDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                } else {
                    sql = string.Format("delete from {0} where {1}",
                        TableName, pCondation);
                }
                // True only when at least one row was affected; a condition that matches nothing
                // gives false rather than an error.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                // The failure is logged together with the SQL text and the exception is passed on
                // to the caller.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}",
                    typeof(PurchasePlanItemDal).Name, ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 以主键为删除条件
        /// </summary>
        /// <param name="pPurchasePlanItemId">@PURCHASE_PLAN_ITEM_ID</param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pPurchasePlanItemId)
        {
            QueryParameterCollection paramCollection = new  QueryParameterCollection();

            paramCollection.Add("@PURCHASE_PLAN_ITEM_ID", pPurchasePlanItemId);
            // An id that matches no row returns false.
            return DeleteByCondation("PURCHASE_PLAN_ITEM_ID=@PURCHASE_PLAN_ITEM_ID", paramCollection);
        }
        #endregion
    }
}
