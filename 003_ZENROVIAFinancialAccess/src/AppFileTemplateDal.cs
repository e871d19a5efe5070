/*
 * Reads and writes rows of the APP_FILE_TEMPLATE table, which has two columns: a template code
 * used as the key and the template content. Every method builds its SQL text from the column list
 * and table name and passes values as named parameters through the inherited DataAccess. SelectAll
 * and SelectOneByPrimary turn result rows into models through DataRowToModel. SelectOneByPrimary
 * and DeleteOneByPrimary build a one-parameter condition on the code and hand it to the general
 * condition methods. Each database call that fails is logged with the method name and the SQL
 * text, then the exception is thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// APP_FILE_TEMPLATE数据操作类
    /// </summary>
    public class AppFileTemplateDal : DalBase
    {
		/// <summary>
        /// 列名
        /// </summary>
        private const string ColNames = "[APP_FILE_TEM_CODE],[APP_FILE_TEM_CON]";

        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "APP_FILE_TEMPLATE";
        #region 公共方法
        /// <summary>
        ///构造函数
        /// </summary>
        public AppFileTemplateDal()
            :
            base()
        {
        }

        /// <summary>
        ///构造函数
        /// </summary>
        /// <param name="pDataaccess"></param>
        public AppFileTemplateDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        ///列出全部
        /// </summary>
        /// <returns></returns>
        public List<AppFileTemplateModel> SelectAll()
        {
            // Declared before the try so the catch block can still log whatever SQL text had been
            // built when the failure happened.
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                // The SqlServer, OracleDataAccess and default branches all produce the same
                // statement text.
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.SqlServer:
                    case DatabaseType.OracleDataAccess:
                        strSql = string.Format("select {0} from {1}", ColNames, TableName);
                        break;
                    default:
                        strSql = string.Format("select {0} from {1}", ColNames, TableName);
                        break;
                }
                // Only the first table of the returned DataSet is read.
                dt = this.DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown, so the caller sees the failure and the
                // mapping loop below never runs with a null table.
                Log.Error(string.Format("{0}->{1}:{2}\nSQL:{3}", "AppFileTemplateDal", "SelectAll",ex.Message, strSql));
                throw ex;
            }
            // The list is sized to the row count, and each row becomes one model; an empty table
            // yields an empty list, not null.
            List<AppFileTemplateModel> mList = new List<AppFileTemplateModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                mList.Add(this.DataRowToModel(dr));
            }
            return mList;
        }

        /// <summary>
        /// 根据条件返回对象，查询条件不能为空。
        /// </summary>
        /// <param name="pCondation">条件拼接</param>
        /// <param name="pCollection">条件的参数集合</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A blank condition or an empty parameter collection is rejected before any SQL runs,
            // so this method cannot be used to read the whole table. The condition is checked
            // first, so a null collection is only reached, and throws, when the condition is
            // non-empty.
            if (string.IsNullOrEmpty(pCondation)|| pCollection.Count == 0)
            {
                throw new Exception("AppFileTemplateDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSql=string.Empty;
            DataTable dt = null;
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.SqlServer:
                    case DatabaseType.OracleDataAccess:
                        // The condition is placed after "where" exactly as given, so every
                        // parameter name it uses must also be present in pCollection.
                        strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                        break;
                    default:
                        strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                        break;
                }

                // The parameter collection is passed alongside the SQL text so the values are
                // bound as parameters.
                dt = this.DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->{1}:{2}\nSQL:{3}", "AppFileTemplateDal", "SelectByCondation",ex.Message, strSql));
                throw ex;
            }
            return dt;
        }
		
		 /// <summary>
        /// 获取一个实体，在该业务逻辑中，主键都是唯一的，返回一条记录。
        /// </summary>
        /// <param name="pAppFileTemCode">主键中的参数</param>
        /// <returns></returns>
        public AppFileTemplateModel SelectOneByPrimary(string pAppFileTemCode)
        {
            // Goes through SelectByCondation, so it gets the same guard and logging. When several
            // rows match, only the first is returned, and null is returned when none match.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@APP_FILE_TEM_CODE", pAppFileTemCode);
            DataTable dt = this.SelectByCondation("APP_FILE_TEM_CODE=@APP_FILE_TEM_CODE", pCollection);
            if(dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 插入一条记录。
        /// </summary>
        /// <param name="pAppFileTemplate">对象</param>
        /// <returns></returns>
        public bool Insert(AppFileTemplateModel pAppFileTemplate)
        {
            bool ret=false;
            string strSql=string.Empty; 
            // The parameter order must follow the column order in ColNames, code first and content
            // second, because the two lists are paired by position.
            string paraKeys = "@APP_FILE_TEM_CODE,@APP_FILE_TEM_CON";
            string fieldKeys = ColNames;
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.SqlServer:
                    case DatabaseType.OracleDataAccess:
                        strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, fieldKeys, paraKeys);
                        break;
                    default:
                        strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, fieldKeys, paraKeys);
                        break;
                }
                QueryParameterCollection pCollection = new QueryParameterCollection();
                /* 如果为空字符串  请设置为NULL。Oracle不支持空字符串 */
				if(pAppFileTemplate.AppFileTemCode != null && pAppFileTemplate.AppFileTemCode.Length == 0)
				{
					// Empty strings are turned into null on the caller's own model object. After
					// Insert returns, a property that held "" reads null, and the database stores
					// NULL instead of an empty string.
					pAppFileTemplate.AppFileTemCode= null;
				}
                pCollection.Add("@APP_FILE_TEM_CODE", pAppFileTemplate.AppFileTemCode);
                /* 如果为空字符串  请设置为NULL。Oracle不支持空字符串 */
				if(pAppFileTemplate.AppFileTemCon != null && pAppFileTemplate.AppFileTemCon.Length == 0)
				{
					pAppFileTemplate.AppFileTemCon= null;
				}
                pCollection.Add("@APP_FILE_TEM_CON", pAppFileTemplate.AppFileTemCon);
                // Returns true when the insert reports at least one affected row.
                ret= DataAccess.ExecuteNonQuery(strSql, pCollection)>0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->{1}:{2}\nSQL:{3}", "AppFileTemplateDal", "Insert",ex.Message, strSql));
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// 根据主键，更新一条记录
        /// </summary>
        /// <param name="pAppFileTemplate">对象</param>
        /// <returns></returns>
        public bool Update(AppFileTemplateModel pAppFileTemplate)
        {
            bool ret = false;
            string strSql=string.Empty;
            // Only the content column is set. The code is used solely in the where clause, so
            // Update can never change a record's code.
            string setKeys = "[APP_FILE_TEM_CON]=@APP_FILE_TEM_CON";
            string whereKeys = "[APP_FILE_TEM_CODE]=@APP_FILE_TEM_CODE";
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.SqlServer:
                    case DatabaseType.OracleDataAccess:
                        strSql = string.Format("update {0} set {1} where {2}", TableName,setKeys,whereKeys);
                        break;
                    default:
                        strSql = string.Format("update {0} set {1} where {2}", TableName, setKeys, whereKeys);
                        break;
                }
                QueryParameterCollection pCollection = new QueryParameterCollection();
                /* 如果为空字符串  请设置为NULL。Oracle不支持空字符串 */
				if(pAppFileTemplate.AppFileTemCon != null && pAppFileTemplate.AppFileTemCon.Length == 0)
				{
					// As in Insert, an empty content string is replaced with null on the passed-in
					// model before it is bound.
					pAppFileTemplate.AppFileTemCon= null;
				}
                pCollection.Add("@APP_FILE_TEM_CON", pAppFileTemplate.AppFileTemCon);
                
                // When no row has this code, nothing is updated and the method returns false
                // rather than throwing.
                pCollection.Add("@APP_FILE_TEM_CODE", pAppFileTemplate.AppFileTemCode);
                ret = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->{1}:{2}\nSQL:{3}", "AppFileTemplateDal", "Update",ex.Message, strSql));
                throw ex;
            }
            return ret;
        }
		
        /// <summary>
        /// 根据条件，删除记录。
        /// </summary>
        /// <param name="pCondation">条件拼接</param>
        /// <param name="pCollection">条件的参数集合</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool ret=false;
            // Same guard as SelectByCondation. Without a condition and at least one parameter, no
            // delete statement is built, which prevents an unconditioned delete of the whole
            // table.
            if (string.IsNullOrEmpty(pCondation)|| pCollection.Count <= 0)
            {
                throw new Exception("AppFileTemplateDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSql = string.Empty;
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.SqlServer:
                    case DatabaseType.OracleDataAccess:
                        // The condition is inserted verbatim, and every row it matches is deleted.
                        // The result is true if one or more rows were removed.
                        strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                        break;
                    default:
                        strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                        break;
                }
                ret = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->{1}:{2}\nSQL:{3}", "AppFileTemplateDal", "DeleteByCondation",ex.Message, strSql));
                throw ex;
            }
            return ret;
        }
		
		/// <summary>
        /// 删除一个实体，在该业务逻辑中，主键都是唯一的，删除返回一条记录。
        /// </summary>
        /// <param name="pAppFileTemCode">主键中的参数</param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pAppFileTemCode)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            // Relies on DeleteByCondation for the guard and logging. It returns false when the
            // code matches no row.
            pCollection.Add("@APP_FILE_TEM_CODE", pAppFileTemCode);
            return DeleteByCondation("APP_FILE_TEM_CODE=@APP_FILE_TEM_CODE", pCollection);
        }

        /// <summary>
        /// 从DataRow到Model
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public AppFileTemplateModel DataRowToModel(DataRow dr)
        {
            // A property is filled only when its column exists in the row's table and holds a
            // non-DBNull value. Otherwise the property keeps the model's default value, so rows
            // from queries that select fewer columns still map.
            AppFileTemplateModel model = new AppFileTemplateModel();
            if (dr.Table.Columns.Contains("APP_FILE_TEM_CODE") 
                    && dr["APP_FILE_TEM_CODE"] != null && !Convert.IsDBNull(dr["APP_FILE_TEM_CODE"]))
            {
                // The value is trimmed, so a stored code "T01  " comes back as "T01". Padding from
                // fixed-width columns does not reach callers.
                model.AppFileTemCode = dr["APP_FILE_TEM_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("APP_FILE_TEM_CON") 
                    && dr["APP_FILE_TEM_CON"] != null && !Convert.IsDBNull(dr["APP_FILE_TEM_CON"]))
            {
                // Content is trimmed as well, so leading and trailing whitespace in a template is
                // lost when it is read back.
                model.AppFileTemCon = dr["APP_FILE_TEM_CON"].ToString().Trim();
            }
            return model;
        }
        #endregion
    }
}
