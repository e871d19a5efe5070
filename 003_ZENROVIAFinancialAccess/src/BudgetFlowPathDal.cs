/*
 * Reads and writes rows of the BUDGET_FLOW_PATH table, turning each result row into a
 * BudgetFlowPathModel and each model back into named query parameters. Statements are built by
 * formatting ColNames, TableName and either fixed clause text or a caller-supplied condition, then
 * run through this.DataAccess; every method except SelectAll also passes a
 * QueryParameterCollection. The primary-key lookup and delete wrap the condition-based methods,
 * supplying "FLOW_PATH_ID=@FLOW_PATH_ID" and a one-entry collection, so they go through those
 * methods' empty-condition check. Failures are logged with the method name and SQL text and then
 * thrown again. DataRowToModel is the one place where query results become models.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
 /// <summary>
 /// The order of ColNames fixes both the SELECT projection and the INSERT column order. A column
 /// added there also needs a matching @ name in Insert, a SET entry in Update and a mapping block
 /// in DataRowToModel, or the statements and the model fall out of step.
 /// </summary>
 public class BudgetFlowPathDal : DalBase
    {
        /// <summary>
        /// 字段集合
        /// </summary>
        private const string ColNames = "[FLOW_PATH_ID],[ASSIGN_BUDGET_ID],[AUDIT_TYPE],[OPERATOR_ID],[OPERATOR_ROLE],[TRANSACT_UNIT],[PATH_ORDER],[PUR_UNIT],[RECIPIENT_UNIT_ID],[RECIPIENT_ROLE],[REPORT_DATE]";
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "BUDGET_FLOW_PATH";

        /// <summary>
        /// BudgetFlowPathDal 构造函数
        /// </summary>
        public BudgetFlowPathDal()
        {
        }
        /// <summary>
        /// BudgetFlowPathDal 构造函数
        /// </summary>
        public BudgetFlowPathDal(IDataAccess pDataaccess): base(pDataaccess)
        {
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public List<BudgetFlowPathModel> SelectAll()
        {
            string strSql = string.Empty;
            DataTable dtTable = null;
            try
            {
                 // Both branches build the same statement text whatever DatabaseType is set, so an
                 // edit made to one branch must be copied to the other to keep them in step.
                 if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                 {
                     strSql = string.Format("select {0} from {1}", ColNames, TableName);
                 }
                 else
                 {
                     strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Tables[0] is the first result set. The query has no WHERE clause and no
                // parameters, so every row of the table is loaded into memory at once.
                dtTable = this.DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                // The SQL text is logged next to the message so the failing statement can be seen.
                // The exception is then thrown again, so a caller never receives a partial list.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BudgetFlowPathDal", ex.Message, strSql));
                throw ex;
            }

            // The list is presized to the row count. An empty table yields an empty list, not
            // null.
            List<BudgetFlowPathModel> lstResult = new List<BudgetFlowPathModel>(dtTable.Rows.Count);
            foreach (DataRow drTemp in dtTable.Rows)
            {
                // Mapping every row through DataRowToModel keeps trimming and PATH_ORDER parsing
                // identical to SelectOneByPrimary.
                lstResult.Add(this.DataRowToModel(drTemp));
            }
            return lstResult;
        }

        /// <summary>
        /// 根据条件查询所有
        /// </summary>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A call needs both a condition and at least one parameter. For example,
            // SelectByCondation("", c) throws before any SQL is built. A null pCollection with a
            // non-empty condition fails on the Count access instead of reaching this message.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("BudgetFlowPathDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSql = string.Empty;
            DataTable dtTable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                {
                    // pCondation is placed after WHERE exactly as given, and its @ names are bound
                    // from pCollection. Each @ name used in the condition therefore needs an entry
                    // of the same name in the collection.
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                dtTable = this.DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BudgetFlowPathDal", ex.Message, strSql));
                throw ex;
            }
            // Returns the raw DataTable rather than models. Callers map rows with DataRowToModel
            // when they need typed objects.
            return dtTable;
        }

        /// <summary>
        /// 根据主键查询记录
        /// </summary>
        /// <param name="pFlowPathId">流向标识(主键)</param>
        public BudgetFlowPathModel SelectOneByPrimary(string pFlowPathId)
        {
            // The one-entry collection passes SelectByCondation's non-empty check even when
            // pFlowPathId is null or empty, so those values reach the query instead of causing a
            // throw.
            QueryParameterCollection cdcCollection = new QueryParameterCollection();
            cdcCollection.Add("@FLOW_PATH_ID", pFlowPathId);
            DataTable dtTable = this.SelectByCondation("FLOW_PATH_ID=@FLOW_PATH_ID", cdcCollection);
            // Only the first row is mapped, so if several rows share the key the rest are ignored.
            // No match returns null rather than throwing.
            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                return this.DataRowToModel(dtTable.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public bool Insert(BudgetFlowPathModel pBudgetFlowPath)
        {
            bool blnResult = false;
            string strSql = string.Empty;
            // The @ names follow the same order as ColNames, which pairs each value with its
            // column by position in the VALUES list.
            string strAtNames = "@FLOW_PATH_ID,@ASSIGN_BUDGET_ID,@AUDIT_TYPE,@OPERATOR_ID,@OPERATOR_ROLE,@TRANSACT_UNIT,@PATH_ORDER,@PUR_UNIT,@RECIPIENT_UNIT_ID,@RECIPIENT_ROLE,@REPORT_DATE";
            string strTempColNames = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strTempColNames, strAtNames);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strTempColNames, strAtNames);
                }
                QueryParameterCollection cdcCollection = new QueryParameterCollection();
                // Empty strings are turned into null on the passed model itself. After Insert, the
                // caller's object holds null wherever it held "" (for example, AuditType ""
                // becomes null), and the parameter carries null instead of an empty string.
                if (pBudgetFlowPath.FlowPathId != null && pBudgetFlowPath.FlowPathId.Length == 0)
                { pBudgetFlowPath.FlowPathId = null;}
                cdcCollection.Add("@FLOW_PATH_ID", pBudgetFlowPath.FlowPathId);
                if (pBudgetFlowPath.AssignBudgetId != null && pBudgetFlowPath.AssignBudgetId.Length == 0)
                { pBudgetFlowPath.AssignBudgetId = null;}
                cdcCollection.Add("@ASSIGN_BUDGET_ID", pBudgetFlowPath.AssignBudgetId);
                if (pBudgetFlowPath.AuditType != null && pBudgetFlowPath.AuditType.Length == 0)
                { pBudgetFlowPath.AuditType = null;}
                cdcCollection.Add("@AUDIT_TYPE", pBudgetFlowPath.AuditType);
                if (pBudgetFlowPath.OperatorId != null && pBudgetFlowPath.OperatorId.Length == 0)
                { pBudgetFlowPath.OperatorId = null;}
                cdcCollection.Add("@OPERATOR_ID", pBudgetFlowPath.OperatorId);
                if (pBudgetFlowPath.OperatorRole != null && pBudgetFlowPath.OperatorRole.Length == 0)
                { pBudgetFlowPath.OperatorRole = null;}
                cdcCollection.Add("@OPERATOR_ROLE", pBudgetFlowPath.OperatorRole);
                if (pBudgetFlowPath.TransactUnit != null && pBudgetFlowPath.TransactUnit.Length == 0)
                { pBudgetFlowPath.TransactUnit = null;}
                cdcCollection.Add("@TRANSACT_UNIT", pBudgetFlowPath.TransactUnit);
                // PathOrder is added as it stands, with no empty-to-null step like the string
                // fields get.
                cdcCollection.Add("@PATH_ORDER", pBudgetFlowPath.PathOrder);
                if (pBudgetFlowPath.PurUnit != null && pBudgetFlowPath.PurUnit.Length == 0)
                { pBudgetFlowPath.PurUnit = null;}
                cdcCollection.Add("@PUR_UNIT", pBudgetFlowPath.PurUnit);
                if (pBudgetFlowPath.RecipientUnitId != null && pBudgetFlowPath.RecipientUnitId.Length == 0)
                { pBudgetFlowPath.RecipientUnitId = null;}
                cdcCollection.Add("@RECIPIENT_UNIT_ID", pBudgetFlowPath.RecipientUnitId);
                if (pBudgetFlowPath.RecipientRole != null && pBudgetFlowPath.RecipientRole.Length == 0)
                { pBudgetFlowPath.RecipientRole = null;}
                cdcCollection.Add("@RECIPIENT_ROLE", pBudgetFlowPath.RecipientRole);
                if (pBudgetFlowPath.ReportDate != null && pBudgetFlowPath.ReportDate.Length == 0)
                { pBudgetFlowPath.ReportDate = null;}
                cdcCollection.Add("@REPORT_DATE", pBudgetFlowPath.ReportDate);
                // The result is true when at least one row was inserted, and a count of zero gives
                // false. Errors raised during execution are logged and thrown again below rather
                // than turned into false.
                blnResult = this.DataAccess.ExecuteNonQuery(strSql, cdcCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BudgetFlowPathDal", ex.Message, strSql));
                throw ex;
            }
            return blnResult;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public bool Update(BudgetFlowPathModel pBudgetFlowPath)
        {
            bool blnResult = false;
            string strSql = string.Empty;
            // FLOW_PATH_ID is left out of the SET list and used only in the WHERE clause. Update
            // never changes the key of an existing row; a record must be deleted and inserted
            // again to get a new key.
            string strSetValues = "[ASSIGN_BUDGET_ID]=@ASSIGN_BUDGET_ID,[AUDIT_TYPE]=@AUDIT_TYPE,[OPERATOR_ID]=@OPERATOR_ID,[OPERATOR_ROLE]=@OPERATOR_ROLE,[TRANSACT_UNIT]=@TRANSACT_UNIT,[PATH_ORDER]=@PATH_ORDER,[PUR_UNIT]=@PUR_UNIT,[RECIPIENT_UNIT_ID]=@RECIPIENT_UNIT_ID,[RECIPIENT_ROLE]=@RECIPIENT_ROLE,[REPORT_DATE]=@REPORT_DATE";
            string strCondation = "[FLOW_PATH_ID]=@FLOW_PATH_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strSetValues, strCondation);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strSetValues, strCondation);
                }
                 // As in Insert, empty strings on the passed model become null before they are
                 // bound, which changes the caller's object.
                 QueryParameterCollection cdcCollection = new QueryParameterCollection();
                if (pBudgetFlowPath.AssignBudgetId != null && pBudgetFlowPath.AssignBudgetId.Length == 0)
                { pBudgetFlowPath.AssignBudgetId = null;}
                cdcCollection.Add("@ASSIGN_BUDGET_ID", pBudgetFlowPath.AssignBudgetId);
                if (pBudgetFlowPath.AuditType != null && pBudgetFlowPath.AuditType.Length == 0)
                { pBudgetFlowPath.AuditType = null;}
                cdcCollection.Add("@AUDIT_TYPE", pBudgetFlowPath.AuditType);
                if (pBudgetFlowPath.OperatorId != null && pBudgetFlowPath.OperatorId.Length == 0)
                { pBudgetFlowPath.OperatorId = null;}
                cdcCollection.Add("@OPERATOR_ID", pBudgetFlowPath.OperatorId);
                if (pBudgetFlowPath.OperatorRole != null && pBudgetFlowPath.OperatorRole.Length == 0)
                { pBudgetFlowPath.OperatorRole = null;}
                cdcCollection.Add("@OPERATOR_ROLE", pBudgetFlowPath.OperatorRole);
                if (pBudgetFlowPath.TransactUnit != null && pBudgetFlowPath.TransactUnit.Length == 0)
                { pBudgetFlowPath.TransactUnit = null;}
                cdcCollection.Add("@TRANSACT_UNIT", pBudgetFlowPath.TransactUnit);
                cdcCollection.Add("@PATH_ORDER", pBudgetFlowPath.PathOrder);
                if (pBudgetFlowPath.PurUnit != null && pBudgetFlowPath.PurUnit.Length == 0)
                { pBudgetFlowPath.PurUnit = null;}
                cdcCollection.Add("@PUR_UNIT", pBudgetFlowPath.PurUnit);
                if (pBudgetFlowPath.RecipientUnitId != null && pBudgetFlowPath.RecipientUnitId.Length == 0)
                { pBudgetFlowPath.RecipientUnitId = null;}
                cdcCollection.Add("@RECIPIENT_UNIT_ID", pBudgetFlowPath.RecipientUnitId);
                if (pBudgetFlowPath.RecipientRole != null && pBudgetFlowPath.RecipientRole.Length == 0)
                { pBudgetFlowPath.RecipientRole = null;}
                cdcCollection.Add("@RECIPIENT_ROLE", pBudgetFlowPath.RecipientRole);
                if (pBudgetFlowPath.ReportDate != null && pBudgetFlowPath.ReportDate.Length == 0)
                { pBudgetFlowPath.ReportDate = null;}
                cdcCollection.Add("@REPORT_DATE", pBudgetFlowPath.ReportDate);
                // The key is bound last and, unlike the other string fields, is not turned from
                // empty to null. A key that matches no row updates nothing, so the method returns
                // false without an exception.
                cdcCollection.Add("@FLOW_PATH_ID", pBudgetFlowPath.FlowPathId);
                blnResult = this.DataAccess.ExecuteNonQuery(strSql, cdcCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BudgetFlowPathDal", ex.Message, strSql));
                throw ex;
            }
            return blnResult;
        }

        /// <summary>
        /// 删除(根据条件)
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool blnResult = false;
            // Both a condition and at least one parameter are required. For example, a
            // parameterless condition such as "1=1" with an empty collection is rejected here
            // before any statement is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("BudgetFlowPathDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
                {
                    // The condition is placed after WHERE exactly as given, so it alone decides
                    // which rows are removed. The result is true when one or more rows were
                    // deleted and false when none matched.
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                blnResult = this.DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BudgetFlowPathDal", ex.Message, strSql));
                throw ex;
            }
            return blnResult;
        }

        /// <summary>
        /// 根据主键删除记录
        /// </summary>
        /// <param name="pFlowPathId">流向标识(主键)</param>
        public bool DeleteOneByPrimary(string pFlowPathId)
        {
            // Builds the key condition and hands off to DeleteByCondation, which applies the
            // guard, the logging and the rethrow.
            QueryParameterCollection cdcCollection = new QueryParameterCollection();
            cdcCollection.Add("@FLOW_PATH_ID", pFlowPathId);
            return this.DeleteByCondation("FLOW_PATH_ID=@FLOW_PATH_ID", cdcCollection);
        }

        /// <summary>
        /// DataRow To Model
        /// </summary>
        public BudgetFlowPathModel DataRowToModel(DataRow dr)
        {
            // Starts from a fresh model, so any column missing from the row's table, or holding
            // DBNull, keeps the model's default value. This lets the method map rows from queries
            // that select only some of the columns.
            BudgetFlowPathModel pBudgetFlowPath = new BudgetFlowPathModel();
            // Each column is checked for presence, null and DBNull before it is read. String
            // values are trimmed, so " A01 " is stored as "A01".
            if (dr.Table.Columns.Contains("FLOW_PATH_ID") && dr["FLOW_PATH_ID"] != null && !Convert.IsDBNull(dr["FLOW_PATH_ID"]) )
            {
                pBudgetFlowPath.FlowPathId=dr["FLOW_PATH_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ASSIGN_BUDGET_ID") && dr["ASSIGN_BUDGET_ID"] != null && !Convert.IsDBNull(dr["ASSIGN_BUDGET_ID"]) )
            {
                pBudgetFlowPath.AssignBudgetId=dr["ASSIGN_BUDGET_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("AUDIT_TYPE") && dr["AUDIT_TYPE"] != null && !Convert.IsDBNull(dr["AUDIT_TYPE"]) )
            {
                pBudgetFlowPath.AuditType=dr["AUDIT_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("OPERATOR_ID") && dr["OPERATOR_ID"] != null && !Convert.IsDBNull(dr["OPERATOR_ID"]) )
            {
                pBudgetFlowPath.OperatorId=dr["OPERATOR_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("OPERATOR_ROLE") && dr["OPERATOR_ROLE"] != null && !Convert.IsDBNull(dr["OPERATOR_ROLE"]) )
            {
                pBudgetFlowPath.OperatorRole=dr["OPERATOR_ROLE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TRANSACT_UNIT") && dr["TRANSACT_UNIT"] != null && !Convert.IsDBNull(dr["TRANSACT_UNIT"]) )
            {
                pBudgetFlowPath.TransactUnit=dr["TRANSACT_UNIT"].ToString().Trim();
            }
            // PATH_ORDER is read through its text form and int.TryParse. For example, " 3 "
            // becomes 3, while "3.5" fails the parse and leaves PathOrder at its default without
            // raising an error.
            if (dr.Table.Columns.Contains("PATH_ORDER") && dr["PATH_ORDER"] != null && !Convert.IsDBNull(dr["PATH_ORDER"]) )
            {
                string strParseTemp = dr["PATH_ORDER"].ToString().Trim();
                if (!string.IsNullOrEmpty(strParseTemp))
                {
                    int intTryParseTemp;
                    if (int.TryParse(strParseTemp, out intTryParseTemp))
                    {
                        pBudgetFlowPath.PathOrder=intTryParseTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_UNIT") && dr["PUR_UNIT"] != null && !Convert.IsDBNull(dr["PUR_UNIT"]) )
            {
                pBudgetFlowPath.PurUnit=dr["PUR_UNIT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("RECIPIENT_UNIT_ID") && dr["RECIPIENT_UNIT_ID"] != null && !Convert.IsDBNull(dr["RECIPIENT_UNIT_ID"]) )
            {
                pBudgetFlowPath.RecipientUnitId=dr["RECIPIENT_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("RECIPIENT_ROLE") && dr["RECIPIENT_ROLE"] != null && !Convert.IsDBNull(dr["RECIPIENT_ROLE"]) )
            {
                pBudgetFlowPath.RecipientRole=dr["RECIPIENT_ROLE"].ToString().Trim();
            }
            // REPORT_DATE is kept as the trimmed text of whatever the column holds, with no date
            // parsing. If the column value is a DateTime, the text follows that type's ToString
            // under the current culture.
            if (dr.Table.Columns.Contains("REPORT_DATE") && dr["REPORT_DATE"] != null && !Convert.IsDBNull(dr["REPORT_DATE"]) )
            {
                pBudgetFlowPath.ReportDate=dr["REPORT_DATE"].ToString().Trim();
            }
            return pBudgetFlowPath;
        }

   }
}
