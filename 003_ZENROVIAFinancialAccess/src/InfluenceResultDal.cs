/*
 * Reads and writes rows of the INFLUENCE_RESULT table, each holding an INF_RES_ID key and a
 * LIMIT_CONDITION_ID, and maps them to InfluenceResultModel objects. Callers either pass a WHERE
 * fragment with named parameters to SelectByCondation or DeleteByCondation, or use the by-key
 * wrappers that build the "INF_RES_ID=@INF_RES_ID" condition and delegate to them. Insert and
 * Update build their own statements and parameter lists. Every statement runs through the
 * DataAccess object inherited from DalBase. Failures are logged with the SQL text and then
 * rethrown.
 */
using System;
using System.Data;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    public class InfluenceResultDal : DalBase
    {
        #region 属性

        /// <summary>
        /// 字段名集合
        /// </summary>
        private const string ColNames = "INF_RES_ID,LIMIT_CONDITION_ID";
        private const string TableName = "INFLUENCE_RESULT";
        #endregion

        #region 构造函数

        public InfluenceResultDal()
        { }

        /// <summary>
        /// Hands the given access object to DalBase, which supplies the DataAccess used by every
        /// method below.
        /// </summary>
        public InfluenceResultDal(IDataAccess pDataaccess) : base(pDataaccess)
        { }
        #endregion

        #region 公共方法

        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // This guard blocks an empty filter that would otherwise select the whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("InfluenceResultDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;

            try
            {
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                DataSet dsResult = DataAccess.ExecuteDataset(strSql, pCollection);
                // Only the first result table is returned, which is the single select built above.
                return dsResult.Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "InfluenceResultDal", ex.Message, strSql));
                throw ex;
            }
            finally
            { }
        }

        /// <summary>
        /// Returns null when no row has the key. If several rows share the key, only the first one
        /// is mapped.
        /// </summary>
        public InfluenceResultModel SelectOneByPrimary(string pInfResId)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            QueryParameter parameter = new QueryParameter("@INF_RES_ID", pInfResId);
            parameters.Add(parameter);

            DataTable resultTData = this.SelectByCondation("INF_RES_ID=@INF_RES_ID", parameters);
            if (resultTData != null && resultTData.Rows.Count > 0)
            {
                return this.DataRowToModel(resultTData.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// Writes both columns from the model. Returns true only when the database reports at least
        /// one affected row.
        /// </summary>
        public bool Insert(InfluenceResultModel pInfluenceResult)
        {
            bool result = false;

            string colArgs = "@INF_RES_ID,@LIMIT_CONDITION_ID";
            string colNames = ColNames;

            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colArgs);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colArgs);
                }

                QueryParameterCollection collection = new QueryParameterCollection();
                QueryParameter qPara = null;
                
                qPara = new QueryParameter("@INF_RES_ID", pInfluenceResult.InfResId);
				collection.Add(qPara);
				
				// Parameter names must match the placeholders in colArgs. Here they are added in
				// the same order as the columns.
				qPara = new QueryParameter("@LIMIT_CONDITION_ID", pInfluenceResult.LimitConditionId);
				collection.Add(qPara);
				
				result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "InfluenceResultDal", ex.Message, strSql));
                throw ex;
            }
            finally
            { }

            return result;
        }

        /// <summary>
        /// Only LIMIT_CONDITION_ID is changed, and INF_RES_ID picks the row. When no row has that
        /// key, zero rows are affected and the method returns false rather than throwing.
        /// </summary>
        public bool Update(InfluenceResultModel pInfluenceResult)
        {
            bool result = false;

            string colArgs = "LIMIT_CONDITION_ID=@LIMIT_CONDITION_ID";
            string whereSql = "INF_RES_ID=@INF_RES_ID";
			
            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, colArgs, whereSql);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, colArgs, whereSql);
                }

                QueryParameterCollection collection = new QueryParameterCollection();
                QueryParameter qPara = null;
                
                qPara = new QueryParameter("@LIMIT_CONDITION_ID", pInfluenceResult.LimitConditionId);
				collection.Add(qPara);
				
				qPara = new QueryParameter("@INF_RES_ID", pInfluenceResult.InfResId);
				collection.Add(qPara);
				
				result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "InfluenceResultDal", ex.Message, strSql));
                throw ex;
            }
            finally
            { }

            return result;
        }

        /// <summary>
        /// Removes every row matching the condition, not just one. It returns true if at least one
        /// was deleted. The empty-condition guard prevents a bare "delete from INFLUENCE_RESULT".
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;

            if(string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("InfluenceResultDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string strSql = string.Empty;
            try
            {
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                result = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "InfluenceResultDal", ex.Message, strSql));
                throw ex;
            }
            finally
            { }

            return result;
        }

        /// <summary>
        /// Uses the same keyed condition as SelectOneByPrimary, so it deletes all rows sharing that
        /// INF_RES_ID.
        /// </summary>
        public bool DeleteOneByPrimary(string pInfResId)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            QueryParameter parameter = new QueryParameter("@INF_RES_ID", pInfResId);
            parameters.Add(parameter);

            return this.DeleteByCondation("INF_RES_ID=@INF_RES_ID", parameters);
        }
        #endregion

        #region 辅助方法

        /// <summary>
        /// Columns absent from the row's table, or holding DBNull, leave the model property at its
        /// default. This lets partial selects map cleanly. Values are converted to strings and
        /// trimmed, so a fixed-width "R01  " becomes "R01".
        /// </summary>
        public InfluenceResultModel DataRowToModel(DataRow dr)
        {
            InfluenceResultModel dataModel = new InfluenceResultModel();
			
			if (dr.Table.Columns.Contains("INF_RES_ID"))
            {
                if (dr["INF_RES_ID"] != null && !Convert.IsDBNull(dr["INF_RES_ID"]))
                {
                    dataModel.InfResId = dr["INF_RES_ID"].ToString().Trim();
                }
            }
			
			if (dr.Table.Columns.Contains("LIMIT_CONDITION_ID"))
            {
                if (dr["LIMIT_CONDITION_ID"] != null && !Convert.IsDBNull(dr["LIMIT_CONDITION_ID"]))
                {
                    dataModel.LimitConditionId = dr["LIMIT_CONDITION_ID"].ToString().Trim();
                }
            }
			
			return dataModel;
        }
        #endregion
    }
}
