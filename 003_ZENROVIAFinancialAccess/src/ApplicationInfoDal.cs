/*
 * Maps APPLICATION_INFO rows to ApplicationInfoModel objects and back, running parameterized SQL
 * through the DataAccess and PersistenceProperty members inherited from DalBase. Reads funnel
 * through SelectByCondation, which returns a raw DataTable that the typed lookups turn into models
 * with DataRowToModel. Deletes funnel through DeleteByCondation in the same way, while the
 * contract- and group-based methods build their own joined or nested SQL. Insert and Update bind
 * every column as a named parameter and write zero-length text as NULL. The core select, insert,
 * update and delete methods log a failure together with its SQL text and rethrow it.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Text;

#endregion

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Holds no fields of its own; each method builds its SQL text and parameter collection fresh
    /// on every call.
    /// </summary>
    public class ApplicationInfoDal : DalBase
    {
        /// <summary>
        /// Select and insert share this list, and the Insert placeholder string follows it column
        /// for column, so a column added here needs a matching placeholder and parameter there;
        /// DataRowToModel reads the same five names.
        /// </summary>
        private const string ColNames = "[APP_INFO_CODE],[APPLICATION_CODE],[ITME_CODE],[EXPLAIN_INFO],[APP_CONTENT]";
        private const string TableName = "APPLICATION_INFO";

        #region 构造

        public ApplicationInfoDal()
        {
        }

        /// <summary>
        /// Hands pDataaccess to DalBase; every query below runs through the DataAccess member
        /// inherited from it.
        /// </summary>
        public ApplicationInfoDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }

        #endregion

        #region 公共方法

        /// <summary>
        /// 读取表中所有数据集合
        /// </summary>
        /// <returns>数据集合对象</returns>
        public List<ApplicationInfoModel> SelectAll()
        {
            string sql = string.Empty;
            DataTable table = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OLEDBCONNECTION)
                {
                    sql = string.Format("select {0} from {1}", ColNames,TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames,TableName);
                }
                // Only the first table of the returned DataSet is used.
                table = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // The log line carries class, method, driver message and SQL text, e.g.
                // "ApplicationInfoDal->SelectAll:<message>" followed by "SQL:select ...", before
                // the exception is passed on to the caller.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ApplicationInfoDal", ex.Message,sql));
                throw ex;
            }
            // The list is sized to the row count up front; an empty table yields an empty list,
            // not null.
            List<ApplicationInfoModel> applicationInfoList = new List<ApplicationInfoModel>(table.Rows.Count);
            foreach (DataRow dr in table.Rows)
            {
                applicationInfoList.Add(DataRowToModel(dr));
            }
            return applicationInfoList;
        }

        /// <summary>
        /// 根据条件查询数据集
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>数据集</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a condition and at least one parameter are required, so unfiltered reads must
            // use SelectAll instead. If pCondation is non-empty and pCollection is null, the Count
            // access throws a NullReferenceException rather than this message.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ApplicationInfoDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable table = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OLEDBCONNECTION)
                {
                    // pCondation is placed after WHERE exactly as given, so it must be valid SQL
                    // over column names with values supplied through pCollection; e.g.
                    // "APP_INFO_CODE=@APP_INFO_CODE" yields "select [APP_INFO_CODE],... from
                    // APPLICATION_INFO where APP_INFO_CODE=@APP_INFO_CODE".
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                table = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ApplicationInfoDal", ex.Message, sql));
                throw ex;
            }
            // Returns the raw table so callers can read columns themselves; it may have zero rows.
            return table;
        }

        /// <summary>
        /// 根据主键读取对象
        /// </summary>
        /// <param name="pAppInfoCode">数据主键</param>
        /// <returns>数据对象</returns>
        public ApplicationInfoModel SelectOneByPrimary(string pAppInfoCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@APP_INFO_CODE", pAppInfoCode);
            // Goes through SelectByCondation, so a database error is logged there and rethrown
            // here.
            DataTable table = SelectByCondation("APP_INFO_CODE=@APP_INFO_CODE", collection);
            if (table != null && table.Rows.Count > 0)
            {
                // If several rows share the key only the first is mapped; no match returns null.
                return DataRowToModel(table.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="pApplicationInfo">数据对象</param>
        /// <returns>成功返回true,否则false</returns>
        public bool Insert(ApplicationInfoModel pApplicationInfo)
        {
            bool result = false;
            string sql = string.Empty;
            // Placeholder order matches ColNames, so the nth placeholder fills the nth column.
            string values = "@APP_INFO_CODE,@APPLICATION_CODE,@ITME_CODE,@EXPLAIN_INFO,@APP_CONTENT";
            string names = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OLEDBCONNECTION)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, names, values);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, names, values);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
				// Zero-length strings are replaced by null on the caller's model itself, so the
				// column is written as NULL rather than as a zero-length string and the caller's
				// object shows null after the call; a null stays null. The same step repeats for
				// each text field.
				if (pApplicationInfo.AppInfoCode!= null && pApplicationInfo.AppInfoCode.Length == 0)
                {
                    pApplicationInfo.AppInfoCode = null;
                }
                 collection.Add("@APP_INFO_CODE", pApplicationInfo.AppInfoCode);
				if (pApplicationInfo.ApplicationCode!= null && pApplicationInfo.ApplicationCode.Length == 0)
                {
                    pApplicationInfo.ApplicationCode = null;
                }
                 collection.Add("@APPLICATION_CODE", pApplicationInfo.ApplicationCode);
				if (pApplicationInfo.ItmeCode!= null && pApplicationInfo.ItmeCode.Length == 0)
                {
                    pApplicationInfo.ItmeCode = null;
                }
                 collection.Add("@ITME_CODE", pApplicationInfo.ItmeCode);
				if (pApplicationInfo.ExplainInfo!= null && pApplicationInfo.ExplainInfo.Length == 0)
                {
                    pApplicationInfo.ExplainInfo = null;
                }
                 collection.Add("@EXPLAIN_INFO", pApplicationInfo.ExplainInfo);
				if (pApplicationInfo.AppContent!= null && pApplicationInfo.AppContent.Length == 0)
                {
                    pApplicationInfo.AppContent = null;
                }
                 collection.Add("@APP_CONTENT", pApplicationInfo.AppContent);
                // True when at least one row was inserted; a database error is logged and rethrown
                // rather than turned into false.
                result = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ApplicationInfoDal", ex.Message,sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="pApplicationInfo">数据对象</param>
        /// <returns>成功返回true,否则false</returns>
        public bool Update(ApplicationInfoModel pApplicationInfo)
        {
            bool result = false;
            string sql = string.Empty;
            // Every non-key column is overwritten, so fields left null or zero-length on the model
            // are written as NULL; load the record first if only some fields should change.
            string values = "[APPLICATION_CODE]=@APPLICATION_CODE,[ITME_CODE]=@ITME_CODE,[EXPLAIN_INFO]=@EXPLAIN_INFO,[APP_CONTENT]=@APP_CONTENT";
            // Rows are matched by APP_INFO_CODE alone; if no row has that code nothing is written
            // and the method returns false.
            string conditions = "[APP_INFO_CODE]=@APP_INFO_CODE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OLEDBCONNECTION)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, values, conditions);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, values, conditions);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
				if (pApplicationInfo.ApplicationCode!= null && pApplicationInfo.ApplicationCode.Length == 0)
                {
                    pApplicationInfo.ApplicationCode = null;
                }
                 collection.Add("@APPLICATION_CODE", pApplicationInfo.ApplicationCode);
				if (pApplicationInfo.ItmeCode!= null && pApplicationInfo.ItmeCode.Length == 0)
                {
                    pApplicationInfo.ItmeCode = null;
                }
                 collection.Add("@ITME_CODE", pApplicationInfo.ItmeCode);
				if (pApplicationInfo.ExplainInfo!= null && pApplicationInfo.ExplainInfo.Length == 0)
                {
                    pApplicationInfo.ExplainInfo = null;
                }
                 collection.Add("@EXPLAIN_INFO", pApplicationInfo.ExplainInfo);
				if (pApplicationInfo.AppContent!= null && pApplicationInfo.AppContent.Length == 0)
                {
                    pApplicationInfo.AppContent = null;
                }
                 collection.Add("@APP_CONTENT", pApplicationInfo.AppContent);
                 // The key is added last, after the SET parameters, in the same order the
                 // placeholders appear in the SQL text, and it skips the zero-length-to-null step
                 // used for the other fields.
                 collection.Add("@APP_INFO_CODE", pApplicationInfo.AppInfoCode);
                result = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ApplicationInfoDal", ex.Message,sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>成功返回true,否则false</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Refuses to run without a condition and at least one parameter, which keeps a call
            // from issuing a DELETE with no WHERE filter.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ApplicationInfoDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OLEDBCONNECTION)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // Returns true when at least one row was removed and false when the condition
                // matched nothing.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ApplicationInfoDal", ex.Message,sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据主键删除一条记录
        /// </summary>
        /// <param name="pAppInfoCode">数据主键</param>
        /// <returns>成功返回true,否则false</returns>
        public bool DeleteOneByPrimary(string pAppInfoCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@APP_INFO_CODE", pAppInfoCode);
            // Delegates to DeleteByCondation; the single key parameter satisfies its non-empty
            // check.
            return DeleteByCondation("APP_INFO_CODE=@APP_INFO_CODE", collection);
        }
        /// <summary>
        /// DataRow格式化成Model
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public ApplicationInfoModel DataRowToModel(DataRow dr)
        {
            ApplicationInfoModel applicationInfo = new ApplicationInfoModel();
			// Each column is copied only if the row's table has it and the value is not DBNull, so
			// rows from narrower or wider selects, such as the SELECT * in SelectByContractCodes,
			// map without error and missing or NULL columns leave the property at its default.
			if (dr.Table.Columns.Contains("APP_INFO_CODE") && dr["APP_INFO_CODE"] != null && !Convert.IsDBNull(dr["APP_INFO_CODE"]))
            {
                // Values are converted with ToString and trimmed, e.g. " A01 " becomes "A01".
                applicationInfo.AppInfoCode = dr["APP_INFO_CODE"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("APPLICATION_CODE") && dr["APPLICATION_CODE"] != null && !Convert.IsDBNull(dr["APPLICATION_CODE"]))
            {
                applicationInfo.ApplicationCode = dr["APPLICATION_CODE"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("ITME_CODE") && dr["ITME_CODE"] != null && !Convert.IsDBNull(dr["ITME_CODE"]))
            {
                applicationInfo.ItmeCode = dr["ITME_CODE"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("EXPLAIN_INFO") && dr["EXPLAIN_INFO"] != null && !Convert.IsDBNull(dr["EXPLAIN_INFO"]))
            {
                applicationInfo.ExplainInfo = dr["EXPLAIN_INFO"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("APP_CONTENT") && dr["APP_CONTENT"] != null && !Convert.IsDBNull(dr["APP_CONTENT"]))
            {
                applicationInfo.AppContent = dr["APP_CONTENT"].ToString().Trim();
            }
            return applicationInfo;
        }
        
		/// <summary>
        /// 根据申请单编号获取申请单内容列表
        /// </summary>
        /// <param name="pApplicationCode">申请单编号</param>
        /// <returns>申请单内容列表</returns>
        public List<ApplicationInfoModel> SelectByApplicationCode(string pApplicationCode)
        {
            // Stays null when no row matches, unlike SelectAll and SelectByContractCodes, which
            // return an empty list; callers must check for null.
            List<ApplicationInfoModel> list = null;

            QueryParameterCollection queryCollection = new QueryParameterCollection();
            queryCollection.Add(new QueryParameter("@application_code", pApplicationCode));
            // Uses the generic query, so rows come back in whatever order the database returns
            // them.
            DataTable dt = SelectByCondation("application_code=@application_code", queryCollection);
            if ((dt != null) && (dt.Rows.Count > 0))
            {
                list = new List<ApplicationInfoModel>(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    list.Add(this.DataRowToModel(dt.Rows[i]));
                }
            }
            return list;
        }

        /// <summary>
        /// 通过合同编号获取执行情况申请单信息
        /// </summary>
        /// <param name="codes">合同编号集合</param>
        /// <returns>执行情况申请单信</returns>
        public List<ApplicationInfoModel> SelectByContractCodes(List<string> codes)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder wheresql = new StringBuilder();
            // The IN list is built from one numbered parameter per code rather than from the code
            // values themselves.
            wheresql.Append("EXECUTESITUATION.CONTRACT_CODE in (");
            // An empty list matches no contract, so an empty list is returned without a query. A
            // null list throws before any SQL is built.
            if (codes.Count == 0)
            {
                return new List<ApplicationInfoModel>();
            }
            // Example: codes ["C1","C2"] gives "EXECUTESITUATION.CONTRACT_CODE in (@CONTRACT_CODE0
            // , @CONTRACT_CODE1 )" with @CONTRACT_CODE0 = "C1" and @CONTRACT_CODE1 = "C2"; the
            // index keeps every parameter name distinct.
            for (int i = 0; i < codes.Count; i++)
            {
                if (i > 0)
                {
                    wheresql.Append(" , ");
                }
                
                wheresql.Append("@CONTRACT_CODE" + i);
                collection.Add("@CONTRACT_CODE" + i, codes[i]);
            }

            wheresql.Append(" )");

            StringBuilder sql = new StringBuilder();
            // SELECT * also brings back EXECUTESITUATION columns; DataRowToModel reads only the
            // five APPLICATION_INFO column names from each row.
            sql.Append("SELECT * ");
            sql.AppendFormat("FROM {0} ci ", TableName);
            // Each info row is linked to its EXECUTESITUATION record through APPLICATION_CODE =
            // EXECUTESITUATION_ID; because the WHERE filters on an EXECUTESITUATION column, info
            // rows without a matching record drop out just as with an inner join.
            sql.Append(" left join EXECUTESITUATION on EXECUTESITUATION.EXECUTESITUATION_ID=ci.APPLICATION_CODE ");
            sql.AppendFormat("WHERE {0}", wheresql.ToString());

            List<ApplicationInfoModel> appInfoList = new List<ApplicationInfoModel>();

            // This query runs directly on DataAccess outside the try/log pattern, so a failure
            // reaches the caller without a log entry.
            DataTable dt = DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
            if ((dt != null) && (dt.Rows.Count > 0))
            {
                ApplicationInfoModel appInfo;
                foreach (DataRow dr in dt.Rows)
                {
                    appInfo = this.DataRowToModel(dr);
                    appInfoList.Add(appInfo);
                }
            }
            // An empty list, not null, when nothing matched.
            return appInfoList;
        }
        /// <summary>
        /// 根据申请单编号获取申请单内容数据
        /// </summary>
        /// <param name="pApplicationCode">申请单编号</param>
        /// <returns>申请单内容数据集</returns>
        public DataTable SelectExecuteByApplicationCode(string pApplicationCode)
        {
            QueryParameterCollection queryCollection = new QueryParameterCollection();
            queryCollection.Add(new QueryParameter("@application_code", pApplicationCode));
            // Same filter as SelectByApplicationCode, but the raw table is returned, possibly with
            // zero rows, instead of a model list.
            DataTable dt = SelectByCondation("application_code=@application_code", queryCollection);
            return dt;
        }

        /// <summary>
        /// 根据合同编号删除申请单具体内容表中数据
        /// </summary>
        /// <param name="contractCode">合同编码</param>
        /// <returns> bool值 true成功，false失败</returns>
        public bool DeleteByContractCode(string contractCode)
        {
            // Deletes the info rows whose APPLICATION_CODE points at an EXECUTESITUATION record
            // carrying the given contract code; the nested select gathers their APP_INFO_CODE keys
            // first. Returns false when the contract has no such rows.
            string sql = "delete from APPLICATION_INFO where APPLICATION_INFO.APP_INFO_CODE in (select APPLICATION_INFO.APP_INFO_CODE from APPLICATION_INFO,EXECUTESITUATION where APPLICATION_INFO.APPLICATION_CODE=EXECUTESITUATION.EXECUTESITUATION_ID and EXECUTESITUATION.CONTRACT_CODE=@CONTRACT_CODE)";
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@CONTRACT_CODE", contractCode);
            // No try/log wrapper here; database errors go straight to the caller.
            return DataAccess.ExecuteNonQuery(sql, collection) > 0;
        }

        /// <summary>
        /// Removes every info row of one application through DeleteByCondation, so the guard and
        /// logging there apply; returns false when the application had none.
        /// </summary>
        public bool DelectByApplicationCode(string pApplicationCode)
        {
            QueryParameterCollection queryCollection = new QueryParameterCollection(1);
            queryCollection.Add(new QueryParameter("@application_code", pApplicationCode));
            
            return DeleteByCondation("application_code=@application_code",queryCollection);
        }
		
		#endregion

        /// <summary>
        /// 根据申请单组ID删除数据
        /// </summary>
        /// <param name="pGroupID">申请单组ID</param>
        public void DeleteByGroupID(string pGroupID)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@APPLY_GROUP_ID", pGroupID);

            // Removes, in one statement, the info rows whose APPLICATION_CODE appears in
            // APPROVAL_APPLICATION under the given APPLY_GROUP_ID.
            StringBuilder sql = new StringBuilder();            
            sql.AppendFormat("delete from {0}",TableName);
            // Each AppendLine ends its piece with a line break, which is what separates the table
            // name from "where"; the final text is "delete from APPLICATION_INFO", "where
            // APPLICATION_CODE in", "(", "select APPLICATION_CODE from APPROVAL_APPLICATION",
            // "where APPLY_GROUP_ID = @APPLY_GROUP_ID)" on separate lines.
            sql.AppendLine();
            sql.AppendLine("where APPLICATION_CODE in");
            sql.AppendLine("(");
            sql.AppendLine("select APPLICATION_CODE from APPROVAL_APPLICATION");
            sql.AppendLine("where APPLY_GROUP_ID = @APPLY_GROUP_ID)");

            // Nothing is returned, so a group with no matching rows and one with many look the
            // same to the caller; errors propagate without logging.
            int result = DataAccess.ExecuteNonQuery(sql.ToString(), collection);           
        }
    }
}
