/*
 * Maps rows of the PURCHASE_ITEMS_VERSION table to and from PurchaseItemsVersionModel objects
 * using parameterized SQL text sent through DataAccess. Reads either return the raw DataTable from
 * SelectByCondation or convert each row with DataRowToModel. The primary-key helpers build a
 * single @CODE parameter and delegate to the condition-based select or delete. Writes copy model
 * properties into a QueryParameterCollection, turning empty strings into null first, and report
 * success as at least one affected row. Every database call logs the exception message and SQL
 * text through Log before rethrowing, so callers still receive the failure.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Declares no instance fields, only the two constants. The constructors differ only in whether
    /// an IDataAccess is handed to the base class. DataAccess, Log and PersistenceProperty are used
    /// here but not declared in this class.
    /// </summary>
    public class PurchaseItemsVersionDal : DalBase
    {
        /// <summary>
        /// 字段列表
        /// </summary>
        private const string ColNames = "[CODE],[NAME],[STATE],[BEGIN_DATE],[END_DATE],[CREATE_DATE],[COMM]";
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "PURCHASE_ITEMS_VERSION";

        #region 构造函数
        /// <summary>
        /// PurchaseItemsVersionDal构造函数
        /// </summary>
        public PurchaseItemsVersionDal()
            : base()
        {
        }

        /// <summary>
        /// PurchaseItemsVersionDal构造函数
        /// </summary>
        /// <param name="pDataaccess"></param>
        public PurchaseItemsVersionDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region 增删改查方法

        /// <summary>
        /// 查询PURCHASE_ITEMS_VERSION全部数据
        /// </summary>
        /// <returns></returns>
        public List<PurchaseItemsVersionModel> SelectAll()
        {
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Tables[0] is the single result set of the select and holds all matching rows.
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                // The message and the SQL text are written to the log, and the exception then
                // propagates to the caller.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurchaseItemsVersionDal", ex.Message, strSql));
                throw ex;
            }

            // This line is reached only when the query succeeded, because a failure rethrows
            // above, so dt is never null here. An empty table yields an empty list, not null, and
            // presizing to the row count avoids regrowth.
            List<PurchaseItemsVersionModel> list = new List<PurchaseItemsVersionModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel(dr));
            }
            return list;
        }

        /// <summary>
        /// 根据条件查询表数据
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Requires both a non-empty condition and at least one parameter. A condition with no
            // parameters is rejected even if it is valid SQL. If pCondation is non-empty and
            // pCollection is null, the Count access throws NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PurchaseItemsVersionDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation is placed verbatim after WHERE, so every @name it mentions must
                    // be present in pCollection.
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format(
                        "select {0} from {1} where {2}",
                        ColNames,
                        TableName,
                        pCondation);
                }

                // The parameters are bound at execution, so the values are never formatted into
                // strSql.
                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format(
                    "{0}->SelectByCondation:{1}\nSQL:{2}",
                    "PurchaseItemsVersionDal",
                    ex.Message,
                    strSql));
                throw ex;
            }

            return dt;
        }

        /// <summary>
        /// 根据主键查询对象
        /// </summary>
        /// <returns></returns>
        public PurchaseItemsVersionModel SelectOneByPrimary(string pCode)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@CODE", pCode);

            // For example, pCode "V01" produces "select [CODE],...,[COMM] from
            // PURCHASE_ITEMS_VERSION where CODE=@CODE" with @CODE bound to "V01".
            DataTable dt = SelectByCondation("CODE=@CODE", parameters);
            // Returns null when nothing matches. If several rows share the code, only the first
            // row returned is converted.
            if (null != dt && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }

            return null;
        }


        /// <summary>
        /// 插入PurchaseItemsVersion(s)到表
        /// </summary>
        /// <param name="pPurchaseItemsVersion"></param>
        /// <returns></returns>
        public bool Insert(PurchaseItemsVersionModel pPurchaseItemsVersion)
        {
            bool isSuccess = false;
            string strSql = string.Empty;

            // Each placeholder corresponds by position to a column in ColNames, and each gets a
            // parameter of the same name below.
            string strValues = "@CODE,@NAME,@STATE,@BEGIN_DATE,@END_DATE,@CREATE_DATE,@COMM";
            string strColNames = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strColNames, strValues);
                }
                else
                {
                    strSql = string.Format(
                        "insert into {0}({1}) values({2}) ", TableName, strColNames, strValues);
                }

                QueryParameterCollection parameters = new QueryParameterCollection();

                // An empty string is replaced by null on the caller's own model object, not just
                // in the parameter. For example, Code "" is stored as NULL, and the caller
                // afterwards sees Code as null.
                if (null != pPurchaseItemsVersion.Code && pPurchaseItemsVersion.Code.Length == 0)
                {
                    pPurchaseItemsVersion.Code = null;
                }
                parameters.Add("@CODE", pPurchaseItemsVersion.Code);

                if (null != pPurchaseItemsVersion.Name && pPurchaseItemsVersion.Name.Length == 0)
                {
                    pPurchaseItemsVersion.Name = null;
                }
                parameters.Add("@NAME", pPurchaseItemsVersion.Name);

                if (null != pPurchaseItemsVersion.State && pPurchaseItemsVersion.State.Length == 0)
                {
                    pPurchaseItemsVersion.State = null;
                }
                parameters.Add("@STATE", pPurchaseItemsVersion.State);

                // Date properties are passed through unchanged, with no empty-to-null
                // normalization like the string fields get.
                parameters.Add("@BEGIN_DATE", pPurchaseItemsVersion.BeginDate);

                parameters.Add("@END_DATE", pPurchaseItemsVersion.EndDate);

                parameters.Add("@CREATE_DATE", pPurchaseItemsVersion.CreateDate);

                if (null != pPurchaseItemsVersion.Comm && pPurchaseItemsVersion.Comm.Length == 0)
                {
                    pPurchaseItemsVersion.Comm = null;
                }
                parameters.Add("@COMM", pPurchaseItemsVersion.Comm);

                // True means the database reported at least one inserted row. Database errors do
                // not produce false; they are logged and rethrown.
                isSuccess = DataAccess.ExecuteNonQuery(strSql, parameters) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PurchaseItemsVersionDal", ex.Message, strSql));
                throw ex;
            }

            return isSuccess;
        }


        /// <summary>
        /// 更新PurchaseItemsVersion到表
        /// </summary>
        /// <param name="pPurchaseItemsVersion"></param>
        /// <returns></returns>
        public bool Update(PurchaseItemsVersionModel pPurchaseItemsVersion)
        {
            bool isSuccess = false;
            string strSql = string.Empty;

            // CODE is left out of the SET list, so Update cannot change a row's key; the key is
            // used only in the WHERE clause to pick the row. Every other column is overwritten,
            // including with null where the model holds null or an empty string.
            string strValues = "[NAME]=@NAME,[STATE]=@STATE,[BEGIN_DATE]=@BEGIN_DATE,[END_DATE]=@END_DATE,[CREATE_DATE]=@CREATE_DATE,[COMM]=@COMM";
            string strWhere = "[CODE]=@CODE";

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format(
                        "update {0} set {1} where {2}",
                        TableName,
                        strValues,
                        strWhere);
                }
                else
                {
                    strSql = string.Format(
                        "update {0} set {1} where {2}",
                        TableName,
                        strValues,
                        strWhere);
                }

                QueryParameterCollection parameters = new QueryParameterCollection();

                if (null != pPurchaseItemsVersion.Name && pPurchaseItemsVersion.Name.Length == 0)
                {
                    pPurchaseItemsVersion.Name = null;
                }
                parameters.Add("@NAME", pPurchaseItemsVersion.Name);

                if (null != pPurchaseItemsVersion.State && pPurchaseItemsVersion.State.Length == 0)
                {
                    pPurchaseItemsVersion.State = null;
                }
                parameters.Add("@STATE", pPurchaseItemsVersion.State);

                parameters.Add("@BEGIN_DATE", pPurchaseItemsVersion.BeginDate);

                parameters.Add("@END_DATE", pPurchaseItemsVersion.EndDate);

                parameters.Add("@CREATE_DATE", pPurchaseItemsVersion.CreateDate);

                if (null != pPurchaseItemsVersion.Comm && pPurchaseItemsVersion.Comm.Length == 0)
                {
                    pPurchaseItemsVersion.Comm = null;
                }
                parameters.Add("@COMM", pPurchaseItemsVersion.Comm);
                // Code is not normalized the way the other strings are, so an empty Code is sent
                // as an empty string and matches only a row whose code is empty.
                parameters.Add("@CODE", pPurchaseItemsVersion.Code);

                // Returns false when no row has the given code; the table is left unchanged in
                // that case.
                isSuccess = DataAccess.ExecuteNonQuery(strSql, parameters) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PurchaseItemsVersionDal", ex.Message, strSql));
                throw ex;
            }

            return isSuccess;
        }

        /// <summary>
        /// 按条件删除PurchaseItemsVersion
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool isSuccess = false;

            // This check behaves the same as the one in SelectByCondation, since Count is never
            // negative: a delete without a condition or without parameters is refused.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PurchaseItemsVersionDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // As with selects, the condition text goes after WHERE unchanged, and its
                    // parameters are bound from pCollection.
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format(
                        "delete from {0} where {1}",
                        TableName,
                        pCondation);
                }

                // True when at least one row was deleted. A condition that matches several rows
                // deletes all of them.
                isSuccess = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format(
                    "{0}->DeleteByCondation:{1}\nSQL:{2}",
                    "PurchaseItemsVersionDal",
                    ex.Message,
                    strSql));
                throw ex;
            }

            return isSuccess;
        }

        /// <summary>
        /// 按主键删除PurchaseItemsVersion
        /// </summary>
        /// <param name="pCode"></param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pCode)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@CODE", pCode);
            // Returns false when no row has the given code.
            return DeleteByCondation("CODE=@CODE", parameters);
        }

        /// <summary>
        /// Builds a model from any row whose table contains some or all of the listed column names.
        /// Absent columns and DBNull values are skipped, leaving the corresponding property as the
        /// new model set it. SelectAll and SelectOneByPrimary both convert rows through this
        /// method.
        /// </summary>
        public PurchaseItemsVersionModel DataRowToModel(DataRow dr)
        {
            PurchaseItemsVersionModel m_PurchaseItemsVersion = new PurchaseItemsVersionModel();
            if (dr.Table.Columns.Contains("CODE") && dr["CODE"] != null && !Convert.IsDBNull(dr["CODE"]))
            {
                // String values are trimmed, so a stored " A1 " is returned as "A1".
                m_PurchaseItemsVersion.Code = dr["CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("NAME") && dr["NAME"] != null && !Convert.IsDBNull(dr["NAME"]))
            {
                m_PurchaseItemsVersion.Name = dr["NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
            {
                m_PurchaseItemsVersion.State = dr["STATE"].ToString().Trim();
            }


            DateTime dtTmp;
            string strTmp;
            // Each date is converted to text and parsed back with DateTime.TryParse using the
            // current culture. A value that fails to parse is skipped silently instead of
            // throwing.
            if (dr.Table.Columns.Contains("BEGIN_DATE") && dr["BEGIN_DATE"] != null && !Convert.IsDBNull(dr["BEGIN_DATE"]))
            {
                strTmp = dr["BEGIN_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTmp))
                {
                    if (DateTime.TryParse(strTmp, out dtTmp))
                    {
                        m_PurchaseItemsVersion.BeginDate = dtTmp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("END_DATE") && dr["END_DATE"] != null && !Convert.IsDBNull(dr["END_DATE"]))
            {
                strTmp = dr["END_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTmp))
                {
                    if (DateTime.TryParse(strTmp, out dtTmp))
                    {
                        m_PurchaseItemsVersion.EndDate = dtTmp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("CREATE_DATE") && dr["CREATE_DATE"] != null && !Convert.IsDBNull(dr["CREATE_DATE"]))
            {
                strTmp = dr["CREATE_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTmp))
                {
                    if (DateTime.TryParse(strTmp, out dtTmp))
                    {
                        m_PurchaseItemsVersion.CreateDate = dtTmp;
                    }
                }
            }

            if (dr.Table.Columns.Contains("COMM") && dr["COMM"] != null && !Convert.IsDBNull(dr["COMM"]))
            {
                m_PurchaseItemsVersion.Comm = dr["COMM"].ToString().Trim();
            }
            return m_PurchaseItemsVersion;
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 查询有效的采购项目版本
        /// </summary>
        /// <returns></returns>
        public DataTable SelectValidPurItemVersion()
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            // Rows are filtered on the STATE column with the value "1", passed as a string. The
            // returned table holds the columns in ColNames.
            collection.Add(new QueryParameter("@STATE", "1"));
            // Returns the raw DataTable rather than models, and the same non-empty guard and error
            // logging in SelectByCondation apply. Rows can be converted with DataRowToModel.
            return this.SelectByCondation("STATE=@STATE", collection);
        }

        #endregion
    }
}
