/*
 * Reads and writes rows of the REPLY_MESSAGE table, keyed by REPLY_CODE. SelectByCondation wraps a
 * caller-supplied WHERE fragment in a select over the fixed column list. SelectOneByPrimary and
 * DeleteOneByPrimary build a REPLY_CODE condition and pass it to SelectByCondation or
 * DeleteByCondation, and DataRowToModel turns rows into ReplyMessageModel objects. Insert and
 * Update bind the model's properties as they are, without turning empty strings into nulls.
 * Database failures are logged with the SQL text and rethrown.
 */
using System;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using System.Data;
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// REPLY_MESSAGE表的数据访问层。
    /// </summary>
    public class ReplyMessageDal : DalBase
    {
        #region [-- 表/列 常量 --]

        private const string TableName = "REPLY_MESSAGE";

        /// <summary>
        /// In Insert, values are paired with these columns by position, so the order must match
        /// paramStr there. DataRowToModel reads the same names.
        /// </summary>
        private const string ColNames = "REPLY_CODE,MESSAGE_CODE,REPLY_CONTENT,REPLY_PERSON,REPLY_TIME";
        #endregion

        #region [-- 构造函数 --]

        public ReplyMessageDal() { }

        public ReplyMessageDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #endregion

        #region [-- 公开方法 --]


        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {

            // A null or empty condition, or a parameter set with no entries, throws before any SQL
            // is built. A null pCollection fails on the Count check with a NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ReplyMessageDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string executeSql = string.Empty;
            try
            {

                //通过条件加载数据：
                if (PersistenceProperty.DatabaseType == DatabaseType.MSSQL)
                {
                    // The condition is inserted verbatim after WHERE, and both branches build the
                    // same statement.
                    executeSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    executeSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The first table of the set is returned from inside the try, so any failure while
                // executing is logged before it propagates.
                return DataAccess.ExecuteDataset(executeSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ReplyMessageDal", ex.Message, executeSql));
                throw ex;
            }
            finally
            {
            }

        }

        /// <summary>
        /// 根据主键查询单条数据
        /// </summary>
        /// <param name="pReplyCode"></param>
        /// <returns></returns>
        public ReplyMessageModel SelectOneByPrimary(string pReplyCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            // The code is not checked, so a null value still passes the Count guard because the
            // collection holds one parameter.
            QueryParameter param = new QueryParameter("@REPLY_CODE", pReplyCode);
            collection.Add(param);
            DataTable dt = this.SelectByCondation("REPLY_CODE=@REPLY_CODE", collection);
            // Only the first matching row is converted; further matches are ignored.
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
        /// 插入数据
        /// </summary>
        /// <param name="pReplyMessage"></param>
        /// <returns></returns>
        public bool Insert(ReplyMessageModel pReplyMessage)
        {
            bool result = false;
            // Placeholders follow the order of ColNames; adding a column means extending both
            // strings and the bindings below.
            string paramStr = "@REPLY_CODE,@MESSAGE_CODE,@REPLY_CONTENT,@REPLY_PERSON,@REPLY_TIME";
            string colNameStr = ColNames;
            string executeSql = string.Empty;
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.MSSQL)
                {
                    executeSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNameStr, paramStr);
                }
                else
                {
                    executeSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNameStr, paramStr);
                }

                QueryParameterCollection collection = new QueryParameterCollection();
                QueryParameter param = null;
                // Properties are bound as they are. Empty strings are stored as '' rather than
                // NULL, unlike AuditInfoDal.Insert, and the caller's model is not changed.
                param = new QueryParameter("@REPLY_CODE", pReplyMessage.ReplyCode);
                collection.Add(param);
                param = new QueryParameter("@MESSAGE_CODE", pReplyMessage.MessageCode);
                collection.Add(param);
                param = new QueryParameter("@REPLY_CONTENT", pReplyMessage.ReplyContent);
                collection.Add(param);
                param = new QueryParameter("@REPLY_PERSON", pReplyMessage.ReplyPerson);
                collection.Add(param);
                param = new QueryParameter("@REPLY_TIME", pReplyMessage.ReplyTime);
                collection.Add(param);

                // True when at least one row was written. Database errors reach the catch rather
                // than returning false.
                result = DataAccess.ExecuteNonQuery(executeSql, collection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ReplyMessageDal", ex.Message, executeSql));
                throw ex;
            }
            finally
            {
            }

            return result;

        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="pReplyMessage"></param>
        /// <returns></returns>
        public bool Update(ReplyMessageModel pReplyMessage)
        {
            bool result = false;
            // Every non-key column is overwritten, so a null property on the model clears that
            // column in the stored row.
            string updateset = "MESSAGE_CODE=@MESSAGE_CODE,REPLY_CONTENT=@REPLY_CONTENT,REPLY_PERSON=@REPLY_PERSON,REPLY_TIME=@REPLY_TIME";
            string condation = "REPLY_CODE=@REPLY_CODE";
            string executeSql = string.Empty;
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.MSSQL)
                {

                    executeSql = string.Format("update {0} set {1} where {2}", TableName, updateset, condation);

                }
                else
                {

                    executeSql = string.Format("update {0} set {1} where {2}", TableName, updateset, condation);

                }

                QueryParameterCollection collection = new QueryParameterCollection();
                QueryParameter param = null;
                param = new QueryParameter("@MESSAGE_CODE", pReplyMessage.MessageCode);
                collection.Add(param);
                param = new QueryParameter("@REPLY_CONTENT", pReplyMessage.ReplyContent);
                collection.Add(param);
                param = new QueryParameter("@REPLY_PERSON", pReplyMessage.ReplyPerson);
                collection.Add(param);
                param = new QueryParameter("@REPLY_TIME", pReplyMessage.ReplyTime);
                collection.Add(param);
                // The key is bound last, matching its place in the WHERE clause.
                param = new QueryParameter("@REPLY_CODE", pReplyMessage.ReplyCode);
                collection.Add(param);

                // False when no row carries the given REPLY_CODE.
                result = DataAccess.ExecuteNonQuery(executeSql, collection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ReplyMessageDal", ex.Message, executeSql));
                throw ex;
            }
            finally
            {
            }

            return result;

        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;

            // The same guard as SelectByCondation keeps a delete from running with an empty
            // condition or parameter set.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ReplyMessageDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string executeSql = string.Empty;
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.MSSQL)
                {
                    executeSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    executeSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True if one or more rows were deleted, false if nothing matched.
                result = DataAccess.ExecuteNonQuery(executeSql, pCollection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ReplyMessageDal", ex.Message, executeSql));
                throw ex;
            }
            finally
            {
            }

            return result;

        }

        /// <summary>
        /// 根据主键删除数据
        /// </summary>
        /// <param name="pReplyCode"></param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pReplyCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            QueryParameter param = new QueryParameter("@REPLY_CODE", pReplyCode);
            collection.Add(param);

            return this.DeleteByCondation("REPLY_CODE=@REPLY_CODE", collection);
        }
        #endregion


        #region [-- 转换方法 --]
        /// <summary>
        /// 转换数据行到实体对象
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>实体对象</returns>
        public ReplyMessageModel DataRowToModel(DataRow dr)
        {
            // A column missing from the row's table, or holding DBNull, leaves that property at
            // its default.
            ReplyMessageModel model = new ReplyMessageModel();

            if (dr.Table.Columns.Contains("REPLY_CODE") && dr["REPLY_CODE"] != null && !Convert.IsDBNull(dr["REPLY_CODE"]))
            {
                // String values are trimmed before they are stored on the model.
                model.ReplyCode = dr["REPLY_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("MESSAGE_CODE") && dr["MESSAGE_CODE"] != null && !Convert.IsDBNull(dr["MESSAGE_CODE"]))
            {
                model.MessageCode = dr["MESSAGE_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("REPLY_CONTENT") && dr["REPLY_CONTENT"] != null && !Convert.IsDBNull(dr["REPLY_CONTENT"]))
            {
                model.ReplyContent = dr["REPLY_CONTENT"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("REPLY_PERSON") && dr["REPLY_PERSON"] != null && !Convert.IsDBNull(dr["REPLY_PERSON"]))
            {
                model.ReplyPerson = dr["REPLY_PERSON"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("REPLY_TIME") && dr["REPLY_TIME"] != null && !Convert.IsDBNull(dr["REPLY_TIME"]))
            {
                // REPLY_TIME passes through its string form and DateTime.TryParse, both using the
                // current culture. A blank or unparseable value leaves ReplyTime at its default
                // instead of throwing.
                string strTemp = dr["REPLY_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    DateTime dtTemp;
                    if (DateTime.TryParse(strTemp, out dtTemp))
                    {
                        model.ReplyTime = dtTemp;
                    }
                }
            }
            return model;
        }

        #endregion
    }
}
