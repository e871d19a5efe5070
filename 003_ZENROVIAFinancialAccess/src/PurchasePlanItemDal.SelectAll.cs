/*
 * Holds the column list and table name used by the parts of PurchasePlanItemDal, along with the
 * read paths. SelectAll maps the whole table to models. SelectByCondation runs a caller-supplied
 * WHERE clause with parameters and returns the raw DataTable. SelectOneByPrimary builds on it to
 * fetch one item by id. SelectAll and SelectOneByPrimary turn rows into models through
 * DataRowToModel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;


namespace ZENROVIA.Financial.Access
{
    public partial class PurchasePlanItemDal
    {
        /// <summary>
        /// This bracketed column list is used by the selects and the insert, and its order fixes
        /// the order of the insert's placeholders.
        /// </summary>
        private const string ColNames =
            "[PURCHASE_PLAN_ITEM_ID],[PUR_ITEM_CODE],[PUR_ITEM_VERSION],[PUR_ITEM_NAME],[PURCHASE_PLAN_ID],[CREATE_DATE],[PUR_ITEM_NUM],[PUR_ITEM_TOTAL_PRICE]";

        private const string TableName = "PURCHASE_PLAN_ITEM";

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<PurchasePlanItemModel> SelectAll()
        {
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                } else {
                    sql = string.Format("select {0} from {1}",
                        ColNames, TableName);
                }

                // Only the first table of the returned DataSet is used; a single select statement
                // fills one table.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}",
                       typeof(PurchasePlanItemDal).Name, ex.Message, sql));
                throw ex;
            }

            // The list is sized to the row count up front, and an empty table gives an empty list,
            // not null.
            List<PurchasePlanItemModel> list =
                new List<PurchasePlanItemModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel(dr));
            }
            return list;
        }

        /// <summary>
        /// 按照条件查找数据
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // The same guard as the delete applies: a condition and at least one parameter are
            // required, so an unfiltered read has to go through SelectAll.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PurchasePlanItemDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                } else {
                    sql = string.Format("select {0} from {1} where {2}",
                        ColNames, TableName, pCondation);
                }
                // The condition text is placed into the SQL as given, while values travel only
                // through the parameter collection.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}",
                    typeof(PurchasePlanItemDal).Name, ex.Message, sql));
                throw ex;
            }
            // Returns the raw table, so callers can map the rows themselves or read it directly.
            return dt;
        }

        /// <summary>
        /// 主键查找--返回实体
        /// </summary>
        /// <param name="pPurchasePlanItemId">@PURCHASE_PLAN_ITEM_ID</param>
        /// <returns></returns>
        public PurchasePlanItemModel SelectOneByPrimary(string pPurchasePlanItemId)
        {
            QueryParameterCollection paramCollection = new  QueryParameterCollection();

            paramCollection.Add("@PURCHASE_PLAN_ITEM_ID", pPurchasePlanItemId);

            DataTable dt = SelectByCondation("PURCHASE_PLAN_ITEM_ID=@PURCHASE_PLAN_ITEM_ID", paramCollection);
            // Only the first matching row is mapped, and an unknown id returns null.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }
    }
}
