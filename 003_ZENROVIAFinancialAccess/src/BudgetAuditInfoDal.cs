/*
 * Reads and writes rows of the BUDGET_AUDIT_INFO table, turning each row into a
 * BudgetAuditInfoModel and each model back into SQL parameters. Every statement runs through the
 * DataAccess object passed in through DalBase. Statements are built from the TableName and
 * ColNames constants, and values are bound as named @ parameters in a QueryParameterCollection.
 * The primary-key helpers call SelectByCondation and DeleteByCondation, so they share those
 * methods' non-empty condition check. The read paths end in DataRowToModel, and the CRUD methods
 * log a failure with its SQL text and then rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// BudgetAuditInfoModel数据逻辑层
    /// </summary>
    public class BudgetAuditInfoDal : DalBase
    {
        #region 基本定义
        //表名称
        private const string TableName = "BUDGET_AUDIT_INFO";

        //数据库字段集合
        private const string ColNames =
                       "[AUDIT_INFO_ID],[ASSIGN_REC_ID],[AUDIT_TYPE],[IS_PASS],[AUDIT_OPINION],[AUDIT_PERSON],[AUDIT_TIME],[TRANSACT_UNIT],[OPERATOR_ID],[OPERATOR_ROLE],[TRANSACT_OPERATE]";
        #endregion
        /// <summary>
        ///初始化 BudgetAuditInfoModel数据逻辑层 对象
        /// </summary>
        public BudgetAuditInfoDal(){}

        /// <summary>
        /// 初始化 BudgetAuditInfoModel数据逻辑层 对象
        /// </summary>
        /// <param name="pDataaccess">数据库连接</param>
        public BudgetAuditInfoDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #region get方法

        #region get All
        /// <summary>
        /// 取得信息
        /// </summary>
        /// <returns>查询结果</returns>
        public List<BudgetAuditInfoModel> SelectAll()
        {
            // sql is declared outside the try block so the catch block can include the statement
            // text in the log entry.
            string sql = string.Empty;
            DataTable dt=null;
            //SQLSERVER语句
            try
            {
                // Both branches build the same text, so the statement does not depend on the
                // configured database type.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned DataSet is read.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BudgetAuditInfoDal", ex.Message, sql));
                // The exception is logged and then rethrown, so dt is never null when the loop
                // below runs.
                throw ex;
            }
            // Capacity is set to the row count. An empty table gives an empty list, not null.
            var lst = new List<BudgetAuditInfoModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                lst.Add(DataRowToModel(dr));
            }
            return lst;

        }
        #endregion

        #region 根据 条件查询
        /// <summary>
        /// 取得信息
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">查询参数集合</param>
        /// <returns>结果集</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // The caller must supply both a condition and at least one parameter, so a
            // parameterless condition such as "1=1" is rejected. If pCondation is non-empty and
            // pCollection is null, the Count access throws NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("BudgetAuditInfoDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            //SQLSERVER语句
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation is placed after "where" exactly as given, and its @ names must
                    // match keys in pCollection. For example, "AUDIT_INFO_ID=@AUDIT_INFO_ID" gives
                    // "select [AUDIT_INFO_ID],... from BUDGET_AUDIT_INFO where
                    // AUDIT_INFO_ID=@AUDIT_INFO_ID".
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
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BudgetAuditInfoDal", ex.Message, sql));
                throw ex;
            }
            // The raw DataTable is returned. Callers that need models map its rows with
            // DataRowToModel, as SelectOneByPrimary does.
            return dt;
        }
        #endregion

        #region SelectOneByPrimary
        /// <summary>
        /// 根据主键取得一条信息
        /// </summary>   
        /// <returns></returns>
        public BudgetAuditInfoModel SelectOneByPrimary(string pAuditInfoId)
        {
            QueryParameterCollection params1 = new QueryParameterCollection();
             

            // This one parameter is enough to pass SelectByCondation's check that the collection
            // is not empty.
            params1.Add("@AUDIT_INFO_ID", pAuditInfoId);
            DataTable dt = SelectByCondation("AUDIT_INFO_ID=@AUDIT_INFO_ID", params1);
            // Only the first matching row is mapped, and null is returned when nothing matches.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        #endregion

        #endregion

        #region 新增
        /// <summary>
        /// 新增信息
        /// </summary>
        /// <param name="pBudgetAuditInfo">model对象</param>
        /// <returns>是否新增成功</returns>
        public bool Insert(BudgetAuditInfoModel pBudgetAuditInfo)
        {

            bool result = false;
            // paramOneString lists its placeholders in the same order as ColNames, and the insert
            // pairs columns with values by position. Adding a column means adding its placeholder
            // at the same position in both strings.
            string sql = string.Empty, paramOneString = "@AUDIT_INFO_ID,@ASSIGN_REC_ID,@AUDIT_TYPE,@IS_PASS,@AUDIT_OPINION,@AUDIT_PERSON,@AUDIT_TIME,@TRANSACT_UNIT,@OPERATOR_ID,@OPERATOR_ROLE,@TRANSACT_OPERATE", paramTwoString = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, paramTwoString, paramOneString);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, paramTwoString, paramOneString);
                }
                var params1 = new QueryParameterCollection();
                // An empty string is turned into null before binding, so a blank field is stored
                // as NULL rather than ''. The change is written back to the caller's model, so an
                // AuditOpinion of "" becomes null there too.
                if (pBudgetAuditInfo.AuditInfoId != null && pBudgetAuditInfo.AuditInfoId.Length == 0) pBudgetAuditInfo.AuditInfoId = null;
                params1.Add("@AUDIT_INFO_ID", pBudgetAuditInfo.AuditInfoId);
                if (pBudgetAuditInfo.AssignRecId != null && pBudgetAuditInfo.AssignRecId.Length == 0) pBudgetAuditInfo.AssignRecId = null;
                params1.Add("@ASSIGN_REC_ID", pBudgetAuditInfo.AssignRecId);
                if (pBudgetAuditInfo.AuditType != null && pBudgetAuditInfo.AuditType.Length == 0) pBudgetAuditInfo.AuditType = null;
                params1.Add("@AUDIT_TYPE", pBudgetAuditInfo.AuditType);
                if (pBudgetAuditInfo.IsPass != null && pBudgetAuditInfo.IsPass.Length == 0) pBudgetAuditInfo.IsPass = null;
                params1.Add("@IS_PASS", pBudgetAuditInfo.IsPass);
                if (pBudgetAuditInfo.AuditOpinion != null && pBudgetAuditInfo.AuditOpinion.Length == 0) pBudgetAuditInfo.AuditOpinion = null;
                params1.Add("@AUDIT_OPINION", pBudgetAuditInfo.AuditOpinion);
                if (pBudgetAuditInfo.AuditPerson != null && pBudgetAuditInfo.AuditPerson.Length == 0) pBudgetAuditInfo.AuditPerson = null;
                params1.Add("@AUDIT_PERSON", pBudgetAuditInfo.AuditPerson);
                // AuditTime is bound as it is with no blank check, because DataRowToModel assigns
                // it a DateTime rather than a string.
                params1.Add("@AUDIT_TIME", pBudgetAuditInfo.AuditTime);
                if (pBudgetAuditInfo.TransactUnit != null && pBudgetAuditInfo.TransactUnit.Length == 0) pBudgetAuditInfo.TransactUnit = null;
                params1.Add("@TRANSACT_UNIT", pBudgetAuditInfo.TransactUnit);
                if (pBudgetAuditInfo.OperatorId != null && pBudgetAuditInfo.OperatorId.Length == 0) pBudgetAuditInfo.OperatorId = null;
                params1.Add("@OPERATOR_ID", pBudgetAuditInfo.OperatorId);
                if (pBudgetAuditInfo.OperatorRole != null && pBudgetAuditInfo.OperatorRole.Length == 0) pBudgetAuditInfo.OperatorRole = null;
                params1.Add("@OPERATOR_ROLE", pBudgetAuditInfo.OperatorRole);
                if (pBudgetAuditInfo.TransactOperate != null && pBudgetAuditInfo.TransactOperate.Length == 0) pBudgetAuditInfo.TransactOperate = null;
                params1.Add("@TRANSACT_OPERATE", pBudgetAuditInfo.TransactOperate);

                // The result is true when at least one row was affected. A database error goes to
                // the catch block instead.
                result = DataAccess.ExecuteNonQuery(sql, params1) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BudgetAuditInfoDal", ex.Message, sql));
                throw ex;
            }

            return result;
        }
        #endregion

        #region Update
        /// <summary>
        /// 修改信息
        /// </summary>
        /// <param name="pBudgetAuditInfo">model</param>
        /// <returns>是否修改成功</returns>
        public bool Update(BudgetAuditInfoModel pBudgetAuditInfo)
        {
            bool result = false;
            // setString leaves out AUDIT_INFO_ID. The key appears only in the where clause, so an
            // update cannot change a row's primary key.
            string sql = string.Empty,
                setString = "[ASSIGN_REC_ID]=@ASSIGN_REC_ID,[AUDIT_TYPE]=@AUDIT_TYPE,[IS_PASS]=@IS_PASS,[AUDIT_OPINION]=@AUDIT_OPINION,[AUDIT_PERSON]=@AUDIT_PERSON,[AUDIT_TIME]=@AUDIT_TIME,[TRANSACT_UNIT]=@TRANSACT_UNIT,[OPERATOR_ID]=@OPERATOR_ID,[OPERATOR_ROLE]=@OPERATOR_ROLE,[TRANSACT_OPERATE]=@TRANSACT_OPERATE",
                keyColumns = "[AUDIT_INFO_ID]=@AUDIT_INFO_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, setString, keyColumns);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, setString, keyColumns);
                }
                var params1 = new QueryParameterCollection();
                // The same empty-to-null step as in Insert, and it also changes the caller's
                // model.
                if (pBudgetAuditInfo.AssignRecId != null && pBudgetAuditInfo.AssignRecId.Length == 0) pBudgetAuditInfo.AssignRecId = null;
                params1.Add("@ASSIGN_REC_ID", pBudgetAuditInfo.AssignRecId);
                if (pBudgetAuditInfo.AuditType != null && pBudgetAuditInfo.AuditType.Length == 0) pBudgetAuditInfo.AuditType = null;
                params1.Add("@AUDIT_TYPE", pBudgetAuditInfo.AuditType);
                if (pBudgetAuditInfo.IsPass != null && pBudgetAuditInfo.IsPass.Length == 0) pBudgetAuditInfo.IsPass = null;
                params1.Add("@IS_PASS", pBudgetAuditInfo.IsPass);
                if (pBudgetAuditInfo.AuditOpinion != null && pBudgetAuditInfo.AuditOpinion.Length == 0) pBudgetAuditInfo.AuditOpinion = null;
                params1.Add("@AUDIT_OPINION", pBudgetAuditInfo.AuditOpinion);
                if (pBudgetAuditInfo.AuditPerson != null && pBudgetAuditInfo.AuditPerson.Length == 0) pBudgetAuditInfo.AuditPerson = null;
                params1.Add("@AUDIT_PERSON", pBudgetAuditInfo.AuditPerson);
                params1.Add("@AUDIT_TIME", pBudgetAuditInfo.AuditTime);
                if (pBudgetAuditInfo.TransactUnit != null && pBudgetAuditInfo.TransactUnit.Length == 0) pBudgetAuditInfo.TransactUnit = null;
                params1.Add("@TRANSACT_UNIT", pBudgetAuditInfo.TransactUnit);
                if (pBudgetAuditInfo.OperatorId != null && pBudgetAuditInfo.OperatorId.Length == 0) pBudgetAuditInfo.OperatorId = null;
                params1.Add("@OPERATOR_ID", pBudgetAuditInfo.OperatorId);
                if (pBudgetAuditInfo.OperatorRole != null && pBudgetAuditInfo.OperatorRole.Length == 0) pBudgetAuditInfo.OperatorRole = null;
                params1.Add("@OPERATOR_ROLE", pBudgetAuditInfo.OperatorRole);
                if (pBudgetAuditInfo.TransactOperate != null && pBudgetAuditInfo.TransactOperate.Length == 0) pBudgetAuditInfo.TransactOperate = null;
                params1.Add("@TRANSACT_OPERATE", pBudgetAuditInfo.TransactOperate);

                // The key is bound without the empty-to-null step and is used only to pick the row
                // to update.
                params1.Add("@AUDIT_INFO_ID", pBudgetAuditInfo.AuditInfoId);
                // false means no row had this AuditInfoId. That case is not treated as an error.
                result = DataAccess.ExecuteNonQuery(sql, params1) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BudgetAuditInfoDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }
        #endregion

        #region Delete

        #region 根据查询条件删除信息
        /// <summary>
        /// 根据删除条件删除符合条件的记录
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // The same check as SelectByCondation, so this method cannot run a delete with no
            // where clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("BudgetAuditInfoDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            //SQLSERVER语句
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition is placed after "where" exactly as given. Every row that
                    // matches it is deleted, not just one.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // true when at least one row was removed.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BudgetAuditInfoDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }
        #endregion

        #region DeleteOneByPrimary
        /// <summary>
        /// 根据主键删除一条记录
        /// </summary>        
        public bool DeleteOneByPrimary(string pAuditInfoId)
        {
            QueryParameterCollection params1 = new QueryParameterCollection();
            params1.Add("@AUDIT_INFO_ID", pAuditInfoId);
            // The single key parameter passes DeleteByCondation's non-empty check. At most the
            // rows with this id are removed.
            return DeleteByCondation("AUDIT_INFO_ID=@AUDIT_INFO_ID", params1);
        }

        #endregion

        #endregion

        #region DataRow转实体类
        /// <summary>
        /// DataRow 转 实体类
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <returns>数据实体类</returns>
        public BudgetAuditInfoModel DataRowToModel(DataRow dr)
        {
            // Any property whose column is missing or DBNull keeps its default value on the new
            // model.
            var budgetAuditInfo = new BudgetAuditInfoModel();

            // The Columns.Contains checks let this method map tables that hold only some of the
            // columns, such as the select * result in SelectSendBackByAssignRecId. A SQL NULL
            // comes back from the indexer as DBNull, and Convert.IsDBNull is the test that skips
            // it.
            if (dr.Table.Columns.Contains("AUDIT_INFO_ID")
                && dr["AUDIT_INFO_ID"] != null
                && !Convert.IsDBNull(dr["AUDIT_INFO_ID"]))
            {
                // Values are converted to text and trimmed, so padding in fixed-width character
                // columns is removed.
                budgetAuditInfo.AuditInfoId = dr["AUDIT_INFO_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ASSIGN_REC_ID")
                && dr["ASSIGN_REC_ID"] != null
                && !Convert.IsDBNull(dr["ASSIGN_REC_ID"]))
            {
                budgetAuditInfo.AssignRecId = dr["ASSIGN_REC_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("AUDIT_TYPE")
                && dr["AUDIT_TYPE"] != null
                && !Convert.IsDBNull(dr["AUDIT_TYPE"]))
            {
                budgetAuditInfo.AuditType = dr["AUDIT_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_PASS")
                && dr["IS_PASS"] != null
                && !Convert.IsDBNull(dr["IS_PASS"]))
            {
                budgetAuditInfo.IsPass = dr["IS_PASS"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("AUDIT_OPINION")
                && dr["AUDIT_OPINION"] != null
                && !Convert.IsDBNull(dr["AUDIT_OPINION"]))
            {
                budgetAuditInfo.AuditOpinion = dr["AUDIT_OPINION"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("AUDIT_PERSON")
                && dr["AUDIT_PERSON"] != null
                && !Convert.IsDBNull(dr["AUDIT_PERSON"]))
            {
                budgetAuditInfo.AuditPerson = dr["AUDIT_PERSON"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("AUDIT_TIME")
                && dr["AUDIT_TIME"] != null
                && !Convert.IsDBNull(dr["AUDIT_TIME"]))
            {
                // AUDIT_TIME is read by converting it to a string and parsing it back with
                // DateTime.TryParse under the current culture, not by casting. A value that is
                // empty or does not parse leaves AuditTime at its default without throwing.
                string strValue = dr["AUDIT_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    DateTime dateValue;
                    if (DateTime.TryParse(strValue, out dateValue))
                    {
                        budgetAuditInfo.AuditTime = dateValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("TRANSACT_UNIT")
                && dr["TRANSACT_UNIT"] != null
                && !Convert.IsDBNull(dr["TRANSACT_UNIT"]))
            {
                budgetAuditInfo.TransactUnit = dr["TRANSACT_UNIT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("OPERATOR_ID")
                && dr["OPERATOR_ID"] != null
                && !Convert.IsDBNull(dr["OPERATOR_ID"]))
            {
                budgetAuditInfo.OperatorId = dr["OPERATOR_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("OPERATOR_ROLE")
                && dr["OPERATOR_ROLE"] != null
                && !Convert.IsDBNull(dr["OPERATOR_ROLE"]))
            {
                budgetAuditInfo.OperatorRole = dr["OPERATOR_ROLE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TRANSACT_OPERATE")
                && dr["TRANSACT_OPERATE"] != null
                && !Convert.IsDBNull(dr["TRANSACT_OPERATE"]))
            {
                budgetAuditInfo.TransactOperate = dr["TRANSACT_OPERATE"].ToString().Trim();
            }


            // The model is filled only from columns present in the row. No column causes an
            // exception when it is missing.
            return budgetAuditInfo;
        }
        #endregion

    /// <summary>
    /// Returns the latest send-back record (IS_PASS = '0') for one assignment record. It never
    /// returns null: when nothing matches, it returns a new model with default properties, so
    /// callers have to check a field such as AuditInfoId rather than test the result for null.
    /// </summary>
    public BudgetAuditInfoModel SelectSendBackByAssignRecId(String assignRecId)
    {       
         // select * returns whatever columns the table has, and DataRowToModel's Contains checks
         // absorb that. IS_PASS is compared as the string '0', and ordering by AUDIT_TIME desc
         // puts the newest row first.
         String sql = "select * from BUDGET_AUDIT_INFO where ASSIGN_REC_ID=@ASSIGN_REC_ID and IS_PASS='0' order by AUDIT_TIME desc";
            QueryParameterCollection params1 = new QueryParameterCollection();
            params1.Add("@ASSIGN_REC_ID", assignRecId);
            // This call has no try/catch, so errors reach the caller without the log entry that
            // the other methods write.
            DataTable dt = DataAccess.ExecuteDataset(sql.ToString(), params1).Tables[0];
            // This default model is the return value when no row matches.
            BudgetAuditInfoModel budg = new BudgetAuditInfoModel();
            if (dt != null && dt.Rows.Count > 0)
            {
                // With the descending sort, row 0 is the most recent send-back. Any earlier ones
                // are ignored.
                budg = DataRowToModel(dt.Rows[0]);
            }
            return budg;
        }
    }
}
