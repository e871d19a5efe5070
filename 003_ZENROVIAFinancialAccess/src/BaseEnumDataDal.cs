/*
 * Reads and writes the BASE_ENUM_DATA table. SQL text is built from a fixed column list and table
 * name, run through the inherited DataAccess with named parameters, and each result row is mapped
 * to a BaseEnumDataModel by DataRowToModel. Lookups by type or primary key go through
 * SelectByCondation, and deletes by key go through DeleteByCondation; both refuse an empty
 * condition or an empty parameter collection. Rows are identified by the pair ID and TYPE. Each
 * method that touches the database logs the error message with the SQL text, then throws again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// BASE_ENUM_DATA表的数据访问类。
    /// 常规单表的增加，删除，更新和查询结合生成
    /// </summary>
    public class BaseEnumDataDal : DalBase
    {
        #region Fields
        /// <summary>
        /// Serves as both the select list and the insert column list, so its order must stay in
        /// step with the parameter list in Insert.
        /// </summary>
        private const string ColNames = "[ID],[MC],[TYPE],[IS_VALID],[SEQ],[COMM]";
        private const string TableName = "BASE_ENUM_DATA";
        #endregion

        /// <summary>
        /// 根据项目枚举类型查询项目枚举小类
        /// </summary>
        /// <param name="pBaseEnumDataType">项目枚举类型</param>
        /// <returns></returns>
        public List<BaseEnumDataModel> SelectByBaseEunmDataType(string pBaseEnumDataType)
        {
            // Stays null when no row matches, so callers get null rather than an empty list;
            // SelectAll returns an empty list in that case.
            List<BaseEnumDataModel> models = null;
            QueryParameterCollection queryParameterCollection = new QueryParameterCollection();
            queryParameterCollection.Add(new QueryParameter("@TYPE", pBaseEnumDataType));

            // The order by clause rides inside the condition text, which works only because
            // SelectByCondation pastes the condition verbatim after "where". Only rows with
            // IS_VALID equal to 1 are returned.
            DataTable dataTable = SelectByCondation("TYPE=@TYPE and IS_VALID=1 order by SEQ", queryParameterCollection);
            if ((null != dataTable) && (dataTable.Rows.Count > 0))
            {
                // Capacity is preset to the row count so the list does not grow while filling.
                models = new List<BaseEnumDataModel>(dataTable.Rows.Count);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    models.Add(this.DataRowToModel(dataTable.Rows[i]));
                }
            }
            return models;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseEnumDataDal() : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDataaccess"></param>
        public BaseEnumDataDal(IDataAccess pDataaccess) : base(pDataaccess)
        {
        }

        #region Select

        /// <summary>
        /// 查询所有的BaseEnumData对像，不分页
        /// </summary>
        /// <returns></returns>
        public List<BaseEnumDataModel> SelectAll()
        {
            string strSQL = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same statement, so the database type has no effect on
                // the SQL here.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSQL = string.Format(@"select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSQL = string.Format(@"select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned DataSet is read.
                dt = this.DataAccess.ExecuteDataset(strSQL).Tables[0];
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}" + "\nSQL:{2}", "BaseEnumDataDal", e.Message, strSQL));
                throw e;
            }

            // Convert the DataTable into custom model.
            List<BaseEnumDataModel> models = new List<BaseEnumDataModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                models.Add(this.DataRowToModel(dr));
            }

            return models;
        }

        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="pCondation">"fieldname1=@fieldname1 and fieldname2=@fieldname2","不包含Where关键字"</param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // An empty parameter collection is rejected even when the condition needs no
            // parameters, so a text-only condition such as "1=1" cannot be used. A null collection
            // fails at Count with a NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("BaseEnumDataDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSQL = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // The condition is inserted as given, without escaping. Values must therefore
                    // arrive through pCollection, and any extra clause, such as order by, must be
                    // valid after a where.
                    strSQL = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                dt = this.DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0];
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}" + "\nSQL:{2}", "BaseEnumDataDal", e.Message, strSQL));
                throw e;
            }

            // Unlike SelectAll, this returns the raw DataTable, so callers map rows themselves,
            // for example with DataRowToModel.
            return dt;
        }

        /// <summary>
        /// 根据BaseEnumData组合主键查询模对象
        /// </summary>
        /// <param name="pId">PrimaryKeyOne</param>
        /// <param name="pType">PrimaryKeyTwo</param>
        /// <returns></returns>
        public BaseEnumDataModel SelectOneByPrimary(string pId, string pType)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@ID", pId);
            pCollection.Add("@TYPE", pType);

            // ID and TYPE together form the key. If several rows match anyway, only the first is
            // mapped; no match gives null.
            DataTable dt = this.SelectByCondation("ID=@ID AND TYPE=@TYPE", pCollection);
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            return null;
        }
        #endregion

        #region Insert

        public bool Insert(BaseEnumDataModel pBaseEnumData)
        {
            bool result = false;
            string strSQL = string.Empty;

            // Parameter names follow the same order as ColNames, so each value lands in its
            // column.
            string strValues = "@ID,@MC,@TYPE,@IS_VALID,@SEQ,@COMM";
            string strValuesNoDB = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSQL = string.Format(@"insert into {0}({1}) values({2}) ", TableName, strValuesNoDB, strValues);
                }
                else
                {
                    strSQL = string.Format(@"insert into {0}({1}) values({2}) ", TableName, strValuesNoDB, strValues);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();
                // An empty string is turned into null on the caller's own model, so the stored
                // column is NULL and the model passed in is changed. For example, Mc "" is saved
                // as NULL, and pBaseEnumData.Mc reads null after the call.
                if (((null != pBaseEnumData.Id) && (pBaseEnumData.Id.Length==0))){pBaseEnumData.Id = null;}
pCollection.Add("@ID", pBaseEnumData.Id);
               
                if (((null != pBaseEnumData.Mc) && (pBaseEnumData.Mc.Length==0))){pBaseEnumData.Mc = null;}
pCollection.Add("@MC", pBaseEnumData.Mc);
               
                if (((null != pBaseEnumData.Type) && (pBaseEnumData.Type.Length==0))){pBaseEnumData.Type = null;}
pCollection.Add("@TYPE", pBaseEnumData.Type);
                // IsValid and Seq are passed through unchanged, with no empty-to-null step.
                pCollection.Add("@IS_VALID", pBaseEnumData.IsValid);
                pCollection.Add("@SEQ", pBaseEnumData.Seq);
               
                if (((null != pBaseEnumData.Comm) && (pBaseEnumData.Comm.Length==0))){pBaseEnumData.Comm = null;}
pCollection.Add("@COMM", pBaseEnumData.Comm);
               

                // True when at least one row was inserted. A database error, such as a duplicate
                // key, goes through the catch block and is thrown again rather than returning
                // false.
                result = this.DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Insert:{1}" + "\nSQL:{2}", "BaseEnumDataDal", e.Message, strSQL));
                throw e;
            }

            return result;
        }
        #endregion

        #region Update

        /// <summary>
        /// 更新整个模型,对所有模型包含的字段进行更新。
        /// </summary>
        /// <param name="pBaseEnumData"></param>
        /// <returns></returns>
        public bool Update(BaseEnumDataModel pBaseEnumData)
        {
            bool result = false;
            string strSQL = string.Empty;

            // ID and TYPE appear only in the where clause, so Update cannot change a row's key. To
            // move a row to another key, delete it and insert it again.
            string strSet = "[MC]=@MC,[IS_VALID]=@IS_VALID,[SEQ]=@SEQ,[COMM]=@COMM";
            string strWhere = "[ID]=@ID and [TYPE]=@TYPE";

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSQL = string.Format(@"update {0} set {1} where {2}", TableName, strSet, strWhere);
                }
                else
                {
                    strSQL = string.Format(@"update {0} set {1} where {2}", TableName, strSet, strWhere);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();
                
                // The same empty-to-null conversion as Insert, applied to the caller's model, but
                // only for the non-key text columns.
                if (((null != pBaseEnumData.Mc) && (pBaseEnumData.Mc.Length==0))){pBaseEnumData.Mc = null;}
pCollection.Add("@MC", pBaseEnumData.Mc);
                pCollection.Add("@IS_VALID", pBaseEnumData.IsValid);
                pCollection.Add("@SEQ", pBaseEnumData.Seq);
               
                if (((null != pBaseEnumData.Comm) && (pBaseEnumData.Comm.Length==0))){pBaseEnumData.Comm = null;}
pCollection.Add("@COMM", pBaseEnumData.Comm);
               

                // Key values are passed as given, without converting empty strings to null.
                pCollection.Add("@ID", pBaseEnumData.Id);
                pCollection.Add("@TYPE", pBaseEnumData.Type);
                
                // False when no row has the given ID and TYPE, so callers can tell an update that
                // matched nothing from one that changed a row.
                result = this.DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Update:{1}" + "\nSQL:{2}", "BaseEnumDataDal", e.Message, strSQL));
                throw e;
            }

            return result;
        }
        #endregion

        #region Delete

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="pCondation">"fieldname1=@fieldname1 and fieldname2=@fieldname2","不包含Where关键字"</param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // The same guard as SelectByCondation. It also keeps a delete with no condition from
            // removing the whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("BaseEnumDataDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string strSQL = string.Empty;
            try
            {
                 if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                 {
                     strSQL = string.Format(@"delete from {0} where {1}", TableName, pCondation);
                 }
                 else
                 {
                     strSQL = string.Format(@"delete from {0} where {1}", TableName, pCondation);
                 }

                // Every row matching the condition is deleted. The result is true if at least one
                // was removed and false if none matched.
                result = this.DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}" + "\nSQL:{2}", "BaseEnumDataDal", e.Message, strSQL));
                throw e;
            }

            return result;
        }

        /// <summary>
        /// 根据BaseEnumData组合主键删除一条数据
        /// </summary>
        /// <param name="pId">PrimaryKeyOne</param>
        /// <param name="pType">PrimaryKeyTwo</param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pId, string pType)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@ID", pId);
            pCollection.Add("@TYPE", pType);
            // Uses the same key pair as SelectOneByPrimary, so at most the rows sharing both ID
            // and TYPE are removed.
            return this.DeleteByCondation("ID=@ID AND TYPE=@TYPE", pCollection);
        }
        #endregion

        #region DataRowToModel

        /// <summary>
        /// 将一个DataRow转换为一个BaseEnumData对像。
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public BaseEnumDataModel DataRowToModel(DataRow dr)
        {
            BaseEnumDataModel baseEnumData = new BaseEnumDataModel();

            // Each column is checked before it is read, so tables that carry only some of the
            // columns can still be mapped. A missing or DBNull column leaves that property at the
            // model's default.
            if (dr.Table.Columns.Contains("ID"))
            {
                if ((dr["ID"] != null) && (!Convert.IsDBNull(dr["ID"])))
                {
                    // Leading and trailing whitespace is removed, so padded values come back
                    // trimmed; " A01 " becomes "A01".
                    baseEnumData.Id = dr["ID"].ToString().Trim();
                }
            }

if (dr.Table.Columns.Contains("MC"))
            {
                if ((dr["MC"] != null) && (!Convert.IsDBNull(dr["MC"])))
                {
                    baseEnumData.Mc = dr["MC"].ToString().Trim();
                }
            }

if (dr.Table.Columns.Contains("TYPE"))
            {
                if ((dr["TYPE"] != null) && (!Convert.IsDBNull(dr["TYPE"])))
                {
                    baseEnumData.Type = dr["TYPE"].ToString().Trim();
                }
            }

string tempIS_VALID;
int tempIS_VALIDint;
            if (dr.Table.Columns.Contains("IS_VALID"))
            {
                if ((dr["IS_VALID"] != null) && (!Convert.IsDBNull(dr["IS_VALID"])))
                {
                    // The value is read as text and parsed, so it works whatever numeric type the
                    // driver returns, as long as its text is a whole number.
                    tempIS_VALID = dr["IS_VALID"].ToString().Trim();
                    if (! string.IsNullOrEmpty(tempIS_VALID))
                    {
                       
                        // Text that is not a plain integer, such as "1.5" or "abc", fails
                        // TryParse, and IsValid silently keeps its default instead of raising an
                        // error.
                        if (int.TryParse(tempIS_VALID,out tempIS_VALIDint))
                        {
                            baseEnumData.IsValid = tempIS_VALIDint;
                        }
                    }
                }
            }
string tempSEQ;
int tempSEQint;
            if (dr.Table.Columns.Contains("SEQ"))
            {
                if ((dr["SEQ"] != null) && (!Convert.IsDBNull(dr["SEQ"])))
                {
                    tempSEQ = dr["SEQ"].ToString().Trim();
                    if (! string.IsNullOrEmpty(tempSEQ))
                    {
                       
                        // Same parsing as IS_VALID. A SEQ value of " 12 " is trimmed to "12" and
                        // becomes 12, while an unparsable value leaves Seq at its default.
                        if (int.TryParse(tempSEQ,out tempSEQint))
                        {
                            baseEnumData.Seq = tempSEQint;
                        }
                    }
                }
            }

if (dr.Table.Columns.Contains("COMM"))
            {
                if ((dr["COMM"] != null) && (!Convert.IsDBNull(dr["COMM"])))
                {
                    baseEnumData.Comm = dr["COMM"].ToString().Trim();
                }
            }

            // Always returns a new model, even when no column was present or every value was
            // DBNull.
            return baseEnumData;
        }
        #endregion
    }
}
