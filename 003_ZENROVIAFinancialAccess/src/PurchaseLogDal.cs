/*
 * Reads and writes rows of the PURCHASE_LOG table, which hold an id, person, date, context text
 * and type, and maps them to and from PurchaseLogModel objects. Each statement is built by
 * formatting the column list and table name constants into SQL text and is run through DataAccess,
 * with values passed as named parameters. Lookup and delete by id are wrappers that build a
 * one-parameter condition and go through the condition-based select and delete, which refuse to
 * run without both a condition and parameters. Each database operation logs the failing SQL
 * through Log.Error and rethrows, and selected rows become models through DataRowToModel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 数据库访问:采购订单操作日志表
    /// </summary>
    public class PurchaseLogDal : DalBase
    {		
	#region Field - 数据列
		
		
        /// <summary>
        /// Column list shared by SelectAll, SelectByCondation and Insert, in the same order as the
        /// placeholders Insert builds; a column added here also needs a placeholder and a parameter
        /// in Insert and a field in DataRowToModel.
        /// </summary>
        private const string ColNames = "[PURCHASE_LOG_ID],[LOG_PERSON],[LOG_DATE],[LOG_CONTEXT],[LOG_TYPE]";
		
        /// <summary>
        /// Table name, placed unquoted into every statement.
        /// </summary>
        private const string TableName = "PURCHASE_LOG";
		
	#endregion
        #region Constructor - 构造函数
		
        /// <summary>
        /// 构造函数
        /// </summary>
        public PurchaseLogDal()
        {
        }
        /// <summary>
        /// 构造函数(DataAccess).
        /// </summary>
        /// <param name="pDataaccess">DataAccess讯址设定.</param>
        public PurchaseLogDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
		
	#endregion
	#region 数据操作
		
        /// <summary>
        /// 查询-全部
        /// </summary>
        /// <returns>符合条件的数据</returns>
        public List<PurchaseLogModel> SelectAll()
        {
            // Declared outside the try so the catch can log the SQL text that was being run.
            var sqlString = string.Empty;
            DataTable dt = null;
            try
            {
                // Both database types produce the same statement text here.
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLite)
                {
                    sqlString = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sqlString = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned data set is read.
                dt = DataAccess.ExecuteDataset(sqlString).Tables[0];
            }
            catch (Exception ex)
            {
                // The logged message names the class and method and includes the SQL text, but not
                // any parameter values.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurchaseLogDal", ex.Message, sqlString));
				throw ex;
			}
            // Reached only after a successful query, since the catch rethrows; the list is sized
            // to the row count and keeps the row order of the result, which has no order by
            // clause.
            List<PurchaseLogModel> rvList = new List<PurchaseLogModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                rvList.Add(this.DataRowToModel(dr));
            }
            return rvList;
        }
		
        /// <summary>
        /// 查询-条件
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>符合条件的数据</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            //必须带有条件.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                // An empty condition or a collection with zero parameters is refused before any
                // SQL is built, so a select of the whole table cannot go through this method;
                // SelectAll is the path for that.
                throw new Exception("PurchaseLogDal->SelectByCondation[0]->查询条件不能为空。");
            }
            var sqlString = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLite)
                {
                    // The condition text follows where exactly as given; its values must come in
                    // through pCollection, with names matching the placeholders in the condition.
                    sqlString = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sqlString = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                dt = DataAccess.ExecuteDataset(sqlString, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchaseLogDal", ex.Message, sqlString));
				throw ex;
			}

            // Returns the raw DataTable rather than models; callers convert rows with
            // DataRowToModel, as SelectOneByPrimary does.
            return dt;
		
        }	

        /// <summary>
        /// 按照主键查询
        /// </summary>
        /// <param name="pPurchaseLogId">主键值查询</param>
        /// <returns>符合条件的数据的行数或数</returns>
        public PurchaseLogModel SelectOneByPrimary(string pPurchaseLogId)
        {
            // A single id parameter is enough to pass the non-empty check in SelectByCondation.
            QueryParameterCollection sqlParameters = new QueryParameterCollection();
            sqlParameters.Add("@PURCHASE_LOG_ID",pPurchaseLogId) ;

            DataTable dtTmp = SelectByCondation("PURCHASE_LOG_ID=@PURCHASE_LOG_ID", sqlParameters);
            // Zero rows gives null; when more than one row matches, only the first is converted.
            if (dtTmp != null && dtTmp.Rows.Count > 0)
            {
                return this.DataRowToModel(dtTmp.Rows[0]);
            }
            else
            {
                return null;
            }
        }
		
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="pPurchaseLog">数据条件</param>
        /// <returns>插入成功状态:成功为true;否则为false</returns>
        public bool Insert(PurchaseLogModel pPurchaseLog)
        {
            bool executeStatus = false;
            String sqlString = string.Empty;
            // colNames holds the parameter placeholders and colValues the column list; the format
            // call puts colValues inside the column parentheses and colNames inside values(...),
            // so both lists must keep the same five-column order.
            String colNames = "@PURCHASE_LOG_ID,@LOG_PERSON,@LOG_DATE,@LOG_CONTEXT,@LOG_TYPE" ;
            String colValues = PurchaseLogDal.ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLite)
                {
                    sqlString = string.Format("insert into {0}({1}) values({2}) ", TableName, colValues, colNames);
                }
                else
                {
                    sqlString = string.Format("insert into {0}({1}) values({2}) ", TableName, colValues, colNames);
                }

                // Each string field that is empty is set to null on the caller's model before it
                // is added, so an empty string is stored as a database null and the passed model
                // is changed as a side effect; for example, a LogType of "" becomes null.
                QueryParameterCollection sqlParameters = new QueryParameterCollection();
					//采购订单号
			if (pPurchaseLog.PurchaseLogId != null && pPurchaseLog.PurchaseLogId.Length==0)
				pPurchaseLog.PurchaseLogId = null;
			sqlParameters.Add("@PURCHASE_LOG_ID",pPurchaseLog.PurchaseLogId);
					//操作用户
			if (pPurchaseLog.LogPerson != null && pPurchaseLog.LogPerson.Length==0)
				pPurchaseLog.LogPerson = null;
			sqlParameters.Add("@LOG_PERSON",pPurchaseLog.LogPerson);
					//操作时间
			sqlParameters.Add("@LOG_DATE",pPurchaseLog.LogDate);
					//操作说明
			if (pPurchaseLog.LogContext != null && pPurchaseLog.LogContext.Length==0)
				pPurchaseLog.LogContext = null;
			sqlParameters.Add("@LOG_CONTEXT",pPurchaseLog.LogContext);
					//操作类型
			if (pPurchaseLog.LogType != null && pPurchaseLog.LogType.Length==0)
				pPurchaseLog.LogType = null;
			sqlParameters.Add("@LOG_TYPE",pPurchaseLog.LogType);

                // Success means at least one row was reported affected; database errors go to the
                // catch and are rethrown rather than returning false.
                executeStatus = DataAccess.ExecuteNonQuery(sqlString, sqlParameters) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PurchaseLogDal", ex.Message, sqlString));
				throw ex;
            }

            return executeStatus;
        }
		
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="pPurchaseLog">数据条件</param>
        /// <returns>更新成功状态:成功为true;否则为false</returns>
        public bool Update(PurchaseLogModel pPurchaseLog)
        {
            bool executeStatus = false;
            String sqlString = string.Empty;
            // Every non-key column is overwritten, so a field left null or empty on the model
            // clears the stored value.
            String sqlFields = "[LOG_PERSON]=@LOG_PERSON,[LOG_DATE]=@LOG_DATE,[LOG_CONTEXT]=@LOG_CONTEXT,[LOG_TYPE]=@LOG_TYPE" ;
            // Rows are matched on the id alone, and this method never changes the id itself.
            string sqlJoin = "[PURCHASE_LOG_ID]=@PURCHASE_LOG_ID" ;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLite)
                {
                    sqlString = string.Format("update {0} set {1} where {2}", TableName, sqlFields, sqlJoin);
                }
                else
                {
                    sqlString = string.Format("update {0} set {1} where {2}", TableName, sqlFields, sqlJoin);
                }

                // LogPerson, LogContext and LogType follow the same empty-to-null rule as Insert;
                // the id is added without it, so an empty id is sent as an empty string.
                QueryParameterCollection sqlParameters = new QueryParameterCollection();
					//操作用户
			if (pPurchaseLog.LogPerson != null && pPurchaseLog.LogPerson.Length==0)
				pPurchaseLog.LogPerson = null;
			sqlParameters.Add("@LOG_PERSON",pPurchaseLog.LogPerson);
					//操作时间
			sqlParameters.Add("@LOG_DATE",pPurchaseLog.LogDate);
					//操作说明
			if (pPurchaseLog.LogContext != null && pPurchaseLog.LogContext.Length==0)
				pPurchaseLog.LogContext = null;
			sqlParameters.Add("@LOG_CONTEXT",pPurchaseLog.LogContext);
					//操作类型
			if (pPurchaseLog.LogType != null && pPurchaseLog.LogType.Length==0)
				pPurchaseLog.LogType = null;
			sqlParameters.Add("@LOG_TYPE",pPurchaseLog.LogType);
                        //采购订单号
			sqlParameters.Add("@PURCHASE_LOG_ID",pPurchaseLog.PurchaseLogId);

                // Returns false when no row has the given id, because zero rows affected fails the
                // greater-than-zero test.
                executeStatus = DataAccess.ExecuteNonQuery(sqlString, sqlParameters) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PurchaseLogDal", ex.Message, sqlString));
				throw ex;
            }

            return executeStatus;
			
        }
		
        /// <summary>
        /// 按条件删除数据
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数集合</param> 
        /// <returns>删除成功状态:成功为true;否则为false</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool executeStatus = false;
            //必须带有条件.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                // The same non-empty guard as in SelectByCondation stops a delete that has no
                // condition and would remove every row.
                throw new Exception("PurchaseLogDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sqlString = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLite)
                {
                    // The condition follows where as given, and pCollection supplies its values.
                    sqlString = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sqlString = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True when one or more rows were deleted; a condition that matches several rows
                // deletes all of them.
                executeStatus = DataAccess.ExecuteNonQuery(sqlString, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurchaseLogDal", ex.Message, sqlString));
				throw ex;
            }

            return executeStatus;
			
        }	

        /// <summary>
        /// 按照主键删除
        /// </summary> 
        public bool DeleteOneByPrimary(string pPurchaseLogId)
        {
            // Delegates to DeleteByCondation with an id-equality condition, so it returns false
            // when no row has that id.
            QueryParameterCollection sqlParameters = new QueryParameterCollection();
			sqlParameters.Add("@PURCHASE_LOG_ID",pPurchaseLogId) ;

            return DeleteByCondation("PURCHASE_LOG_ID=@PURCHASE_LOG_ID", sqlParameters);

        }
		
        /// <summary>
        /// 将数据库获取的数据转换为数据实体
        /// </summary>
        /// <param name="dr">数据库的数据行</param>
        /// <returns>PurchaseLogModel的实体类</returns>
        public PurchaseLogModel DataRowToModel(DataRow dr)
        {

            // Each field is set only when its column exists in the row's table and holds a value
            // other than DBNull, so a result with fewer columns still converts and any missing
            // column leaves the model's default.
            PurchaseLogModel model = new PurchaseLogModel();
			if (dr.Table.Columns.Contains("PURCHASE_LOG_ID") && dr["PURCHASE_LOG_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_LOG_ID"]))
            {
				//采购订单号
				model.PurchaseLogId=dr["PURCHASE_LOG_ID"].ToString().Trim();
            }
            // String values are trimmed on read, so a stored " abc " comes back as "abc".
            if (dr.Table.Columns.Contains("LOG_PERSON") && dr["LOG_PERSON"] != null && !Convert.IsDBNull(dr["LOG_PERSON"]))
            {
				//操作用户
				model.LogPerson=dr["LOG_PERSON"].ToString().Trim();
            }
            // The date is read through its string form and parsed back with DateTime.TryParse;
            // text that does not parse leaves LogDate at its default instead of throwing.
            if (dr.Table.Columns.Contains("LOG_DATE") && dr["LOG_DATE"] != null && !Convert.IsDBNull(dr["LOG_DATE"]))
            {
                //操作时间
				string tmpStr=dr["LOG_DATE"].ToString().Trim();
				if (!string.IsNullOrEmpty(tmpStr)) {
					DateTime tmpDateTime;
                    // For a DateTime value in the column, the default ToString has no fractional
                    // seconds, so a stored 10:15:30.250 comes back as 10:15:30.
                    if (DateTime.TryParse(tmpStr, out tmpDateTime)) {
						model.LogDate = tmpDateTime;
                    }
                 }
            }
            if (dr.Table.Columns.Contains("LOG_CONTEXT") && dr["LOG_CONTEXT"] != null && !Convert.IsDBNull(dr["LOG_CONTEXT"]))
            {
				//操作说明
				model.LogContext=dr["LOG_CONTEXT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("LOG_TYPE") && dr["LOG_TYPE"] != null && !Convert.IsDBNull(dr["LOG_TYPE"]))
            {
				//操作类型
				model.LogType=dr["LOG_TYPE"].ToString().Trim();
            }
            // Never returns null; a row without any of the five columns yields a model with all
            // defaults.
            return model;
        }		
		#endregion

    }
}
