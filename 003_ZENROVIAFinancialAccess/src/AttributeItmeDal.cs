/*
 * Reads and writes ATTRIBUTE_ITME rows as AttributeItmeModel objects, running parameterized SQL
 * through the DataAccess inherited from DalBase. Lookups by key or by policy attribute go through
 * SelectByCondation and are mapped by DataRowToModel, which also parses SORT_INFO text into an
 * int; deletes go through DeleteByCondation. Insert and Update send zero-length text fields as
 * NULL and bind SortInfo unchanged. A separate query joins CONTROL_RESULT and DIR_ATTR to find the
 * attribute items referenced for a directory type and control point, and returns null when the
 * database type is OLEDBCONNECTION.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

#endregion

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// No fields of its own; SQL text and parameters are built fresh on every call.
    /// </summary>
    public class AttributeItmeDal : DalBase
    {
        /// <summary>
        /// Insert's placeholder string follows this order column for column, and DataRowToModel
        /// reads the same six names.
        /// </summary>
        private const string ColNames = "[ATTR_ITME_CODE],[POLICY_ATTRIBUTE_ID],[ATTR_ITME_NAME],[IS_DEFULT],[SORT_INFO],[REMARK_INFO]";
        private const string TableName = "ATTRIBUTE_ITME";

        #region 构造

        public AttributeItmeDal()
        {
        }

        /// <summary>
        /// Hands pDataaccess to DalBase; every query below runs through the inherited DataAccess.
        /// </summary>
        public AttributeItmeDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }

        #endregion

        #region 公共方法

        /// <summary>
        /// 读取表中所有数据集合
        /// </summary>
        /// <returns>数据集合对象</returns>
        public List<AttributeItmeModel> SelectAll()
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
                // Only the first table of the DataSet is read; failures are logged with the SQL
                // text and rethrown.
                table = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "AttributeItmeDal", ex.Message,sql));
                throw ex;
            }
            // Rows come back in database order, not by SORT_INFO; SelectAllByPolicyAttributeId
            // sorts. An empty table gives an empty list.
            List<AttributeItmeModel> attributeItmeList = new List<AttributeItmeModel>(table.Rows.Count);
            foreach (DataRow dr in table.Rows)
            {
                attributeItmeList.Add(DataRowToModel(dr));
            }
            return attributeItmeList;
        }

        /// <summary>
        /// 根据条件查询数据集
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>数据集</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A condition and at least one parameter are required; a non-empty condition with a
            // null pCollection fails with a NullReferenceException at Count instead.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("AttributeItmeDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable table = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OLEDBCONNECTION)
                {
                    // pCondation follows WHERE unchanged, so callers can append further clauses to
                    // it; SelectAllByPolicyAttributeId adds "order by sort_info" this way.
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
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "AttributeItmeDal", ex.Message, sql));
                throw ex;
            }
            return table;
        }

        /// <summary>
        /// 根据主键读取对象
        /// </summary>
        /// <param name="pAttrItmeCode">数据主键</param>
        /// <returns>数据对象</returns>
        public AttributeItmeModel SelectOneByPrimary(string pAttrItmeCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@ATTR_ITME_CODE", pAttrItmeCode);
            // Only the first row is mapped; no match gives null.
            DataTable table = SelectByCondation("ATTR_ITME_CODE=@ATTR_ITME_CODE", collection);
            if (table != null && table.Rows.Count > 0)
            {
                return DataRowToModel(table.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="pAttributeItme">数据对象</param>
        /// <returns>成功返回true,否则false</returns>
        public bool Insert(AttributeItmeModel pAttributeItme)
        {
            bool result = false;
            string sql = string.Empty;
            // Placeholders follow ColNames order, so the nth value fills the nth column.
            string values = "@ATTR_ITME_CODE,@POLICY_ATTRIBUTE_ID,@ATTR_ITME_NAME,@IS_DEFULT,@SORT_INFO,@REMARK_INFO";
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
				// Zero-length text is set to null on the caller's model and sent as NULL; the same
				// step repeats for every string field.
				if (pAttributeItme.AttrItmeCode!= null && pAttributeItme.AttrItmeCode.Length == 0)
                {
                    pAttributeItme.AttrItmeCode = null;
                }
                 collection.Add("@ATTR_ITME_CODE", pAttributeItme.AttrItmeCode);
				if (pAttributeItme.PolicyAttributeId!= null && pAttributeItme.PolicyAttributeId.Length == 0)
                {
                    pAttributeItme.PolicyAttributeId = null;
                }
                 collection.Add("@POLICY_ATTRIBUTE_ID", pAttributeItme.PolicyAttributeId);
				if (pAttributeItme.AttrItmeName!= null && pAttributeItme.AttrItmeName.Length == 0)
                {
                    pAttributeItme.AttrItmeName = null;
                }
                 collection.Add("@ATTR_ITME_NAME", pAttributeItme.AttrItmeName);
				if (pAttributeItme.IsDefult!= null && pAttributeItme.IsDefult.Length == 0)
                {
                    pAttributeItme.IsDefult = null;
                }
                 collection.Add("@IS_DEFULT", pAttributeItme.IsDefult);
                 // SortInfo has no zero-length step and is bound exactly as it is on the model.
                 collection.Add("@SORT_INFO", pAttributeItme.SortInfo);
				if (pAttributeItme.RemarkInfo!= null && pAttributeItme.RemarkInfo.Length == 0)
                {
                    pAttributeItme.RemarkInfo = null;
                }
                 collection.Add("@REMARK_INFO", pAttributeItme.RemarkInfo);
                // True when a row was inserted; database errors are logged and rethrown rather
                // than returning false.
                result = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "AttributeItmeDal", ex.Message,sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="pAttributeItme">数据对象</param>
        /// <returns>成功返回true,否则false</returns>
        public bool Update(AttributeItmeModel pAttributeItme)
        {
            bool result = false;
            string sql = string.Empty;
            // All non-key columns are overwritten, so a partly filled model writes NULL for the
            // fields it lacks, and SORT_INFO takes the model's SortInfo as it stands.
            string values = "[POLICY_ATTRIBUTE_ID]=@POLICY_ATTRIBUTE_ID,[ATTR_ITME_NAME]=@ATTR_ITME_NAME,[IS_DEFULT]=@IS_DEFULT,[SORT_INFO]=@SORT_INFO,[REMARK_INFO]=@REMARK_INFO";
            // Only ATTR_ITME_CODE identifies the row; when no row has that code nothing changes
            // and the method returns false.
            string conditions = "[ATTR_ITME_CODE]=@ATTR_ITME_CODE";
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
				if (pAttributeItme.PolicyAttributeId!= null && pAttributeItme.PolicyAttributeId.Length == 0)
                {
                    pAttributeItme.PolicyAttributeId = null;
                }
                 collection.Add("@POLICY_ATTRIBUTE_ID", pAttributeItme.PolicyAttributeId);
				if (pAttributeItme.AttrItmeName!= null && pAttributeItme.AttrItmeName.Length == 0)
                {
                    pAttributeItme.AttrItmeName = null;
                }
                 collection.Add("@ATTR_ITME_NAME", pAttributeItme.AttrItmeName);
				if (pAttributeItme.IsDefult!= null && pAttributeItme.IsDefult.Length == 0)
                {
                    pAttributeItme.IsDefult = null;
                }
                 collection.Add("@IS_DEFULT", pAttributeItme.IsDefult);
                 collection.Add("@SORT_INFO", pAttributeItme.SortInfo);
				if (pAttributeItme.RemarkInfo!= null && pAttributeItme.RemarkInfo.Length == 0)
                {
                    pAttributeItme.RemarkInfo = null;
                }
                 collection.Add("@REMARK_INFO", pAttributeItme.RemarkInfo);
                 // The key parameter comes last, matching its position in the SQL text, and skips
                 // the zero-length-to-null step.
                 collection.Add("@ATTR_ITME_CODE", pAttributeItme.AttrItmeCode);
                result = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "AttributeItmeDal", ex.Message,sql));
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
            // Both checks must pass before anything is deleted, so an empty condition never
            // reaches the DELETE statement.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("AttributeItmeDal->SelectByCondation[0]->删除条件不能为空。");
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
                // True if at least one row was removed; false when the condition matched none.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "AttributeItmeDal", ex.Message,sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据主键删除一条记录
        /// </summary>
        /// <param name="pAttrItmeCode">数据主键</param>
        /// <returns>成功返回true,否则false</returns>
        public bool DeleteOneByPrimary(string pAttrItmeCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@ATTR_ITME_CODE", pAttrItmeCode);
            // The single key parameter satisfies DeleteByCondation's non-empty guard.
            return DeleteByCondation("ATTR_ITME_CODE=@ATTR_ITME_CODE", collection);
        }
        /// <summary>
        /// DataRow格式化成Model
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public AttributeItmeModel DataRowToModel(DataRow dr)
        {
            AttributeItmeModel attributeItme = new AttributeItmeModel();
			// Columns are read only when present and not DBNull, so joined or partial selects map
			// without error and absent values keep the model's defaults; text values are trimmed
			// of surrounding whitespace.
			if (dr.Table.Columns.Contains("ATTR_ITME_CODE") && dr["ATTR_ITME_CODE"] != null && !Convert.IsDBNull(dr["ATTR_ITME_CODE"]))
            {
                attributeItme.AttrItmeCode = dr["ATTR_ITME_CODE"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("POLICY_ATTRIBUTE_ID") && dr["POLICY_ATTRIBUTE_ID"] != null && !Convert.IsDBNull(dr["POLICY_ATTRIBUTE_ID"]))
            {
                attributeItme.PolicyAttributeId = dr["POLICY_ATTRIBUTE_ID"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("ATTR_ITME_NAME") && dr["ATTR_ITME_NAME"] != null && !Convert.IsDBNull(dr["ATTR_ITME_NAME"]))
            {
                attributeItme.AttrItmeName = dr["ATTR_ITME_NAME"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("IS_DEFULT") && dr["IS_DEFULT"] != null && !Convert.IsDBNull(dr["IS_DEFULT"]))
            {
                attributeItme.IsDefult = dr["IS_DEFULT"].ToString().Trim();
            }
			// SORT_INFO is read as text and parsed: "12" or " 12 " gives 12, while a blank value
			// or text such as "1.5" fails and leaves SortInfo at its default.
			if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
            {
                string parseString = dr["SORT_INFO"].ToString().Trim();
                if (!string.IsNullOrEmpty(parseString))
                {
                    int result;
                    if (int.TryParse(parseString, out result))
                    {
                        attributeItme.SortInfo = result;
                    }                
                }
            }
			if (dr.Table.Columns.Contains("REMARK_INFO") && dr["REMARK_INFO"] != null && !Convert.IsDBNull(dr["REMARK_INFO"]))
            {
                attributeItme.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
            }
            return attributeItme;
        }
		        /// <summary>
        /// 根据PolicyAttributeId查找对应的AttributeItme列表
        /// </summary>
        /// <param name="pPolicyAttributeId">数据主键</param>
        /// <returns>数据对象</returns>
        public List<AttributeItmeModel> SelectAllByPolicyAttributeId(string pPolicyAttributeId)
        {
            // Starts as an empty list, so callers get an empty list rather than null when nothing
            // matches.
            List<AttributeItmeModel> value = new List<AttributeItmeModel>();
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@policy_attribute_id", pPolicyAttributeId));
            // The ORDER BY rides inside the condition string, producing "select ... from
            // ATTRIBUTE_ITME where  policy_attribute_id=@policy_attribute_id order by sort_info",
            // i.e. ascending SORT_INFO.
            DataTable table = SelectByCondation(" policy_attribute_id=@policy_attribute_id order by sort_info", collection);
            if (table != null && table.Rows.Count > 0)
            {
                foreach (DataRow dr in table.Rows)
                {
                    value.Add(this.DataRowToModel(dr));
                }  
            }

            return value;
        }

        /// <summary>
        /// 根据主键ID查询表中数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns></returns>
        public DataTable SelectByID(string id)
        {
            // Filters on POLICY_ATTRIBUTE_ID, not ATTR_ITME_CODE, so several rows can come back;
            // the table is returned unmapped.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@policy_attribute_id", id));
            DataTable table = SelectByCondation("policy_attribute_id=@policy_attribute_id", collection);
            return table;
        }

        /// <summary>
        /// 根据DirTypeCode查询属性取值
        /// </summary>
        /// <param name="pDirTypeCode">DirTypeCode</param>
        /// <param name="pPolicyAttributeId">PolicyAttributeId</param>
        /// <returns></returns>
        public List<AttributeItmeModel> SelectAttributeItmeByDirTypeCodeAndDirVersion(string pPolicyAttributeId, string pDirTypeCode)
        {
            // value stays null for an OLEDBCONNECTION database, when no row matches, and when the
            // query itself fails, so callers must handle null.
            List<AttributeItmeModel> value = null;
            DataTable table = null;
            string sql = string.Empty;
            // The OLEDBCONNECTION case returns at once without touching the database.
            if (PersistenceProperty.DatabaseType == DatabaseType.OLEDBCONNECTION)
            {
                return value;
            }
            else
            {
                // pPolicyAttributeId is matched against DIR_ATTR.CONTROL_POINT and pDirTypeCode
                // against DIR_ATTR.DIR_TYPE_CODE. The right joins keep every matching DIR_ATTR
                // row; where CONTROL_RESULT or the ATTRIBUTE_ITME row named by
                // CONTROL_RESULT.CONTROL_RESULT is absent, the ATTRIBUTE_ITME columns come back
                // NULL and DataRowToModel yields a model with every property at its default.
                sql = "select ATTRIBUTE_ITME.ATTR_ITME_CODE, ATTRIBUTE_ITME.POLICY_ATTRIBUTE_ID, ATTRIBUTE_ITME.ATTR_ITME_NAME, ATTRIBUTE_ITME.IS_DEFULT, ATTRIBUTE_ITME.SORT_INFO, ATTRIBUTE_ITME.REMARK_INFO FROM ATTRIBUTE_ITME RIGHT JOIN (CONTROL_RESULT RIGHT JOIN DIR_ATTR ON CONTROL_RESULT.DIR_ATTR_CODE = DIR_ATTR.DIR_ATTR_CODE) ON ATTRIBUTE_ITME.ATTR_ITME_CODE = CONTROL_RESULT.CONTROL_RESULT where DIR_ATTR.DIR_TYPE_CODE=@DIR_TYPE_CODE and DIR_ATTR.CONTROL_POINT=@CONTROL_POINT";
                QueryParameterCollection collection = new QueryParameterCollection();
                collection.Add("@DIR_TYPE_CODE", pDirTypeCode);
                collection.Add("@CONTROL_POINT", pPolicyAttributeId);

                try
                {
                    table = DataAccess.ExecuteDataset(sql, collection).Tables[0];
                    if (table != null && table.Rows.Count > 0)
                    {
                        value = new List<AttributeItmeModel>();
                        foreach (DataRow dr in table.Rows)
                        {
                            value.Add(DataRowToModel( dr));
                        }        
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged and not rethrown; the caller gets null if the query
                    // failed, or the list built so far if mapping failed partway through the rows.
                    Log.Error(string.Format("{0}->SelectAttributeItmeByDirTypeCodeAndDirVersion:{1}\nSQL:{2}", "AttributeItmeDal", ex.Message, sql));
                }
                return value;
            }
        }
		#endregion
    }
}
