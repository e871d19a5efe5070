/*
 * Reads and writes rows of the GET_PURCHASE_CONFIG table through the DataAccess object inherited
 * from DalBase, and maps each row into a GetPurchaseConfigModel. Lookups by primary key and by
 * purchase plan pass a parameterised where clause to SelectByCondation. Deletes by primary key go
 * through DeleteByCondation in the same way. Row-to-model mapping is done in one place,
 * DataRowToModel. Insert and Update bind one named parameter per column and first turn empty
 * strings into null, writing that change back onto the model the caller passed in. Each statement
 * runs inside a catch block that logs the error message with the SQL text and then rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Data access for purchase configuration rows, one model per row, keyed by PUR_CONFIG_ID and
    /// grouped by GAT_PUR_PLAN_ID.
    /// </summary>
    public class GetPurchaseConfigDal : DalBase
    {
        #region Constructed methed
        /// <summary>
        /// Leaves DataAccess to whatever the DalBase parameterless constructor sets up.
        /// </summary>
        public GetPurchaseConfigDal()
        { }

        /// <summary>
        /// Hands the given data access object to DalBase, so every query in this class runs through
        /// it.
        /// </summary>
        public GetPurchaseConfigDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }
        #endregion

        #region Private field And Attribute
        /// <summary>
        /// 查询的字段
        /// </summary>
        private const string ColNames = "[PUR_CONFIG_ID],[GAT_PUR_PLAN_ID],[CONFIG_CODE],[CONFIG_NAME],[PURCHASE_AMOUNT],[SUGGEST_PRIVCE],[CONFIG_TOTAL_AMOUNT],[CONFIG_LEVEL],[REMARK_INFO]";
        /// <summary>
        /// 查询的数据对象
        /// </summary>
        private const string TableName = "GET_PURCHASE_CONFIG";
        #endregion

        #region Interface Methed

        /// <summary>
        /// 查询所有数据
        /// </summary>
        public List<GetPurchaseConfigModel> SelectAll()
        {
            string strSql = string.Empty;
            DataTable dt = null;

            try
            {
                // Both branches build the same text, so the statement does not change with the
                // configured database type.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned DataSet is read, which holds the single
                // select's rows.
                dt = base.DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "GetPurchaseConfigDal", ex.Message, strSql));
                throw ex;
            }

            // Capacity is preset to the row count, and an empty table yields an empty list, not
            // null, unlike SelectByGatPlanID.
            List<GetPurchaseConfigModel> resultList = new List<GetPurchaseConfigModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                resultList.Add(this.DataRowToModel(dr));
            }

            return resultList;
        }

        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">查询参数</param>
        /// <returns>返回DataTable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a non-empty where text and at least one parameter are required, so a condition
            // without placeholders cannot run here. pCollection must not be null, since reading
            // Count on null throws before this message is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("GetPurchaseConfigDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;
            DataTable dt = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition text is inserted verbatim after "where", so each placeholder
                    // in it must have a matching name in pCollection, for example
                    // "PUR_CONFIG_ID=@PUR_CONFIG_ID" with "@PUR_CONFIG_ID".
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                dt = base.DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "GetPurchaseConfigDal", ex.Message, strSql));
                throw ex;
            }

            // Returns the raw DataTable with all columns in ColNames. Callers map rows themselves,
            // as SelectOneByPrimary and SelectByGatPlanID do.
            return dt;
        }

        /// <summary>
        /// 根据主键查询数据
        /// </summary>
        /// <param name="pPurConfigId"></param>
        /// <return>返回GetPurchaseConfig</return>
        public GetPurchaseConfigModel SelectOneByPrimary(string pPurConfigId)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            // The parameter name must match the placeholder in the condition passed on the next
            // line.
            parameters.Add("@PUR_CONFIG_ID", pPurConfigId);
            DataTable dt = this.SelectByCondation("PUR_CONFIG_ID=@PUR_CONFIG_ID", parameters);
            // Only the first matching row is mapped, and null comes back when no row has this key.
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="pGetPurchaseConfig">数据实体</param>
        /// <returns>bool</returns>
        public bool Insert(GetPurchaseConfigModel pGetPurchaseConfig)
        {
            bool result = false;
            string strSql = string.Empty;
            // The nine placeholders are listed in the same order as the nine columns in ColNames,
            // so the Nth column takes the Nth value. Adding a column means editing both lists in
            // step.
            string vParam = "@PUR_CONFIG_ID,@GAT_PUR_PLAN_ID,@CONFIG_CODE,@CONFIG_NAME,@PURCHASE_AMOUNT,@SUGGEST_PRIVCE,@CONFIG_TOTAL_AMOUNT,@CONFIG_LEVEL,@REMARK_INFO";
            string vCol = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, vCol, vParam);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, vCol, vParam);
                }

                QueryParameterCollection parameters = new QueryParameterCollection();
                
                // An empty string is replaced by null before binding, so "" is stored as NULL. The
                // replacement is also kept on the caller's model after the call.
                if(pGetPurchaseConfig.PurConfigId != null && pGetPurchaseConfig.PurConfigId.Length == 0)
                {
                    pGetPurchaseConfig.PurConfigId = null;
                }
                parameters.Add("@PUR_CONFIG_ID", pGetPurchaseConfig.PurConfigId);
                
                if(pGetPurchaseConfig.GatPurPlanId != null && pGetPurchaseConfig.GatPurPlanId.Length == 0)
                {
                    pGetPurchaseConfig.GatPurPlanId = null;
                }
                parameters.Add("@GAT_PUR_PLAN_ID", pGetPurchaseConfig.GatPurPlanId);
                
                if(pGetPurchaseConfig.ConfigCode != null && pGetPurchaseConfig.ConfigCode.Length == 0)
                {
                    pGetPurchaseConfig.ConfigCode = null;
                }
                parameters.Add("@CONFIG_CODE", pGetPurchaseConfig.ConfigCode);
                
                if(pGetPurchaseConfig.ConfigName != null && pGetPurchaseConfig.ConfigName.Length == 0)
                {
                    pGetPurchaseConfig.ConfigName = null;
                }
                parameters.Add("@CONFIG_NAME", pGetPurchaseConfig.ConfigName);
                
                // The three numeric properties are bound as they are, with no empty-to-null step.
                parameters.Add("@PURCHASE_AMOUNT", pGetPurchaseConfig.PurchaseAmount);
                
                parameters.Add("@SUGGEST_PRIVCE", pGetPurchaseConfig.SuggestPrivce);
                
                parameters.Add("@CONFIG_TOTAL_AMOUNT", pGetPurchaseConfig.ConfigTotalAmount);
                
                if(pGetPurchaseConfig.ConfigLevel != null && pGetPurchaseConfig.ConfigLevel.Length == 0)
                {
                    pGetPurchaseConfig.ConfigLevel = null;
                }
                parameters.Add("@CONFIG_LEVEL", pGetPurchaseConfig.ConfigLevel);
                
                if(pGetPurchaseConfig.RemarkInfo != null && pGetPurchaseConfig.RemarkInfo.Length == 0)
                {
                    pGetPurchaseConfig.RemarkInfo = null;
                }
                parameters.Add("@REMARK_INFO", pGetPurchaseConfig.RemarkInfo);
                
                // True when at least one row was inserted. A failure such as a duplicate key
                // surfaces as a logged, rethrown exception rather than false.
                result = base.DataAccess.ExecuteNonQuery(strSql, parameters) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "GetPurchaseConfigDal", ex.Message, strSql));
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="pGetPurchaseConfig">数据实体</param>
        /// <returns>bool</returns>
        public bool Update(GetPurchaseConfigModel pGetPurchaseConfig)
        {
            bool result = false;
            string strSql = string.Empty;
            // PUR_CONFIG_ID is left out of the set list, so an update never changes the key. Every
            // other column is overwritten, including with null.
            string vCol = "[GAT_PUR_PLAN_ID]=@GAT_PUR_PLAN_ID,[CONFIG_CODE]=@CONFIG_CODE,[CONFIG_NAME]=@CONFIG_NAME,[PURCHASE_AMOUNT]=@PURCHASE_AMOUNT,[SUGGEST_PRIVCE]=@SUGGEST_PRIVCE,[CONFIG_TOTAL_AMOUNT]=@CONFIG_TOTAL_AMOUNT,[CONFIG_LEVEL]=@CONFIG_LEVEL,[REMARK_INFO]=@REMARK_INFO";
            string vCondation = "[PUR_CONFIG_ID]=@PUR_CONFIG_ID";
            
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, vCol, vCondation);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, vCol, vCondation);
                }

                QueryParameterCollection parameters = new QueryParameterCollection();
                
                // Same empty-to-null rule as Insert, again written back onto the caller's model.
                if(pGetPurchaseConfig.GatPurPlanId != null && pGetPurchaseConfig.GatPurPlanId.Length == 0)
                {
                    pGetPurchaseConfig.GatPurPlanId = null;
                }
                parameters.Add("@GAT_PUR_PLAN_ID", pGetPurchaseConfig.GatPurPlanId);
                
                if(pGetPurchaseConfig.ConfigCode != null && pGetPurchaseConfig.ConfigCode.Length == 0)
                {
                    pGetPurchaseConfig.ConfigCode = null;
                }
                parameters.Add("@CONFIG_CODE", pGetPurchaseConfig.ConfigCode);
                
                if(pGetPurchaseConfig.ConfigName != null && pGetPurchaseConfig.ConfigName.Length == 0)
                {
                    pGetPurchaseConfig.ConfigName = null;
                }
                parameters.Add("@CONFIG_NAME", pGetPurchaseConfig.ConfigName);
                
                parameters.Add("@PURCHASE_AMOUNT", pGetPurchaseConfig.PurchaseAmount);
                
                parameters.Add("@SUGGEST_PRIVCE", pGetPurchaseConfig.SuggestPrivce);
                
                parameters.Add("@CONFIG_TOTAL_AMOUNT", pGetPurchaseConfig.ConfigTotalAmount);
                
                if(pGetPurchaseConfig.ConfigLevel != null && pGetPurchaseConfig.ConfigLevel.Length == 0)
                {
                    pGetPurchaseConfig.ConfigLevel = null;
                }
                parameters.Add("@CONFIG_LEVEL", pGetPurchaseConfig.ConfigLevel);
                
                if(pGetPurchaseConfig.RemarkInfo != null && pGetPurchaseConfig.RemarkInfo.Length == 0)
                {
                    pGetPurchaseConfig.RemarkInfo = null;
                }
                parameters.Add("@REMARK_INFO", pGetPurchaseConfig.RemarkInfo);
                // The key is bound for the where clause and is not put through the empty-to-null
                // step.
                parameters.Add("@PUR_CONFIG_ID", pGetPurchaseConfig.PurConfigId);

                // False when no row has the given PUR_CONFIG_ID, since zero rows are affected.
                result = base.DataAccess.ExecuteNonQuery(strSql, parameters) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "GetPurchaseConfigDal", ex.Message, strSql));
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数</param>
        /// <returns>bool</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;

            // Same guard as SelectByCondation. A where text and at least one parameter are needed,
            // so the method cannot delete every row with an empty condition.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("GetPurchaseConfigDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string strSql = string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition is appended verbatim, and its placeholders must match names in
                    // pCollection.
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True when at least one row was removed. A condition that matches nothing returns
                // false.
                result = base.DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "GetPurchaseConfigDal", ex.Message, strSql));
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 根据主键删除一条数据
        /// </summary>
        /// <param name="pPurConfigId"></param>
        /// <returns>bool</returns>
        public bool DeleteOneByPrimary(string pPurConfigId)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@PUR_CONFIG_ID", pPurConfigId);
            // Goes through DeleteByCondation with a one-parameter key condition, so the result is
            // false when the key does not exist.
            return this.DeleteByCondation("PUR_CONFIG_ID=@PUR_CONFIG_ID", parameters);
        }

        /// <summary>
        /// 将DataRow转Model对象
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <returns>GetPurchaseConfigModel</returns>
        public GetPurchaseConfigModel DataRowToModel(DataRow dr)
        {
            // Works on rows from any query, since each property is set only when its column exists
            // in the row's table and the value is not DBNull. Missing or NULL columns leave the
            // property at the model's default.
            GetPurchaseConfigModel _getPurchaseConfig = new GetPurchaseConfigModel();
            
            if (dr.Table.Columns.Contains("PUR_CONFIG_ID")
                && dr["PUR_CONFIG_ID"] != null && !Convert.IsDBNull(dr["PUR_CONFIG_ID"]))
            {
                // String columns are trimmed, so padded values such as "A01  " come back as "A01".
                _getPurchaseConfig.PurConfigId = dr["PUR_CONFIG_ID"].ToString().Trim();
            }
            
            if (dr.Table.Columns.Contains("GAT_PUR_PLAN_ID")
                && dr["GAT_PUR_PLAN_ID"] != null && !Convert.IsDBNull(dr["GAT_PUR_PLAN_ID"]))
            {
                _getPurchaseConfig.GatPurPlanId = dr["GAT_PUR_PLAN_ID"].ToString().Trim();
            }
            
            if (dr.Table.Columns.Contains("CONFIG_CODE")
                && dr["CONFIG_CODE"] != null && !Convert.IsDBNull(dr["CONFIG_CODE"]))
            {
                _getPurchaseConfig.ConfigCode = dr["CONFIG_CODE"].ToString().Trim();
            }
            
            if (dr.Table.Columns.Contains("CONFIG_NAME")
                && dr["CONFIG_NAME"] != null && !Convert.IsDBNull(dr["CONFIG_NAME"]))
            {
                _getPurchaseConfig.ConfigName = dr["CONFIG_NAME"].ToString().Trim();
            }
            
            // The scratch variables are shared by the three numeric columns below.
            string tmpstr;
            int tmpint;
            double tmpdouble;
            if (dr.Table.Columns.Contains("PURCHASE_AMOUNT")
                && dr["PURCHASE_AMOUNT"] != null && !Convert.IsDBNull(dr["PURCHASE_AMOUNT"]))
            {
                // The value goes through its string form and int.TryParse. A stored 12 becomes 12,
                // while a stored 12.5 gives "12.5", fails to parse and leaves PurchaseAmount
                // unassigned.
                tmpstr = dr["PURCHASE_AMOUNT"].ToString().Trim();
                if(!string.IsNullOrEmpty(tmpstr))
                {
                    if(int.TryParse(tmpstr, out tmpint))
                    {
                        _getPurchaseConfig.PurchaseAmount = tmpint;
                    }
                }
            }
            
            if (dr.Table.Columns.Contains("SUGGEST_PRIVCE")
                && dr["SUGGEST_PRIVCE"] != null && !Convert.IsDBNull(dr["SUGGEST_PRIVCE"]))
            {
                tmpstr = dr["SUGGEST_PRIVCE"].ToString().Trim();
                if(!string.IsNullOrEmpty(tmpstr))
                {
                    // The price is parsed as a double from its string form. A value that fails to
                    // parse leaves SuggestPrivce unassigned instead of throwing.
                    if(double.TryParse(tmpstr, out tmpdouble))
                    {
                        _getPurchaseConfig.SuggestPrivce = tmpdouble;
                    }
                }
            }
            
            if (dr.Table.Columns.Contains("CONFIG_TOTAL_AMOUNT")
                && dr["CONFIG_TOTAL_AMOUNT"] != null && !Convert.IsDBNull(dr["CONFIG_TOTAL_AMOUNT"]))
            {
                tmpstr = dr["CONFIG_TOTAL_AMOUNT"].ToString().Trim();
                if(!string.IsNullOrEmpty(tmpstr))
                {
                    // Same string-to-double path as the price, so an unparsable total leaves
                    // ConfigTotalAmount unassigned.
                    if(double.TryParse(tmpstr, out tmpdouble))
                    {
                        _getPurchaseConfig.ConfigTotalAmount = tmpdouble;
                    }
                }
            }
            
            if (dr.Table.Columns.Contains("CONFIG_LEVEL")
                && dr["CONFIG_LEVEL"] != null && !Convert.IsDBNull(dr["CONFIG_LEVEL"]))
            {
                // CONFIG_LEVEL is kept as trimmed text, not parsed as a number.
                _getPurchaseConfig.ConfigLevel = dr["CONFIG_LEVEL"].ToString().Trim();
            }
            
            if (dr.Table.Columns.Contains("REMARK_INFO")
                && dr["REMARK_INFO"] != null && !Convert.IsDBNull(dr["REMARK_INFO"]))
            {
                _getPurchaseConfig.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
            }

            return _getPurchaseConfig;
        }

        /// <summary>
        /// 根据采购计划主键查询数据
        /// </summary>
        /// <param name="planID">采购计划主键</param>
        /// <returns>列表</returns>
        public List<GetPurchaseConfigModel> SelectByGatPlanID(string planID)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            // Adds a ready-made QueryParameter instead of the name and value overload used
            // elsewhere, under the name @PlanID that the condition below refers to.
            parameters.Add(new QueryParameter("@PlanID", planID));
            DataTable dt = this.SelectByCondation("GAT_PUR_PLAN_ID=@PlanID", parameters);
            // Stays null when no rows match, so callers must check for null rather than an empty
            // list, unlike SelectAll.
            List<GetPurchaseConfigModel> result = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                result = new List<GetPurchaseConfigModel>(dt.Rows.Count);
                foreach (DataRow dr in dt.Rows)
                {
                    result.Add(this.DataRowToModel(dr));
                }
            }

            return result;
        }

        /// <summary>
        /// 根据采购计划主键删除数据
        /// </summary>
        /// <param name="gatPlanID">采购计划主键</param>
        public void DeleteByGatPlanID(string gatPlanID)
        {
            // Builds its own delete statement instead of using DeleteByCondation, so the non-empty
            // condition guard is not applied here.
            string strSql = string.Format("delete from {0} where GAT_PUR_PLAN_ID = @PlanID", TableName);

            try
            {
                QueryParameterCollection parameters = new QueryParameterCollection();
                // A null plan id is sent as an empty string, so the delete matches rows whose
                // GAT_PUR_PLAN_ID equals "".
                parameters.Add("@PlanID", gatPlanID ?? string.Empty);
                // The affected row count is discarded. Callers cannot tell whether any rows were
                // removed, and only an exception signals failure.
                base.DataAccess.ExecuteNonQuery(strSql, parameters);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByGatPlanID:{1}\nSQL:{2}", "GetPurchaseConfigDal", ex.Message, strSql));
                throw ex;
            }
        }
        #endregion
    }//end class
}//end namespace
