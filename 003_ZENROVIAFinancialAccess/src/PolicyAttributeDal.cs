/*
 * Reads and writes rows of the POLICY_ATTRIBUTE table and maps them to PolicyAttributeModel
 * objects through the inherited DataAccess and Log members. Most reads go through
 * SelectByCondation, which pastes a where clause written by the caller into a fixed select over
 * ColNames and binds the values from a QueryParameterCollection. The by-id, valid-only and
 * all-rows helpers differ only in the condition and parameters they pass to it. DataRowToModel
 * turns each row read into a model and copes with missing or null columns. Insert and Update bind
 * each model property to a named parameter, and the delete pair mirrors the select pair. Most
 * methods log the failing SQL and rethrow, but the directory-type lookup logs and returns instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 【政策论证】属性信息数据操作 
    /// </summary>
    public class PolicyAttributeDal:DalBase
    {
        /// <summary>
        /// Column list shared by the select and insert statements. Its order must match the
        /// parameter order in Insert, because the values clause pairs each value with a column by
        /// position.
        /// </summary>
        private const string ColNames="[POLICY_ATTRIBUTE_ID],[POLICY_ATTRIBUTE_NAME],[POLICY_ATTRIBUTE_CODE],[IS_RADIO],[IS_AVAILABLE],[REMARK_INFO],[USING_RANGE],[SORT_INFO]";
        private const string TableName = "POLICY_ATTRIBUTE";
        /// <summary>
        /// 构造函数
        /// </summary>
        public PolicyAttributeDal() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PolicyAttributeDal(IDataAccess pDataaccess): base(pDataaccess) { }

        #region 查询方法

        /// <summary>
        /// 查询所有信息
        /// </summary>
        /// <returns></returns>
        public List<PolicyAttributeModel> SelectAll()
        {
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same statement, so the database type does not change the
                // SQL here.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Takes the first table of the returned dataset. Any exception is logged with the
                // SQL text and rethrown, so dt is always set once the try block completes.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PolicyAttributeDal", ex.Message, sql));
                throw ex;
            }
            // The list capacity is set to the row count up front, and an empty table yields an
            // empty list rather than null.
            List<PolicyAttributeModel> list = new List<PolicyAttributeModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel(dr));
            }
            return list;
        }

        /// <summary>
        /// 查询数据，返回DataTable
        /// </summary>
        /// <param name="pCondation">查询条件,eg:PURCH_PLAN_ID=@PURCH_PLAN_ID</param>
        /// <param name="pCollection" >查询参数,eg:QueryCollection collection = new QueryCollection ｛ new  QueryParameter(parameter,value)｝ </param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A condition and at least one parameter are both required, so this method cannot read
            // the whole table unfiltered. A null collection with a non-empty condition raises
            // NullReferenceException on the Count access.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PolicyAttributeDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // The condition text goes into the SQL unchanged after where, so any parameter
                    // names it uses must match those in pCollection; only the values travel as
                    // parameters.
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
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PolicyAttributeDal", ex.Message, sql));
                throw ex;
            }
            // Returns the raw table, which may have zero rows. Callers convert its rows with
            // DataRowToModel.
            return dt;
        }

        /// <summary>
        /// 根据ID查询单个项目
        /// </summary>
        /// <param name="pPolicyAttributeId"></param>
        /// <returns></returns>
        public PolicyAttributeModel SelectOneByPrimary(string pPolicyAttributeId)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@POLICY_ATTRIBUTE_ID", pPolicyAttributeId);
            DataTable dt = SelectByCondation("POLICY_ATTRIBUTE_ID=@POLICY_ATTRIBUTE_ID", collection);
            // Only the first row is mapped, and a missing key returns null.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        #endregion 查询方法

        #region 增删改方法
        /// <summary>
        /// 插入【政策论证】属性信息
        /// </summary>
        /// <param name="pPolicyAttribute">【政策论证】属性信息数据实体</param>
        /// <returns></returns>
        public bool Insert(PolicyAttributeModel pPolicyAttribute)
        {
            bool flag = false;
            string sql = string.Empty;
            // Parameter names are listed in the same order as ColNames, so each value lands in its
            // own column.
            string values = "@POLICY_ATTRIBUTE_ID,@POLICY_ATTRIBUTE_NAME,@POLICY_ATTRIBUTE_CODE,@IS_RADIO,@IS_AVAILABLE,@REMARK_INFO,@USING_RANGE,@SORT_INFO";
            string colName = PolicyAttributeDal.ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colName, values);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colName, values);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
                // Each string property that is empty is set to null on the caller's model before
                // it is bound. An empty string is therefore stored as a database null, the passed
                // object is changed, and an empty PolicyAttributeId is also sent as null. SortInfo
                // is bound as is.
                pPolicyAttribute.PolicyAttributeId = string.IsNullOrEmpty(pPolicyAttribute.PolicyAttributeId) ? null : pPolicyAttribute.PolicyAttributeId; collection.Add("@POLICY_ATTRIBUTE_ID", pPolicyAttribute.PolicyAttributeId); pPolicyAttribute.PolicyAttributeName = string.IsNullOrEmpty(pPolicyAttribute.PolicyAttributeName) ? null : pPolicyAttribute.PolicyAttributeName; collection.Add("@POLICY_ATTRIBUTE_NAME", pPolicyAttribute.PolicyAttributeName); pPolicyAttribute.PolicyAttributeCode = string.IsNullOrEmpty(pPolicyAttribute.PolicyAttributeCode) ? null : pPolicyAttribute.PolicyAttributeCode; collection.Add("@POLICY_ATTRIBUTE_CODE", pPolicyAttribute.PolicyAttributeCode); pPolicyAttribute.IsRadio = string.IsNullOrEmpty(pPolicyAttribute.IsRadio) ? null : pPolicyAttribute.IsRadio; collection.Add("@IS_RADIO", pPolicyAttribute.IsRadio); pPolicyAttribute.IsAvailable = string.IsNullOrEmpty(pPolicyAttribute.IsAvailable) ? null : pPolicyAttribute.IsAvailable; collection.Add("@IS_AVAILABLE", pPolicyAttribute.IsAvailable); pPolicyAttribute.RemarkInfo = string.IsNullOrEmpty(pPolicyAttribute.RemarkInfo) ? null : pPolicyAttribute.RemarkInfo; collection.Add("@REMARK_INFO", pPolicyAttribute.RemarkInfo); pPolicyAttribute.UsingRange = string.IsNullOrEmpty(pPolicyAttribute.UsingRange) ? null : pPolicyAttribute.UsingRange; collection.Add("@USING_RANGE", pPolicyAttribute.UsingRange); collection.Add("@SORT_INFO", pPolicyAttribute.SortInfo);
                // True when at least one row was inserted.
                flag = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PolicyAttributeDal", ex.Message, sql));

                throw ex;
            }
            return flag;
        }

        /// <summary>
        /// 更新【政策论证】属性信息
        /// </summary>
        /// <param name="pPolicyAttribute">【政策论证】属性信息数据实体</param>
        /// <returns></returns>
        public bool Update(PolicyAttributeModel pPolicyAttribute)
        {
            bool flag = false;
            string sql = string.Empty;
            // Every column except the key is overwritten, so any property left null or empty on
            // the model clears the stored value.
            string setValues = "[POLICY_ATTRIBUTE_NAME]=@POLICY_ATTRIBUTE_NAME,[POLICY_ATTRIBUTE_CODE]=@POLICY_ATTRIBUTE_CODE,[IS_RADIO]=@IS_RADIO,[IS_AVAILABLE]=@IS_AVAILABLE,[REMARK_INFO]=@REMARK_INFO,[USING_RANGE]=@USING_RANGE,[SORT_INFO]=@SORT_INFO";
            string whereCondation = "[POLICY_ATTRIBUTE_ID]=@POLICY_ATTRIBUTE_ID";
           
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, setValues, whereCondation);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, setValues, whereCondation);
                }

                // Applies the same empty-to-null step as Insert and changes the model in the same
                // way. The key parameter is added last for the where clause.
                QueryParameterCollection collection = new QueryParameterCollection(); pPolicyAttribute.PolicyAttributeName = string.IsNullOrEmpty(pPolicyAttribute.PolicyAttributeName) ? null : pPolicyAttribute.PolicyAttributeName; collection.Add("@POLICY_ATTRIBUTE_NAME", pPolicyAttribute.PolicyAttributeName); pPolicyAttribute.PolicyAttributeCode = string.IsNullOrEmpty(pPolicyAttribute.PolicyAttributeCode) ? null : pPolicyAttribute.PolicyAttributeCode; collection.Add("@POLICY_ATTRIBUTE_CODE", pPolicyAttribute.PolicyAttributeCode); pPolicyAttribute.IsRadio = string.IsNullOrEmpty(pPolicyAttribute.IsRadio) ? null : pPolicyAttribute.IsRadio; collection.Add("@IS_RADIO", pPolicyAttribute.IsRadio); pPolicyAttribute.IsAvailable = string.IsNullOrEmpty(pPolicyAttribute.IsAvailable) ? null : pPolicyAttribute.IsAvailable; collection.Add("@IS_AVAILABLE", pPolicyAttribute.IsAvailable); pPolicyAttribute.RemarkInfo = string.IsNullOrEmpty(pPolicyAttribute.RemarkInfo) ? null : pPolicyAttribute.RemarkInfo; collection.Add("@REMARK_INFO", pPolicyAttribute.RemarkInfo); pPolicyAttribute.UsingRange = string.IsNullOrEmpty(pPolicyAttribute.UsingRange) ? null : pPolicyAttribute.UsingRange; collection.Add("@USING_RANGE", pPolicyAttribute.UsingRange); collection.Add("@SORT_INFO", pPolicyAttribute.SortInfo); collection.Add("@POLICY_ATTRIBUTE_ID", pPolicyAttribute.PolicyAttributeId);
                // When no row has the given POLICY_ATTRIBUTE_ID, this yields false rather than an
                // exception.
                flag = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PolicyAttributeDal", ex.Message, sql));

                throw ex;
            }
            return flag;
        }

        /// <summary>
        /// 批量删除【政策论证】属性信息
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool flag = false;
            // As with the selects, a condition and at least one parameter are required, which
            // keeps the table from being emptied by a delete with no where clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PolicyAttributeDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True when one or more rows were removed; matching nothing gives false.
                flag = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PolicyAttributeDal", ex.Message, sql));
                throw ex;
            }
            return flag;
        }

        /// <summary>
        /// 根据ID删除一个项目
        /// </summary>
        /// <param name="pPolicyAttributeId"></param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pPolicyAttributeId)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@POLICY_ATTRIBUTE_ID", pPolicyAttributeId);
            // Delegates with the key as the only parameter, so only rows carrying that id are
            // removed.
            return DeleteByCondation("POLICY_ATTRIBUTE_ID=@POLICY_ATTRIBUTE_ID", collection  );
        }
        /// <summary>
        /// DataRow转实体对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns>itemModel实体对象</returns>
        public PolicyAttributeModel DataRowToModel(DataRow dr)
        {
            PolicyAttributeModel itemModel = new PolicyAttributeModel();
            // Each column is copied only when the row's table has it and the value is neither null
            // nor DBNull, and string values are trimmed. A partial result such as the one from
            // SelectPolicyAttributeByDirTypeCodeAndDirVersion therefore leaves the missing
            // properties at their defaults.
            if (dr.Table.Columns.Contains("POLICY_ATTRIBUTE_ID") && dr["POLICY_ATTRIBUTE_ID"] != null && !Convert.IsDBNull(dr["POLICY_ATTRIBUTE_ID"]))
            {
                itemModel.PolicyAttributeId = dr["POLICY_ATTRIBUTE_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("POLICY_ATTRIBUTE_NAME") && dr["POLICY_ATTRIBUTE_NAME"] != null && !Convert.IsDBNull(dr["POLICY_ATTRIBUTE_NAME"]))
            {
                itemModel.PolicyAttributeName = dr["POLICY_ATTRIBUTE_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("POLICY_ATTRIBUTE_CODE") && dr["POLICY_ATTRIBUTE_CODE"] != null && !Convert.IsDBNull(dr["POLICY_ATTRIBUTE_CODE"]))
            {
                itemModel.PolicyAttributeCode = dr["POLICY_ATTRIBUTE_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_RADIO") && dr["IS_RADIO"] != null && !Convert.IsDBNull(dr["IS_RADIO"]))
            {
                itemModel.IsRadio = dr["IS_RADIO"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_AVAILABLE") && dr["IS_AVAILABLE"] != null && !Convert.IsDBNull(dr["IS_AVAILABLE"]))
            {
                itemModel.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("REMARK_INFO") && dr["REMARK_INFO"] != null && !Convert.IsDBNull(dr["REMARK_INFO"]))
            {
                itemModel.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("USING_RANGE") && dr["USING_RANGE"] != null && !Convert.IsDBNull(dr["USING_RANGE"]))
            {
                itemModel.UsingRange = dr["USING_RANGE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
            {
                // SORT_INFO is read as text and then parsed. For example, ' 12 ' trims to '12' and
                // sets SortInfo to 12, while an empty or non-numeric value such as 'abc' leaves
                // SortInfo at its default.
                string sortInfo = dr["SORT_INFO"].ToString().Trim();
                if (!string.IsNullOrEmpty(sortInfo))
                {
                    int sortNumber;
                    if(int.TryParse(sortInfo,out sortNumber))
                    {
                        itemModel.SortInfo = sortNumber;
                    }
                }
            }
            return itemModel;
        }

        /// <summary>
        /// 获取所有有效的属性
        /// </summary>
        /// <returns></returns>
        public List<PolicyAttributeModel> SelectAllValidPolicyAttribute()
        {
            List<PolicyAttributeModel> allVad = null;
            QueryParameterCollection collection = new QueryParameterCollection();
            // Binds the integer 1, so only rows whose is_available equals 1 are returned.
            collection.Add(new QueryParameter("@is_available", 1));
           DataTable dt = this.SelectByCondation(" is_available=@is_available", collection);
           // When no rows match, this returns null, whereas SelectAll returns an empty list.
           if (dt != null && dt.Rows.Count > 0)
           {
               allVad = new List<PolicyAttributeModel>();
               foreach (DataRow item in dt.Rows)
               {
                   allVad.Add(DataRowToModel(item));
               }
           }
            return allVad;
        }

        /// <summary>
        /// 获取所有属性
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllPolicyAttribute()
        {
            DataTable allVad = new DataTable();
           QueryParameterCollection collection = new QueryParameterCollection();
           collection.Add(new QueryParameter("@is_available", 1));
          // The condition compares the constant 1 with the bound value 1, which holds for every
          // row, so all rows are returned. The parameter exists only to satisfy
          // SelectByCondation's demand for a non-empty collection.
          return this.SelectByCondation(" 1=@is_available", collection);
        }

        /// <summary>
        /// 根据属性ID查询属性
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PolicyAttributeModel SelectPolicAttributeById(string id)
        {
            PolicyAttributeModel model = null;
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@id", id));
            // Does the same lookup as SelectOneByPrimary under a different parameter name, and
            // returns null when no row matches.
            DataTable data = this.SelectByCondation(" POLICY_ATTRIBUTE_ID=@id", collection);
            if (data != null && data.Rows.Count > 0)
            {
                model = DataRowToModel(data.Rows[0]);
            }
            return model;
        }
        /// <summary>
        /// 根据指南类型获取【指南相关属性】
        /// </summary>
        /// <param name="pDirTypeCode">指南类型</param>
        /// <returns>属性集合</returns>

        public List<PolicyAttributeModel> SelectPolicyAttributeByDirTypeCodeAndDirVersion(string pDirTypeCode)
        {
            List<PolicyAttributeModel> datalist = null;
            DataTable dt = null;
            string sql = string.Empty;
            // On Oracle the method returns null without running any query.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
               return null;
            }
            else
            {
                // Joins each attribute to the DIR_ATTR rows whose CONTROL_POINT equals the
                // attribute code, for the given directory type and CONTROL_POINT_TYPE '1'. An
                // attribute linked by several matching DIR_ATTR rows appears once per link.
                // SORT_INFO is not selected, so SortInfo stays at its default in the results.
                sql = "select POLICY_ATTRIBUTE.POLICY_ATTRIBUTE_ID, POLICY_ATTRIBUTE.POLICY_ATTRIBUTE_NAME, POLICY_ATTRIBUTE.POLICY_ATTRIBUTE_CODE, POLICY_ATTRIBUTE.IS_RADIO, POLICY_ATTRIBUTE.IS_AVAILABLE, POLICY_ATTRIBUTE.REMARK_INFO, POLICY_ATTRIBUTE.USING_RANGE from POLICY_ATTRIBUTE,DIR_ATTR where POLICY_ATTRIBUTE.POLICY_ATTRIBUTE_CODE=DIR_ATTR.CONTROL_POINT and DIR_ATTR.DIR_TYPE_CODE =@DIR_TYPE_CODE and CONTROL_POINT_TYPE='1'";

                try
                {
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@DIR_TYPE_CODE", pDirTypeCode);
                    dt = DataAccess.ExecuteDataset(sql, collection).Tables[0];

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        datalist = new List<PolicyAttributeModel>();
                        foreach (DataRow item in dt.Rows)
                        {
                            datalist.Add(DataRowToModel(item));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged but not rethrown, so a failed query falls through and
                    // returns whatever datalist holds, normally null.
                    Log.Error(string.Format("{0}->SelectPolicyAttributeByDirTypeCodeAndDirVersion:{1}\nSQL:{2}", "PolicyAttributeDal", ex.Message, sql));
                }
                finally
                {
                   
                }
                // Null when nothing matched or the query failed; otherwise one model per returned
                // row.
                return datalist;
            }
        }
    }
        #endregion

}
