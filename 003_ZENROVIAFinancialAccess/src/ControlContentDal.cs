/*
 * Reads and writes rows of the CONTROL_CONTENT table and maps them to ControlContentModel objects,
 * using the DataAccess, PersistenceProperty and Log members inherited from DalBase.
 * SelectByCondation and DeleteByCondation take a WHERE fragment and its parameters from the
 * caller. SelectOneByPrimary and DeleteOneByPrimary wrap them by binding @CONTROL_CODE. Insert and
 * Update bind all three model properties as named parameters and report success as at least one
 * affected row. Every statement builder switches on the database type but has only a default
 * branch, so all database types get the same SQL, and any failure is logged with that SQL and
 * rethrown.
 */
using System;
using System.Data;

namespace ZENROVIA.Financial.Access
{
    using ZENROVIA.Financial.DBUtility;
    using ZENROVIA.Financial.Model;

    public class ControlContentDal : DalBase
    {
        #region 变量定义

        #region 字段定义

        /// <summary>
        /// 字段列表
        /// </summary>
        private const string ColNames = "CONTROL_CODE,CONTROL_INFO_CODE,CONTROL_CONTENT";

        #endregion

        #region 表定义
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "CONTROL_CONTENT";
        #endregion

        #endregion

        #region 构造和析构

        /// <summary>
        /// 构造函数
        /// </summary>
        public ControlContentDal()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDataaccess"></param>
        public ControlContentDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #endregion

        #region 方法定义

        /// <summary>
        /// 条件查询
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty condition or an empty parameter collection, so a condition with no
            // placeholders cannot be run through this method even if it is valid SQL.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0 == true)
            {
                throw new Exception("ControlContentDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sql = string.Empty;

            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    default:
                        // The condition text is placed verbatim after WHERE, so callers write
                        // placeholders such as CONTROL_CODE=@CONTROL_CODE and supply the values in
                        // pCollection.
                        sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                        break;
                }

                // Only the first table of the returned dataset is used.
                return DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the message together with the statement text, then rethrows so the caller
                // still sees the failure rather than an empty result.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ControlContentDal", ex.Message, sql));
                throw ex;
            }
            finally
            { }
        }

        /// <summary>
        /// 按Key查询
        /// </summary>
        /// <param name="pControlCode">控制码</param>
        /// <returns></returns>
        public ControlContentModel SelectOneByPrimary(string pControlCode)
        {
            QueryParameterCollection parColl = new QueryParameterCollection();

            QueryParameter par = new QueryParameter("@CONTROL_CODE", pControlCode);
            parColl.Add(par);

            // If several rows share the code, only the first is mapped; when no row matches, the
            // method returns null rather than throwing.
            DataTable dt = SelectByCondation("CONTROL_CODE=@CONTROL_CODE", parColl);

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
        /// 新增
        /// </summary>
        /// <param name="pControlContent">对象</param>
        /// <returns></returns>
        public bool Insert(ControlContentModel pControlContent)
        {
            bool result = false;
            // Listed in the same order as ColNames, so each column lines up with its parameter.
            string parNames = "@CONTROL_CODE,@CONTROL_INFO_CODE,@CONTROL_CONTENT";
            string colNames = ColNames;
            string sql = string.Empty;

            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    default:
                        sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, parNames);
                        break;
                }

                QueryParameterCollection parColl = new QueryParameterCollection();
                QueryParameter par = null;

                par = new QueryParameter("@CONTROL_CODE", pControlContent.ControlCode);
                parColl.Add(par);

                par = new QueryParameter("@CONTROL_INFO_CODE", pControlContent.ControlInfoCode);
                parColl.Add(par);

                par = new QueryParameter("@CONTROL_CONTENT", pControlContent.ControlContent);
                parColl.Add(par);

                // True when at least one row was inserted; a database error is logged and rethrown
                // instead of producing false.
                result = DataAccess.ExecuteNonQuery(sql, parColl) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ControlContentDal", ex.Message, sql));
                throw ex;
            }
            finally
            { }

            return result;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="pControlContent">数据对象</param>
        /// <returns></returns>
        public bool Update(ControlContentModel pControlContent)
        {
            bool result = false;
            // CONTROL_CODE is not in the SET list, so Update cannot change a row's code; the
            // model's code only selects which row is changed.
            string parNames = "CONTROL_INFO_CODE=@CONTROL_INFO_CODE,CONTROL_CONTENT=@CONTROL_CONTENT";
            string condation = "CONTROL_CODE=@CONTROL_CODE";
            string sql = string.Empty;

            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    default:
                        sql = string.Format("update {0} set {1} where {2}", TableName, parNames, condation);
                        break;
                }

                QueryParameterCollection parColl = new QueryParameterCollection();
                QueryParameter par = null;

                par = new QueryParameter("@CONTROL_INFO_CODE", pControlContent.ControlInfoCode);
                parColl.Add(par);

                par = new QueryParameter("@CONTROL_CONTENT", pControlContent.ControlContent);
                parColl.Add(par);

                par = new QueryParameter("@CONTROL_CODE", pControlContent.ControlCode);
                parColl.Add(par);

                // Returns false when no row has the given CONTROL_CODE, because zero rows are
                // affected.
                result = DataAccess.ExecuteNonQuery(sql, parColl) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ControlContentDal", ex.Message, sql));
                throw ex;
            }
            finally
            { }

            return result;
        }

        /// <summary>
        /// 按条件删除
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;

            // Requiring a non-empty condition and at least one parameter keeps this method from
            // building a DELETE with an empty WHERE condition.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0 == true)
            {
                throw new Exception("ControlContentDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sql = string.Empty;
            
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    default:
                        sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                        break;
                }

                // A condition that matches several rows deletes all of them, and the result is
                // true if at least one row went.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ControlContentDal", ex.Message, sql));
                throw ex;
            }
            finally
            { }

            return result;
        }

        /// <summary>
        /// 按Key删除
        /// </summary>
        /// <param name="pControlCode">控制码</param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pControlCode)
        {
            QueryParameterCollection parColl = new QueryParameterCollection();

            QueryParameter par = new QueryParameter("@CONTROL_CODE", pControlCode);
            parColl.Add(par);

            // Delegates to DeleteByCondation, so it returns false when no row has this code.
            return DeleteByCondation("CONTROL_CODE=@CONTROL_CODE", parColl);
        }

        /// <summary>
        /// DataRowToModel
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public ControlContentModel DataRowToModel(DataRow dr)
        {
            // Each property is set only when its column exists and holds a non-null value;
            // otherwise it keeps the default from the model's constructor.
            ControlContentModel model = new ControlContentModel();

            if (dr.Table.Columns.Contains("CONTROL_CODE") && dr["CONTROL_CODE"] != null && !Convert.IsDBNull(dr["CONTROL_CODE"]))
            {
                // Values are trimmed, so a stored " A01 " becomes "A01".
                model.ControlCode = dr["CONTROL_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("CONTROL_INFO_CODE") && dr["CONTROL_INFO_CODE"] != null && !Convert.IsDBNull(dr["CONTROL_INFO_CODE"]))
            {
                model.ControlInfoCode = dr["CONTROL_INFO_CODE"].ToString().Trim();
            }

            // Reads the content column through the TableName constant, whose text
            // "CONTROL_CONTENT" is also the name of that column.
            if (dr.Table.Columns.Contains(TableName) && dr[TableName] != null && !Convert.IsDBNull(dr[TableName]))
            {
                model.ControlContent = dr[TableName].ToString().Trim();
            }

            return model;
        }
        #endregion
    }
}
