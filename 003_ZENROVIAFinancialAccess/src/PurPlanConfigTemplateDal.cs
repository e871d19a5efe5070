/*
 * Reads and writes rows of the PUR_PLAN_CONFIG_TEMPLATE table through the inherited DataAccess
 * object, building parameterized SQL from the ColNames and TableName constants. Every filtered
 * read goes through SelectByCondation, which appends the caller's WHERE text and its parameters.
 * SelectAll and SelectOneByPrimary turn rows into models with DataRowToModel. InsertOne gives the
 * model a fresh GUID key before handing it to Insert. Insert and Update turn empty strings into
 * nulls before binding them, and each database method logs its SQL text on failure and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 采购计划模板编号规则配置数据访问类。
    /// </summary>
    public class PurPlanConfigTemplateDal : DalBase
    {
        #region 默认构造函数
        /// <summary>
        /// The parameterless form leaves all data-access setup to DalBase's own parameterless
        /// constructor.
        /// </summary>
        public PurPlanConfigTemplateDal()
        {
        }
        /// <summary>
        /// Hands the supplied IDataAccess to the DalBase constructor instead of relying on the
        /// parameterless path.
        /// </summary>
        public PurPlanConfigTemplateDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { 
        }
        #endregion
        #region 私有静态常量
        /// <summary>
        /// PUR_PLAN_CONFIG_TEMPLATE字段名称
        /// </summary>
        private const string ColNames = "[TEMPLAT_CODE],[TEMPLAT_NAME],[TEMPLAT_TYPE],[REMARK_INFO],[IS_AVAILABLE],[APP_FLOW],[CREATE_DATE]";
        /// <summary>
        /// 表名称
        /// </summary>
        private const string TableName = "PUR_PLAN_CONFIG_TEMPLATE";
        #endregion

        #region 公共的对象方法
        /// <summary>
        /// 插入一个对象
        /// </summary>
        /// <param name="purPlanConfigTemplate">实体对象</param>
        /// <returns>成功则为true，否则为false。</returns>
        public bool InsertOne(PurPlanConfigTemplateModel purPlanConfigTemplate)
        {
            // Format "N" gives 32 hex digits with no hyphens. Any TemplatCode the caller set is
            // overwritten.
            purPlanConfigTemplate.TemplatCode = Guid.NewGuid().ToString("N");//唯一键，不会重复
            // Insert writes the key just generated, so the caller's model carries the new code
            // when this returns.
            return Insert(purPlanConfigTemplate);
        }

        #endregion

        #region 基本方法
        /// <summary>
        /// 查询所有的有效的模板信息
        /// </summary>
        /// <returns>记录集。</returns>
        public DataTable GetAllPurPlanConfigTemplate()
        {
            List<PurPlanConfigTemplateModel> list = new List<PurPlanConfigTemplateModel>();
            QueryParameterCollection collection = new QueryParameterCollection();
            // The condition 1=@one is always true, but SelectByCondation rejects an empty
            // parameter collection, so a dummy parameter gets past that check. The result is every
            // row ordered by TEMPLAT_CODE, with no filter on IS_AVAILABLE.
            collection.Add(new QueryParameter("@one", 1));
            return this.SelectByCondation(" 1=@one order by TEMPLAT_CODE ", collection);
        }

        /// <summary>
        /// 根据模板类型和是否有效查询模板
        /// </summary>
        /// <param name="pTemplateType">模板类型</param>
        /// <param name="pIsAvailable">有效</param>
        /// <returns>记录集。</returns>
        public DataTable SelectValidByTemplateType(string pTemplateType, string pIsAvailable)
        {
            List<PurPlanConfigTemplateModel> list = new List<PurPlanConfigTemplateModel>();
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@TEMPLAT_TYPE", pTemplateType));
            collection.Add(new QueryParameter("@IS_AVAILABLE", pIsAvailable));
            // Both values are matched by plain equality, so the caller must pass exactly the
            // stored type and flag text; DataRowToModel trims on read, but nothing is trimmed
            // here.
            return this.SelectByCondation(" TEMPLAT_TYPE=@TEMPLAT_TYPE and IS_AVAILABLE=@IS_AVAILABLE ", collection);
        }


        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>记录集。</returns>
        public List<PurPlanConfigTemplateModel> SelectAll()
        {
            string strSql = string.Empty;
            DataTable dataTable = null;
            
            try
            {
                // Both branches build the same statement, so the SQL does not depend on
                // DatabaseType; an OracleOdp-specific form would go in the first branch.
                if (PersistenceProperty.DatabaseType == DatabaseType.OracleOdp)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is used.
                dataTable = this.DataAccess.ExecuteDataset(strSql).Tables[0];
                
            }
            catch (Exception ex)
            {
                // The log entry carries the SQL text, and the exception is rethrown, so control
                // never reaches the conversion loop with a null dataTable.
                DalBase.Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurPlanConfigTemplateDal", ex.Message, strSql));
                throw ex;
            }


            // The list is pre-sized to the row count; an empty table yields an empty list, not
            // null.
            List<PurPlanConfigTemplateModel> list = new List<PurPlanConfigTemplateModel>(dataTable.Rows.Count);
            foreach (DataRow dr in dataTable.Rows)
            {
                list.Add(DataRowToModel(dr));
            }
            return list;
        }

        /// <summary>
        /// 根据条件查询记录。  
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数结合</param>
        /// <returns>记录集。</returns>
        public DataTable SelectByCondation(string pCondation,QueryParameterCollection pCollection)
        {
            // Either an empty condition or zero parameters is rejected before any SQL runs. The
            // check short-circuits, so a null collection with a non-empty condition fails on Count
            // with a NullReferenceException rather than this message.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count==0)
            {
                throw new Exception("PurPlanConfigTemplateDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSql = string.Empty;
            DataTable dataTable = null;
            

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OracleOdp)
                {
                    // pCondation is pasted verbatim after WHERE, so it may also carry clauses such
                    // as ORDER BY (as GetAllPurPlanConfigTemplate does). Values belong in
                    // pCollection, whose names must match the placeholders in the text.
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                dataTable = this.DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];

                
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurPlanConfigTemplateDal", ex.Message, strSql));
                throw ex;
            }
            // A condition that matches nothing returns a table with zero rows.
            return dataTable;
        }
        /// <summary>
        /// 根据主键查询一个对象。
        /// </summary>
        /// <param name="pTemplatCode">模板编号</param>
        /// <returns>一个对象实体，如果不存在则为null。</returns>
        public PurPlanConfigTemplateModel SelectOneByPrimary(string pTemplatCode)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@TEMPLAT_CODE", pTemplatCode);
            // TEMPLAT_CODE is matched by equality; if several rows matched, only the first would
            // be converted.
            DataTable dt = SelectByCondation("TEMPLAT_CODE=@TEMPLAT_CODE", parameters);
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                // An unknown code yields null rather than an exception, so callers must check the
                // result.
                return null;
            }
        }
        /// <summary>
        /// 插入一条记录。
        /// </summary>
        /// <param name="pPurPlanConfigTemplate">实体对象</param>
        /// <returns>成功则为true，否则为false。</returns>
        public bool Insert(PurPlanConfigTemplateModel pPurPlanConfigTemplate)
        {
            bool result = false;
            string strSql = string.Empty;
            // Same order as ColNames: position 1 is TEMPLAT_CODE, position 7 is CREATE_DATE.
            string strValues = "@TEMPLAT_CODE,@TEMPLAT_NAME,@TEMPLAT_TYPE,@REMARK_INFO,@IS_AVAILABLE,@APP_FLOW,@CREATE_DATE";
            string strFields = PurPlanConfigTemplateDal.ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OracleOdp)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strFields, strValues);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strFields, strValues);
                }

                QueryParameterCollection collection = new QueryParameterCollection();
                                // An empty string is changed to null so the column stores NULL,
                                // not ''. This writes back into the caller's model, so after the
                                // call an empty property reads as null.
                                if (pPurPlanConfigTemplate.TemplatCode != null && pPurPlanConfigTemplate.TemplatCode.Length == 0)   //1
                {
                    pPurPlanConfigTemplate.TemplatCode = null;
                }
                // Called directly rather than through InsertOne, a null or empty TemplatCode is
                // bound as null.
                collection.Add("@TEMPLAT_CODE", pPurPlanConfigTemplate.TemplatCode);
                                if (pPurPlanConfigTemplate.TemplatName != null && pPurPlanConfigTemplate.TemplatName.Length == 0)   //2
                {
                    pPurPlanConfigTemplate.TemplatName = null;
                }
                collection.Add("@TEMPLAT_NAME", pPurPlanConfigTemplate.TemplatName);
                                if (pPurPlanConfigTemplate.TemplatType != null && pPurPlanConfigTemplate.TemplatType.Length == 0)   //3
                {
                    pPurPlanConfigTemplate.TemplatType = null;
                }
                collection.Add("@TEMPLAT_TYPE", pPurPlanConfigTemplate.TemplatType);
                                if (pPurPlanConfigTemplate.RemarkInfo != null && pPurPlanConfigTemplate.RemarkInfo.Length == 0)   //4
                {
                    pPurPlanConfigTemplate.RemarkInfo = null;
                }
                collection.Add("@REMARK_INFO", pPurPlanConfigTemplate.RemarkInfo);
                                if (pPurPlanConfigTemplate.IsAvailable != null && pPurPlanConfigTemplate.IsAvailable.Length == 0)   //5
                {
                    pPurPlanConfigTemplate.IsAvailable = null;
                }
                collection.Add("@IS_AVAILABLE", pPurPlanConfigTemplate.IsAvailable);
                                if (pPurPlanConfigTemplate.AppFlow != null && pPurPlanConfigTemplate.AppFlow.Length == 0)   //6
                {
                    pPurPlanConfigTemplate.AppFlow = null;
                }
                collection.Add("@APP_FLOW", pPurPlanConfigTemplate.AppFlow);
                                // CreateDate gets no empty check and is bound exactly as held by
                                // the model.
                                collection.Add("@CREATE_DATE", pPurPlanConfigTemplate.CreateDate);
                 
                // True when at least one row was affected; database errors reach the catch below
                // instead of returning false.
                result = (this.DataAccess.ExecuteNonQuery(strSql, collection) > 0);
                           
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PurPlanConfigTemplateDal", ex.Message, strSql));
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 更新一条记录。
        /// </summary>
        /// <param name="pPurPlanConfigTemplate">实体对象</param>
        /// <returns>成功则为true，否则为false。</returns>
        public bool Update(PurPlanConfigTemplateModel pPurPlanConfigTemplate)
        {
            bool result = false;

            string strSql = string.Empty;

            // TEMPLAT_CODE is left out of the SET list because it picks the row in the WHERE
            // clause. CREATE_DATE is overwritten with the model's value, so a caller that wants to
            // keep the stored date must load it first, for example through SelectOneByPrimary.
            string strSet = "[TEMPLAT_NAME]=@TEMPLAT_NAME,[TEMPLAT_TYPE]=@TEMPLAT_TYPE,[REMARK_INFO]=@REMARK_INFO,[IS_AVAILABLE]=@IS_AVAILABLE,[APP_FLOW]=@APP_FLOW,[CREATE_DATE]=@CREATE_DATE";
            string strCondition = "[TEMPLAT_CODE]=@TEMPLAT_CODE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OracleOdp)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strSet, strCondition);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strSet, strCondition);
                }

                QueryParameterCollection collection = new QueryParameterCollection();
                                // As in Insert, empty strings become null both in the statement
                                // and in the caller's model.
                                if (pPurPlanConfigTemplate.TemplatName != null && pPurPlanConfigTemplate.TemplatName.Length == 0)   //1
                {
                    pPurPlanConfigTemplate.TemplatName = null;
                }
                collection.Add("@TEMPLAT_NAME", pPurPlanConfigTemplate.TemplatName);
                                if (pPurPlanConfigTemplate.TemplatType != null && pPurPlanConfigTemplate.TemplatType.Length == 0)   //2
                {
                    pPurPlanConfigTemplate.TemplatType = null;
                }
                collection.Add("@TEMPLAT_TYPE", pPurPlanConfigTemplate.TemplatType);
                                if (pPurPlanConfigTemplate.RemarkInfo != null && pPurPlanConfigTemplate.RemarkInfo.Length == 0)   //3
                {
                    pPurPlanConfigTemplate.RemarkInfo = null;
                }
                collection.Add("@REMARK_INFO", pPurPlanConfigTemplate.RemarkInfo);
                                if (pPurPlanConfigTemplate.IsAvailable != null && pPurPlanConfigTemplate.IsAvailable.Length == 0)   //4
                {
                    pPurPlanConfigTemplate.IsAvailable = null;
                }
                collection.Add("@IS_AVAILABLE", pPurPlanConfigTemplate.IsAvailable);
                                if (pPurPlanConfigTemplate.AppFlow != null && pPurPlanConfigTemplate.AppFlow.Length == 0)   //5
                {
                    pPurPlanConfigTemplate.AppFlow = null;
                }
                collection.Add("@APP_FLOW", pPurPlanConfigTemplate.AppFlow);
                                collection.Add("@CREATE_DATE", pPurPlanConfigTemplate.CreateDate);
                // The key is bound last and is not converted from empty; an empty or unknown code
                // matches no row.
                collection.Add("@TEMPLAT_CODE", pPurPlanConfigTemplate.TemplatCode);

                // False when no row has the given TEMPLAT_CODE, since zero rows are affected.
                result = (this.DataAccess.ExecuteNonQuery(strSql, collection) > 0);
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PurPlanConfigTemplateDal", ex.Message, strSql));
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 根据条件删除记录。
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>成功则为true，否则为false。</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {           
            bool result = false;
            // The same guard as in SelectByCondation keeps an empty condition from deleting the
            // whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PurPlanConfigTemplateDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OracleOdp)
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // Every row matching the condition is deleted; the result is true if the count is
                // one or more, false if nothing matched.
                result = (this.DataAccess.ExecuteNonQuery(strSql, pCollection) > 0);
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurPlanConfigTemplateDal", ex.Message, strSql));
                throw ex;
            }

            return result;
        }
        /// <summary>
        /// 根据主键删除一条记录。
        /// </summary>
        /// <param name="pTemplatCode">模板编号</param>
        /// <returns>成功则为true，否则为false。</returns>
        public bool DeleteOneByPrimary(string pTemplatCode)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@TEMPLAT_CODE", pTemplatCode);
            // Deletes by equality on TEMPLAT_CODE; an unknown code returns false rather than
            // throwing.
            return DeleteByCondation("TEMPLAT_CODE=@TEMPLAT_CODE", parameters);
        }
        #endregion

        #region DataRow到PUR_PLAN_CONFIG_TEMPLATE转换
        /// <summary>
        /// Copies each column only when the table has it and the value is not DBNull, so a row with
        /// fewer columns or nulls leaves those properties at the model's defaults. String values
        /// are trimmed of surrounding whitespace.
        /// </summary>
        public PurPlanConfigTemplateModel DataRowToModel(DataRow dr)
        {
            PurPlanConfigTemplateModel object_PurPlanConfigTemplate = new PurPlanConfigTemplateModel();
                        if (dr.Table.Columns.Contains("TEMPLAT_CODE") && (dr["TEMPLAT_CODE"] != null) && (!Convert.IsDBNull(dr["TEMPLAT_CODE"])))				//[TEMPLAT_CODE]
            {
                object_PurPlanConfigTemplate.TemplatCode = dr["TEMPLAT_CODE"].ToString().Trim();
            }
                        if (dr.Table.Columns.Contains("TEMPLAT_NAME") && (dr["TEMPLAT_NAME"] != null) && (!Convert.IsDBNull(dr["TEMPLAT_NAME"])))				//[TEMPLAT_NAME]
            {
                object_PurPlanConfigTemplate.TemplatName = dr["TEMPLAT_NAME"].ToString().Trim();
            }
                        if (dr.Table.Columns.Contains("TEMPLAT_TYPE") && (dr["TEMPLAT_TYPE"] != null) && (!Convert.IsDBNull(dr["TEMPLAT_TYPE"])))				//[TEMPLAT_TYPE]
            {
                object_PurPlanConfigTemplate.TemplatType = dr["TEMPLAT_TYPE"].ToString().Trim();
            }
                        if (dr.Table.Columns.Contains("REMARK_INFO") && (dr["REMARK_INFO"] != null) && (!Convert.IsDBNull(dr["REMARK_INFO"])))				//[REMARK_INFO]
            {
                object_PurPlanConfigTemplate.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
            }
                        if (dr.Table.Columns.Contains("IS_AVAILABLE") && (dr["IS_AVAILABLE"] != null) && (!Convert.IsDBNull(dr["IS_AVAILABLE"])))				//[IS_AVAILABLE]
            {
                object_PurPlanConfigTemplate.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
            }
                        if (dr.Table.Columns.Contains("APP_FLOW") && (dr["APP_FLOW"] != null) && (!Convert.IsDBNull(dr["APP_FLOW"])))				//[APP_FLOW]
            {
                object_PurPlanConfigTemplate.AppFlow = dr["APP_FLOW"].ToString().Trim();
            }
                        if (dr.Table.Columns.Contains("CREATE_DATE") && (dr["CREATE_DATE"] != null) && (!Convert.IsDBNull(dr["CREATE_DATE"])))				//[CREATE_DATE]
            {
                // The date goes through a string and DateTime.TryParse with the current culture.
                // If the column holds a DateTime, ToString drops fractional seconds, so
                // 10:15:30.250 comes back as 10:15:30. Text that will not parse leaves CreateDate
                // at its default with no error.
                string tempCREATE_DATE = dr["CREATE_DATE"].ToString().Trim();
                if(!string.IsNullOrEmpty(tempCREATE_DATE))
                {
                    DateTime datetime;
                    if (DateTime.TryParse(tempCREATE_DATE, out datetime))
                    {
                        object_PurPlanConfigTemplate.CreateDate = datetime;
                    }
                }
                            }
            
            // Always returns a new model, never null, even when no column matched.
            return object_PurPlanConfigTemplate;
        }
        #endregion
    }
}
