/*
 * Maps rows of the CONTROL_INFO table to ControlInfoModel objects and back, running parameterized
 * SQL through the DataAccess object inherited from DalBase. Each statement is assembled with
 * string.Format from the TableName and ColNames constants plus a predicate, while model field
 * values are bound as named QueryParameter entries. SelectOneByPrimary and DeleteOneByPrimary wrap
 * the condition-based select and delete with a fixed key predicate, and SelectOneByPrimary passes
 * the first row it gets to DataRowToModel. Any failure inside the SQL step is logged together with
 * the statement text and rethrown to the caller.
 */
using System;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 描述：ControlInfoDal 数据访问类。
    /// </summary>
    public class ControlInfoDal : DalBase
    {
        #region Private fileds

        /// <summary>
        /// Serves as both the select list and the insert column list, so its order must line up
        /// position by position with the placeholders Insert builds in colValues.
        /// </summary>
        private const string ColNames = "CONTROL_INFO_CODE,PURCHASE_PLAN_CODE,CONTOR_POINT,CON_POI_NAME,IS_RADIO";
        private const string TableName = "CONTROL_INFO";
        #endregion

        #region 构造函数

        /// <summary>
        ///构造函数
        /// </summary>
        public ControlInfoDal() { }
        /// <summary>
        ///构造函数
        /// </summary>
        /// <param name="pDataaccess">IDataAccess对象</param>
        public ControlInfoDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {

        }
        #endregion

        #region 自动生成代码

        /// <summary>
        /// 按条件查询数据
        /// </summary>
        /// <param name="pCondation">查询条件 : @开头的SQL参数 Like Length()等关键字请加括号,如('%'+@Name+'%')</param>
        /// <param name="pCollection">SQL参数对象</param>
        /// <returns>DataTable对象</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a non-empty condition and at least one parameter are required, so a
            // parameterless condition such as "1=1" is rejected as well; a null collection fails
            // on Count before this message is reached.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ControlInfoDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                //MSSQL服务器
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    // The condition is pasted in as raw SQL text and only its @ parameters travel
                    // separately; for example "CONTROL_INFO_CODE=@CONTROL_INFO_CODE" gives "select
                    // CONTROL_INFO_CODE,PURCHASE_PLAN_CODE,... from CONTROL_INFO where
                    // CONTROL_INFO_CODE=@CONTROL_INFO_CODE".
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    // Other database types get exactly the same statement text as the SQL Server
                    // branch.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Only the first table of the returned DataSet is handed back to the caller.
                return this.DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // The SQL text is logged so the failing statement can be seen; it is still empty
                // if the failure came before sql was assigned.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ControlInfoDal", ex.Message, sql));
                throw ex;
            }
            finally
            {

            }
        }

        /// <summary>
        /// 根据ID查询一条数据
        /// </summary>
        public ControlInfoModel SelectOneByPrimary(string pControlInfoCode)
        {
            // The parameter name must match the @CONTROL_INFO_CODE placeholder in the condition
            // passed to SelectByCondation below.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            QueryParameter param = new QueryParameter("@CONTROL_INFO_CODE", pControlInfoCode);
            pCollection.Add(param);

            DataTable table = this.SelectByCondation("CONTROL_INFO_CODE=@CONTROL_INFO_CODE", pCollection);
            // A missing or empty table is reported as null, and when several rows share the code
            // only the first one is mapped.
            if (table != null && table.Rows.Count > 0)
            {
                return DataRowToModel(table.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 插入一条新的数据
        /// </summary>
        public bool Insert(ControlInfoModel pControlInfo)
        {
            bool isSuccess = false;

            // Insert pairs values with columns by position, so these placeholders must stay in the
            // same order as ColNames.
            string colValues = "@CONTROL_INFO_CODE,@PURCHASE_PLAN_CODE,@CONTOR_POINT,@CON_POI_NAME,@IS_RADIO";
            string colsName = ControlInfoDal.ColNames;
            string sql = string.Empty;
            try
            {
                //MSSQL服务器
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colsName, colValues);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colsName, colValues);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();
                QueryParameter param = null;
                // Model values are bound exactly as they are; unlike ModelsDal.Insert, an empty
                // string is not turned into null here.
                param = new QueryParameter("@CONTROL_INFO_CODE", pControlInfo.ControlInfoCode);
                pCollection.Add(param);
                param = new QueryParameter("@PURCHASE_PLAN_CODE", pControlInfo.PurchasePlanCode);
                pCollection.Add(param);
                param = new QueryParameter("@CONTOR_POINT", pControlInfo.ContorPoint);
                pCollection.Add(param);
                param = new QueryParameter("@CON_POI_NAME", pControlInfo.ConPoiName);
                pCollection.Add(param);
                param = new QueryParameter("@IS_RADIO", pControlInfo.IsRadio);
                pCollection.Add(param);

                // Success means the database reported at least one affected row.
                isSuccess = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ControlInfoDal", ex.Message, sql));
                throw ex;
            }
            finally
            {
            }
            return isSuccess;
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        public bool Update(ControlInfoModel pControlInfo)
        {
            bool isSuccess = false;

            // CONTROL_INFO_CODE is left out of the SET list because it identifies the row in the
            // predicate, so Update can never change a record's key.
            string colPairs = "PURCHASE_PLAN_CODE=@PURCHASE_PLAN_CODE,CONTOR_POINT=@CONTOR_POINT,CON_POI_NAME=@CON_POI_NAME,IS_RADIO=@IS_RADIO";
            string predicate = "CONTROL_INFO_CODE=@CONTROL_INFO_CODE";
            string sql = string.Empty;
            try
            {
                //MSSQL服务器
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colPairs, predicate);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colPairs, predicate);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();
                QueryParameter param = null;
                param = new QueryParameter("@PURCHASE_PLAN_CODE", pControlInfo.PurchasePlanCode);
                pCollection.Add(param);
                param = new QueryParameter("@CONTOR_POINT", pControlInfo.ContorPoint);
                pCollection.Add(param);
                param = new QueryParameter("@CON_POI_NAME", pControlInfo.ConPoiName);
                pCollection.Add(param);
                param = new QueryParameter("@IS_RADIO", pControlInfo.IsRadio);
                pCollection.Add(param);

                // The key parameter is bound last but matched by name to the @CONTROL_INFO_CODE in
                // the predicate.
                param = new QueryParameter("@CONTROL_INFO_CODE", pControlInfo.ControlInfoCode);
                pCollection.Add(param);

                // Returns false when no row carries the given code, because zero rows are
                // affected.
                isSuccess = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ControlInfoDal", ex.Message, sql));
                throw ex;
            }
            finally
            {
            }
            return isSuccess;

        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool isSuccess = false;
            // This guard means a delete is never issued with an empty WHERE clause, which would
            // otherwise remove every row in the table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ControlInfoDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                //MSSQL服务器
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    // The raw condition can match many rows, and all of them are deleted.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                isSuccess = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ControlInfoDal", ex.Message, sql));
                throw ex;
            }
            finally
            {
            }
            return isSuccess;
        }

        /// <summary>
        /// 根据ID删除一条数据
        /// </summary>
        public bool DeleteOneByPrimary(string pControlInfoCode)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            QueryParameter param = new QueryParameter("@CONTROL_INFO_CODE", pControlInfoCode);
            pCollection.Add(param);
            // The single key parameter satisfies the non-empty guard in DeleteByCondation.
            return this.DeleteByCondation("CONTROL_INFO_CODE=@CONTROL_INFO_CODE", pCollection);
        }

        /// <summary>
        /// DataRow转化为实体
        /// </summary>
        /// <param name="dr">DataRow对象</param>
        public ControlInfoModel DataRowToModel(DataRow dr)
        {
            ControlInfoModel model = new ControlInfoModel();
            // The column check lets the mapper accept a table holding only some of these columns,
            // and any missing column leaves the model property at its default.
            if (dr.Table.Columns.Contains("CONTROL_INFO_CODE"))
            {
                // DBNull leaves the property unset; other values are converted to string and
                // trimmed, so padded text such as "A01  " becomes "A01".
                if (dr["CONTROL_INFO_CODE"] != null && !Convert.IsDBNull(dr["CONTROL_INFO_CODE"]))
                {
                    model.ControlInfoCode = dr["CONTROL_INFO_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_CODE"))
            {
                if (dr["PURCHASE_PLAN_CODE"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_CODE"]))
                {
                    model.PurchasePlanCode = dr["PURCHASE_PLAN_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("CONTOR_POINT"))
            {
                if (dr["CONTOR_POINT"] != null && !Convert.IsDBNull(dr["CONTOR_POINT"]))
                {
                    model.ContorPoint = dr["CONTOR_POINT"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("CON_POI_NAME"))
            {
                if (dr["CON_POI_NAME"] != null && !Convert.IsDBNull(dr["CON_POI_NAME"]))
                {
                    model.ConPoiName = dr["CON_POI_NAME"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("IS_RADIO"))
            {
                if (dr["IS_RADIO"] != null && !Convert.IsDBNull(dr["IS_RADIO"]))
                {
                    model.IsRadio = dr["IS_RADIO"].ToString().Trim();
                }
            }

            return model;
        }
        #endregion
    }
}
