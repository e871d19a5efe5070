/*
 * Reads and writes rows of the MINI_ENT_CONFIG table and maps them to MiniEntConfigModel objects,
 * running every statement through the DataAccess member inherited from DalBase. SelectByCondation
 * and DeleteByCondation take a WHERE fragment written by the caller, plus its parameters, and
 * refuse to run without both. The primary-key lookup and delete wrap them with a fixed CONFIG_ID
 * condition. SelectAll and SelectOneByPrimary turn rows into models through DataRowToModel, while
 * Insert and Update bind model properties to named parameters. Each data method logs the failing
 * SQL text and rethrows, so callers still see the database error.
 */
namespace ZENROVIA.Financial.Access
{
    using ZENROVIA.Comm;
    using ZENROVIA.Financial.DBUtility;
    using ZENROVIA.Financial.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// 微型企业控制数据存取类
    /// </summary>
    public class MiniEntConfigDal : DalBase
    {
        #region 构造函数
        public MiniEntConfigDal() { }
        /// <summary>
        /// Passes pDataaccess on to DalBase; every statement below runs through the inherited
        /// DataAccess member.
        /// </summary>
        public MiniEntConfigDal(IDataAccess pDataaccess) : base(pDataaccess) { }
        #endregion

        #region 内部方法

        #region 列名
        /// <summary>
        /// SelectAll, SelectByCondation and Insert share this column list, and Insert pairs it
        /// position by position with its placeholder list. A new column here therefore needs a
        /// matching @ name there and a mapping in DataRowToModel. The square brackets quote the
        /// names for both SQL Server and Access.
        /// </summary>
        private const string ColNames = "[CONFIG_ID],[PUR_UNIT_ID],[CONFIG_NAME],[PUR_ITEM_CODE],[LIMIT_OPER],[LIMIT_VALUE],[CREATE_DATE],"
        			+ "[USER_ID]";
        #endregion

        #region 表名
        private const string TableName = "MINI_ENT_CONFIG";
        #endregion

        #endregion

        #region 基本数据存取方法

        #region 根据条件查找数据
        /// <summary>
        /// 根据条件查找微型企业控制数据
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>微型企业控制数据列表</returns>
        public DataTable SelectByCondation(String pCondation, QueryParameterCollection pCollection)
        {
            // Both a WHERE fragment and at least one parameter are required, which stops an
            // unfiltered read; a condition with no parameters, such as a literal test, is rejected
            // as well.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("MiniEntConfigDal->SelectByCondation[0]->查询条件不能为空。");
            }

            String tempSQL = String.Empty;

            DataTable dt = null;

            try
            {
                // Both branches build the same statement text, so the database type does not
                // change the query.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) //SQL Server
                {
                    // pCondation is appended verbatim after WHERE, so it must use the same @ names
                    // as the entries in pCollection.
                    tempSQL = "select " + ColNames + " from " + TableName + " where " + pCondation;
                }
                else // MSAccess
                {
                    tempSQL = "select " + ColNames + " from " + TableName + " where " + pCondation;
                }

                // Only the first table of the returned set is read.
                dt = this.DataAccess.ExecuteDataset(tempSQL, pCollection).Tables[0];
            }
            catch (Exception e)
            {
                // Logs the message together with the exact SQL text before rethrowing, so the
                // statement that failed can be found in the log.
                Log.Error("MiniEntConfigDal->SelectByCondation:" + e.Message + "\nSQL:" + tempSQL);
                throw e;
            }
            return dt;
        }
        #endregion
        
        #region 查找所有微型企业控制数据
        /// <summary>
        /// 查找微型企业控制数据
        /// </summary>
        /// <returns>微型企业控制数据列表</returns>
        public List<MiniEntConfigModel> SelectAll()
        {
            String tempSQL = String.Empty;

            DataTable dt = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) //SQL Server
                {
                    tempSQL = "select " + ColNames + " from " + TableName;
                }
                else // MSAccess
                {
                    tempSQL = "select " + ColNames + " from " + TableName;
                }

                dt = this.DataAccess.ExecuteDataset(tempSQL).Tables[0];
            }
            catch (Exception e)
            {
                Log.Error("MiniEntConfigDal->SelectAll:" + e.Message + "\nSQL:" + tempSQL);
                throw e;
            }

            // The list is sized to the row count up front; an empty table yields an empty list
            // rather than null.
            List<MiniEntConfigModel> list = new List<MiniEntConfigModel>(dt.Rows.Count);

            foreach (DataRow item in dt.Rows)
            {
                list.Add(this.DataRowToModel(item));
            }

            return list;
        }
        #endregion

        #region 插入微型企业控制数据
        /// <summary>
        /// 插入微型企业控制
        /// </summary>
        /// <param name="pMiniEntConfig">微型企业控制数据模型</param>
        /// <returns>操作是否成功</returns>
        public Boolean Insert(MiniEntConfigModel pMiniEntConfig)
        {
            Boolean flag = false;

            String tempSQL = String.Empty;

            // Placeholders follow the same order as ColNames, from CONFIG_ID first to USER_ID
            // last.
            String tempParm = "@CONFIG_ID,@PUR_UNIT_ID,@CONFIG_NAME,@PUR_ITEM_CODE,@LIMIT_OPER,@LIMIT_VALUE,@CREATE_DATE,"
        			+ "@USER_ID";

            String tempColNames = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) //SQL Server
                {
                    tempSQL = "insert into " + TableName + "(" + tempColNames + ") values(" + tempParm + ") ";
                }
                else // MSAccess
                {
                    tempSQL = "insert into " + TableName + "(" + tempColNames + ") values(" + tempParm + ") ";
                }

				QueryParameterCollection tempCollection = new QueryParameterCollection();
				
				// Each string property holding an empty string is set to null on the caller's own
				// model before binding, so an empty value is stored like a missing one. For
				// example, a ConfigName of "" is written the same way as an unset name. The model
				// keeps this change after the call returns.
				if (pMiniEntConfig.ConfigId != null && pMiniEntConfig.ConfigId.Length == 0)
				{
					pMiniEntConfig.ConfigId = null;
				}
				
				tempCollection.Add("@CONFIG_ID", pMiniEntConfig.ConfigId);
				
				if (pMiniEntConfig.PurUnitId != null && pMiniEntConfig.PurUnitId.Length == 0)
				{
					pMiniEntConfig.PurUnitId = null;
				}
				
				tempCollection.Add("@PUR_UNIT_ID", pMiniEntConfig.PurUnitId);
				
				if (pMiniEntConfig.ConfigName != null && pMiniEntConfig.ConfigName.Length == 0)
				{
					pMiniEntConfig.ConfigName = null;
				}
				
				tempCollection.Add("@CONFIG_NAME", pMiniEntConfig.ConfigName);
				
				if (pMiniEntConfig.PurItemCode != null && pMiniEntConfig.PurItemCode.Length == 0)
				{
					pMiniEntConfig.PurItemCode = null;
				}
				
				tempCollection.Add("@PUR_ITEM_CODE", pMiniEntConfig.PurItemCode);
				
				if (pMiniEntConfig.LimitOper != null && pMiniEntConfig.LimitOper.Length == 0)
				{
					pMiniEntConfig.LimitOper = null;
				}
				
				tempCollection.Add("@LIMIT_OPER", pMiniEntConfig.LimitOper);
				
				// LimitValue and CreateDate are bound as they are, with no empty check.
				tempCollection.Add("@LIMIT_VALUE", pMiniEntConfig.LimitValue);
				
				tempCollection.Add("@CREATE_DATE", pMiniEntConfig.CreateDate);
				
				if (pMiniEntConfig.UserId != null && pMiniEntConfig.UserId.Length == 0)
				{
					pMiniEntConfig.UserId = null;
				}
				
				tempCollection.Add("@USER_ID", pMiniEntConfig.UserId);
				
                // Returns true when at least one row was written; a database error is logged and
                // rethrown rather than turned into false.
                flag = this.DataAccess.ExecuteNonQuery(tempSQL, tempCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error("MiniEntConfigDal->Insert:" + e.Message + "\nSQL:" + tempSQL);
                throw e;
            }

            return flag;

        }
        #endregion

        #region 更新微型企业控制数据
        /// <summary>
        /// 更新微型企业控制
        /// </summary>
        /// <param name="pMiniEntConfig">微型企业控制数据模型</param>
        /// <returns>操作是否成功</returns>
        public Boolean Update(MiniEntConfigModel pMiniEntConfig)
        {
            Boolean flag = false;

            String tempSQL = String.Empty;

            // Every column except CONFIG_ID is overwritten, including CREATE_DATE and USER_ID. The
            // caller must therefore pass a fully loaded model, because a property left unset
            // replaces the stored value with the model's default.
            String setSQL = "[PUR_UNIT_ID]=@PUR_UNIT_ID,[CONFIG_NAME]=@CONFIG_NAME,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[LIMIT_OPER]=@LIMIT_OPER,[LIMIT_VALUE]=@LIMIT_VALUE,[CREATE_DATE]=@CREATE_DATE,"
        			+ "[USER_ID]=@USER_ID";

            String conSQL = "[CONFIG_ID]=@CONFIG_ID";

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) //SQL Server
                {
                    tempSQL = "update " + TableName + " set " + setSQL + " where " + conSQL;
                }
                else // MSAccess
                {
                    tempSQL = "update " + TableName + " set " + setSQL + " where " + conSQL;
                }

                QueryParameterCollection tempCollection = new QueryParameterCollection();
				
				// Uses the same empty-to-null step as Insert; ConfigId is not normalized here
				// because it only selects the row.
				if (pMiniEntConfig.PurUnitId != null && pMiniEntConfig.PurUnitId.Length == 0)
				{
					pMiniEntConfig.PurUnitId = null;
				}
				
				tempCollection.Add("@PUR_UNIT_ID", pMiniEntConfig.PurUnitId);
				
				if (pMiniEntConfig.ConfigName != null && pMiniEntConfig.ConfigName.Length == 0)
				{
					pMiniEntConfig.ConfigName = null;
				}
				
				tempCollection.Add("@CONFIG_NAME", pMiniEntConfig.ConfigName);
				
				if (pMiniEntConfig.PurItemCode != null && pMiniEntConfig.PurItemCode.Length == 0)
				{
					pMiniEntConfig.PurItemCode = null;
				}
				
				tempCollection.Add("@PUR_ITEM_CODE", pMiniEntConfig.PurItemCode);
				
				if (pMiniEntConfig.LimitOper != null && pMiniEntConfig.LimitOper.Length == 0)
				{
					pMiniEntConfig.LimitOper = null;
				}
				
				tempCollection.Add("@LIMIT_OPER", pMiniEntConfig.LimitOper);
				
				tempCollection.Add("@LIMIT_VALUE", pMiniEntConfig.LimitValue);
				
				tempCollection.Add("@CREATE_DATE", pMiniEntConfig.CreateDate);
				
				if (pMiniEntConfig.UserId != null && pMiniEntConfig.UserId.Length == 0)
				{
					pMiniEntConfig.UserId = null;
				}
				
				tempCollection.Add("@USER_ID", pMiniEntConfig.UserId);
				
				// The key is added last, matching its place after the SET list in the statement
				// text.
				tempCollection.Add("@CONFIG_ID", pMiniEntConfig.ConfigId);
				
                // False means no row matched the given CONFIG_ID.
                flag = this.DataAccess.ExecuteNonQuery(tempSQL, tempCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error("MiniEntConfigDal->Update:" + e.Message + "\nSQL:" + tempSQL);
                throw e;
            }
            return flag;
        }
        #endregion

        #region 按条件删除微型企业控制数据
        /// <summary>
        /// 按条件删除微型企业控制数据
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>操作是否成功</returns>
        public Boolean DeleteByCondation(String pCondation, QueryParameterCollection pCollection)
        {
            Boolean flag = false;

            // Uses the same guard as SelectByCondation, so a delete of the whole table cannot be
            // issued through this method.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("MiniEntConfigDal->SelectByCondation[0]->删除条件不能为空。");
            }

            String tempSQL = String.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) //SQL Server
                {
                    tempSQL = "delete from " + TableName + " where " + pCondation;
                }
                else // MSAccess
                {
                    tempSQL = "delete from " + TableName + " where " + pCondation;
                }
                // True when any row was removed; a condition that matches several rows deletes
                // them all.
                flag = this.DataAccess.ExecuteNonQuery(tempSQL, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error("MiniEntConfigDal->DeleteByCondation:" + e.Message + "\nSQL:" + tempSQL);
                throw e;
            }
            return flag;
        }
        #endregion
        
        #region 根据主键查找微型企业控制
        /// <summary>
        /// 根据主键查找微型企业控制
        /// </summary>
        /// <param name="pConfigId">配置编码</param>
        /// <returns>微型企业控制数据模型</returns>
        public MiniEntConfigModel SelectOneByPrimary(String pConfigId)
        {
			QueryParameterCollection tempCollection = new QueryParameterCollection();
			
			tempCollection.Add("@CONFIG_ID", pConfigId);
			
            // Routes through SelectByCondation, so its guard and logging apply; a null pConfigId
            // still passes the guard because the collection holds one entry.
            DataTable dt = this.SelectByCondation("CONFIG_ID=@CONFIG_ID", tempCollection);

            // Only the first row is mapped; null means no row matched.
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            return null;
        }
        #endregion

        #region 根据主键删除微型企业控制数据
        /// <summary>
        /// 根据主键删除微型企业控制数据
        /// </summary>
        /// <param name="pConfigId">配置编码</param>
        /// <returns>操作是否成功</returns>
        public Boolean DeleteOneByPrimary(String pConfigId)
        {
			QueryParameterCollection tempCollection = new QueryParameterCollection();
			
			tempCollection.Add("@CONFIG_ID", pConfigId);
			
            // The result is true only if a row with this key existed and was deleted.
            return this.DeleteByCondation("CONFIG_ID=@CONFIG_ID", tempCollection);
        }
        #endregion

        #region 从数据行到微型企业控制数据模型
        /// <summary>
        /// 微型企业控制数据行转换成微型企业控制数据模型
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>微型企业控制数据模型</returns>
        public MiniEntConfigModel DataRowToModel(DataRow dr)
        {
            MiniEntConfigModel model = new MiniEntConfigModel();

            // Each column is read only if the row's table contains it, so rows from a query with
            // fewer columns still map and leave the missing properties at the model's defaults.
            // SQL NULL arrives as DBNull.Value, which the IsDBNull test skips.
            if (dr.Table.Columns.Contains("CONFIG_ID")
                &&dr["CONFIG_ID"]!=null
                &&!Convert.IsDBNull(dr["CONFIG_ID"]))
            {
                // Strings are trimmed, so a stored "C001  " becomes "C001".
                model.ConfigId = dr["CONFIG_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_UNIT_ID")
                &&dr["PUR_UNIT_ID"]!=null
                &&!Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                model.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("CONFIG_NAME")
                &&dr["CONFIG_NAME"]!=null
                &&!Convert.IsDBNull(dr["CONFIG_NAME"]))
            {
                model.ConfigName = dr["CONFIG_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_ITEM_CODE")
                &&dr["PUR_ITEM_CODE"]!=null
                &&!Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                model.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("LIMIT_OPER")
                &&dr["LIMIT_OPER"]!=null
                &&!Convert.IsDBNull(dr["LIMIT_OPER"]))
            {
                model.LimitOper = dr["LIMIT_OPER"].ToString().Trim();
            }

            // parsed is reused for LIMIT_VALUE and CREATE_DATE, both of which are read through
            // their string form.
            String parsed = String.Empty;
			
			if (dr.Table.Columns.Contains("LIMIT_VALUE")
				&& dr["LIMIT_VALUE"] !=null
				&& !Convert.IsDBNull(dr["LIMIT_VALUE"]))
			{
				parsed = dr["LIMIT_VALUE"].ToString().Trim();
				
				if (!String.IsNullOrEmpty(parsed))
				{
					Double parsedValue;
					
					// TryParse uses the current culture, so "12.5" gives 12.5, while text that
					// fails to parse leaves LimitValue at its default instead of throwing.
					if (Double.TryParse(parsed,out parsedValue))
					{
						model.LimitValue = parsedValue;
					}
				}
			}
			
			if (dr.Table.Columns.Contains("CREATE_DATE")
				&& dr["CREATE_DATE"] !=null
				&& !Convert.IsDBNull(dr["CREATE_DATE"]))
			{
				parsed = dr["CREATE_DATE"].ToString().Trim();
				
				if (!String.IsNullOrEmpty(parsed))
				{
					DateTime parsedValue;
					
					// The date is turned into text and parsed back with the current culture; a
					// value that does not parse leaves CreateDate untouched.
					if (DateTime.TryParse(parsed,out parsedValue))
					{
						model.CreateDate = parsedValue;
					}
				}
			}

            if (dr.Table.Columns.Contains("USER_ID")
                &&dr["USER_ID"]!=null
                &&!Convert.IsDBNull(dr["USER_ID"]))
            {
                model.UserId = dr["USER_ID"].ToString().Trim();
            }


            return model;
        }
        #endregion

        #endregion
    }
}
