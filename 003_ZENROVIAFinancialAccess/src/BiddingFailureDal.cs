/*
 * Reads and writes rows of the BIDDING_FAILURE table and converts them to and from
 * BiddingFailureModel objects. Each query builds SQL from the ColNames and TableName constants,
 * appends any where clause the caller passes, and runs it through the DataAccess object that the
 * constructors hand to DalBase. Result rows pass through DataRowToModel, one at a time. Before
 * Insert and Update bind their parameters, they turn empty strings on the model into null. Every
 * failure is logged through DalBase.Log together with the SQL text and then thrown again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Data.SqlClient;
using System.Data.Odbc;

namespace ZENROVIA.Financial.Access
{
    /// <summary> 
    /// BiddingFailureDal。
    /// </summary>
    public partial class BiddingFailureDal : DalBase
    {
        #region 模块级变量定义
        /// <summary>
        /// Columns Name defined in the table.
        /// </summary>
        private const string ColNames = "[BID_FAIL_ID],[PURCHASE_PLAN_ID_CHANGED],[PURCHASE_PLAN_ID_BEFORE],[PACKAGE_NO],[PACKAGE_NAME],[REMARK]";
        /// <summary>
        /// Target Table Name
        /// </summary>
        private const string TableName = "BIDDING_FAILURE";

        #endregion

        #region 基于变更后的采购计划ID的查询
        /// <summary>
        /// 基于变更后的采购计划ID的查询
        /// </summary>
        /// <param name="pPurchasePlanIdChanged"></param>
        /// <returns></returns>
        public DataTable SelectBiddingFailureTableByPurPlanId(string pPurchasePlanIdChanged)
        {
            // SelectByCondation throws when the parameter collection is empty, so the single
            // parameter added here is required.
            QueryParameterCollection paramCollection = new QueryParameterCollection();
            paramCollection.Add(new QueryParameter("@PURCHASE_PLAN_ID_CHANGED", pPurchasePlanIdChanged));
            // The condition text is spliced into the SQL as written, while the plan ID itself is
            // sent as a bound parameter.
            return SelectByCondation(" PURCHASE_PLAN_ID_CHANGED=@PURCHASE_PLAN_ID_CHANGED ", paramCollection);
        }

        /// <summary>
        /// 基于变更后的采购计划ID的查询
        /// </summary>
        /// <param name="pPurchasePlanIdChanged"></param>
        /// <returns></returns>
        public BiddingFailureModel SelectBiddingFailureModelByPurPlanId(string pPurchasePlanIdChanged)
        {
            // Several rows can share one changed plan ID; only the first row the database returns
            // becomes the model.
            DataTable dt = this.SelectBiddingFailureTableByPurPlanId(pPurchasePlanIdChanged);
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            else
            {
                // A null result means no row matched, or the query returned no table rows.
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 删除流标记录
        /// </summary>
        /// <param name="changedPurPlanID">变更后的采购计划编号</param>
        /// <returns></returns>
        public bool DeleteByChangedPurPlanID(string changedPurPlanID)
        {
            // This can remove several rows, because the changed plan ID is not the key column.
            QueryParameterCollection paramCollection = new QueryParameterCollection();
            paramCollection.Add(new QueryParameter("@PURCHASE_PLAN_ID_CHANGED", changedPurPlanID));
            // Returns true when at least one row was deleted, and false when nothing matched.
            return this.DeleteByCondation(" PURCHASE_PLAN_ID_CHANGED=@PURCHASE_PLAN_ID_CHANGED ", paramCollection);
        }

        /// <summary>
        /// 将数据表转换为Model集合
        /// </summary>
        /// <param name="pTable"></param>
        /// <returns></returns>
        public List<BiddingFailureModel> TableToModelList(DataTable pTable)
        {
            // Returns null rather than an empty list when the table is null or has no rows, so
            // callers must check for null before iterating.
            List<BiddingFailureModel> pList = null;
            if (pTable != null && pTable.Rows.Count > 0)
            {
                // The capacity is set to the row count, so adding the rows needs no resizing.
                pList = new List<BiddingFailureModel>(pTable.Rows.Count);
                foreach (DataRow dr in pTable.Rows)
                {
                    pList.Add(this.DataRowToModel(dr));
                }
            }
            return pList;
        }
    }

    /// <summary> 
    /// BiddingFailureDal。
    /// </summary>
    public partial class BiddingFailureDal : DalBase
    {
        #region  构造函数
        /// <summary>
        /// Constructor of Class BiddingFailureDal.
        /// </summary>
        public BiddingFailureDal()
            : base()
        {
        }

        /// <summary>
        /// Constructor of Class BiddingFailureDal.
        /// </summary>
        /// <param name="pDataaccess"></param>
        public BiddingFailureDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region 查询

        /// <summary>
        /// 查询表[BIDDING_FAILURE]中的所有数据。
        /// </summary>
        /// <returns></returns>
        public List<BiddingFailureModel> SelectAll()
        {
            // Starting from an empty string keeps the log line valid when building the SQL fails.
            string sql = string.Empty;
            DataTable dataTable = null;
            try
            {
                // Both branches build the same statement, so the result does not depend on the
                // configured database type.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is used.
                dataTable = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BiddingFailureDal", ex.Message, sql));
                // The error is logged with the failing SQL before it goes back to the caller, so
                // callers still see the exception.
                throw ex;
            }

            // Unlike TableToModelList, this returns an empty list, not null, when the table has no
            // rows.
            List<BiddingFailureModel> pList = new List<BiddingFailureModel>(dataTable.Rows.Count);
            foreach (DataRow dr in dataTable.Rows)
            {
                pList.Add(DataRowToModel(dr));
            }
            return pList;
        }

        /// <summary>
        /// 查询表[BIDDING_FAILURE]中的数据。
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A condition without parameters is rejected, so every filtered read has to bind at
            // least one value. If the condition is non-empty and the collection is null, reading
            // Count throws a NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception(string.Format("{0}->SelectByCondation[0]->查询条件不能为空。", "BiddingFailureDal"));
            }
            string sql = string.Empty;
            DataTable dataTable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition goes in verbatim after where, so the parameter names it uses
                    // must match those in pCollection.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The parameters are bound by DataAccess; the SQL text only holds their names.
                dataTable = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BiddingFailureDal", ex.Message, sql));
                throw ex;
            }
            // The raw table goes back unmapped; callers convert it with DataRowToModel or
            // TableToModelList.
            return dataTable;
        }


        /// <summary>
        /// 基于主键在表[BIDDING_FAILURE]中查询单条数据。
        /// </summary>
        /// <param name="pBidFailId"></param>
        /// <returns></returns>
        public BiddingFailureModel SelectOneByPrimary(string pBidFailId)
        {
            QueryParameterCollection paramCollection = new QueryParameterCollection();
            paramCollection.Add("@BID_FAIL_ID", pBidFailId);
            // This matches on the key column, so at most one row is expected; a null return means
            // the ID was not found.
            DataTable dataTable = this.SelectByCondation("BID_FAIL_ID=@BID_FAIL_ID", paramCollection);
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                return this.DataRowToModel(dataTable.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        #endregion 查询

        #region 增加
        /// <summary>
        ///  向表[BIDDING_FAILURE]中增加一条数据。
        /// </summary>
        /// <param name="pBiddingFailure"></param>
        public bool Insert(BiddingFailureModel pBiddingFailure)
        {
            // This stays false unless ExecuteNonQuery reports at least one affected row.
            bool recordExist = false;
            string sql = string.Empty;
            // These placeholders line up one for one with ColNames, the key column included, so
            // the caller supplies BID_FAIL_ID.
            string colValues = "@BID_FAIL_ID,@PURCHASE_PLAN_ID_CHANGED,@PURCHASE_PLAN_ID_BEFORE,@PACKAGE_NO,@PACKAGE_NAME,@REMARK";
            string insertColNames = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, insertColNames, colValues);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, insertColNames, colValues);
                }
                QueryParameterCollection paramCollection = new QueryParameterCollection();
                // Each empty string is replaced by null on the caller's own model object before
                // binding, so "" is stored as a NULL column value. The caller's model also keeps
                // the null after the call. For example, a Remark of "" becomes null, and a later
                // read leaves Remark at the model's default.
                if (pBiddingFailure.BidFailId != null && pBiddingFailure.BidFailId.Length == 0)
                {
                    pBiddingFailure.BidFailId = null;
                }
                paramCollection.Add("@BID_FAIL_ID", pBiddingFailure.BidFailId);
                if (pBiddingFailure.PurchasePlanIdChanged != null && pBiddingFailure.PurchasePlanIdChanged.Length == 0)
                {
                    pBiddingFailure.PurchasePlanIdChanged = null;
                }
                paramCollection.Add("@PURCHASE_PLAN_ID_CHANGED", pBiddingFailure.PurchasePlanIdChanged);
                if (pBiddingFailure.PurchasePlanIdBefore != null && pBiddingFailure.PurchasePlanIdBefore.Length == 0)
                {
                    pBiddingFailure.PurchasePlanIdBefore = null;
                }
                paramCollection.Add("@PURCHASE_PLAN_ID_BEFORE", pBiddingFailure.PurchasePlanIdBefore);
                if (pBiddingFailure.PackageNo != null && pBiddingFailure.PackageNo.Length == 0)
                {
                    pBiddingFailure.PackageNo = null;
                }
                paramCollection.Add("@PACKAGE_NO", pBiddingFailure.PackageNo);
                if (pBiddingFailure.PackageName != null && pBiddingFailure.PackageName.Length == 0)
                {
                    pBiddingFailure.PackageName = null;
                }
                paramCollection.Add("@PACKAGE_NAME", pBiddingFailure.PackageName);
                if (pBiddingFailure.Remark != null && pBiddingFailure.Remark.Length == 0)
                {
                    pBiddingFailure.Remark = null;
                }
                paramCollection.Add("@REMARK", pBiddingFailure.Remark);
                // The return value reports whether the insert affected any row; database errors
                // arrive as exceptions through the catch below.
                recordExist = DataAccess.ExecuteNonQuery(sql, paramCollection) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BiddingFailureDal", ex.Message, sql));
                throw ex;
            }
            return recordExist;
        }
        #endregion 增加

        #region 修改
        /// <summary>
        ///  修改表[BIDDING_FAILURE]中的一条数据。
        /// </summary>
        /// <param name="pBiddingFailure"></param>
        public bool Update(BiddingFailureModel pBiddingFailure)
        {
            bool recordExist = false;
            string sql = string.Empty;
            // BID_FAIL_ID is left out of the set list, so Update cannot change a row's key; it
            // only selects the row.
            string updateColNames = "[PURCHASE_PLAN_ID_CHANGED]=@PURCHASE_PLAN_ID_CHANGED,[PURCHASE_PLAN_ID_BEFORE]=@PURCHASE_PLAN_ID_BEFORE,[PACKAGE_NO]=@PACKAGE_NO,[PACKAGE_NAME]=@PACKAGE_NAME,[REMARK]=@REMARK";
            string updateCondition = "[BID_FAIL_ID]=@BID_FAIL_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, updateColNames, updateCondition);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, updateColNames, updateCondition);
                }
                QueryParameterCollection paramCollection = new QueryParameterCollection();
                // This is the same empty-to-null normalization as in Insert, and it also changes
                // the caller's model.
                if (pBiddingFailure.PurchasePlanIdChanged != null && pBiddingFailure.PurchasePlanIdChanged.Length == 0)
                {
                    pBiddingFailure.PurchasePlanIdChanged = null;
                }
                paramCollection.Add("@PURCHASE_PLAN_ID_CHANGED", pBiddingFailure.PurchasePlanIdChanged);
                if (pBiddingFailure.PurchasePlanIdBefore != null && pBiddingFailure.PurchasePlanIdBefore.Length == 0)
                {
                    pBiddingFailure.PurchasePlanIdBefore = null;
                }
                paramCollection.Add("@PURCHASE_PLAN_ID_BEFORE", pBiddingFailure.PurchasePlanIdBefore);
                if (pBiddingFailure.PackageNo != null && pBiddingFailure.PackageNo.Length == 0)
                {
                    pBiddingFailure.PackageNo = null;
                }
                paramCollection.Add("@PACKAGE_NO", pBiddingFailure.PackageNo);
                if (pBiddingFailure.PackageName != null && pBiddingFailure.PackageName.Length == 0)
                {
                    pBiddingFailure.PackageName = null;
                }
                paramCollection.Add("@PACKAGE_NAME", pBiddingFailure.PackageName);
                if (pBiddingFailure.Remark != null && pBiddingFailure.Remark.Length == 0)
                {
                    pBiddingFailure.Remark = null;
                }
                paramCollection.Add("@REMARK", pBiddingFailure.Remark);
                // The key is bound last and, unlike the other fields, is not normalized. An empty
                // BidFailId is therefore sent as "" and matches only rows whose key is an empty
                // string.
                paramCollection.Add("@BID_FAIL_ID", pBiddingFailure.BidFailId);
                // False means no row had the given key, and nothing was written.
                recordExist = DataAccess.ExecuteNonQuery(sql, paramCollection) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BiddingFailureDal", ex.Message, sql));
                throw ex;
            }
            return recordExist;
        }
        #endregion 修改

        #region 删除
        /// <summary>
        /// 从表[BIDDING_FAILURE]中依据条件删除数据。
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool recordExist = false;
            // Deletes without a condition or without parameters are refused, so this method can
            // never clear the whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception(string.Format("{0}->SelectByCondation[0]->删除条件不能为空。", "BiddingFailureDal"));
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition is inserted as written, exactly as in SelectByCondation.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True when one or more rows were removed; the count itself is not returned.
                recordExist = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BiddingFailureDal", ex.Message, sql));
                throw ex;
            }
            return recordExist;
        }

        /// <summary>
        /// 基于主键从表[BIDDING_FAILURE]中删除一条数据。
        /// </summary>
        /// <param name="pBidFailId"></param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pBidFailId)
        {
            QueryParameterCollection paramCollection = new QueryParameterCollection();
            paramCollection.Add("@BID_FAIL_ID", pBidFailId);
            // The key condition removes at most the one row whose BID_FAIL_ID equals the argument.
            return this.DeleteByCondation("BID_FAIL_ID=@BID_FAIL_ID", paramCollection);
        }
        #endregion 删除

        #region 数据转换
        /// <summary>
        /// 将 DataRow 转化为实体对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public BiddingFailureModel DataRowToModel(DataRow dr)
        {
            // Fields whose column is missing or holds DBNull keep the model's default values.
            BiddingFailureModel model = new BiddingFailureModel();
            // Checking the column first lets this map tables that hold only some of the columns
            // without throwing.
            if (dr.Table.Columns.Contains("BID_FAIL_ID"))
            {
                // Each value goes through ToString and Trim, so leading and trailing spaces are
                // dropped. For example, a stored "PKG01   " comes back as "PKG01".
                if (dr["BID_FAIL_ID"] != null && !Convert.IsDBNull(dr["BID_FAIL_ID"]))
                    model.BidFailId = dr["BID_FAIL_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID_CHANGED"))
            {
                if (dr["PURCHASE_PLAN_ID_CHANGED"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID_CHANGED"]))
                    model.PurchasePlanIdChanged = dr["PURCHASE_PLAN_ID_CHANGED"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID_BEFORE"))
            {
                if (dr["PURCHASE_PLAN_ID_BEFORE"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID_BEFORE"]))
                    model.PurchasePlanIdBefore = dr["PURCHASE_PLAN_ID_BEFORE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PACKAGE_NO"))
            {
                if (dr["PACKAGE_NO"] != null && !Convert.IsDBNull(dr["PACKAGE_NO"]))
                    model.PackageNo = dr["PACKAGE_NO"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PACKAGE_NAME"))
            {
                if (dr["PACKAGE_NAME"] != null && !Convert.IsDBNull(dr["PACKAGE_NAME"]))
                    model.PackageName = dr["PACKAGE_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("REMARK"))
            {
                if (dr["REMARK"] != null && !Convert.IsDBNull(dr["REMARK"]))
                    model.Remark = dr["REMARK"].ToString().Trim();
            }
            // One new model is built per row; the method does not store or reuse it.
            return model;
        }
        #endregion 数据转换
    }
}
