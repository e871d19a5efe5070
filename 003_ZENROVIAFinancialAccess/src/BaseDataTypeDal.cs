/*
 * Reads and writes rows of the BASE_DATA_TYPE table and turns them into BaseDataTypeModel objects.
 * Each method builds an SQL string and passes it, with named parameters, to DataAccess. If that
 * fails, it logs the message and the SQL text through Log and rethrows the exception.
 * SelectByCondation and DeleteByCondation are shared paths: the primary-key and control-point
 * helpers call them with a ready-made condition and parameter collection. Every method that
 * returns models converts rows through DataRowToModel, while Insert and Update bind empty strings
 * as null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 基础数据类型Dal
    /// </summary>
    public  class BaseDataTypeDal : DalBase
    {
        /// <summary>
        /// The column order here must match the placeholder order in Insert's values string,
        /// because the insert pairs columns and placeholders by position.
        /// </summary>
        private const string ColNames = "[BASE_DATA_TYPE_ID],[TYPE_NAME],[TYPE_CODE],[REMARK_INFO],[IS_CONTROL_POINT]";
        private const string TableName = "BASE_DATA_TYPE";

        public BaseDataTypeDal()
            : base()
        {
        }

        /// <summary>
        /// Hands the given IDataAccess to DalBase, letting a caller choose which data access this
        /// instance runs its statements through.
        /// </summary>
        public BaseDataTypeDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #region SelectAll

        /// <summary>
        /// Returns one model per row. An empty table gives an empty list rather than null, unlike
        /// SelectAllControlPointList.
        /// </summary>
        public List<BaseDataTypeModel> SelectAll()
        {
            string strSql = string.Empty;
            DataTable dt = null;//声明表对象
            try
            {
                // Both database types get the same statement text here.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned dataset is read.
                dt = (DataAccess.ExecuteDataset(strSql).Tables[0]);//查询
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BaseDataTypeDal", ex.Message, strSql));
                // The exception is rethrown after logging, so the conversion loop below is reached
                // only when dt holds a table.
                throw ex;
            }

            List<BaseDataTypeModel> modelList = new List<BaseDataTypeModel>(dt.Rows.Count);//声明数据模型列表

            foreach (DataRow dr in dt.Rows)//数据填充
            {
                modelList.Add(DataRowToModel(dr));
            }

            return modelList;
        }
        #endregion

        #region SelectByCondation

        /// <summary>
        /// pCondation is placed verbatim after WHERE, and its @ names must match those in
        /// pCollection. The guard rejects an empty condition or an empty collection, so this method
        /// never runs an unfiltered select. pCollection must not be null, or reading Count throws
        /// before the guard's message.
        /// </summary>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("BaseDataTypeDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;
            DataTable dt = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BaseDataTypeDal", ex.Message, strSql));
                throw ex;
            }
            return dt;
        }
        #endregion

        #region SelectOneByPrimary

        /// <summary>
        /// Returns the first row whose key matches, or null when none does.
        /// </summary>
        public BaseDataTypeModel SelectOneByPrimary(string pBaseDataTypeId)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@BASE_DATA_TYPE_ID", pBaseDataTypeId);
            DataTable dt = SelectByCondation("BASE_DATA_TYPE_ID=@BASE_DATA_TYPE_ID", collection);

            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }
        #endregion

        #region Insert

        /// <summary>
        /// Returns true when the insert affects at least one row. Database errors such as a
        /// duplicate key are logged and rethrown rather than returned as false.
        /// </summary>
        public bool Insert(BaseDataTypeModel pBaseDataType)
        {
            bool flag = false;
            string strSql = string.Empty;
            // Each placeholder lines up by position with a column in ColNames.
            string values = "@BASE_DATA_TYPE_ID,@TYPE_NAME,@TYPE_CODE,@REMARK_INFO,@IS_CONTROL_POINT";
            string colNames = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, values);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, values);
                }

                QueryParameterCollection collection = new QueryParameterCollection();

                // Empty strings become null and are written back into the caller's model. For
                // example, a model with TypeCode "" holds null in TypeCode after Insert, and the
                // column stores NULL.
                if (pBaseDataType.BaseDataTypeId != null && pBaseDataType.BaseDataTypeId.Length == 0)
                {
                    pBaseDataType.BaseDataTypeId = null;
                }
                collection.Add("@BASE_DATA_TYPE_ID", pBaseDataType.BaseDataTypeId);

                if (pBaseDataType.TypeName != null && pBaseDataType.TypeName.Length == 0)
                {
                    pBaseDataType.TypeName = null;
                }
                collection.Add("@TYPE_NAME", pBaseDataType.TypeName);

                if (pBaseDataType.TypeCode != null && pBaseDataType.TypeCode.Length == 0)
                {
                    pBaseDataType.TypeCode = null;
                }
                collection.Add("@TYPE_CODE", pBaseDataType.TypeCode);

                if (pBaseDataType.RemarkInfo != null && pBaseDataType.RemarkInfo.Length == 0)
                {
                    pBaseDataType.RemarkInfo = null;
                }
                collection.Add("@REMARK_INFO", pBaseDataType.RemarkInfo);

                if (pBaseDataType.IsControlPoint != null && pBaseDataType.IsControlPoint.Length == 0)
                {
                    pBaseDataType.IsControlPoint = null;
                }
                collection.Add("@IS_CONTROL_POINT", pBaseDataType.IsControlPoint);

                // ExecuteNonQuery reports the affected row count, and any count above zero counts
                // as success.
                flag = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BaseDataTypeDal", ex.Message, strSql));
                throw ex;
            }

            return flag;
        }
        #endregion

        #region Update

        /// <summary>
        /// Overwrites all four non-key columns of the row whose key matches. It returns false when
        /// no row matched.
        /// </summary>
        public bool Update(BaseDataTypeModel pBaseDataType)
        {
            bool flag = false;
            string strSql = string.Empty;
            // Every non-key column is always set, so a null property on the model clears that
            // column rather than leaving it unchanged.
            string colvalues = "[TYPE_NAME]=@TYPE_NAME,[TYPE_CODE]=@TYPE_CODE,[REMARK_INFO]=@REMARK_INFO,[IS_CONTROL_POINT]=@IS_CONTROL_POINT";
            string condition = "[BASE_DATA_TYPE_ID]=@BASE_DATA_TYPE_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, colvalues, condition);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, colvalues, condition);
                }

                QueryParameterCollection collection = new QueryParameterCollection();

                if (pBaseDataType.TypeName != null && pBaseDataType.TypeName.Length == 0)
                {
                    pBaseDataType.TypeName = null;
                }
                collection.Add("@TYPE_NAME", pBaseDataType.TypeName);

                if (pBaseDataType.TypeCode != null && pBaseDataType.TypeCode.Length == 0)
                {
                    pBaseDataType.TypeCode = null;
                }
                collection.Add("@TYPE_CODE", pBaseDataType.TypeCode);

                if (pBaseDataType.RemarkInfo != null && pBaseDataType.RemarkInfo.Length == 0)
                {
                    pBaseDataType.RemarkInfo = null;
                }
                collection.Add("@REMARK_INFO", pBaseDataType.RemarkInfo);

                if (pBaseDataType.IsControlPoint != null && pBaseDataType.IsControlPoint.Length == 0)
                {
                    pBaseDataType.IsControlPoint = null;
                }
                collection.Add("@IS_CONTROL_POINT", pBaseDataType.IsControlPoint);

                // The key is bound as given, without the empty-to-null step. A key that matches no
                // row updates nothing and makes the method return false.
                collection.Add("@BASE_DATA_TYPE_ID", pBaseDataType.BaseDataTypeId);
                flag = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BaseDataTypeDal", ex.Message, strSql));
                throw ex;
            }
            return flag;
        }
        #endregion

        #region DeleteByCondation

        /// <summary>
        /// Uses the same guard as SelectByCondation, so a delete without a condition and at least
        /// one parameter throws instead of clearing the table. It returns true when at least one
        /// row was removed.
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool flag = false;
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("BaseDataTypeDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // pCollection is passed through unchanged, so the names in pCondation must match
                // its entries.
                flag = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BaseDataTypeDal", ex.Message, strSql));
                throw ex;
            }
            return flag;
        }
        #endregion

        #region DeleteOneByPrimary
        /// <summary>
        /// Deletes the single row with this key through DeleteByCondation, returning false when no
        /// row had it.
        /// </summary>
        public bool DeleteOneByPrimary(string pBaseDataTypeId)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@BASE_DATA_TYPE_ID", pBaseDataTypeId);
            return DeleteByCondation("BASE_DATA_TYPE_ID=@BASE_DATA_TYPE_ID", collection);
        }
        #endregion

        #region DataRowToModel

        /// <summary>
        /// Each column is checked for presence first, so rows from partial or wider selects can be
        /// converted. Columns that are missing or DBNull leave the property at whatever the new
        /// model holds.
        /// </summary>
        public BaseDataTypeModel DataRowToModel(DataRow dr)
        {
            BaseDataTypeModel model = new BaseDataTypeModel();
           
                if (dr.Table.Columns.Contains("BASE_DATA_TYPE_ID") && (dr["BASE_DATA_TYPE_ID"] != null && !(Convert.IsDBNull(dr["BASE_DATA_TYPE_ID"]))))
                {
                    // Values are read as text and trimmed. For example, a stored " A01 " becomes
                    // "A01".
                    model.BaseDataTypeId = dr["BASE_DATA_TYPE_ID"].ToString().Trim();
                }
                if (dr.Table.Columns.Contains("TYPE_NAME") && (dr["TYPE_NAME"] != null && !(Convert.IsDBNull(dr["TYPE_NAME"]))))
                {
                    model.TypeName = dr["TYPE_NAME"].ToString().Trim();
                }
                if (dr.Table.Columns.Contains("TYPE_CODE") && (dr["TYPE_CODE"] != null && !(Convert.IsDBNull(dr["TYPE_CODE"]))))
                {
                    model.TypeCode = dr["TYPE_CODE"].ToString().Trim();
                }
                if (dr.Table.Columns.Contains("REMARK_INFO") && (dr["REMARK_INFO"] != null && !(Convert.IsDBNull(dr["REMARK_INFO"]))))
                {
                    model.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
                }
                if (dr.Table.Columns.Contains("IS_CONTROL_POINT") && (dr["IS_CONTROL_POINT"] != null && !(Convert.IsDBNull(dr["IS_CONTROL_POINT"]))))
                {
                    model.IsControlPoint = dr["IS_CONTROL_POINT"].ToString().Trim();
                }
           

            return model;
        }
        #endregion

        /// <summary>
        /// 查询所有控制点
        /// </summary>
        /// <returns></returns>
        public List<BaseDataTypeModel> SelectAllControlPointList()
        {
           

            // Stays null when no control points exist, so callers must check for null rather than
            // for an empty list.
            List<BaseDataTypeModel> modelList = null;//声明数据模型列表
            DataTable dt = SelectAllControlPoint();

            if (dt != null && dt.Rows.Count > 0)//数据填充
            {
                modelList = new List<BaseDataTypeModel>();
                foreach (DataRow dr in dt.Rows)
                {
                    modelList.Add(DataRowToModel(dr));
                }
            }

            return modelList;
        }

        /// <summary>
        ///  查询所有控制点
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllControlPoint()
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            // Rows whose IS_CONTROL_POINT column equals the string "1" are the ones selected as
            // control points.
            collection.Add(new QueryParameter("@IS_CONTROL_POINT", "1"));
            return SelectByCondation(" IS_CONTROL_POINT=@IS_CONTROL_POINT", collection);
        
        }

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllInfo()
        {
            // Returns the raw DataTable with every column of the table, not only those in
            // ColNames, and does not convert rows to models.
            string strSql = string.Empty;
            DataTable dt = null;//声明表对象
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = "SELECT * from BASE_DATA_TYPE";
                }
                else
                {
                    strSql = "SELECT * from BASE_DATA_TYPE";
                }
                dt = (DataAccess.ExecuteDataset(strSql).Tables[0]);//查询
            }
            catch (Exception ex)
            {
                // Failures here are logged under the SelectAll label.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BaseDataTypeDal", ex.Message, strSql));
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// 根据指标类型编码和指标版本查询控制点数据
        /// </summary>
        /// <param name="pDirTypeCode"></param>
        /// <param name="pDirVersion"></param>
        /// <returns></returns>
        public List<BaseDataTypeModel> SelectBaseDataTypeByDirTypeCodeAndDirVersion(string pDirTypeCode, string pDirVersion)
        {
            List<BaseDataTypeModel> modelList = null;
            DataTable dt = null;
            string strSql = string.Empty;

            // On Oracle the method returns null without running any query.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // Joins DIR_ATTR to BASE_DATA_TYPE on CONTROL_POINT equal to BASE_DATA_TYPE_ID. It
                // keeps only attributes with the given type code and version whose
                // CONTROL_POINT_TYPE is '0'.
                strSql = "select BASE_DATA_TYPE.BASE_DATA_TYPE_ID, BASE_DATA_TYPE.TYPE_NAME, BASE_DATA_TYPE.TYPE_CODE, BASE_DATA_TYPE.REMARK_INFO, BASE_DATA_TYPE.IS_CONTROL_POINT from BASE_DATA_TYPE,DIR_ATTR where BASE_DATA_TYPE.BASE_DATA_TYPE_ID=DIR_ATTR.CONTROL_POINT and DIR_ATTR.DIR_TYPE_CODE =@DIR_TYPE_CODE and DIR_ATTR.DIR_VERSION=@DIR_VERSION and CONTROL_POINT_TYPE='0'";
                QueryParameterCollection collection = new QueryParameterCollection();
                collection.Add("@DIR_TYPE_CODE", pDirTypeCode);
                collection.Add("@DIR_VERSION", pDirVersion);
                try
                {
                    dt = (DataAccess.ExecuteDataset(strSql, collection).Tables[0]);

                    if (dt != null && dt.Rows.Count > 0)//数据填充
                    {
                        modelList = new List<BaseDataTypeModel>();
                        foreach (DataRow dr in dt.Rows)
                        {
                            modelList.Add(DataRowToModel(dr));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectBaseDataTypeByDirdTypeCodeAndDirVersion:{1}\nSQL:{2}", "BaseDataTypeDal", ex.Message, strSql));
                    throw ex;
                }
                // Null when the join yields no rows, otherwise one model per joined row. A type
                // referenced by several matching attributes appears once for each of them.
                return modelList;
            }

        }
    }
}
