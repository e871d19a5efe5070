/*
 * Reads and writes rows of the REPORT_TIME_CONFIG table and maps them to ReportTimeConfigModel.
 * Every query uses the same fixed column list, and both branches of each database-type check build
 * identical SQL. The single-row lookups and DeleteOneByPrimary wrap one parameter and delegate to
 * SelectByCondation or DeleteByCondation, and the rows read back pass through DataRowToModel.
 * Insert and Update turn empty strings on the model into null before binding them. In every method
 * that runs SQL, database errors are logged with the statement text and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 报表时间配置 解析基类 SQLSERVER
    /// </summary>
    public class ReportTimeConfigDal : DalBase
    {
        /// <summary>
        /// 表列名
        /// </summary>
        private const string ColNames = "[CONFIG_ID],[CONFIG_NAME],[CONFIG_CODE],[REPORT_SPAN],[STARTTIMEPL],[STARTDAYS],[ENDTIMEPL],[ENDTIMEDAYS]";
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "REPORT_TIME_CONFIG";

        /// <summary>
        /// 根据配置编码获取一个  慎用
        /// </summary>
        /// <param name="configCode"></param>
        /// <returns></returns>
        public ReportTimeConfigModel SelectModelByConfigCode(string configCode)
        {
            // Null, empty or whitespace-only codes return null without touching the database.
            if (configCode == null)
            {
                return null;
            }
            else if (configCode.Trim().Length == 0)
            {
                return null;
            }

            // SelectByCondation places this condition directly after WHERE, so it carries no
            // leading AND.
            string condation = "CONFIG_CODE = @ConfigCode";

            QueryParameterCollection paramcol = new QueryParameterCollection();
            paramcol.Add("ConfigCode", configCode);
            DataTable dt = SelectByCondation(condation, paramcol);
            // No match returns null. If several rows share the code, only the first row the
            // database returns is mapped, and the query has no ORDER BY to fix which one that is.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                return DataRowToModel(dt.Rows[0]);
            }
        }
        ///<summary>
        /// 构造函数
        ///</summary>
        public ReportTimeConfigDal() : base() { }

        ///<summary>
        /// 开启事务构造函数
        ///</summary>
        public ReportTimeConfigDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
   
        /// <summary>
        /// 查询报表时间配置表所有信息
        /// </summary>
        /// <returns></returns>
        public List<ReportTimeConfigModel> SelectAll()
        {
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches produce the same statement, so the result does not depend on the
                // configured database type.
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // No parameters are bound, and only the first table of the DataSet is read.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ReportTimeConfigDal", ex.Message, sql));
                // The exception is rethrown after logging, so the code below runs only when the
                // query succeeded and dt has been set.
                throw ex;
            }
            // An empty table yields an empty list, never null.
            List<ReportTimeConfigModel> list = new List<ReportTimeConfigModel>(dt.Rows.Count); 
            foreach (DataRow row in dt.Rows)
            {
                list.Add(DataRowToModel(row));
            }
            return list;
        }
        /// <summary>
        /// 根据条件查询
        /// </summary> 
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A non-empty condition and at least one parameter are required, and a parameterless
            // filter throws before any SQL runs.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ReportTimeConfigDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    // The condition follows WHERE directly, unlike DirectoryTypeRDal, which
                    // appends after "WHERE 1=1", so a fragment written for one class does not fit
                    // the other. For example, "CONFIG_ID=@CONFIG_ID" gives "select [CONFIG_ID],...
                    // from REPORT_TIME_CONFIG where CONFIG_ID=@CONFIG_ID".
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ReportTimeConfigDal", ex.Message, sql));
                throw ex;
            }
            // Returns the first table of the DataSet, which may have no rows.
            return dt;
        }

        /// <summary>
        /// 根据主键查询一个
        /// </summary> 
        public ReportTimeConfigModel SelectOneByPrimary(string pConfigId)
        {
           QueryParameterCollection paramcol = new QueryParameterCollection();
           paramcol.Add("@CONFIG_ID",pConfigId);
           DataTable dt = SelectByCondation("CONFIG_ID=@CONFIG_ID",paramcol);
            // If more than one row shares the id, only the first is mapped.
            if (dt!=null&&dt.Rows.Count>0)
            {
               return  DataRowToModel(dt.Rows[0]);
            }
            else
            {
               return null;
            }
        }
        /// <summary>
        /// 插入
        /// </summary>
        public bool Insert(ReportTimeConfigModel pReportTimeConfig)
        {
            // The result is true only when the insert reports at least one affected row.
            bool iRet = false;
            // The placeholder list lines up one-to-one with ColNames. Adding a column therefore
            // means changing both strings and binding a matching parameter below.
            string sql = string.Empty, values = "@CONFIG_ID,@CONFIG_NAME,@CONFIG_CODE,@REPORT_SPAN,@STARTTIMEPL,@STARTDAYS,@ENDTIMEPL,@ENDTIMEDAYS", names = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, names, values);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, names, values);
                }
                QueryParameterCollection paramcol = new QueryParameterCollection();
                                // Empty strings are replaced by null on the caller's own model
                                // before binding, so after the call the passed object holds null
                                // wherever it held "". The same step is repeated for each string
                                // field.
                                if (pReportTimeConfig.ConfigId != null && pReportTimeConfig.ConfigId.Length == 0)
                {
                    pReportTimeConfig.ConfigId = null;
                }

                paramcol.Add("@CONFIG_ID", pReportTimeConfig.ConfigId);

                if (pReportTimeConfig.ConfigName != null && pReportTimeConfig.ConfigName.Length == 0)
                {
                    pReportTimeConfig.ConfigName = null;
                }

                paramcol.Add("@CONFIG_NAME", pReportTimeConfig.ConfigName);

                if (pReportTimeConfig.ConfigCode != null && pReportTimeConfig.ConfigCode.Length == 0)
                {
                    pReportTimeConfig.ConfigCode = null;
                }

                paramcol.Add("@CONFIG_CODE", pReportTimeConfig.ConfigCode);

                if (pReportTimeConfig.ReportSpan != null && pReportTimeConfig.ReportSpan.Length == 0)
                {
                    pReportTimeConfig.ReportSpan = null;
                }

                paramcol.Add("@REPORT_SPAN", pReportTimeConfig.ReportSpan);

                if (pReportTimeConfig.Starttimepl != null && pReportTimeConfig.Starttimepl.Length == 0)
                {
                    pReportTimeConfig.Starttimepl = null;
                }

                paramcol.Add("@STARTTIMEPL", pReportTimeConfig.Starttimepl);

                                // Startdays is bound as it is, with no empty-to-null step.
                                paramcol.Add("@STARTDAYS", pReportTimeConfig.Startdays);

                if (pReportTimeConfig.Endtimepl != null && pReportTimeConfig.Endtimepl.Length == 0)
                {
                    pReportTimeConfig.Endtimepl = null;
                }

                paramcol.Add("@ENDTIMEPL", pReportTimeConfig.Endtimepl);

                                paramcol.Add("@ENDTIMEDAYS", pReportTimeConfig.Endtimedays);

                // The affected-row count from ExecuteNonQuery decides the result, and zero rows
                // gives false.
                iRet = DataAccess.ExecuteNonQuery(sql, paramcol) > 0;
            }
           catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ReportTimeConfigDal", ex.Message, sql));
                throw ex;
            }
            return iRet;
        }

        /// <summary>
        ///更新
        /// </summary>
       public bool Update(ReportTimeConfigModel pReportTimeConfig)
        {
            bool iRet = false;
            // CONFIG_ID appears only in the WHERE clause, so the key itself is never changed.
            // Every other column is overwritten, including with null where the model holds null or
            // an empty string.
            string sql = string.Empty, values = "[CONFIG_NAME]=@CONFIG_NAME,[CONFIG_CODE]=@CONFIG_CODE,[REPORT_SPAN]=@REPORT_SPAN,[STARTTIMEPL]=@STARTTIMEPL,[STARTDAYS]=@STARTDAYS,[ENDTIMEPL]=@ENDTIMEPL,[ENDTIMEDAYS]=@ENDTIMEDAYS", condation = "[CONFIG_ID]=@CONFIG_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, values, condation);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, values, condation);
                }
                QueryParameterCollection paramcol = new QueryParameterCollection();
                                // Update normalises the same string fields as Insert, except
                                // ConfigId, which is only used to find the row.
                                if (pReportTimeConfig.ConfigName != null && pReportTimeConfig.ConfigName.Length == 0)
                {
                    pReportTimeConfig.ConfigName = null;
                }

                paramcol.Add("@CONFIG_NAME", pReportTimeConfig.ConfigName);

                if (pReportTimeConfig.ConfigCode != null && pReportTimeConfig.ConfigCode.Length == 0)
                {
                    pReportTimeConfig.ConfigCode = null;
                }

                paramcol.Add("@CONFIG_CODE", pReportTimeConfig.ConfigCode);

                if (pReportTimeConfig.ReportSpan != null && pReportTimeConfig.ReportSpan.Length == 0)
                {
                    pReportTimeConfig.ReportSpan = null;
                }

                paramcol.Add("@REPORT_SPAN", pReportTimeConfig.ReportSpan);

                if (pReportTimeConfig.Starttimepl != null && pReportTimeConfig.Starttimepl.Length == 0)
                {
                    pReportTimeConfig.Starttimepl = null;
                }

                paramcol.Add("@STARTTIMEPL", pReportTimeConfig.Starttimepl);

                                paramcol.Add("@STARTDAYS", pReportTimeConfig.Startdays);

                if (pReportTimeConfig.Endtimepl != null && pReportTimeConfig.Endtimepl.Length == 0)
                {
                    pReportTimeConfig.Endtimepl = null;
                }

                paramcol.Add("@ENDTIMEPL", pReportTimeConfig.Endtimepl);

                                paramcol.Add("@ENDTIMEDAYS", pReportTimeConfig.Endtimedays);

                // The key is bound last and without the empty-to-null step. A key that matches no
                // row makes the update affect zero rows and return false.
                paramcol.Add("@CONFIG_ID", pReportTimeConfig.ConfigId);

                iRet = DataAccess.ExecuteNonQuery(sql, paramcol) > 0;
            }
           catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ReportTimeConfigDal", ex.Message, sql));
                throw ex;
            }
            return iRet;
        }
        /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool iRet = false;
            // The same guard as SelectByCondation applies, so an empty condition or an empty
            // parameter set throws instead of deleting every row.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ReportTimeConfigDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    // The condition follows WHERE directly, as in SelectByCondation.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                iRet = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ReportTimeConfigDal", ex.Message, sql));
                throw ex;
            }
            return iRet;
        }

        /// <summary>
        /// 根据主键删除
        /// </summary> 
        public bool  DeleteOneByPrimary(string pConfigId)
        {
           QueryParameterCollection paramcol = new QueryParameterCollection();
           paramcol.Add("@CONFIG_ID",pConfigId);
           // Returns true when at least one row with this id was deleted.
           return DeleteByCondation("CONFIG_ID=@CONFIG_ID", paramcol);
        }
 
        /// <summary>
        /// 实体转换
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public ReportTimeConfigModel DataRowToModel(DataRow dr)
        {
            // Columns are copied only when the table has them and the value is not DBNull, and
            // strings are trimmed. Absent or null columns leave the model's defaults.
            ReportTimeConfigModel model = new ReportTimeConfigModel();
           if ((dr.Table.Columns.Contains("CONFIG_ID")) &&(dr["CONFIG_ID"] != null))
		   {
			   if(!Convert.IsDBNull(dr["CONFIG_ID"]))
			   {
				    model.ConfigId =dr["CONFIG_ID"].ToString().Trim(); 
			   }
            }

               if ((dr.Table.Columns.Contains("CONFIG_NAME")) &&(dr["CONFIG_NAME"] != null))
		   {
			   if(!Convert.IsDBNull(dr["CONFIG_NAME"]))
			   {
				    model.ConfigName =dr["CONFIG_NAME"].ToString().Trim(); 
			   }
            }

               if ((dr.Table.Columns.Contains("CONFIG_CODE")) &&(dr["CONFIG_CODE"] != null))
		   {
			   if(!Convert.IsDBNull(dr["CONFIG_CODE"]))
			   {
				    model.ConfigCode =dr["CONFIG_CODE"].ToString().Trim(); 
			   }
            }

               if ((dr.Table.Columns.Contains("REPORT_SPAN")) &&(dr["REPORT_SPAN"] != null))
		   {
			   if(!Convert.IsDBNull(dr["REPORT_SPAN"]))
			   {
				    model.ReportSpan =dr["REPORT_SPAN"].ToString().Trim(); 
			   }
            }

               if ((dr.Table.Columns.Contains("STARTTIMEPL")) &&(dr["STARTTIMEPL"] != null))
		   {
			   if(!Convert.IsDBNull(dr["STARTTIMEPL"]))
			   {
				    model.Starttimepl =dr["STARTTIMEPL"].ToString().Trim(); 
			   }
            }

               if ((dr.Table.Columns.Contains("STARTDAYS")) &&(dr["STARTDAYS"] != null))
            {
                if (!Convert.IsDBNull(dr["STARTDAYS"]))
                {
                     // The day count is read through its string form. A value of 15 becomes "15"
                     // and is stored as 15. A decimal 15.00 gives "15.00", which fails TryParse,
                     // and blank text is skipped; both leave Startdays at its default.
                     string strData = dr["STARTDAYS"].ToString().Trim();
                    if (!string.IsNullOrEmpty(strData))
                    {
                        int intData;
                        if (Int32.TryParse(strData,out intData))
                        {
                            model.Startdays = intData;
                        }
                    }
                }
            }

               if ((dr.Table.Columns.Contains("ENDTIMEPL")) &&(dr["ENDTIMEPL"] != null))
		   {
			   if(!Convert.IsDBNull(dr["ENDTIMEPL"]))
			   {
				    model.Endtimepl =dr["ENDTIMEPL"].ToString().Trim(); 
			   }
            }

               if ((dr.Table.Columns.Contains("ENDTIMEDAYS")) &&(dr["ENDTIMEDAYS"] != null))
            {
                if (!Convert.IsDBNull(dr["ENDTIMEDAYS"]))
                {
                     // Parsed the same way as STARTDAYS, so text that is not an integer leaves
                     // Endtimedays untouched.
                     string strData = dr["ENDTIMEDAYS"].ToString().Trim();
                    if (!string.IsNullOrEmpty(strData))
                    {
                        int intData;
                        if (Int32.TryParse(strData,out intData))
                        {
                            model.Endtimedays = intData;
                        }
                    }
                }
            }

            return model;
        }
    }
} 
