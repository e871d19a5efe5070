/*
 * Reads and writes rows of the SIGNATURE table through the inherited DataAccess object and turns
 * each result row into a SignatureModel with DataRowToModel. Lookups and deletes by primary key
 * pass a one-parameter condition to SelectByCondation or DeleteByCondation, which refuse an empty
 * condition or an empty parameter collection. The CRUD methods branch on
 * PersistenceProperty.DatabaseType, but both branches build the same SQL text. They log failures
 * with the method name and SQL, then rethrow. SelectIDsByRepPlanID follows a purchase plan through
 * its approval files to the signature keys those files reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    public class SignatureDal : DalBase
    {
        /// <summary>
        /// These are the columns every select returns and DataRowToModel reads by name, so a new
        /// column needs a matching branch there; Insert keeps its own copy of this list in strCol.
        /// </summary>
        private const string ColNames = "[SIGNATURE],[SIGNATURE_CONTENT],[ELE_SIG]";
        private const string TableName = "SIGNATURE";
        /// <summary>
        /// Chains two nested IN subqueries: plan id to PURPLAN_APP_FILE.app_file_code, then to
        /// APPROVAL_FILE.signature, then to SIGNATURE, so only keys that exist in SIGNATURE are
        /// returned. Gives null when no table comes back and an empty list when nothing matches.
        /// </summary>
        public List<string> SelectIDsByRepPlanID(string planID)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("PlanID", planID);
            StringBuilder SQLStr = new StringBuilder();

            // AppendFormat adds no line break, so the AppendLine that follows keeps "where" from
            // running into the table name.
            SQLStr.AppendFormat("select SIGNATURE from {0}", TableName);
            SQLStr.AppendLine();
            SQLStr.AppendLine("where signature in");
            SQLStr.AppendLine("(");
            SQLStr.AppendLine("select signature from APPROVAL_FILE");
            SQLStr.AppendLine("where app_file_code in");
            SQLStr.AppendLine("(");

            SQLStr.AppendLine("select app_file_code from PURPLAN_APP_FILE");
            SQLStr.AppendLine("where PURCHASE_PLAN_ID = @PlanID");
            // Closes both subqueries, the APPROVAL_FILE one and the PURPLAN_APP_FILE one.
            SQLStr.AppendLine("))");

            DataSet ds = DataAccess.ExecuteDataset(SQLStr.ToString(), collection);
            // Null here means the query produced no table. A table with zero rows falls through
            // and yields an empty list.
            if (ds == null || ds.Tables == null || ds.Tables.Count == 0)
            {
                return null;
            }
            List<string> listIDs = new List<string>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Column 0 is SIGNATURE; a DBNull value becomes an empty string through ToString.
                listIDs.Add(row[0].ToString());
            }
            return listIDs;
        }

        public SignatureDal() { }
        /// <summary>
        /// Passes the IDataAccess to DalBase, which is where DataAccess comes from.
        /// </summary>
        public SignatureDal(IDataAccess pDataaccess) : base(pDataaccess) { }

        #region SignatureDal 对象基本方法，无需外部调用

        #region List<T> SelectAll();
        /// <summary>
        /// 查询SIGNATURE表，返回泛型对象(继承IList泛型的List)
        /// </summary>
        /// <returns>List对象</returns>
        public List<SignatureModel> SelectAll()
        {
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same statement, so a change meant for one database must
                // be made in that branch only.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Tables[0] assumes at least one result table. A missing table throws inside the
                // try, so it is logged with the SQL and rethrown.
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "SignatureDal", ex.Message, strSql));
                // Rethrows the same exception object, so callers receive the original message
                // after it is logged.
                throw ex;
            }
            // Sizes the list to the row count so it does not grow while filling.
            List<SignatureModel> models = new List<SignatureModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                models.Add(DataRowToModel(dr));
            }
            return models;
        }
        #endregion

        #region DataTable SelectByCondation(string pCondation);
        /// <summary>
        /// 查询SIGNATURE表，返回原始数据表DataTable
        /// </summary>
        /// <param name="pCondation">SQL条件语句</param>
        /// <param name="pCollection">条件参数值集合</param>
        /// <returns>DataTable对象</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // The guard checks the condition first. An empty condition throws before pCollection
            // is read, and a null pCollection with a non-empty condition fails on Count. A
            // condition with no parameters, such as "1=1" with an empty collection, is refused, so
            // values must be supplied as parameters.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("SignatureDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // The condition is pasted in verbatim. For example, "SIGNATURE=@SIGNATURE"
                    // gives "select [SIGNATURE],[SIGNATURE_CONTENT],[ELE_SIG] from SIGNATURE where
                    // SIGNATURE=@SIGNATURE".
                    strSql = string.Format("select {0} from {1} where {2}",
                        ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}",
                        ColNames, TableName, pCondation);
                }

                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "SignatureDal", ex.Message, strSql));
                throw ex;
            }
            return dt;
        }
        #endregion

        #region SignatureModel SelectOneByPrimary(string pSignature);
        /// <summary>
        /// 根据主键：SIGNATURE查询SIGNATURE表,返回一个SignatureModel对象。
        /// </summary>
        public SignatureModel SelectOneByPrimary(string pSignature)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            // The parameter name carries the @ prefix, matching the placeholder written in the
            // condition below.
            collection.Add("@SIGNATURE", pSignature);
            DataTable dt = SelectByCondation("SIGNATURE=@SIGNATURE", collection);
            // Only the first row is mapped, and null is returned when nothing matches the key.
            if (null != dt && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region bool Insert(SignatureModel pSignature)
        /// <summary>
        /// 插入一条SignatureModel到SIGNATURE表。
        /// </summary>
        /// <param name="pSignature">一条SignatureModel记录。</param>
        /// <returns>true|false</returns>
        public bool Insert(SignatureModel pSignature)
        {
            bool result = false;
            string strSql = string.Empty;
            // Placeholders follow the same order as the columns in strCol, and each one is bound
            // by name below.
            string strValue = "@SIGNATURE,@SIGNATURE_CONTENT,@ELE_SIG";
            string strCol = "[SIGNATURE],[SIGNATURE_CONTENT],[ELE_SIG]";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ",
                        TableName, strCol, strValue);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ",
                        TableName, strCol, strValue);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
                // Empty strings are stored as NULL rather than '', and the caller's model is
                // changed in place. EleSig is passed through unchanged.
                if (pSignature.Signature != null && pSignature.Signature.Length == 0)
                {
                    pSignature.Signature = null;
                }
                collection.Add("@SIGNATURE", pSignature.Signature);
                if (pSignature.SignatureContent != null && pSignature.SignatureContent.Length == 0)
                {
                    pSignature.SignatureContent = null;
                }
                collection.Add("@SIGNATURE_CONTENT", pSignature.SignatureContent);
                collection.Add("@ELE_SIG", pSignature.EleSig);
                // True when at least one row is inserted. Database errors such as a duplicate key
                // surface as exceptions, not false.
                result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "SignatureDal", ex.Message, strSql));
                throw ex;
            }
            return result;
        }
        #endregion

        #region bool Update(SignatureModel pSignature)
        /// <summary>
        /// 修改SIGNATURE表数据。
        /// </summary>
        /// <returns>true|false</returns>
        public bool Update(SignatureModel pSignature)
        {
            bool result = false;
            string strSql = string.Empty;
            // The key column appears only in the where clause, so Update never changes SIGNATURE
            // and cannot rename a row.
            string strSetCol = "[SIGNATURE_CONTENT]=@SIGNATURE_CONTENT,[ELE_SIG]=@ELE_SIG";
            string strWhere = "[SIGNATURE]=@SIGNATURE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("update {0} set {1} where {2}",
                        TableName, strSetCol, strWhere);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}",
                        TableName, strSetCol, strWhere);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
                // The same empty-to-NULL rule as Insert applies to SignatureContent, which also
                // changes the caller's model.
                if (pSignature.SignatureContent != null && pSignature.SignatureContent.Length == 0)
                {
                    pSignature.SignatureContent = null;
                }
                collection.Add("@SIGNATURE_CONTENT", pSignature.SignatureContent);
                collection.Add("@ELE_SIG", pSignature.EleSig);
                collection.Add("@SIGNATURE", pSignature.Signature);
                // False when no row has the given SIGNATURE key, since zero rows are affected.
                result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "SignatureDal", ex.Message, strSql));
                throw ex;
            }
            return result;
        }
        #endregion

        #region bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        /// <summary>
        /// 根据条件删除SIGNATURE表内的数据。
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // The same guard as SelectByCondation ensures a delete is never built without a
            // parameterised where condition.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("SignatureDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // As with selects, pCondation is inserted as-is and its values are bound from
                    // pCollection.
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                result = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "SignatureDal", ex.Message, strSql));
                throw ex;
            }
            return result;
        }
        #endregion

        #region bool DeleteOneByPrimary(string pSignature);
        public bool DeleteOneByPrimary(string pSignature)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@SIGNATURE", pSignature);
            // Returns true when a row with this key was removed and false when none existed.
            return this.DeleteByCondation("SIGNATURE=@SIGNATURE",collection);
        }
        #endregion

        #region SignatureModel DataRowToModel(DataRow dr);
        /// <summary>
        /// 将原始DataRow数据实例为SignatureModel对象。
        /// </summary>
        public SignatureModel DataRowToModel(DataRow dr)
        {
            // Each property is set only when its column is present in the row's table and is not
            // DBNull. A table holding only SIGNATURE therefore yields a model whose other
            // properties keep their defaults.
            SignatureModel model = new SignatureModel();
            if (dr.Table.Columns.Contains("SIGNATURE") && null != dr["SIGNATURE"] && 
                !Convert.IsDBNull(dr["SIGNATURE"]))
            {
                // Text values are trimmed, so a padded key such as "AB  " becomes "AB".
                model.Signature = dr["SIGNATURE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SIGNATURE_CONTENT") && null != dr["SIGNATURE_CONTENT"] && 
                !Convert.IsDBNull(dr["SIGNATURE_CONTENT"]))
            {
                model.SignatureContent = dr["SIGNATURE_CONTENT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ELE_SIG") && null != dr["ELE_SIG"] && 
                !Convert.IsDBNull(dr["ELE_SIG"]))
            {
                // EleSig is kept as the raw column object, with no trimming or conversion.
                model.EleSig = dr["ELE_SIG"];
            }
            return model;
        }
        #endregion


        #endregion
    }
}
