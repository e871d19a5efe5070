/*
 * Reads and writes rows of the PURCHASE_ITEMS_SERVICE table through the DataAccess object
 * inherited from DalBase, and turns rows into PurchaseItemsServiceModel objects with
 * DataRowToModel. Queries are built from the ColNames and TableName constants, except
 * SelectOneByItemCode, which selects every column by item code. Insert and Update first change
 * empty strings on the passed model to null, then bind five named parameters and report success
 * when at least one row is affected. The condition-based select and delete take a WHERE fragment
 * written by the caller, plus its parameters, and refuse to run if either is empty. Most methods
 * log database errors with the SQL text and then rethrow them.
 */
#region 使用的命名空间

using System;
using System.Collections.Generic;
using System.Data;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

#endregion
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    ///  针对表[PURCHASE_ITEMS_SERVICE]数据访问
    /// </summary>
    public class PurchaseItemsServiceDal : DalBase
    {
        public PurchaseItemsServiceModel SelectOneByItemCode(string code)
        {
            string sql = "select * from PURCHASE_ITEMS_SERVICE where ITEM_CODE=@ITEM_CODE";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@ITEM_CODE", code);
            DataSet dataSet = DataAccess.ExecuteDataset(sql, parameters);
            if (dataSet != null)
            {
                // Indexing Tables[0] assumes the dataset holds at least one table. A dataset with
                // no tables throws here, and unlike the other methods this one does not catch and
                // log that error.
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    return DataRowToModel(dataTable.Rows[0]);
                }
            }
            return null;
        }
        #region 变量、属性、构造函数
        /// <summary>
        /// The column order here must match the placeholder order in Insert's valuesSql. It is
        /// shared by SelectAll, SelectByCondation and Insert.
        /// </summary>
        private const string ColNames = "[UUID],[ITEM_CODE],[SERVICE_TYPE],[ITEM_NAME],[VERSION]";
        private const string TableName = "PURCHASE_ITEMS_SERVICE";
        /// <summary>
        /// 构造函数
        /// </summary>
        public PurchaseItemsServiceDal()
            : base()
        {
        }

        /// <summary>
        /// Passes the supplied IDataAccess to DalBase, which holds the DataAccess object that every
        /// method here uses.
        /// </summary>
        public PurchaseItemsServiceDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #endregion 变量、属性、构造函数

        #region 查询数据操作
        /// <summary>
        /// 查询所有数据，返回模块类实例集合
        /// <para>返回模块类</para>
        /// </summary>
        /// <returns>[PurchaseItemsServiceModel]模块类实例集合</returns>
        public List<PurchaseItemsServiceModel> SelectAll()
        {
            string sql = String.Empty;
            DataTable returnDataTable = null;
            try
            {
                // 这种判断是指当数据库类型为Access时                
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sql = String.Format("select {0} from {1}", ColNames, TableName);
                }
                // 这种判断是指当数据库类型为MSSQL时
                else
                {
                    sql = String.Format("select {0} from {1}", ColNames, TableName);
                }
                // No parameters are bound. If ExecuteDataset returns null, the Tables access
                // throws inside the try block, so the error is logged with the SQL and rethrown.
                returnDataTable = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurchaseItemsServiceDal", ex.Message, sql));
                throw ex;
            }
            // The list capacity is set to the row count, and rows are added in table order. An
            // empty table gives an empty list, never null.
            List<PurchaseItemsServiceModel> tmpList = new List<PurchaseItemsServiceModel>(returnDataTable.Rows.Count);
            foreach (DataRow tmpRow in returnDataTable.Rows)
            {
                tmpList.Add(DataRowToModel(tmpRow));
            }
            return tmpList;
        }

        /// <summary>
        /// 根据条件查询数据，返回模块类的实例集合
        /// <para>返回模块类的实例集合</para>
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">查询参数集合
        ///                           使用说明请参照DBUtility.QueryParameterCollection类的Add(string pParameterName, object pValue)方法。</param>
        /// <returns>[DataTable]模块类的实例DataTable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A condition with no parameters is rejected; for example, "[ITEM_CODE]='A01'" with an
            // empty collection throws. A null pCollection fails here with a
            // NullReferenceException, because this check runs before the try block and is not
            // logged.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            { throw new Exception("PurchaseItemsServiceDal->SelectByCondation[0]->查询条件不能为空。"); }
            string sql = String.Empty;
            DataTable returnDataTable = null;
            try
            {
                // 这种判断是指当数据库类型为Access时                
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // pCondation is placed after WHERE exactly as given. It must be a valid SQL
                    // fragment whose parameter names exist in pCollection, for example
                    // "[ITEM_CODE]=@ITEM_CODE" together with Add("@ITEM_CODE", code).
                    sql = String.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // 这种判断是指当数据库类型为MSSQL时
                else
                {
                    sql = String.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                returnDataTable = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchaseItemsServiceDal", ex.Message, sql));
                throw ex;
            }
            // Returns the raw DataTable rather than models. Callers can convert each row with
            // DataRowToModel, which accepts the ColNames columns selected here.
            return returnDataTable;
        }
        #endregion
        #region 插入数据操作
        /// <summary>
        /// 插入数据，返回是否插入成功
        /// <para>返回是否插入成功，插入成功返回true,否则false</para>
        /// </summary>
        /// <returns>[bool]插入是否成功</returns>
        public bool Insert(PurchaseItemsServiceModel pPurchaseItemsService)
        {
            bool isSucceed = false;
            string sql = String.Empty;
            // The placeholders follow the same order as ColNames, so each value lands in the
            // matching column.
            string valuesSql = "@UUID,@ITEM_CODE,@SERVICE_TYPE,@ITEM_NAME,@VERSION";
            string colStr = ColNames;
            try
            {
                // 这种判断是指当数据库类型为Access时                
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sql = String.Format("insert into {0}({1}) values({2}) ", TableName, colStr, valuesSql);
                }
                // 这种判断是指当数据库类型为MSSQL时
                else
                {
                    sql = String.Format("insert into {0}({1}) values({2}) ", TableName, colStr, valuesSql);
                }
                QueryParameterCollection parameters = new QueryParameterCollection();
                // Empty strings are replaced with null on the caller's own model object. After
                // Insert returns, the caller sees null wherever it passed "". This same
                // normalisation is repeated for each field below.
                if (pPurchaseItemsService.Uuid != null && pPurchaseItemsService.Uuid.Length == 0)
                { pPurchaseItemsService.Uuid = null; }
                parameters.Add("@UUID", pPurchaseItemsService.Uuid);

                if (pPurchaseItemsService.ItemCode != null && pPurchaseItemsService.ItemCode.Length == 0)
                { pPurchaseItemsService.ItemCode = null; }
                parameters.Add("@ITEM_CODE", pPurchaseItemsService.ItemCode);

                if (pPurchaseItemsService.ServiceType != null && pPurchaseItemsService.ServiceType.Length == 0)
                { pPurchaseItemsService.ServiceType = null; }
                parameters.Add("@SERVICE_TYPE", pPurchaseItemsService.ServiceType);

                if (pPurchaseItemsService.ItemName != null && pPurchaseItemsService.ItemName.Length == 0)
                { pPurchaseItemsService.ItemName = null; }
                parameters.Add("@ITEM_NAME", pPurchaseItemsService.ItemName);

                if (pPurchaseItemsService.Version != null && pPurchaseItemsService.Version.Length == 0)
                { pPurchaseItemsService.Version = null; }
                parameters.Add("@VERSION", pPurchaseItemsService.Version);

                // Success means the command reported more than zero affected rows. Database errors
                // do not return false; they are logged and rethrown.
                isSucceed = (DataAccess.ExecuteNonQuery(sql, parameters) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->Insert:{1}\nSQL:{2}", "PurchaseItemsServiceDal", ex.Message, sql));
                throw ex;
            }
            return isSucceed;
        }
        #endregion
        #region 修改数据操作
        /// <summary>
        /// 修改数据，返回是否修改成功
        /// <para>返回是否修改成功，修改成功返回true,否则false</para>
        /// </summary>
        /// <returns>[bool]修改是否成功</returns>
        public bool Update(PurchaseItemsServiceModel pPurchaseItemsService)
        {
            bool isSucceed = false;
            string sql = String.Empty;
            // Every column is assigned from the model, so there is no partial update. UUID is also
            // assigned, but from the same @UUID value that the WHERE clause matches on, so the key
            // value stays the same.
            string setClause = "[UUID]=@UUID,[ITEM_CODE]=@ITEM_CODE,[SERVICE_TYPE]=@SERVICE_TYPE,[ITEM_NAME]=@ITEM_NAME,[VERSION]=@VERSION";
            // Rows are found by UUID alone. If no row has the model's Uuid, zero rows are affected
            // and Update returns false.
            string whereClause = "[UUID]=@UUID";
            try
            {
                // 这种判断是指当数据库类型为Access时                
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sql = String.Format("update {0} set {1} where {2}", TableName, setClause, whereClause);
                }
                // 这种判断是指当数据库类型为MSSQL时
                else
                {
                    sql = String.Format("update {0} set {1} where {2}", TableName, setClause, whereClause);
                }
                QueryParameterCollection parameters = new QueryParameterCollection();
                // As in Insert, empty strings are turned into null on the passed model before
                // binding. This includes Uuid, which also feeds the WHERE clause.
                if (pPurchaseItemsService.Uuid != null && pPurchaseItemsService.Uuid.Length == 0)
                { pPurchaseItemsService.Uuid = null; }
                parameters.Add("@UUID", pPurchaseItemsService.Uuid);

                if (pPurchaseItemsService.ItemCode != null && pPurchaseItemsService.ItemCode.Length == 0)
                { pPurchaseItemsService.ItemCode = null; }
                parameters.Add("@ITEM_CODE", pPurchaseItemsService.ItemCode);

                if (pPurchaseItemsService.ServiceType != null && pPurchaseItemsService.ServiceType.Length == 0)
                { pPurchaseItemsService.ServiceType = null; }
                parameters.Add("@SERVICE_TYPE", pPurchaseItemsService.ServiceType);

                if (pPurchaseItemsService.ItemName != null && pPurchaseItemsService.ItemName.Length == 0)
                { pPurchaseItemsService.ItemName = null; }
                parameters.Add("@ITEM_NAME", pPurchaseItemsService.ItemName);

                if (pPurchaseItemsService.Version != null && pPurchaseItemsService.Version.Length == 0)
                { pPurchaseItemsService.Version = null; }
                parameters.Add("@VERSION", pPurchaseItemsService.Version);

                // Returns true if the count is above zero. If several rows share the UUID, all of
                // them are overwritten and the result is still true.
                isSucceed = (DataAccess.ExecuteNonQuery(sql, parameters) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->Update:{1}\nSQL:{2}", "PurchaseItemsServiceDal", ex.Message, sql));
                throw ex;
            }
            return isSucceed;
        }
        #endregion
        #region 删除数据操作
        /// <summary>
        /// 根据条件删除数据，返回是否删除成功
        /// <para>返回是否删除成功，删除成功返回true,否则false</para>
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">删除参数集合
        ///                           使用说明请参照DBUtility.QueryParameterCollection类的Add(string pParameterName, object pValue)方法。</param>
        /// <returns>[bool]删除是否成功</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool isSucceed = false;
            // Same guard as SelectByCondation: an empty condition or an empty parameter collection
            // throws before any SQL runs. A null collection throws a NullReferenceException here,
            // outside the try block.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            { throw new Exception("PurchaseItemsServiceDal->SelectByCondation[0]->删除条件不能为空。"); }
            string sql = string.Empty;
            try
            {
                // 这种判断是指当数据库类型为Access时                
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // Deletes every row that matches the caller's fragment. For example,
                    // "[SERVICE_TYPE]=@SERVICE_TYPE" removes all rows of that type. The method
                    // returns true if at least one row went, and false if none matched.
                    sql = String.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // 这种判断是指当数据库类型为MSSQL时
                else
                {
                    sql = String.Format("delete from {0} where {1}", TableName, pCondation);
                }
                isSucceed = (DataAccess.ExecuteNonQuery(sql, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurchaseItemsServiceDal", ex.Message, sql));
                throw ex;
            }
            return isSucceed;
        }
        #endregion
        #region 转换数据
        /// <summary>
        /// 转换数据为自定义Model类
        /// </summary>
        /// <returns>[PurchaseItemsServiceModel]模块类的实例</returns>
        public PurchaseItemsServiceModel DataRowToModel(DataRow dr)
        {
            // Starts from a new model, so any field whose column is missing or DBNull keeps the
            // model's default value. The row may come from SelectOneByItemCode's select *,
            // SelectAll, or a SelectByCondation table.
            PurchaseItemsServiceModel returnModel = new PurchaseItemsServiceModel();
            // The Columns.Contains check lets rows with only some of the columns be mapped without
            // error. Each value is converted with ToString and trimmed, so a padded value such as
            // "A01  " is stored as "A01".
            if (dr.Table.Columns.Contains("UUID") && dr["UUID"] != null && !Convert.IsDBNull(dr["UUID"]))
            { returnModel.Uuid = dr["UUID"].ToString().Trim(); }
            if (dr.Table.Columns.Contains("ITEM_CODE") && dr["ITEM_CODE"] != null && !Convert.IsDBNull(dr["ITEM_CODE"]))
            { returnModel.ItemCode = dr["ITEM_CODE"].ToString().Trim(); }
            if (dr.Table.Columns.Contains("SERVICE_TYPE") && dr["SERVICE_TYPE"] != null && !Convert.IsDBNull(dr["SERVICE_TYPE"]))
            { returnModel.ServiceType = dr["SERVICE_TYPE"].ToString().Trim(); }
            if (dr.Table.Columns.Contains("ITEM_NAME") && dr["ITEM_NAME"] != null && !Convert.IsDBNull(dr["ITEM_NAME"]))
            { returnModel.ItemName = dr["ITEM_NAME"].ToString().Trim(); }
            if (dr.Table.Columns.Contains("VERSION") && dr["VERSION"] != null && !Convert.IsDBNull(dr["VERSION"]))
            { returnModel.Version = dr["VERSION"].ToString().Trim(); }

            // The returned model is always a new instance, never null. A null dr throws on the
            // first column check instead.
            return returnModel;
        }
        #endregion
    }
}
