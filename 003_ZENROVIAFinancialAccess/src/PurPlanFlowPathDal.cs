/*
 * Maps rows of the PUR_PLAN_FLOW_PATH table to PurPlanFlowPathModel objects and back, using
 * select, insert, update and delete statements built as text from fixed column and parameter
 * lists. Each statement is sent with a QueryParameterCollection through the inherited DataAccess.
 * Any failure is written to Log together with the SQL text and then thrown again. The primary-key
 * methods build a single FLOW_PATH_ID parameter and delegate to the condition-based select and
 * delete, so the same guards and logging apply to them. Every row that comes back is turned into a
 * model by DataRowToModel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 采购计划流转路径访问操作类
    /// </summary>
    public class PurPlanFlowPathDal : DalBase
    {
        #region 预定义
        /// <summary>
        /// 表 PUR_PLAN_FLOW_PATH 的所有列，列名用逗号隔开。
        /// </summary>
        private const string ColNames = @"[FLOW_PATH_ID],[PURCHASE_PLAN_ID],[PUR_PLAN_TYPE],[OPERATOR_ID],[OPERATOR_ROLE],[TRANSACT_UNIT],[ORDER],[PUR_UNIT]";
        /// <summary>
        /// 数据库中对应的表名
        /// </summary>
        private const string TableName = @"PUR_PLAN_FLOW_PATH";
        #endregion

        #region 构造函数
        public PurPlanFlowPathDal()
            : base()
        { }

        public PurPlanFlowPathDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }
        #endregion

        #region 公共方法

        /// <summary>
        /// 从PurPlanFlowPath获取全部记录。
        /// </summary>
        /// <returns>适配数据结构PurPlanFlowPathModel的记录列表</returns>
        public List<PurPlanFlowPathModel> SelectAll()
        {
            // strSQL starts as an empty string so the catch block always has something to log,
            // even when the failure happens before the statement is built.
            string strSQL = string.Empty;
            DataTable dt = null;

            try
            {
                // Both branches build the same text, so the configured database type does not
                // change the statement sent here.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Tables[0] takes the first result set. No parameter collection is passed because
                // the statement has no placeholders.
                dt = DataAccess.ExecuteDataset(strSQL).Tables[0];
            }
            catch (System.Exception ex)
            {
                // The exception is logged with the failing SQL and rethrown, so the caller still
                // sees it. dt is only read after the try block has succeeded.
                Log.Error(
                    string.Format(
                        "{0}->SelectAll:{1}\nSQL:{2}"
                        , "PurPlanFlowPathDal"
                        , ex.Message, strSQL));
                
                throw ex;
            }            

            // Capacity is set to the row count up front. An empty table yields an empty list,
            // never null.
            List<PurPlanFlowPathModel> list = new List<PurPlanFlowPathModel>(dt.Rows.Count);
            foreach (DataRow row in dt.Rows)
            {
                list.Add(DataRowToModel(row));
            }

            return list;
        }

        /// <summary>
        /// 从PurPlanFlowPath获取记录，以DataTable方式返回。
        /// </summary>
        /// <param name="pCondation">查询条件。不包含where关键词，仅为条件本身</param>
        /// <param name="pCollection">参数集</param>
        /// <returns>查询到的记录</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Any condition without parameters is refused before SQL runs, even one that would be
            // valid on its own, such as "ORDER=1" with an empty collection. When pCondation is
            // non-empty, pCollection must be non-null, because its Count is read.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new System.Exception("PurPlanFlowPathDal->SelectByCondation[0]->查询条件不能为空。");
            }
            
            string strSQL = string.Empty;
            DataTable dt = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // The condition text is pasted after "where" unchanged. Placeholders in it
                    // must match names in pCollection, for example "FLOW_PATH_ID=@FLOW_PATH_ID"
                    // together with an @FLOW_PATH_ID entry.
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                dt = DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0];
            }
            catch (System.Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->SelectByCondation:{1}\nSQL:{2}"
                        , "PurPlanFlowPathDal"
                        , ex.Message, strSQL));
                
                throw ex;
            }

            // The table may have zero rows. Callers such as SelectOneByPrimary check Rows.Count
            // before reading.
            return dt;
        }

        /// <summary>
        /// 根据PurPlanFlowPath主键查询指定记录
        /// </summary>
        /// <param name="pFlowPathId">PurPlanFlowPath主键FLOW_PATH_ID</param>
        /// <returns>查询到的记录</returns>
        public PurPlanFlowPathModel SelectOneByPrimary(string pFlowPathId)
        {
            // The key is passed as a parameter rather than written into the condition text. If
            // several rows share the id, only the first row returned is mapped; if none match, the
            // method returns null.
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@FLOW_PATH_ID", pFlowPathId);
            DataTable dt = this.SelectByCondation("FLOW_PATH_ID=@FLOW_PATH_ID", param);
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 向 PurPlanFlowPath 插入一条记录。
        /// </summary>
        /// <param name="pPurPlanFlowPath">PurPlanFlowPath字段数据。</param>
        /// <returns>如果插入成功返回True，否则返回False。</returns>
        public bool Insert(PurPlanFlowPathModel pPurPlanFlowPath)
        {
            bool bReturn = false;
            string strSQL = string.Empty;

            // The placeholders are listed in the same order as the columns in ColNames, so the nth
            // value lands in the nth column.
            string paramNames = @"@FLOW_PATH_ID,@PURCHASE_PLAN_ID,@PUR_PLAN_TYPE,@OPERATOR_ID,@OPERATOR_ROLE,@TRANSACT_UNIT,@ORDER,@PUR_UNIT";
            string strColNames = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, strColNames, paramNames);
                }
                else
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, strColNames, paramNames);
                }

                QueryParameterCollection param = new QueryParameterCollection();
                // An empty string is replaced with null on the caller's own model object, not on a
                // copy. After the call, those fields read null, and the parameter carries null
                // instead of "".
                if (pPurPlanFlowPath.FlowPathId != null && pPurPlanFlowPath.FlowPathId.Length == 0)
                {
                    pPurPlanFlowPath.FlowPathId = null;
                }
                param.Add("@FLOW_PATH_ID", pPurPlanFlowPath.FlowPathId);
                if (pPurPlanFlowPath.PurchasePlanId != null && pPurPlanFlowPath.PurchasePlanId.Length == 0)
                {
                    pPurPlanFlowPath.PurchasePlanId = null;
                }
                param.Add("@PURCHASE_PLAN_ID", pPurPlanFlowPath.PurchasePlanId);
                if (pPurPlanFlowPath.PurPlanType != null && pPurPlanFlowPath.PurPlanType.Length == 0)
                {
                    pPurPlanFlowPath.PurPlanType = null;
                }
                param.Add("@PUR_PLAN_TYPE", pPurPlanFlowPath.PurPlanType);
                if (pPurPlanFlowPath.OperatorId != null && pPurPlanFlowPath.OperatorId.Length == 0)
                {
                    pPurPlanFlowPath.OperatorId = null;
                }
                param.Add("@OPERATOR_ID", pPurPlanFlowPath.OperatorId);
                if (pPurPlanFlowPath.OperatorRole != null && pPurPlanFlowPath.OperatorRole.Length == 0)
                {
                    pPurPlanFlowPath.OperatorRole = null;
                }
                param.Add("@OPERATOR_ROLE", pPurPlanFlowPath.OperatorRole);
                if (pPurPlanFlowPath.TransactUnit != null && pPurPlanFlowPath.TransactUnit.Length == 0)
                {
                    pPurPlanFlowPath.TransactUnit = null;
                }
                param.Add("@TRANSACT_UNIT", pPurPlanFlowPath.TransactUnit);
                // Order is added as it stands, since it is not a string and has no empty-string
                // case.
                param.Add("@ORDER", pPurPlanFlowPath.Order);
                if (pPurPlanFlowPath.PurUnit != null && pPurPlanFlowPath.PurUnit.Length == 0)
                {
                    pPurPlanFlowPath.PurUnit = null;
                }
                param.Add("@PUR_UNIT", pPurPlanFlowPath.PurUnit);

                // Returns true when at least one row was written. A database error goes to the
                // catch block and is rethrown rather than producing false.
                bReturn = (DataAccess.ExecuteNonQuery(strSQL, param) > 0);
            }
            catch (System.Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->Insert:{1}\nSQL:{2}"
                        , "PurPlanFlowPathDal"
                        , ex.Message, strSQL));
                
                throw ex;
            }

            return bReturn;
        }

        /// <summary>
        /// 更新 PurPlanFlowPath 表的记录
        /// </summary>
        /// <param name="pPurPlanFlowPath">表 PurPlanFlowPath 的实体类</param>
        /// <returns>如果更新成功返回True，否则返回False。</returns>
        public bool Update(PurPlanFlowPathModel pPurPlanFlowPath)
        {
            bool bReturn = false;
            string strSQL = string.Empty;

            // FLOW_PATH_ID is left out of the SET list and used only in the WHERE clause, so an
            // update can never change a record's key.
            string strSetClause = @"[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[OPERATOR_ID]=@OPERATOR_ID,[OPERATOR_ROLE]=@OPERATOR_ROLE,[TRANSACT_UNIT]=@TRANSACT_UNIT,[ORDER]=@ORDER,[PUR_UNIT]=@PUR_UNIT";
            string strCondationClause = @"[FLOW_PATH_ID]=@FLOW_PATH_ID";

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, strSetClause, strCondationClause);
                }
                else
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, strSetClause, strCondationClause);
                }

                QueryParameterCollection param = new QueryParameterCollection();
                // The same empty-to-null rule as in Insert is applied, and it also changes the
                // caller's model.
                if (pPurPlanFlowPath.PurchasePlanId != null && pPurPlanFlowPath.PurchasePlanId.Length == 0)
                {
                    pPurPlanFlowPath.PurchasePlanId = null;
                }
                param.Add("@PURCHASE_PLAN_ID", pPurPlanFlowPath.PurchasePlanId);
                if (pPurPlanFlowPath.PurPlanType != null && pPurPlanFlowPath.PurPlanType.Length == 0)
                {
                    pPurPlanFlowPath.PurPlanType = null;
                }
                param.Add("@PUR_PLAN_TYPE", pPurPlanFlowPath.PurPlanType);
                if (pPurPlanFlowPath.OperatorId != null && pPurPlanFlowPath.OperatorId.Length == 0)
                {
                    pPurPlanFlowPath.OperatorId = null;
                }
                param.Add("@OPERATOR_ID", pPurPlanFlowPath.OperatorId);
                if (pPurPlanFlowPath.OperatorRole != null && pPurPlanFlowPath.OperatorRole.Length == 0)
                {
                    pPurPlanFlowPath.OperatorRole = null;
                }
                param.Add("@OPERATOR_ROLE", pPurPlanFlowPath.OperatorRole);
                if (pPurPlanFlowPath.TransactUnit != null && pPurPlanFlowPath.TransactUnit.Length == 0)
                {
                    pPurPlanFlowPath.TransactUnit = null;
                }
                param.Add("@TRANSACT_UNIT", pPurPlanFlowPath.TransactUnit);
                param.Add("@ORDER", pPurPlanFlowPath.Order);
                if (pPurPlanFlowPath.PurUnit != null && pPurPlanFlowPath.PurUnit.Length == 0)
                {
                    pPurPlanFlowPath.PurUnit = null;
                }
                param.Add("@PUR_UNIT", pPurPlanFlowPath.PurUnit);
                // The key is added last, matching the WHERE clause, and is not normalised. If no
                // row has this id, zero rows are affected and Update returns false without
                // throwing.
                param.Add("@FLOW_PATH_ID", pPurPlanFlowPath.FlowPathId);

                bReturn = (DataAccess.ExecuteNonQuery(strSQL, param) > 0);
            }
            catch (System.Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->Update:{1}\nSQL:{2}"
                        , "PurPlanFlowPathDal"
                        , ex.Message, strSQL));
                
                throw ex;
            }

            return bReturn;
        }

        /// <summary>
        /// 根据指定条件从 PurPlanFlowPath 中删除记录。
        /// </summary>
        /// <param name="pCondation">删除记录的条件</param>
        /// <param name="pCollection">参数集</param>
        /// <returns>如果删除成功返回True，否则返回False。</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool bReturn = false;

            // This is the same guard as in the select. For a count, "<= 0" behaves exactly like
            // "== 0".
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new System.Exception("PurPlanFlowPathDal->SelectByCondation[0]->删除条件不能为空。");
            }
            
            string strSQL = string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // Returns true when one or more rows were deleted, and false when the condition
                // matched nothing.
                bReturn = (DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0);
            }
            catch (System.Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->DeleteByCondation:{1}\nSQL:{2}"
                        , "PurPlanFlowPathDal"
                        , ex.Message, strSQL));
                
                throw ex;
            }

            return bReturn;
        }

        /// <summary>
        /// 根据PurPlanFlowPath主键删除指定记录
        /// </summary>
        /// <param name="pFlowPathId">PurPlanFlowPath主键FLOW_PATH_ID</param>
        /// <returns>如果删除成功返回True，否则返回False。</returns>
        public bool DeleteOneByPrimary(string pFlowPathId)
        {
            // Going through DeleteByCondation means the empty-condition guard and the error
            // logging also cover deletes by key.
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@FLOW_PATH_ID", pFlowPathId);
            return this.DeleteByCondation("FLOW_PATH_ID=@FLOW_PATH_ID", param);
        }

        /// <summary>
        /// 将DataTable中的当前行转化为表PurPlanFlowPath对应的实体
        /// </summary>
        /// <param name="dr">DataTable的行</param>
        /// <returns>表PurPlanFlowPath对应的实体</returns>
        public PurPlanFlowPathModel DataRowToModel(DataRow dr)
        {
            PurPlanFlowPathModel purPlanFlowPath = new PurPlanFlowPathModel();
            // Each column is read only when the row's table has it and the value is not DBNull.
            // Rows from queries that select fewer columns therefore still map, and absent or NULL
            // columns leave the property at the model's default. Strings are trimmed, so "ABC  "
            // becomes "ABC".
            if (dr.Table.Columns.Contains("FLOW_PATH_ID") && dr["FLOW_PATH_ID"] != null && !Convert.IsDBNull(dr["FLOW_PATH_ID"]))
            {
                purPlanFlowPath.FlowPathId = dr["FLOW_PATH_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            {
                purPlanFlowPath.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_PLAN_TYPE") && dr["PUR_PLAN_TYPE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"]))
            {
                purPlanFlowPath.PurPlanType = dr["PUR_PLAN_TYPE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("OPERATOR_ID") && dr["OPERATOR_ID"] != null && !Convert.IsDBNull(dr["OPERATOR_ID"]))
            {
                purPlanFlowPath.OperatorId = dr["OPERATOR_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("OPERATOR_ROLE") && dr["OPERATOR_ROLE"] != null && !Convert.IsDBNull(dr["OPERATOR_ROLE"]))
            {
                purPlanFlowPath.OperatorRole = dr["OPERATOR_ROLE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("TRANSACT_UNIT") && dr["TRANSACT_UNIT"] != null && !Convert.IsDBNull(dr["TRANSACT_UNIT"]))
            {
                purPlanFlowPath.TransactUnit = dr["TRANSACT_UNIT"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ORDER") && dr["ORDER"] != null && !Convert.IsDBNull(dr["ORDER"]))
            {
                // ORDER is read through its text form and int.TryParse. For example, " 3 " trims
                // to "3" and sets Order to 3. Text such as "2.5" fails to parse, so Order keeps
                // its default and no error is raised.
                string s = dr["ORDER"].ToString().Trim();
                if (!string.IsNullOrEmpty(s))
                {
                    int i;
                    if (int.TryParse(s, out i))
                    {
                        purPlanFlowPath.Order = i;
                    }
                }
            }

            if (dr.Table.Columns.Contains("PUR_UNIT") && dr["PUR_UNIT"] != null && !Convert.IsDBNull(dr["PUR_UNIT"]))
            {
                // PUR_UNIT follows the same string rule as the other text columns: it is trimmed,
                // and it is left unset when the column is absent or NULL.
                purPlanFlowPath.PurUnit = dr["PUR_UNIT"].ToString().Trim();
            }
            return purPlanFlowPath;
        }

        #endregion

    }
}
