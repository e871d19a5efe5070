/*
 * Reads, inserts, updates and deletes rows of the LIMIT_CONDITION table through the DataAccess and
 * PersistenceProperty members inherited from DalBase, and maps result rows to LimitConditionModel
 * objects. Each statement is text built from the ColNames and TableName constants plus @-named
 * placeholders whose values travel in a QueryParameterCollection. The primary-key helpers build a
 * one-parameter collection and delegate to SelectByCondation or DeleteByCondation;
 * SelectOneByPrimary then hands the first returned row to DataRowToModel. Failures while building
 * or running a statement are written to Log together with the SQL text and then rethrown.
 */
using System;
using System.Data;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    public class LimitConditionDal : DalBase
    {
        /// <summary>
        /// Column list shared by selects and inserts. Insert pairs it position by position with its
        /// own placeholder list, so adding or reordering a column here needs the same change in
        /// Insert's paramNames, in Update's SET list and in DataRowToModel if the column should be
        /// read back.
        /// </summary>
        private const string ColNames = "LIMIT_CONDITION_ID,LIMIT_CONDITION_NAME,USING_RANGE,UNIT,LIMITE_SYMBOL,IS_AVAILABLE,LIMIT_CONTENT,REMARK";
        private const string TableName = "LIMIT_CONDITION";

        #region construct

        public LimitConditionDal()
        {

        }

        public LimitConditionDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {

        }

        #endregion

        #region public method

        /// <summary>
        /// 根据条件查找
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Refuses to run without a filter: an empty condition or an empty parameter collection
            // throws before any SQL is built, so this method never returns the whole table.
            // pCollection must not be null, because its Count is read here.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("LimitConditionDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                // Both branches format the same statement, so the database type does not change
                // the SQL. pCondation is placed after WHERE exactly as given, and its placeholders
                // are bound from pCollection; for example "LIMIT_CONDITION_ID=@LIMIT_CONDITION_ID"
                // gives select <ColNames> from LIMIT_CONDITION where
                // LIMIT_CONDITION_ID=@LIMIT_CONDITION_ID.
                if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Only the first table of the returned DataSet is passed back to the caller.
                return this.DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception e)
            {
                // sql is still empty if the failure came before it was formatted, so the logged
                // statement can be blank; the exception always propagates after logging.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "LimitConditionDal", e.Message, sql));
                throw e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 根据主键得到数据
        /// </summary>
        /// <param name="pLimitConditionId"></param>
        /// <returns></returns>
        public LimitConditionModel SelectOneByPrimary(string pLimitConditionId)
        {
            // Wrapping the key in one parameter is what lets the call pass SelectByCondation's
            // non-empty guard.
            QueryParameterCollection collection = new QueryParameterCollection();
            QueryParameter parameter = new QueryParameter("@LIMIT_CONDITION_ID", pLimitConditionId);
            collection.Add(parameter);
            DataTable dt = this.SelectByCondation("LIMIT_CONDITION_ID=@LIMIT_CONDITION_ID", collection);
            // If several rows share the key only the first is mapped; no match returns null rather
            // than an empty model.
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
        /// 插入一条记录
        /// </summary>
        /// <param name="pLimitCondition"></param>
        /// <returns></returns>
        public bool Insert(LimitConditionModel pLimitCondition)
        {
            // Stays false unless the statement reports at least one affected row.
            bool result = false;
            // Placeholders follow the ColNames order, so value i goes to column i; for example
            // @UNIT feeds UNIT because both are fourth in their lists.
            string paramNames = "@LIMIT_CONDITION_ID,@LIMIT_CONDITION_NAME,@USING_RANGE,@UNIT,@LIMITE_SYMBOL,@IS_AVAILABLE,@LIMIT_CONTENT,@REMARK";
            string colNames = ColNames;
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, paramNames);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, paramNames);
                }
                // Parameters are added in the same order as their placeholders appear in the
                // statement, which keeps values aligned if the provider binds by position rather
                // than by name.
                QueryParameterCollection collection = new QueryParameterCollection();
                QueryParameter parameter = null;
                parameter = new QueryParameter("@LIMIT_CONDITION_ID", pLimitCondition.LimitConditionId);
                collection.Add(parameter);
                parameter = new QueryParameter("@LIMIT_CONDITION_NAME", pLimitCondition.LimitConditionName);
                collection.Add(parameter);
                parameter = new QueryParameter("@USING_RANGE", pLimitCondition.UsingRange);
                collection.Add(parameter);
                parameter = new QueryParameter("@UNIT", pLimitCondition.Unit);
                collection.Add(parameter);
                parameter = new QueryParameter("@LIMITE_SYMBOL", pLimitCondition.LimiteSymbol);
                collection.Add(parameter);
                parameter = new QueryParameter("@IS_AVAILABLE", pLimitCondition.IsAvailable);
                collection.Add(parameter);
                parameter = new QueryParameter("@LIMIT_CONTENT", pLimitCondition.LimitContent);
                collection.Add(parameter);
                parameter = new QueryParameter("@REMARK", pLimitCondition.Remark);
                collection.Add(parameter);
                // True when at least one row was inserted; a provider error goes to the catch
                // block and is rethrown instead of producing false.
                result = this.DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "LimitConditionDal", e.Message, sql));
                throw e;
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="pLimitCondition"></param>
        /// <returns></returns>
        public bool Update(LimitConditionModel pLimitCondition)
        {
            bool result = false;
            // Every non-key column is overwritten with the model's current values, so a property
            // never set on the model replaces the stored value with the model's default;
            // LIMIT_CONDITION_ID appears only in the filter and is never changed.
            string paramNames = "LIMIT_CONDITION_NAME=@LIMIT_CONDITION_NAME,USING_RANGE=@USING_RANGE,UNIT=@UNIT,LIMITE_SYMBOL=@LIMITE_SYMBOL,IS_AVAILABLE=@IS_AVAILABLE,LIMIT_CONTENT=@LIMIT_CONTENT,REMARK=@REMARK";
            string filter = "LIMIT_CONDITION_ID=@LIMIT_CONDITION_ID";
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, paramNames, filter);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, paramNames, filter);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
                QueryParameter parameter = null;
                parameter = new QueryParameter("@LIMIT_CONDITION_NAME", pLimitCondition.LimitConditionName);
                collection.Add(parameter);
                parameter = new QueryParameter("@USING_RANGE", pLimitCondition.UsingRange);
                collection.Add(parameter);
                parameter = new QueryParameter("@UNIT", pLimitCondition.Unit);
                collection.Add(parameter);
                parameter = new QueryParameter("@LIMITE_SYMBOL", pLimitCondition.LimiteSymbol);
                collection.Add(parameter);
                parameter = new QueryParameter("@IS_AVAILABLE", pLimitCondition.IsAvailable);
                collection.Add(parameter);
                parameter = new QueryParameter("@LIMIT_CONTENT", pLimitCondition.LimitContent);
                collection.Add(parameter);
                parameter = new QueryParameter("@REMARK", pLimitCondition.Remark);
                collection.Add(parameter);
                // The key is added last because @LIMIT_CONDITION_ID is the last placeholder in the
                // statement, after the whole SET list.
                parameter = new QueryParameter("@LIMIT_CONDITION_ID", pLimitCondition.LimitConditionId);
                collection.Add(parameter);
                // False means no row has the given key; no row is created in that case.
                result = this.DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "LimitConditionDal", e.Message, sql));
                throw e;
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// 根据条件删除记录
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Same guard as SelectByCondation: an empty condition or parameter collection throws,
            // so every delete carries a WHERE clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("LimitConditionDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True when at least one row was removed; deleting a key that does not exist
                // returns false without an error.
                result = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "LimitConditionDal", e.Message, sql));
                throw e;
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="pLimitConditionId"></param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pLimitConditionId)
        {
            // Builds the single key parameter that DeleteByCondation's guard requires.
            QueryParameterCollection collection = new QueryParameterCollection();
            QueryParameter parameter = new QueryParameter("@LIMIT_CONDITION_ID", pLimitConditionId);
            collection.Add(parameter);
            return DeleteByCondation("LIMIT_CONDITION_ID=@LIMIT_CONDITION_ID", collection);
        }

        /// <summary>
        /// 将DataRow转换成一个实体
        /// 注意：如果数据库中字段为NULL的时候，赋空值时处理方式
        /// 1、如果字段有默认值，那么直接返回默认值
        /// 2、如果字段没有默认值，则赋相应类型的默认值
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public LimitConditionModel DataRowToModel(DataRow dr)
        {
            // Each column is copied only if the row's table contains it and the value is not
            // DBNull, so an absent or NULL column leaves that property at the model's default;
            // rows from a partial column list can therefore be mapped too. Text values are
            // trimmed, so "A01 " becomes "A01".
            LimitConditionModel model = new LimitConditionModel();
            if (dr.Table.Columns.Contains("LIMIT_CONDITION_ID") && dr["LIMIT_CONDITION_ID"] != null && !Convert.IsDBNull(dr["LIMIT_CONDITION_ID"]))
            {
                model.LimitConditionId = dr["LIMIT_CONDITION_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("LIMIT_CONDITION_NAME") && dr["LIMIT_CONDITION_NAME"] != null && !Convert.IsDBNull(dr["LIMIT_CONDITION_NAME"]))
            {
                model.LimitConditionName = dr["LIMIT_CONDITION_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("USING_RANGE") && dr["USING_RANGE"] != null && !Convert.IsDBNull(dr["USING_RANGE"]))
            {
                model.UsingRange = dr["USING_RANGE"].ToString().Trim();
            }
            // tmp is shared by the two numeric columns below, which are read as trimmed text and
            // parsed rather than cast.
            string tmp;
            if (dr.Table.Columns.Contains("UNIT") && dr["UNIT"] != null && !Convert.IsDBNull(dr["UNIT"]))
            {
                tmp = dr["UNIT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmp))
                {
                    int parTmp;
                    // Only whole numbers are accepted: "12" sets Unit to 12, while "12.5" or "abc"
                    // fail TryParse and leave Unit unchanged without raising an error.
                    if (int.TryParse(tmp, out parTmp))
                    {
                        model.Unit = parTmp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("LIMITE_SYMBOL") && dr["LIMITE_SYMBOL"] != null && !Convert.IsDBNull(dr["LIMITE_SYMBOL"]))
            {
                model.LimiteSymbol = dr["LIMITE_SYMBOL"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_AVAILABLE") && dr["IS_AVAILABLE"] != null && !Convert.IsDBNull(dr["IS_AVAILABLE"]))
            {
                tmp = dr["IS_AVAILABLE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmp))
                {
                    double parTmp;
                    // Parsed as a double, so "1" gives 1.0 and "0" gives 0.0; text that is not a
                    // number leaves IsAvailable at its default.
                    if (double.TryParse(tmp, out parTmp))
                    {
                        model.IsAvailable = parTmp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("LIMIT_CONTENT") && dr["LIMIT_CONTENT"] != null && !Convert.IsDBNull(dr["LIMIT_CONTENT"]))
            {
                model.LimitContent = dr["LIMIT_CONTENT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("REMARK") && dr["REMARK"] != null && !Convert.IsDBNull(dr["REMARK"]))
            {
                model.Remark = dr["REMARK"].ToString().Trim();
            }
            return model;
        }
        #endregion
    }
}
