/*
 * Reads and writes rows of the T_2_ATTACH_FILES table as T2AttachFilesModel objects, following the
 * same pattern as PurPlanFlowPathDal: text SQL, a QueryParameterCollection, and the inherited
 * DataAccess. The generic select, insert, update and delete methods log failures along with the
 * SQL and rethrow, and the key-based lookups delegate to the condition-based ones. The remaining
 * methods act on groups of attachments linked through APP_INFO_CODE: by application code, by
 * contract code through a join to EXECUTESITUATION, and by approval group through nested
 * subqueries. Apart from DeleteByApplyInfoId, which goes through DeleteByCondation, these methods
 * call DataAccess directly with no logging wrapper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 支撑性材料附件访问类
    /// </summary>
    public class T2AttachFilesDal : DalBase
    {
        #region 预定义
        /// <summary>
        /// 表 T_2_ATTACH_FILES 的所有列，列名用逗号隔开。
        /// </summary>
        private const string ColNames = "[ID],[APP_INFO_CODE],[FILE_NAME],[SUFFIX_NAME],[FILE_PATH],[FILE_SIZE],[SEQ_NUM]";
        /// <summary>
        /// 数据库中对应的表名
        /// </summary>
        private const string TableName = "T_2_ATTACH_FILES";
        #endregion

        #region 构造函数
        public T2AttachFilesDal()
            : base()
        { }

        public T2AttachFilesDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }
        #endregion

        #region 公共方法

        /// <summary>
        /// 从T2AttachFiles获取全部记录。
        /// </summary>
        /// <returns>适配数据结构T2AttachFilesModel的记录列表</returns>
        public List<T2AttachFilesModel> SelectAll()
        {
            // Starting strSQL as an empty string lets the catch block log it even if building the
            // statement fails.
            string strSQL = string.Empty;
            DataTable dt = null;

            try
            {
                // Both branches produce identical SQL, so the database type makes no difference to
                // this statement.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first result set is used, and the statement carries no parameters.
                dt = DataAccess.ExecuteDataset(strSQL).Tables[0];
            }
            catch (System.Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->SelectAll:{1}\nSQL:{2}"
                        , "T2AttachFilesDal"
                        , ex.Message, strSQL));
                
                throw ex;
            }            

            // Rows are mapped one by one through DataRowToModel. An empty table gives an empty
            // list.
            List<T2AttachFilesModel> list = new List<T2AttachFilesModel>(dt.Rows.Count);
            foreach (DataRow row in dt.Rows)
            {
                list.Add(DataRowToModel(row));
            }

            return list;
        }

        /// <summary>
        /// 从T2AttachFiles获取记录，以DataTable方式返回。
        /// </summary>
        /// <param name="pCondation">查询条件。不包含where关键词，仅为条件本身</param>
        /// <param name="pCollection">参数集</param>
        /// <returns>查询到的记录</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A call is rejected when either the condition is empty or the collection has no
            // entries. The collection must be non-null whenever the condition text is non-empty.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new System.Exception("T2AttachFilesDal->SelectByCondation[0]->查询条件不能为空。");
            }
            
            string strSQL = string.Empty;
            DataTable dt = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // The condition is inserted after "where" as raw text. Its placeholders must
                    // match the names added to pCollection.
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                dt = DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0];
            }
            catch (System.Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->SelectByCondation:{1}\nSQL:{2}"
                        , "T2AttachFilesDal"
                        , ex.Message, strSQL));
                
                throw ex;
            }

            return dt;
        }

        /// <summary>
        /// 根据T2AttachFiles主键查询指定记录
        /// </summary>
        /// <param name="pId">T2AttachFiles主键ID</param>
        /// <returns>查询到的记录</returns>
        public T2AttachFilesModel SelectOneByPrimary(string pId)
        {
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@ID", pId);
            // This returns the first matching row as a model, or null when the id is not found.
            DataTable dt = this.SelectByCondation("ID=@ID", param);
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 向 T2AttachFiles 插入一条记录。
        /// </summary>
        /// <param name="pT2AttachFiles">T2AttachFiles字段数据。</param>
        /// <returns>如果插入成功返回True，否则返回False。</returns>
        public bool Insert(T2AttachFilesModel pT2AttachFiles)
        {
            bool bReturn = false;
            string strSQL = string.Empty;

            // These seven placeholders follow the column order of ColNames one to one.
            string paramNames = "@ID,@APP_INFO_CODE,@FILE_NAME,@SUFFIX_NAME,@FILE_PATH,@FILE_SIZE,@SEQ_NUM";

            string strColNames = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, strColNames, paramNames);
                }
                else
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, strColNames, paramNames);
                }

                QueryParameterCollection param = new QueryParameterCollection();
                // Empty strings are set to null on the caller's model itself, so the stored value
                // is NULL rather than "" and the caller's object reflects that afterwards.
                if (pT2AttachFiles.Id != null && pT2AttachFiles.Id.Length == 0)
                {
                    pT2AttachFiles.Id = null;
                }
                param.Add("@ID", pT2AttachFiles.Id);
                if (pT2AttachFiles.AppInfoCode != null && pT2AttachFiles.AppInfoCode.Length == 0)
                {
                    pT2AttachFiles.AppInfoCode = null;
                }
                param.Add("@APP_INFO_CODE", pT2AttachFiles.AppInfoCode);
                if (pT2AttachFiles.FileName != null && pT2AttachFiles.FileName.Length == 0)
                {
                    pT2AttachFiles.FileName = null;
                }
                param.Add("@FILE_NAME", pT2AttachFiles.FileName);
                if (pT2AttachFiles.SuffixName != null && pT2AttachFiles.SuffixName.Length == 0)
                {
                    pT2AttachFiles.SuffixName = null;
                }
                param.Add("@SUFFIX_NAME", pT2AttachFiles.SuffixName);
                if (pT2AttachFiles.FilePath != null && pT2AttachFiles.FilePath.Length == 0)
                {
                    pT2AttachFiles.FilePath = null;
                }
                param.Add("@FILE_PATH", pT2AttachFiles.FilePath);
                // FileSize and SeqNum are numeric and are passed as they stand, with no
                // empty-to-null step.
                param.Add("@FILE_SIZE", pT2AttachFiles.FileSize);
                param.Add("@SEQ_NUM", pT2AttachFiles.SeqNum);

                // True means at least one row was inserted. Errors are logged and rethrown rather
                // than turned into false.
                bReturn = (DataAccess.ExecuteNonQuery(strSQL, param) > 0);
            }
            catch (System.Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->Insert:{1}\nSQL:{2}"
                        , "T2AttachFilesDal"
                        , ex.Message, strSQL));
                
                throw ex;
            }

            return bReturn;
        }

        /// <summary>
        /// 更新 T2AttachFiles 表的记录
        /// </summary>
        /// <param name="pT2AttachFiles">表 T2AttachFiles 的实体类</param>
        /// <returns>如果更新成功返回True，否则返回False。</returns>
        public bool Update(T2AttachFilesModel pT2AttachFiles)
        {
            bool bReturn = false;
            string strSQL = string.Empty;

            // The SET list excludes ID, so Update changes every other column but never the key.
            string strSetClause = "[APP_INFO_CODE]=@APP_INFO_CODE,[FILE_NAME]=@FILE_NAME,[SUFFIX_NAME]=@SUFFIX_NAME,[FILE_PATH]=@FILE_PATH,[FILE_SIZE]=@FILE_SIZE,[SEQ_NUM]=@SEQ_NUM";
            string strCondationClause = "[ID]=@ID";

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, strSetClause, strCondationClause);
                }
                else
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, strSetClause, strCondationClause);
                }

                QueryParameterCollection param = new QueryParameterCollection();
                // This applies the same normalisation as Insert, which also mutates the caller's
                // model.
                if (pT2AttachFiles.AppInfoCode != null && pT2AttachFiles.AppInfoCode.Length == 0)
                {
                    pT2AttachFiles.AppInfoCode = null;
                }
                param.Add("@APP_INFO_CODE", pT2AttachFiles.AppInfoCode);
                if (pT2AttachFiles.FileName != null && pT2AttachFiles.FileName.Length == 0)
                {
                    pT2AttachFiles.FileName = null;
                }
                param.Add("@FILE_NAME", pT2AttachFiles.FileName);
                if (pT2AttachFiles.SuffixName != null && pT2AttachFiles.SuffixName.Length == 0)
                {
                    pT2AttachFiles.SuffixName = null;
                }
                param.Add("@SUFFIX_NAME", pT2AttachFiles.SuffixName);
                if (pT2AttachFiles.FilePath != null && pT2AttachFiles.FilePath.Length == 0)
                {
                    pT2AttachFiles.FilePath = null;
                }
                param.Add("@FILE_PATH", pT2AttachFiles.FilePath);
                param.Add("@FILE_SIZE", pT2AttachFiles.FileSize);
                param.Add("@SEQ_NUM", pT2AttachFiles.SeqNum);
                // Id is added last to match the WHERE clause and is not normalised. An id that
                // matches no row makes Update return false.
                param.Add("@ID", pT2AttachFiles.Id);

                bReturn = (DataAccess.ExecuteNonQuery(strSQL, param) > 0);
            }
            catch (System.Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->Update:{1}\nSQL:{2}"
                        , "T2AttachFilesDal"
                        , ex.Message, strSQL));
                
                throw ex;
            }

            return bReturn;
        }

        /// <summary>
        /// 根据指定条件从 T2AttachFiles 中删除记录。
        /// </summary>
        /// <param name="pCondation">删除记录的条件</param>
        /// <param name="pCollection">参数集</param>
        /// <returns>如果删除成功返回True，否则返回False。</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool bReturn = false;

            // This is the same guard as in the select: an empty condition or an empty parameter
            // set throws before any SQL is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new System.Exception("T2AttachFilesDal->SelectByCondation[0]->删除条件不能为空。");
            }
            
            string strSQL = string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // Returns true when at least one row was deleted, and false when nothing matched.
                bReturn = (DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0);
            }
            catch (System.Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->DeleteByCondation:{1}\nSQL:{2}"
                        , "T2AttachFilesDal"
                        , ex.Message, strSQL));
                
                throw ex;
            }

            return bReturn;
        }

        /// <summary>
        /// 根据T2AttachFiles主键删除指定记录
        /// </summary>
        /// <param name="pId">T2AttachFiles主键ID</param>
        /// <returns>如果删除成功返回True，否则返回False。</returns>
        public bool DeleteOneByPrimary(string pId)
        {
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@ID", pId);
            // Delegating here means the guard and the logging in DeleteByCondation also apply to
            // deletes by key.
            return this.DeleteByCondation("ID=@ID", param);
        }
        /// <summary>
        /// 将DataTable中的当前行转化为表T2AttachFiles对应的实体
        /// </summary>
        /// <param name="dr">DataTable的行</param>
        /// <returns>表T2AttachFiles对应的实体</returns>
        public T2AttachFilesModel DataRowToModel(DataRow dr)
        {
            T2AttachFilesModel t2AttachFiles = new T2AttachFilesModel();
            // A column is read only when it exists in the row's table and holds a non-DBNull
            // value, so extra or missing columns in joined results are tolerated. Text values are
            // trimmed.
            if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
            {
                t2AttachFiles.Id = dr["ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("APP_INFO_CODE") && dr["APP_INFO_CODE"] != null && !Convert.IsDBNull(dr["APP_INFO_CODE"]))
            {
                t2AttachFiles.AppInfoCode = dr["APP_INFO_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("FILE_NAME") && dr["FILE_NAME"] != null && !Convert.IsDBNull(dr["FILE_NAME"]))
            {
                t2AttachFiles.FileName = dr["FILE_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("SUFFIX_NAME") && dr["SUFFIX_NAME"] != null && !Convert.IsDBNull(dr["SUFFIX_NAME"]))
            {
                t2AttachFiles.SuffixName = dr["SUFFIX_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("FILE_PATH") && dr["FILE_PATH"] != null && !Convert.IsDBNull(dr["FILE_PATH"]))
            {
                t2AttachFiles.FilePath = dr["FILE_PATH"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("FILE_SIZE") && dr["FILE_SIZE"] != null && !Convert.IsDBNull(dr["FILE_SIZE"]))
            {
                // FILE_SIZE goes through its text form and double.TryParse. Both the ToString call
                // and the parse use the current culture, so the round trip stays consistent; for
                // example, "1024" gives 1024.0. Unparseable text leaves FileSize at its default
                // without any error.
                string s = dr["FILE_SIZE"].ToString().Trim();
                if (!string.IsNullOrEmpty(s))
                {
                    double d;
                    if (double.TryParse(s, out d))
                    {
                        t2AttachFiles.FileSize = d;
                    }
                }
            }

            if (dr.Table.Columns.Contains("SEQ_NUM") && dr["SEQ_NUM"] != null && !Convert.IsDBNull(dr["SEQ_NUM"]))
            {
                // SEQ_NUM follows the same parse, so a stored 3 becomes 3.0 in the model.
                string s = dr["SEQ_NUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(s))
                {
                    double d;
                    if (double.TryParse(s, out d))
                    {
                        t2AttachFiles.SeqNum = d;
                    }
                }
            }
            return t2AttachFiles;
        }

        #region 根据ApplyInfoId获取本次采购申请 附件

        /// <summary>
        /// Returns the raw DataTable rather than models, sorted by SEQ_NUM and then FILE_NAME, so
        /// attachments that share a sequence number come back in file-name order. An id with no
        /// attachments gives an empty table. There is no try/catch, so errors reach the caller
        /// without a log entry.
        /// </summary>
        public DataTable SelectAllByApplyInfoId(string pApplyInfoId)
        {
            QueryParameterCollection param = new QueryParameterCollection();  
            param.Add("APP_INFO_CODE",pApplyInfoId);

            string strSQL;
            strSQL = string.Format("select {0} from {1} where  APP_INFO_CODE=@APP_INFO_CODE ORDER BY SEQ_NUM,FILE_NAME", ColNames, TableName);
            return DataAccess.ExecuteDataset(strSQL, param).Tables[0];
        }
        #endregion

        #endregion

        /// <summary>
        /// 批量获取合同附件 (用于预览合同附件)
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        public List<T2AttachFilesModel> SelectByContractCodes(List<string> codes)
        {
            QueryParameterCollection param = new QueryParameterCollection();  

            // Builds one numbered placeholder per code, so the values never enter the SQL text.
            // For codes ["A","B"] this yields "EXECUTESITUATION.CONTRACT_CODE in (@CONTRACT_CODE0
            // , @CONTRACT_CODE1 )", with @CONTRACT_CODE0="A" and @CONTRACT_CODE1="B".
            StringBuilder sbCondition = new StringBuilder();
            sbCondition.Append("EXECUTESITUATION.CONTRACT_CODE in (");
            for (int i = 0; i < codes.Count; i++)
            {
                if(i > 0)
                {
                    sbCondition.Append(" , ");
                }
                string paramName = "@CONTRACT_CODE" + i;
                sbCondition.Append(paramName);
                param.Add(paramName, codes[i]);
            }
            sbCondition.Append(" )");

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("SELECT * ");
            sbSQL.AppendFormat("FROM {0} ci ", TableName); 
            // Attachments are linked to EXECUTESITUATION rows by APP_INFO_CODE. Because the WHERE
            // clause tests an EXECUTESITUATION column, attachments with no matching
            // EXECUTESITUATION_ID are dropped, just as with an inner join. SELECT * returns
            // columns from both tables, and DataRowToModel keeps only the ones it knows by name.
            sbSQL.Append(" left join EXECUTESITUATION on EXECUTESITUATION.EXECUTESITUATION_ID=ci.APP_INFO_CODE ");            
            sbSQL.AppendFormat("WHERE {0}", sbCondition.ToString());

             List<T2AttachFilesModel> list = new List<T2AttachFilesModel>(); 
            DataSet dt = DataAccess.ExecuteDataset(sbSQL.ToString(), param); 
            // A null DataSet, or one with no tables, results in an empty list rather than null.
            if (dt != null && dt.Tables.Count > 0)
            {
                DataTable t = dt.Tables[0];
                foreach (DataRow row in t.Rows)
                {
                    T2AttachFilesModel ht = this.DataRowToModel(row);
                    list.Add(ht);
                }
            }
            return list;
        
        }
        /// <summary>
        /// The parameter is passed to DeleteByCondation, which applies its guard and logging. The
        /// method returns false when the application code has no attachments.
        /// </summary>
        public bool DeleteByApplyInfoId(string pApplyInfoId)
        {
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add(new QueryParameter(("@APP_INFO_CODE"), pApplyInfoId));
            return this.DeleteByCondation(" APP_INFO_CODE=@APP_INFO_CODE", param);
        }

        /// <summary>
        /// The group is resolved in two steps. APPROVAL_APPLICATION gives the APPLICATION_CODE
        /// values for the APPLY_GROUP_ID, and APPLICATION_INFO maps those to APP_INFO_CODE values.
        /// Every attachment carrying one of those codes is then deleted.
        /// </summary>
        public void DeleteByGroupID(string pGroupID)
        {
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@APPLY_GROUP_ID", pGroupID);

            StringBuilder sbSQL = new StringBuilder();

            sbSQL.AppendFormat("delete from {0}", TableName);

            sbSQL.AppendFormat(" where APP_INFO_CODE in ");
            sbSQL.AppendLine("(");

            sbSQL.AppendLine("select APP_INFO_CODE from APPLICATION_INFO");
            sbSQL.AppendLine();

            sbSQL.AppendLine(" where APPLICATION_CODE in");
            sbSQL.AppendLine("(");
            sbSQL.AppendLine("select APPLICATION_CODE from APPROVAL_APPLICATION");
            sbSQL.AppendLine("where APPLY_GROUP_ID = @APPLY_GROUP_ID))");

            // The affected-row count is not returned, so callers cannot tell whether anything was
            // deleted. Errors propagate without being logged.
            int rsl = DataAccess.ExecuteNonQuery(sbSQL.ToString(), param);
        }
        public bool DeleteByContractCode(string contractCode)
        {
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@CONTRACT_CODE", contractCode);

            // The table name is written out rather than taken from TableName. The subquery
            // collects the IDs of attachments whose APP_INFO_CODE equals the EXECUTESITUATION_ID
            // of a row with this contract code, and only those IDs are deleted.
            string sql = "delete from T_2_ATTACH_FILES where T_2_ATTACH_FILES.ID in (select T_2_ATTACH_FILES.ID from T_2_ATTACH_FILES left join EXECUTESITUATION on T_2_ATTACH_FILES.APP_INFO_CODE=EXECUTESITUATION.EXECUTESITUATION_ID  where EXECUTESITUATION.CONTRACT_CODE=@CONTRACT_CODE)";

            // Returns true when at least one attachment row was removed.
            return DataAccess.ExecuteNonQuery(sql, param) > 0;
        }
    }
}
