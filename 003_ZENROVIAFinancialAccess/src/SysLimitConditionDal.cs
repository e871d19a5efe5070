/*
 * Reads and writes rows of the SYS_LIMIT_CONDITION table through the inherited DataAccess object,
 * mapping each row to a SysLimitConditionModel. Reads go through SelectByCondation, which appends
 * a caller-supplied where clause to a select of the fixed column list. SelectOneByPrimary and
 * GetLimitAmountByCode build their own condition and parameters and then delegate to it.
 * DataRowToModel turns returned rows into models, while Insert, Update and the delete methods run
 * parameterized statements and report whether any row was affected. Each method with a try block
 * logs a failing database call through DalBase.Log, together with the SQL text, and then rethrows
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// Data access class for limit conditions; the DataAccess object it queries comes from DalBase,
	/// supplied either by the base default constructor or by the IDataAccess passed to the second
	/// constructor.
	/// </summary>
	public class SysLimitConditionDal : DalBase
    {
        #region 常数定义
        /// <summary>
        /// Column list shared by every select and by Insert; its order must match the placeholder
        /// list in Insert, and DataRowToModel reads the results back by these column names. The
        /// Replace("#", ...) calls applied to it leave it unchanged, since it contains no '#'.
        /// </summary>
        private const string ColNames = "[LIMIT_CONDITION_ID],[LIMIT_CONDITION_NAME],[LIMIT_CONDITION_CODE],[LIMIT_CONDITION_AMOUNT],[REMARKS],[LIMIT_CONDITION_STATE],[ORGSIGN],[LIMIT_CONDITION_UNIT]";
        /// <summary>
        /// Table targeted by every statement built in this class.
        /// </summary>
        private const string TableName = "SYS_LIMIT_CONDITION";
        #endregion 常数定义
        /// <summary>
        /// Looks up a limit amount by its code and returns 0 when nothing usable is found, so a
        /// caller cannot tell a stored 0 from a missing code or a NULL amount.
        /// </summary>
        public double GetLimitAmountByCode(string code)
        {
            // The condition is sent through SelectByCondation, which rejects a call with no
            // parameters, so the code value must always be added to the collection.
            string pCondition = "LIMIT_CONDITION_CODE=@Code";
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("Code", code);
            double amount = 0;
            DataTable dt = this.SelectByCondation(pCondition, pCollection);
            // Only the first matching row is read; e.g. with two rows sharing a code, the amount
            // of whichever row the database returns first wins.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["LIMIT_CONDITION_AMOUNT"] != null && !Convert.IsDBNull(dt.Rows[0]["LIMIT_CONDITION_AMOUNT"]))
            {
                amount = Convert.ToDouble(dt.Rows[0]["LIMIT_CONDITION_AMOUNT"]);
            }
            return amount;
        }
        #region 构造函数
        /// <summary>
        /// 初始化类<see cref="SysLimitConditionDal" />的新实例。
        /// </summary>
        public SysLimitConditionDal() { }
        /// <summary>
        /// 初始化类<see cref="SysLimitConditionDal" />的新实例。
        /// </summary>
        /// <param name="pDataaccess">数据访问接口。</param>
        public SysLimitConditionDal(IDataAccess pDataaccess) : base(pDataaccess) { }
        #endregion 构造函数
        #region 公共方法
        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns>
        /// 由数据记录组成的集合。
        /// </returns>
        public List<SysLimitConditionModel> SelectAll()
        {
            String sqlstr = String.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same statement, so every database type receives the same
                // text.
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // Produces "select [LIMIT_CONDITION_ID],...,[LIMIT_CONDITION_UNIT] from
                    // SYS_LIMIT_CONDITION" with no filter, returning the whole table.
                    sqlstr = String.Format("select {0} from {1}", ColNames.Replace("#", string.Empty), TableName);
                }
                else
                {
                    sqlstr = String.Format("select {0} from {1}", ColNames.Replace("#", string.Empty), TableName);
                }
                // Only the first table of the returned data set is used.
                dt = DataAccess.ExecuteDataset(sqlstr).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry carries the class name, method name, error message and SQL text,
                // so the failing statement can be traced from the log alone.
                DalBase.Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "SysLimitConditionDal", ex.Message, sqlstr));
                throw ex;
            }
            // The list capacity is preset to the row count; an empty table yields an empty list,
            // never null.
            List<SysLimitConditionModel> pList = new List<SysLimitConditionModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                pList.Add(this.DataRowToModel(dr));
            }
            return pList;
        }
        /// <summary>
        /// 根据指定条件查询该表符合条件的DataTable数据接口。
        /// </summary>
        /// <exception cref="Exception">
        /// 查询条件不完整。
        /// </exception>
        /// <exception cref="Exception">
        /// 发生异常。
        /// </exception>
        /// <param name="pCondation">查询条件。</param>
        /// <param name="pCollection">参数集合。</param>
        /// <returns>
        /// 数据集。
        /// </returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Requires both a non-empty condition and at least one parameter, so this path cannot
            // run an unfiltered select; SelectAll serves that case. For example,
            // "LIMIT_CONDITION_ID=@LIMIT_CONDITION_ID" with an empty collection throws here before
            // any SQL is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("SysLimitConditionDal->SelectByCondation[0]->查询条件不能为空。");
            }
            String sqlstr = String.Empty;
            DataTable dt = null;
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition text is placed verbatim after "where", so values belong in
                    // pCollection under names matching the placeholders in that text.
                    sqlstr = String.Format("select {0} from {1} where {2}", ColNames.Replace("#", string.Empty), TableName, pCondation);
                }
                else
                {
                    sqlstr = String.Format("select {0} from {1} where {2}", ColNames.Replace("#", string.Empty), TableName, pCondation);
                }
                // The parameters travel with the statement, and only the first table of the result
                // is returned to the caller.
                dt = DataAccess.ExecuteDataset(sqlstr, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(String.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "SysLimitConditionDal", ex.Message, sqlstr));
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="pLimitConditionId">限制条件标识</param>
        /// <returns>
        /// Entity（id包含的数据记录）。
        /// </returns>
        public SysLimitConditionModel SelectOneByPrimary(string pLimitConditionId)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            // The parameter name carries the @ prefix so it matches the placeholder in the
            // condition passed on the next line.
            pCollection.Add("@LIMIT_CONDITION_ID", pLimitConditionId);
            DataTable dt = this.SelectByCondation(" LIMIT_CONDITION_ID=@LIMIT_CONDITION_ID ", pCollection);
            // Returns the first matching row as a model, or null when no row has that identifier.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }
        /// <summary>
        /// 插入对象数据
        /// </summary>
        /// <param name="pSysLimitCondition">参数对象</param>
        public bool Insert(SysLimitConditionModel pSysLimitCondition)
        {
            bool result = false;
            String sqlstr = String.Empty;
            // Placeholders are written with '?' and turned into '@' when the statement is built;
            // their order must follow ColNames so that each value lands in its column.
            String sqlstrColNames = "?LIMIT_CONDITION_ID,?LIMIT_CONDITION_NAME,?LIMIT_CONDITION_CODE,?LIMIT_CONDITION_AMOUNT,?REMARKS,?LIMIT_CONDITION_STATE,?ORGSIGN,?LIMIT_CONDITION_UNIT";
            String colNames = ColNames;
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // Yields "insert into SYS_LIMIT_CONDITION([LIMIT_CONDITION_ID],...)
                    // values(@LIMIT_CONDITION_ID,...)".
                    sqlstr = String.Format("insert into {0}({1}) values({2}) ", TableName, colNames.Replace("#", string.Empty), sqlstrColNames.Replace("?", "@"));
                }
                else
                {
                    sqlstr = String.Format("insert into {0}({1}) values({2}) ", TableName, colNames.Replace("#", string.Empty), sqlstrColNames.Replace("?", "@"));
                }
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // Each empty string is replaced by null before it is bound, so it is stored as
                // NULL rather than ''; the passed model is modified in place, so the caller sees
                // null in those properties afterwards.
                if (pSysLimitCondition.LimitConditionId != null && pSysLimitCondition.LimitConditionId.Length == 0)
                    pSysLimitCondition.LimitConditionId = null;
                pCollection.Add("@LIMIT_CONDITION_ID", pSysLimitCondition.LimitConditionId);
                if (pSysLimitCondition.LimitConditionName != null && pSysLimitCondition.LimitConditionName.Length == 0)
                    pSysLimitCondition.LimitConditionName = null;
                pCollection.Add("@LIMIT_CONDITION_NAME", pSysLimitCondition.LimitConditionName);
                if (pSysLimitCondition.LimitConditionCode != null && pSysLimitCondition.LimitConditionCode.Length == 0)
                    pSysLimitCondition.LimitConditionCode = null;
                pCollection.Add("@LIMIT_CONDITION_CODE", pSysLimitCondition.LimitConditionCode);
                // The amount is bound as it stands, with no empty-to-null step like the string
                // columns.
                pCollection.Add("@LIMIT_CONDITION_AMOUNT", pSysLimitCondition.LimitConditionAmount);
                if (pSysLimitCondition.Remarks != null && pSysLimitCondition.Remarks.Length == 0)
                    pSysLimitCondition.Remarks = null;
                pCollection.Add("@REMARKS", pSysLimitCondition.Remarks);
                if (pSysLimitCondition.LimitConditionState != null && pSysLimitCondition.LimitConditionState.Length == 0)
                    pSysLimitCondition.LimitConditionState = null;
                pCollection.Add("@LIMIT_CONDITION_STATE", pSysLimitCondition.LimitConditionState);
                if (pSysLimitCondition.Orgsign != null && pSysLimitCondition.Orgsign.Length == 0)
                    pSysLimitCondition.Orgsign = null;
                pCollection.Add("@ORGSIGN", pSysLimitCondition.Orgsign);
                if (pSysLimitCondition.LimitConditionUnit != null && pSysLimitCondition.LimitConditionUnit.Length == 0)
                    pSysLimitCondition.LimitConditionUnit = null;
                pCollection.Add("@LIMIT_CONDITION_UNIT", pSysLimitCondition.LimitConditionUnit);
                // Returns true when at least one row was inserted; a failing insert is logged and
                // rethrown instead of returning false.
                result = DataAccess.ExecuteNonQuery(sqlstr, pCollection) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "SysLimitConditionDal", ex.Message, sqlstr));
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 更新对象数据
        /// </summary>
        /// <param name="pSysLimitCondition">参数对象</param>
        public bool Update(SysLimitConditionModel pSysLimitCondition)
        {
            bool result = false;
            String sqlstr = String.Empty;
            // The identifier is left out of the set list and used only in the where clause, so
            // Update cannot change a row's key.
            String colNameValues = "[LIMIT_CONDITION_NAME]=@LIMIT_CONDITION_NAME,[LIMIT_CONDITION_CODE]=@LIMIT_CONDITION_CODE,[LIMIT_CONDITION_AMOUNT]=@LIMIT_CONDITION_AMOUNT,[REMARKS]=@REMARKS,[LIMIT_CONDITION_STATE]=@LIMIT_CONDITION_STATE,[ORGSIGN]=@ORGSIGN,[LIMIT_CONDITION_UNIT]=@LIMIT_CONDITION_UNIT";
            String condition = "[LIMIT_CONDITION_ID]=@LIMIT_CONDITION_ID";
            try
            {
                // As in the other methods, both branches build the same update text.
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sqlstr = String.Format("update {0} set {1} where {2}", TableName, colNameValues, condition);
                }
                else
                {
                    sqlstr = String.Format("update {0} set {1} where {2}", TableName, colNameValues, condition);
                }
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // The same empty-to-null normalization as Insert, and it likewise modifies the
                // caller's model.
                if (pSysLimitCondition.LimitConditionName != null && pSysLimitCondition.LimitConditionName.Length == 0)
                    pSysLimitCondition.LimitConditionName = null;
                pCollection.Add("@LIMIT_CONDITION_NAME", pSysLimitCondition.LimitConditionName);
                if (pSysLimitCondition.LimitConditionCode != null && pSysLimitCondition.LimitConditionCode.Length == 0)
                    pSysLimitCondition.LimitConditionCode = null;
                pCollection.Add("@LIMIT_CONDITION_CODE", pSysLimitCondition.LimitConditionCode);
                pCollection.Add("@LIMIT_CONDITION_AMOUNT", pSysLimitCondition.LimitConditionAmount);
                if (pSysLimitCondition.Remarks != null && pSysLimitCondition.Remarks.Length == 0)
                    pSysLimitCondition.Remarks = null;
                pCollection.Add("@REMARKS", pSysLimitCondition.Remarks);
                if (pSysLimitCondition.LimitConditionState != null && pSysLimitCondition.LimitConditionState.Length == 0)
                    pSysLimitCondition.LimitConditionState = null;
                pCollection.Add("@LIMIT_CONDITION_STATE", pSysLimitCondition.LimitConditionState);
                if (pSysLimitCondition.Orgsign != null && pSysLimitCondition.Orgsign.Length == 0)
                    pSysLimitCondition.Orgsign = null;
                pCollection.Add("@ORGSIGN", pSysLimitCondition.Orgsign);
                if (pSysLimitCondition.LimitConditionUnit != null && pSysLimitCondition.LimitConditionUnit.Length == 0)
                    pSysLimitCondition.LimitConditionUnit = null;
                pCollection.Add("@LIMIT_CONDITION_UNIT", pSysLimitCondition.LimitConditionUnit);
                // The identifier is bound as given, with no normalization, and added last to fill
                // the where clause.
                pCollection.Add("@LIMIT_CONDITION_ID", pSysLimitCondition.LimitConditionId);
                // Returns false when no row has the given identifier, since nothing is affected.
                result = DataAccess.ExecuteNonQuery(sqlstr, pCollection) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "SysLimitConditionDal", ex.Message, sqlstr));
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 根据条件删除。
        /// </summary>
        /// <exception cref="Exception">
        /// 删除条件不完整。
        /// </exception>
        /// <exception cref="Exception">
        /// 发生异常。
        /// </exception>
        /// <param name="pCondation">删除条件。</param>
        /// <param name="pCollection">参数集合。</param>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Same guard as SelectByCondation: a delete needs a non-empty condition and at least
            // one parameter.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("SysLimitConditionDal->SelectByCondation[0]->删除条件不能为空。");
            }
            String sqlstr = String.Empty;
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition is inserted verbatim, so a condition that matches several rows
                    // deletes all of them.
                    sqlstr = String.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sqlstr = String.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // Returns true when at least one row was removed.
                result = DataAccess.ExecuteNonQuery(sqlstr, pCollection) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "SysLimitConditionDal", ex.Message, sqlstr));
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 删除对象数据
        /// </summary>
        /// <param name="pLimitConditionId">限制条件标识</param>
        public bool DeleteOneByPrimary(string pLimitConditionId)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            // Binds the identifier under the @-prefixed name used in the condition below.
            pCollection.Add("@LIMIT_CONDITION_ID", pLimitConditionId);
            // Delegates to DeleteByCondation, so the result is false when no row has that
            // identifier.
            return this.DeleteByCondation(" LIMIT_CONDITION_ID=@LIMIT_CONDITION_ID ", pCollection);
        }
        /// <summary>
        /// dr转换 ==> SysLimitConditionModel对象
        /// </summary>
        /// <param name="dr">DataRow</param>
        public SysLimitConditionModel DataRowToModel(DataRow dr)
        {
            // Properties whose column is absent or NULL keep the model's default values.
            SysLimitConditionModel entityModel = new SysLimitConditionModel();
            // Each column is copied only when it exists in the row's table and is not DBNull, so
            // rows from a select with fewer columns can still be mapped; string values are
            // trimmed.
            if (dr.Table.Columns.Contains("LIMIT_CONDITION_ID") && dr["LIMIT_CONDITION_ID"] != null && !Convert.IsDBNull(dr["LIMIT_CONDITION_ID"]))
            {
                entityModel.LimitConditionId = dr["LIMIT_CONDITION_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("LIMIT_CONDITION_NAME") && dr["LIMIT_CONDITION_NAME"] != null && !Convert.IsDBNull(dr["LIMIT_CONDITION_NAME"]))
            {
                entityModel.LimitConditionName = dr["LIMIT_CONDITION_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("LIMIT_CONDITION_CODE") && dr["LIMIT_CONDITION_CODE"] != null && !Convert.IsDBNull(dr["LIMIT_CONDITION_CODE"]))
            {
                entityModel.LimitConditionCode = dr["LIMIT_CONDITION_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("LIMIT_CONDITION_AMOUNT") && dr["LIMIT_CONDITION_AMOUNT"] != null && !Convert.IsDBNull(dr["LIMIT_CONDITION_AMOUNT"]))
            {
                // The amount goes through its text form and is parsed back; e.g. a stored 12.50
                // becomes "12.50" and then 12.5.
                string tempEntity = dr["LIMIT_CONDITION_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempEntity))
                {
                    double val;
                    // Text that does not parse leaves the amount at its default instead of
                    // throwing.
                    if (double.TryParse(tempEntity, out val))
                    {
                        entityModel.LimitConditionAmount = val;
                    }
                }
            }
            if (dr.Table.Columns.Contains("REMARKS") && dr["REMARKS"] != null && !Convert.IsDBNull(dr["REMARKS"]))
            {
                entityModel.Remarks = dr["REMARKS"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("LIMIT_CONDITION_STATE") && dr["LIMIT_CONDITION_STATE"] != null && !Convert.IsDBNull(dr["LIMIT_CONDITION_STATE"]))
            {
                entityModel.LimitConditionState = dr["LIMIT_CONDITION_STATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ORGSIGN") && dr["ORGSIGN"] != null && !Convert.IsDBNull(dr["ORGSIGN"]))
            {
                entityModel.Orgsign = dr["ORGSIGN"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("LIMIT_CONDITION_UNIT") && dr["LIMIT_CONDITION_UNIT"] != null && !Convert.IsDBNull(dr["LIMIT_CONDITION_UNIT"]))
            {
                entityModel.LimitConditionUnit = dr["LIMIT_CONDITION_UNIT"].ToString().Trim();
            }
            // Returns a new model for every call; the row itself is never modified.
            return entityModel;
        }
        #endregion 公共方法
}
}
