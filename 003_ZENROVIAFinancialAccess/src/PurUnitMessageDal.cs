/*
 * Reads, inserts, updates and deletes rows of the PUR_UNIT_MESSAGE table through the DataAccess
 * object inherited from DalBase, passing all values as named parameters. Lookups and deletions by
 * message code build a single "MESSAGE_CODE=@MESSAGE_CODE" condition and hand it to the general
 * condition-based select and delete, which both reject an empty condition or an empty parameter
 * set. Selected rows become PurUnitMessageModel objects through DataRowToModel. Each database
 * method logs a failure together with the generated SQL text and then rethrows, so callers still
 * see the exception.
 */
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	///
	/// 采购单位留言日志。类名:PurUnitMessageDal
	/// 版本信息:1.0
	/// 日期:2016/6/24
	/// </summary>
	public class PurUnitMessageDal:DalBase
	{
	    #region 列名

	    /// <summary>
	    /// Shared by SELECT and by the INSERT column list, so the INSERT parameter list must name
	    /// the same columns in the same order.
	    /// </summary>
	    private const string ColNames = "MESSAGE_CODE,PUR_UNIT_ID,MESSAGE_CONTENT,PUR_UNIT_NAME,MESSAGE_TIME";

	    #endregion

	    #region 表名

	    private const string TableName = "PUR_UNIT_MESSAGE";

	    #endregion

	    #region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public PurUnitMessageDal():base(){}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="pDataaccess">数据库访问对象</param>
		public PurUnitMessageDal(IDataAccess pDataaccess) : base(pDataaccess){}
		#endregion

		#region 实现方法区域

        /// <summary>
        /// 根据条件查找
        /// </summary>
	    public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
	    {
	        // A condition with no parameters, such as a constant expression, is refused here as
	        // well. A null collection fails on Count with a NullReferenceException instead of this
	        // message.
	        if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
	        {
                throw new Exception("PurUnitMessageDal->SelectByCondation[0]->查询条件不能为空。");
	        }
            string sql = string.Empty;
            try
            {
                // Both branches yield the same statement, so the database type does not currently
                // change the SQL.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqliteDB)
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The condition is placed into the WHERE clause as raw text, so every @name it
                // uses must have a matching entry in pCollection. Only the first result table is
                // returned.
                return DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // The generated statement goes into the log so the failing condition can be
                // inspected. The exception is then passed on to the caller.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurUnitMessageDal", ex.Message, sql));
                throw ex;
            }
            finally
            {
                
            }
	    }

        /// <summary>
        /// Returns the first matching row as a model, or null when no row has this code.
        /// </summary>
        public PurUnitMessageModel SelectOneByPrimary(string pMessageCode)
        {

            QueryParameterCollection pCollection = new QueryParameterCollection();
				
            QueryParameter pQueryParameter = new QueryParameter("@MESSAGE_CODE", pMessageCode);
            pCollection.Add(pQueryParameter);
            // One condition and one parameter satisfy the guard in SelectByCondation, so a null or
            // empty code still reaches the database rather than throwing here.
            DataTable dt = SelectByCondation("MESSAGE_CODE=@MESSAGE_CODE", pCollection);
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 向PurUnitMessage表插入一行数据
        /// </summary>
		public bool Insert(PurUnitMessageModel pPurUnitMessage)
        {
            // Failures are rethrown rather than returned, so a false result only means the
            // statement affected no rows.
            bool rtn = false;
            
			// Matched position by position with ColNames; a column added to one list must be added
			// to the other at the same place.
			string mInsertParam = "@MESSAGE_CODE,@PUR_UNIT_ID,@MESSAGE_CONTENT,@PUR_UNIT_NAME,@MESSAGE_TIME";
            string mInsertCol = ColNames;
            string sql = string.Empty;
			try
			{
			    if (PersistenceProperty.DatabaseType == DatabaseType.SqliteDB)
			    {
			        sql = string.Format("insert into {0}({1}) values({2}) ", TableName, mInsertCol, mInsertParam);
			    }
			    else
			    {
			        sql = string.Format("insert into {0}({1}) values({2}) ", TableName, mInsertCol, mInsertParam);
			    }

			    QueryParameterCollection pCollection = new QueryParameterCollection();
			    QueryParameter pQueryParameter = null;
			    			    
				// Model values are passed exactly as they are, so a null property is sent as the
				// parameter value without any conversion here.
				pQueryParameter = new QueryParameter("@MESSAGE_CODE", pPurUnitMessage.MessageCode);
				pCollection.Add(pQueryParameter);
				pQueryParameter = new QueryParameter("@PUR_UNIT_ID", pPurUnitMessage.PurUnitId);
				pCollection.Add(pQueryParameter);
				pQueryParameter = new QueryParameter("@MESSAGE_CONTENT", pPurUnitMessage.MessageContent);
				pCollection.Add(pQueryParameter);
				pQueryParameter = new QueryParameter("@PUR_UNIT_NAME", pPurUnitMessage.PurUnitName);
				pCollection.Add(pQueryParameter);
				pQueryParameter = new QueryParameter("@MESSAGE_TIME", pPurUnitMessage.MessageTime);
				pCollection.Add(pQueryParameter);
			    // True when the database reports at least one inserted row.
			    rtn = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
			}
            catch (Exception ex)
            {       
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurUnitMessageDal", ex.Message, sql));
				throw ex;
            }
			finally
			{
				
			}
            return rtn;
        }
        /// <summary>
        /// 根据条件语句，更改对应数据的值
        /// </summary>
		public bool Update(PurUnitMessageModel pPurUnitMessage)
        {
            bool rtn = false;
            
            // Every column except MESSAGE_CODE is overwritten, so an update needs a fully filled
            // model. Fields left unset on the model replace the stored values.
            string mUpdateSet = "PUR_UNIT_ID=@PUR_UNIT_ID,MESSAGE_CONTENT=@MESSAGE_CONTENT,PUR_UNIT_NAME=@PUR_UNIT_NAME,MESSAGE_TIME=@MESSAGE_TIME";
            string mUpdateCondation = "MESSAGE_CODE=@MESSAGE_CODE";
            
            string sql = string.Empty;
			try
			{
			    if (PersistenceProperty.DatabaseType == DatabaseType.SqliteDB)
			    {
			        sql = string.Format("update {0} set {1} where {2}", TableName, mUpdateSet, mUpdateCondation);
			    }
			    else
			    {
			        sql = string.Format("update {0} set {1} where {2}", TableName, mUpdateSet, mUpdateCondation);
			    }
			    QueryParameterCollection pCollection = new QueryParameterCollection();
			    QueryParameter pQueryParameter = null;
			    		
				pQueryParameter = new QueryParameter("@PUR_UNIT_ID", pPurUnitMessage.PurUnitId);
				pCollection.Add(pQueryParameter);
				pQueryParameter = new QueryParameter("@MESSAGE_CONTENT", pPurUnitMessage.MessageContent);
				pCollection.Add(pQueryParameter);
				pQueryParameter = new QueryParameter("@PUR_UNIT_NAME", pPurUnitMessage.PurUnitName);
				pCollection.Add(pQueryParameter);
				pQueryParameter = new QueryParameter("@MESSAGE_TIME", pPurUnitMessage.MessageTime);
				pCollection.Add(pQueryParameter);
				// Supplies the key for the WHERE clause. If no row has this code, nothing changes
				// and the method returns false.
				pQueryParameter = new QueryParameter("@MESSAGE_CODE", pPurUnitMessage.MessageCode);
				pCollection.Add(pQueryParameter);
			    rtn = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
			}
            catch (Exception ex)
            {       
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurUnitMessageDal", ex.Message, sql));
				throw ex;
            }
			finally
			{
				
			}
			return rtn;
		}

        /// <summary>
        /// 根据条件删除表的数据
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool rtn = false;
            // Requiring a condition and at least one parameter means this method cannot delete
            // every row of the table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count<=0)
            {
                throw new Exception("PurUnitMessageDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
			try
			{
			    if (PersistenceProperty.DatabaseType == DatabaseType.SqliteDB)
			    {
			        sql = string.Format("delete from {0} where {1}", TableName, pCondation);
			    }
			    else
			    {
			        sql = string.Format("delete from {0} where {1}", TableName, pCondation);
			    }
			    // A condition that matches several rows deletes all of them. The result is true
			    // when at least one row was removed.
			    rtn = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
			}
            catch (Exception ex)
            {       
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurUnitMessageDal", ex.Message, sql));
				throw ex;
            }
			finally
			{
				
			}
            return rtn;
        }

        /// <summary>
        /// Wraps the message code in the standard key condition and returns whatever
        /// DeleteByCondation reports.
        /// </summary>
        public bool DeleteOneByPrimary(string pMessageCode)
        {

            QueryParameterCollection pCollection = new QueryParameterCollection();
				
            QueryParameter pQueryParameter = new QueryParameter("@MESSAGE_CODE", pMessageCode);
            pCollection.Add(pQueryParameter);

            return DeleteByCondation("MESSAGE_CODE=@MESSAGE_CODE", pCollection);

        }

	    /// <summary>
	    /// Each property is set only when the row's table has that column and its value is not
	    /// DBNull. A query that selects only some columns therefore leaves the other properties at
	    /// the model's defaults. String values are trimmed.
	    /// </summary>
	    public PurUnitMessageModel DataRowToModel(DataRow dr)
	    {
	        PurUnitMessageModel model = new PurUnitMessageModel();
		    
	        if (dr.Table.Columns.Contains("MESSAGE_CODE"))
	        {
	              if (dr["MESSAGE_CODE"] != null && !Convert.IsDBNull(dr["MESSAGE_CODE"]))
	              {
	                  model.MessageCode = dr["MESSAGE_CODE"].ToString().Trim();
	              }
	        }
	        if (dr.Table.Columns.Contains("PUR_UNIT_ID"))
	        {
	              if (dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
	              {
	                  model.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
	              }
	        }
	        if (dr.Table.Columns.Contains("MESSAGE_CONTENT"))
	        {
	              if (dr["MESSAGE_CONTENT"] != null && !Convert.IsDBNull(dr["MESSAGE_CONTENT"]))
	              {
	                  model.MessageContent = dr["MESSAGE_CONTENT"].ToString().Trim();
	              }
	        }
	        if (dr.Table.Columns.Contains("PUR_UNIT_NAME"))
	        {
	              if (dr["PUR_UNIT_NAME"] != null && !Convert.IsDBNull(dr["PUR_UNIT_NAME"]))
	              {
	                  model.PurUnitName = dr["PUR_UNIT_NAME"].ToString().Trim();
	              }
	        }
	        if (dr.Table.Columns.Contains("MESSAGE_TIME"))
	        {
	              if (dr["MESSAGE_TIME"] != null && !Convert.IsDBNull(dr["MESSAGE_TIME"]))
	              {
                      // The time goes through its text form and DateTime.TryParse, which uses the
                      // current culture. If the text is empty or cannot be parsed, MessageTime
                      // keeps its default and no error is raised.
                      string valstr = dr["MESSAGE_TIME"].ToString().Trim();
	                  if (!string.IsNullOrEmpty(valstr))
	                  {
	                      DateTime val;
	                      if (DateTime.TryParse(valstr, out val))
	                      {
	                          model.MessageTime = val;
	                      }
	                      
	                  }
	                  
	              }
	        }
	        return model;
	    }
	    #endregion
	}
}
