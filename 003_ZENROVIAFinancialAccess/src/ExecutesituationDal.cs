/*
 * Reads and writes rows of the EXECUTESITUATION table as ExecutesituationModel objects through the
 * DataAccess object inherited from DalBase. Lookups either pass a caller's WHERE text and
 * parameters to SelectByCondation, which selects the fixed ColNames list, or build join queries
 * against ORDER_EXE_SIT or CONTRACTINFO that return t.*. Every lookup that yields models passes
 * each row through DataRowToModel. Insert and Update bind one parameter per column and turn empty
 * strings into NULL. The batch state methods open the connection, begin a transaction, run one
 * UPDATE per contract code, then commit, or roll back and rethrow, and close the connection in
 * finally.
 */
using ZENROVIA.Comm.Enums;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;


namespace ZENROVIA.Financial.Access
{
    ///<summary>
    ///数据操作类:ExecutesituationDal
    ///</summary>
    public class ExecutesituationDal : DalBase
    {
        #region 附加方法
        /// <summary>
        /// Lists the table's 27 columns in one fixed, bracket-quoted order. SelectAll and
        /// SelectByCondation select exactly these, and Insert pairs them by position with its own
        /// placeholder list. Adding or reordering a column therefore means changing this string,
        /// the placeholders in Insert, the SET list in Update, both parameter blocks and
        /// DataRowToModel together.
        /// </summary>
        private const string ColNames = "[EXECUTESITUATION_ID],[CONTRACT_CODE],[PROCUREMENT_AGENCY_ID],[PROCUREMENT_AGENCY],[ORGAN_FORM],[ORGAN_MODE],[PURCHASE_DATE],[HAND_MAN],[IMPLEMENTATION_FORM],[IS_LOCAL],[PROCUREMENT_MEMO],[RECEIVE_UNIT_ID],[REPORT_UNIT_ID],[DATA_SOURCES],[STATE],[ORGSIGN],[TRANSACTOR_ROLE],[BUG_RAL_TREE_CODE],[TYPE],[EDIT_OR_IMPORT],[COMPILE_PUR_UNIT_ID],[REPORT_UNIT_ORG_CODE],[IS_FACED_MID],[IS_FACED_PRISON],[MOFAPP_REC_TIME],[IS_REC_EXPORT],[RECEIVE_REC_TIME]";
        /// <summary>
        /// Spliced into every statement built in this class, including the joins that alias the
        /// table.
        /// </summary>
        private const string TableName = "EXECUTESITUATION";

        /// <summary>
        /// 根据合同编码获取执行情况表信息
        /// </summary>
        /// <param name="contractCode">合同编码</param>
        /// <returns>执行情况表信息模型</returns>
        public ExecutesituationModel GetExecutesituationModelByContractCode(string contractCode)
        {
            QueryParameterCollection paras = new QueryParameterCollection();
            QueryParameter para = new QueryParameter("@CONTRACT_CODE", contractCode);
            paras.Add(para);
            // SelectByCondation throws when the condition is empty or no parameter was added, so
            // the single @CONTRACT_CODE parameter meets its guard. The condition text must name
            // the same placeholder that the collection holds.
            DataTable data = this.SelectByCondation("CONTRACT_CODE=@CONTRACT_CODE", paras);
            if (data != null && data.Rows.Count > 0)
            {
                // Several rows may share a contract code, but only the first row of the result is
                // mapped. The query has no ORDER BY, so nothing here fixes which row comes first.
                // A code with no row gives null rather than an empty model.
                return this.DataRowToModel(data.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 根据订单号查询
        /// </summary>
        /// <param name="orderID">订单号</param>
        public List<ExecutesituationModel> SelectByOrderID(string orderID)
        {
            // The order ID is bound as a parameter, while the link-table STATE filter below is
            // written into the SQL as a literal.
            QueryParameterCollection paras = new QueryParameterCollection();
            paras.Add("@OrderID", orderID);
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT t.* ");
            // The join through ORDER_EXE_SIT keeps only the execution rows linked to this order.
            // Selecting t.* returns just this table's columns, which DataRowToModel maps by name.
            sb.AppendFormat("FROM {0} t INNER JOIN ORDER_EXE_SIT oes on t.EXECUTESITUATION_ID = oes.EXECUTESITUATION_ID ", TableName);
            sb.AppendLine();
            // Formatting the number 1 inside quotes yields oes.STATE='1', so only link rows whose
            // STATE equals that text count. Example: an order linked to three rows, one of whose
            // links has STATE '0', returns two models.
            sb.AppendFormat("WHERE oes.EXE_SIT_ORDERS_ID=@OrderID AND oes.STATE='{0}'", 1);
            List<ExecutesituationModel> result = new List<ExecutesituationModel>();
            // An order with no qualifying links yields an empty list, not null.
            DataSet dataSet = this.DataAccess.ExecuteDataset(sb.ToString(), paras);
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                // Only the first result table is read, and each of its rows becomes one model in
                // the order the database returned them.
                DataTable dataTable = dataSet.Tables[0];
                foreach (DataRow row in dataTable.Rows)
                {
                    ExecutesituationModel model = DataRowToModel(row);
                    result.Add(model);
                }
            }
            return result;
        }

        /// <summary>
        /// 根据合同编号查询
        /// </summary>
        /// <param name="codes">合同编号</param>
        public List<ExecutesituationModel> SelectByContractCodes(List<string> codes)
        {
            // An empty list matches no contract, so an empty list is returned without a query.
            if (codes.Count == 0)
            {
                return new List<ExecutesituationModel>();
            }
            // A null list would already have thrown NullReferenceException at codes.Count above.
            // From here the list holds at least one code, so the IN list below is never empty.
            QueryParameterCollection paras = new QueryParameterCollection();
            StringBuilder condation = new StringBuilder();
            condation.Append("ci.CONTRACT_CODE in (");
            // Builds one numbered placeholder per code so that every value is bound as a
            // parameter. Example: codes A, B and C give ci.CONTRACT_CODE in (@Code0 , @Code1 ,
            // @Code2 ) with three matching parameters.
            for (int i = 0; i < codes.Count; i++)
            {
                // The separator goes before every placeholder except the first, so no comma is
                // left dangling before the closing parenthesis.
                if (i > 0)
                {
                    condation.Append(" , ");
                }
                condation.Append("@Code" + i);
                paras.Add("@Code" + i, codes[i]);
            }
            condation.Append(" )");
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT t.* ");
            // Because of the join, an execution row comes back only when its contract code also
            // appears in CONTRACTINFO. IN tests membership, so repeating a code in the list does
            // not by itself repeat rows.
            sb.AppendFormat("FROM {0} t INNER JOIN CONTRACTINFO ci on t.CONTRACT_CODE = ci.CONTRACT_CODE ", TableName);
            sb.AppendFormat("WHERE {0}", condation.ToString());
            List<ExecutesituationModel> result = new List<ExecutesituationModel>();
            // The statement and its @CodeN parameters go to the database together. If none of the
            // codes match, the result is an empty list.
            DataSet dataSet = this.DataAccess.ExecuteDataset(sb.ToString(), paras);
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                DataTable dataTable = dataSet.Tables[0];
                foreach (DataRow row in dataTable.Rows)
                {
                    ExecutesituationModel model = DataRowToModel(row);
                    result.Add(model);
                }
            }
            return result;
        }

        /// <summary>
        /// 根据合同签订时间范围查询
        /// </summary>
        /// <param name="startTime">开始时间(含)</param>
        /// <param name="endTime">结束时间(不含)</param>
        public List<ExecutesituationModel> SelectByContractSignTimeRange(DateTime startTime,DateTime endTime)
        {
            // Both bounds are bound as parameters, so the database compares them as date values
            // rather than as formatted text.
            QueryParameterCollection paras = new QueryParameterCollection();
            paras.Add("@StartTime", startTime);
            paras.Add("@EndTime", endTime);
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT t.* ");
            sb.AppendFormat("FROM {0} t INNER JOIN CONTRACTINFO ci on t.CONTRACT_CODE = ci.CONTRACT_CODE ", TableName);
            // The range is half-open: a contract signed exactly at startTime is included, and one
            // signed exactly at endTime is not. Windows from one midnight to the next therefore
            // never count a contract twice. When endTime is not after startTime, no row can match
            // and the list comes back empty.
            sb.Append("WHERE ci.SIGN_DATE >= @StartTime AND ci.SIGN_DATE < @EndTime");

            List<ExecutesituationModel> result = new List<ExecutesituationModel>();
            // Rows are mapped in the same way as in the other join queries, one model per row of
            // the first result table.
            DataSet dataSet = this.DataAccess.ExecuteDataset(sb.ToString(),paras);
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                DataTable dataTable = dataSet.Tables[0];
                foreach (DataRow row in dataTable.Rows)
                {
                    ExecutesituationModel model = DataRowToModel(row);
                    result.Add(model);
                }
            }
            return result;
        }


        /// <summary>
        /// 根绝合同编号更新状态
        /// </summary>
        /// <param name="contractCode">合同编号</param>
        /// <param name="state">状态</param>
        /// <param name="reportUnitID">上报单位</param>
        /// <param name="receiveUnitID">接收单位</param>
        public bool UpdateStateByContractCodes(List<string> contractCode, ProcureExecuteState state, string reportUnitID, string receiveUnitID)
        {
            // The SET clause is built once and reused for every contract code. The state is
            // written as its enum member's integer value inside quotes, as a literal rather than a
            // parameter.
            StringBuilder update = new StringBuilder();
            update.AppendFormat("UPDATE {0} SET STATE='{1}',", TableName, (int)state);
            // A null or empty unit ID is written as SQL NULL instead of a placeholder, so the
            // column is cleared rather than set to an empty string. The trailing comma is needed
            // because a RECEIVE_UNIT_ID assignment always follows.
            if (string.IsNullOrEmpty(reportUnitID))
            {
                update.Append("REPORT_UNIT_ID=NULL,");
            }
            else
            {
                update.Append("REPORT_UNIT_ID=@ReportUnitID,");
            }
            // Example: with a report unit R and an empty receive unit, the statement reads UPDATE
            // EXECUTESITUATION SET STATE='n',REPORT_UNIT_ID=@ReportUnitID,RECEIVE_UNIT_ID=NULL,
            // where n is the state's integer, and the WHERE clause is added per code.
            if (string.IsNullOrEmpty(receiveUnitID))
            {
                update.Append("RECEIVE_UNIT_ID=NULL");
            }
            else
            {
                update.Append("RECEIVE_UNIT_ID=@ReceiveUnitID");
            }

            // Declared outside try so the catch block rolls back only when BeginTransaction
            // succeeded. If Open or BeginTransaction throws, transaction stays null and the
            // exception is simply rethrown.
            IDbTransaction transaction = null;
            try
            {
                DataAccess.Open();
                transaction = DataAccess.BeginTransaction();
                // All the UPDATEs run between BeginTransaction and Commit. Either every listed
                // contract gets the new state, or an exception on any code rolls back the ones
                // already updated. An empty list commits an empty transaction and still returns
                // true.
                foreach (string code in contractCode)
                {
                    string sql = string.Format("{0} WHERE CONTRACT_CODE = @ContractCode", update);
                    // Each statement gets a fresh collection. The unit parameters are added under
                    // the same conditions that put their placeholders into the SET clause, so
                    // placeholders and parameters always match.
                    QueryParameterCollection para = new QueryParameterCollection();
                    para.Add("@ContractCode", code);
                    if (!string.IsNullOrEmpty(reportUnitID))
                    {
                        para.Add("@ReportUnitID", reportUnitID);
                    }
                    if (!string.IsNullOrEmpty(receiveUnitID))
                    {
                        para.Add("@ReceiveUnitID", receiveUnitID);
                    }
                    // The affected-row count is ignored, so a code that matches no row neither
                    // fails nor gets reported.
                    DataAccess.ExecuteNonQuery(sql, para);
                }
                transaction.Commit();
            }
            catch (Exception)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                // throw; re-raises the original exception with its stack trace after the rollback,
                // so callers see the failure instead of a false result.
                throw;
            }
            finally
            {
                // Runs on success and failure alike. The IsClosed check skips Close when the
                // connection is not open, for example when Open itself failed.
                if (!DataAccess.IsClosed)
                {
                    DataAccess.Close();
                }
            }
            // This is the only return, so the method returns true whenever it returns at all;
            // every failure surfaces as an exception.
            return true;
        }

        /// <summary>
        /// 退回至编制
        /// </summary>
        /// <param name="contractCode">合同编号</param>
        /// <param name="receiveUnitID">接收单位</param>
        public bool ReturnByContractCodes(List<string> contractCode, string receiveUnitID)
        {
            IDbTransaction transaction = null;
            try
            {
                // Uses the same open, transaction, commit or rollback, and close sequence as
                // UpdateStateByContractCodes, but rebuilds the statement inside the loop for each
                // code.
                DataAccess.Open();
                transaction = DataAccess.BeginTransaction();
                foreach (string code in contractCode)
                {
                    StringBuilder update = new StringBuilder();
                    update.AppendFormat("UPDATE {0} ES ", TableName);
                    // Sets STATE to the integer of ProcureExecuteState.Compiled as a quoted
                    // literal and leaves REPORT_UNIT_ID untouched. RECEIVE_UNIT_ID always comes
                    // from the parameter, so an empty receiveUnitID is passed as given rather than
                    // written as NULL, unlike in UpdateStateByContractCodes.
                    update.AppendFormat(" SET ES.STATE = '{0}', ES.RECEIVE_UNIT_ID=@ReceiveUnitID ", (int)ProcureExecuteState.Compiled, (int)ProcureExecuteState.Examine);
                    update.AppendLine();
                    update.AppendFormat(" WHERE ES.CONTRACT_CODE=@ContractCode ", code);
                    QueryParameterCollection para = new QueryParameterCollection();
                    para.Add("@ReceiveUnitID", receiveUnitID);
                    // Both values are bound again for each code, because each statement gets its
                    // own collection.
                    para.Add("@ContractCode", code);
                    DataAccess.ExecuteNonQuery(update.ToString(), para);
                }
                // Commit runs only after every code's statement succeeded; one failing statement
                // rolls back the earlier ones too.
                transaction.Commit();
            }
            catch (Exception)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                throw;
            }
            finally
            {
                if (!DataAccess.IsClosed)
                {
                    DataAccess.Close();
                }
            }
            // Returns true whenever no exception escaped, including for an empty list or for codes
            // that match no row.
            return true;
        }


        /// <summary>
        /// 重新编辑已上报的
        /// </summary>
        /// <param name="contractCode">合同编号</param>
        public bool ReEditReportedByContractCodes(List<string> contractCode)
        {
            IDbTransaction transaction = null;
            try
            {
                // Runs one UPDATE per code inside a single transaction, which is rolled back and
                // the exception rethrown on any error. The connection is closed in finally.
                DataAccess.Open();
                transaction = DataAccess.BeginTransaction();
                foreach (string code in contractCode)
                {
                    StringBuilder update = new StringBuilder();
                    update.AppendFormat("UPDATE {0} ES", TableName);
                    // Puts each row back to the integer of ProcureExecuteState.Reported, written
                    // as a quoted literal.
                    update.AppendFormat(" SET ES.STATE = '{0}', ", (int)ProcureExecuteState.Reported, (int)ProcureExecuteState.Examine);
                    // Clears both unit IDs to NULL in the same statement, so the row no longer
                    // names a reporting or receiving unit. AppendLine ends this part with a
                    // newline before the WHERE clause.
                    update.AppendLine(" ES.RECEIVE_UNIT_ID=NULL, ES.REPORT_UNIT_ID=NULL ");
                    update.AppendFormat(" WHERE ES.CONTRACT_CODE=@ContractCode ", code);
                    QueryParameterCollection para = new QueryParameterCollection();
                    // Only the contract code is bound, because every other value in the statement
                    // is a literal or NULL.
                    para.Add("@ContractCode", code);
                    DataAccess.ExecuteNonQuery(update.ToString(), para);
                }
                transaction.Commit();
            }
            catch (Exception)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                throw;
            }
            finally
            {
                if (!DataAccess.IsClosed)
                {
                    DataAccess.Close();
                }
            }
            // Returns true whenever no exception escaped, even when some codes matched no row.
            return true;
        }

        /// <summary>
        /// 根据合同编码删除
        /// </summary>
        /// <param name="contractCode">合同编码</param>
        public bool DeleteByContractCode(string contractCode)
        {
            QueryParameterCollection paras = new QueryParameterCollection();
            // The placeholder is spelled @Contract_Code, and the condition text below must use the
            // same spelling for the value to bind.
            paras.Add(new QueryParameter("@Contract_Code", contractCode));
            string condation = "Contract_Code=@Contract_Code";
            // Deletes every row with this contract code, not just one. The result is true when at
            // least one row was removed and false when none matched. The single parameter meets
            // DeleteByCondation's guard.
            return DeleteByCondation(condation, paras);
        }
        #endregion

        #region 成员方法
        /// <summary>
        /// The Default Constructor.
        /// </summary>
        public ExecutesituationDal()
            : base()
        { 
        }

        /// <summary>
        /// The None Default Constructor.
        /// </summary>
        /// <param name="pDataaccess">Data Mode</param>
        public ExecutesituationDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { 
        }

        /// <summary>
        /// 查询全部的数据。
        /// </summary>
        /// <returns>数据集</returns>
        public System.Collections.Generic.List<ZENROVIA.Financial.Model.ExecutesituationModel> SelectAll()
        {
            // Declared outside try so the catch can log the statement that failed. It is still
            // empty if the failure came before the statement was built.
            string sqlPage = string.Empty;
            DataTable dataTable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    // The statement has no WHERE clause, so every row of the table is loaded into
                    // memory at once.
                    sqlPage = string.Format("select {0} from {1}",ColNames, TableName);
                }
                else
                { 
                    sqlPage = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Tables[0] assumes the query produced a result table. Any exception from the
                // query or from this index is logged together with the SQL and then rethrown.
                dataTable = DataAccess.ExecuteDataset(sqlPage).Tables[0];
            }
            catch (System.Exception ex)
            { 
                // The log entry carries the class and method name, the exception message and the
                // SQL text, so the failing statement can be read back.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ExecutesituationDal", ex.Message,sqlPage));
                throw ex;
            }
            // The capacity is preset to the row count so the list never has to grow while it
            // fills. An empty table yields an empty list.
            System.Collections.Generic.List<ExecutesituationModel> modelList = new System.Collections.Generic.List<ExecutesituationModel>(dataTable.Rows.Count);
            foreach (DataRow row in dataTable.Rows)
            { 
                modelList.Add(DataRowToModel(row));
            }
            return modelList;
        }

        /// <summary>
        /// 得到数据集。通过查询条件
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数集</param>
        /// <returns>数据集</returns>
        public System.Data.DataTable SelectByCondation(string pCondation, ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection)
        {
            // Refuses to run unless there is both a condition and at least one parameter, so it
            // never reads the whole table. A null pCollection with a non-empty condition fails on
            // Count with NullReferenceException, which the log-and-rethrow block does not catch.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ExecutesituationDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sqlPage = string.Empty;
            DataTable dataTable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    // The condition is inserted as given after where, so its @-names must match
                    // the parameter names in pCollection. Example: CONTRACT_CODE=@CONTRACT_CODE
                    // needs a parameter named @CONTRACT_CODE.
                    sqlPage = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                { 
                    sqlPage = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // Only the fixed ColNames columns come back, so DataRowToModel finds every column
                // it maps. When nothing matches, the result is an empty table rather than null.
                dataTable = DataAccess.ExecuteDataset(sqlPage, pCollection).Tables[0];
            }
            catch (System.Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ExecutesituationDal", ex.Message, sqlPage));
                throw ex;
            }
            // Returns the raw DataTable; GetExecutesituationModelByContractCode and
            // SelectOneByPrimary convert its first row themselves.
            return dataTable;
        }

        /// <summary>
        /// 通过主键得到数据集。
        /// </summary>
        /// <param name="pExecutesituationId">采购执行情况表编号</param>
        /// <returns>数据集</returns>
        public ZENROVIA.Financial.Model.ExecutesituationModel SelectOneByPrimary(System.String pExecutesituationId)
        {
            ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            // Looks up by the key column through SelectByCondation. If several rows shared this
            // ID, only the first would be mapped.
            pCollection.Add("@EXECUTESITUATION_ID", pExecutesituationId);
            DataTable dataTable = SelectByCondation("EXECUTESITUATION_ID=@EXECUTESITUATION_ID", pCollection);
            if (dataTable != null && dataTable.Rows.Count > 0)
            { 
                return DataRowToModel(dataTable.Rows[0]);
            }
            // An unknown ID gives null, so callers must check the result before using the model.
            return null;
        }
	
        /// <summary>
        /// 将一个实体插入到数据库中。
        /// </summary>
        /// <param name="pExecutesituation">Information Of Model</param>
        /// <returns>是否成功[true:成功,false:失败]</returns>
        public bool Insert(ZENROVIA.Financial.Model.ExecutesituationModel pExecutesituation)
        {
            // Stays false unless ExecuteNonQuery reports at least one affected row.
            bool result = false;
            string sqlPage = string.Empty;
            
			// The 27 placeholders are listed in the same order as the columns in ColNames, which
			// supplies the column list below. The two lists must stay aligned one to one.
			string val = "@EXECUTESITUATION_ID,@CONTRACT_CODE,@PROCUREMENT_AGENCY_ID,@PROCUREMENT_AGENCY,@ORGAN_FORM,@ORGAN_MODE,@PURCHASE_DATE,@HAND_MAN,@IMPLEMENTATION_FORM,@IS_LOCAL,@PROCUREMENT_MEMO,@RECEIVE_UNIT_ID,@REPORT_UNIT_ID,@DATA_SOURCES,@STATE,@ORGSIGN,@TRANSACTOR_ROLE,@BUG_RAL_TREE_CODE,@TYPE,@EDIT_OR_IMPORT,@COMPILE_PUR_UNIT_ID,@REPORT_UNIT_ORG_CODE,@IS_FACED_MID,@IS_FACED_PRISON,@MOFAPP_REC_TIME,@IS_REC_EXPORT,@RECEIVE_REC_TIME";

			string col = ColNames;
			
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    sqlPage = string.Format("insert into {0}({1}) values({2}) ", TableName, col, val);
                }
                else
                { 
                    sqlPage = string.Format("insert into {0}({1}) values({2}) ", TableName, col, val);
                }
                ZENROVIA.Financial.DBUtility.QueryParameterCollection paras = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();

				// An empty string field is set to null on the caller's own model before it is
				// bound, so it is stored as NULL and the caller sees null afterwards. The key gets
				// the same treatment, as does each string field below.
				if(pExecutesituation.ExecutesituationId != null && pExecutesituation.ExecutesituationId.Length == 0)
                {
                    pExecutesituation.ExecutesituationId = null;
                }

                paras.Add("@EXECUTESITUATION_ID", pExecutesituation.ExecutesituationId);

				if(pExecutesituation.ContractCode != null && pExecutesituation.ContractCode.Length == 0)
                {
                    pExecutesituation.ContractCode = null;
                }

                paras.Add("@CONTRACT_CODE", pExecutesituation.ContractCode);

				if(pExecutesituation.ProcurementAgencyId != null && pExecutesituation.ProcurementAgencyId.Length == 0)
                {
                    pExecutesituation.ProcurementAgencyId = null;
                }

                paras.Add("@PROCUREMENT_AGENCY_ID", pExecutesituation.ProcurementAgencyId);

				if(pExecutesituation.ProcurementAgency != null && pExecutesituation.ProcurementAgency.Length == 0)
                {
                    pExecutesituation.ProcurementAgency = null;
                }

                paras.Add("@PROCUREMENT_AGENCY", pExecutesituation.ProcurementAgency);

				if(pExecutesituation.OrganForm != null && pExecutesituation.OrganForm.Length == 0)
                {
                    pExecutesituation.OrganForm = null;
                }

                paras.Add("@ORGAN_FORM", pExecutesituation.OrganForm);

				if(pExecutesituation.OrganMode != null && pExecutesituation.OrganMode.Length == 0)
                {
                    pExecutesituation.OrganMode = null;
                }

                paras.Add("@ORGAN_MODE", pExecutesituation.OrganMode);

                // PurchaseDate, MofappRecTime and ReceiveRecTime are bound as they are, without
                // the empty-to-null step that the string fields get.
                paras.Add("@PURCHASE_DATE", pExecutesituation.PurchaseDate);

				if(pExecutesituation.HandMan != null && pExecutesituation.HandMan.Length == 0)
                {
                    pExecutesituation.HandMan = null;
                }

                paras.Add("@HAND_MAN", pExecutesituation.HandMan);

				if(pExecutesituation.ImplementationForm != null && pExecutesituation.ImplementationForm.Length == 0)
                {
                    pExecutesituation.ImplementationForm = null;
                }

                paras.Add("@IMPLEMENTATION_FORM", pExecutesituation.ImplementationForm);

				if(pExecutesituation.IsLocal != null && pExecutesituation.IsLocal.Length == 0)
                {
                    pExecutesituation.IsLocal = null;
                }

                paras.Add("@IS_LOCAL", pExecutesituation.IsLocal);

				if(pExecutesituation.ProcurementMemo != null && pExecutesituation.ProcurementMemo.Length == 0)
                {
                    pExecutesituation.ProcurementMemo = null;
                }

                paras.Add("@PROCUREMENT_MEMO", pExecutesituation.ProcurementMemo);

				if(pExecutesituation.ReceiveUnitId != null && pExecutesituation.ReceiveUnitId.Length == 0)
                {
                    pExecutesituation.ReceiveUnitId = null;
                }

                paras.Add("@RECEIVE_UNIT_ID", pExecutesituation.ReceiveUnitId);

				if(pExecutesituation.ReportUnitId != null && pExecutesituation.ReportUnitId.Length == 0)
                {
                    pExecutesituation.ReportUnitId = null;
                }

                paras.Add("@REPORT_UNIT_ID", pExecutesituation.ReportUnitId);

				if(pExecutesituation.DataSources != null && pExecutesituation.DataSources.Length == 0)
                {
                    pExecutesituation.DataSources = null;
                }

                paras.Add("@DATA_SOURCES", pExecutesituation.DataSources);

				if(pExecutesituation.State != null && pExecutesituation.State.Length == 0)
                {
                    pExecutesituation.State = null;
                }

                paras.Add("@STATE", pExecutesituation.State);

				if(pExecutesituation.Orgsign != null && pExecutesituation.Orgsign.Length == 0)
                {
                    pExecutesituation.Orgsign = null;
                }

                paras.Add("@ORGSIGN", pExecutesituation.Orgsign);

				if(pExecutesituation.TransactorRole != null && pExecutesituation.TransactorRole.Length == 0)
                {
                    pExecutesituation.TransactorRole = null;
                }

                paras.Add("@TRANSACTOR_ROLE", pExecutesituation.TransactorRole);

				if(pExecutesituation.BugRalTreeCode != null && pExecutesituation.BugRalTreeCode.Length == 0)
                {
                    pExecutesituation.BugRalTreeCode = null;
                }

                paras.Add("@BUG_RAL_TREE_CODE", pExecutesituation.BugRalTreeCode);

				if(pExecutesituation.Type != null && pExecutesituation.Type.Length == 0)
                {
                    pExecutesituation.Type = null;
                }

                paras.Add("@TYPE", pExecutesituation.Type);

				if(pExecutesituation.EditOrImport != null && pExecutesituation.EditOrImport.Length == 0)
                {
                    pExecutesituation.EditOrImport = null;
                }

                paras.Add("@EDIT_OR_IMPORT", pExecutesituation.EditOrImport);

				if(pExecutesituation.CompilePurUnitId != null && pExecutesituation.CompilePurUnitId.Length == 0)
                {
                    pExecutesituation.CompilePurUnitId = null;
                }

                paras.Add("@COMPILE_PUR_UNIT_ID", pExecutesituation.CompilePurUnitId);

				if(pExecutesituation.ReportUnitOrgCode != null && pExecutesituation.ReportUnitOrgCode.Length == 0)
                {
                    pExecutesituation.ReportUnitOrgCode = null;
                }

                paras.Add("@REPORT_UNIT_ORG_CODE", pExecutesituation.ReportUnitOrgCode);

				if(pExecutesituation.IsFacedMid != null && pExecutesituation.IsFacedMid.Length == 0)
                {
                    pExecutesituation.IsFacedMid = null;
                }

                paras.Add("@IS_FACED_MID", pExecutesituation.IsFacedMid);

				if(pExecutesituation.IsFacedPrison != null && pExecutesituation.IsFacedPrison.Length == 0)
                {
                    pExecutesituation.IsFacedPrison = null;
                }

                paras.Add("@IS_FACED_PRISON", pExecutesituation.IsFacedPrison);

                paras.Add("@MOFAPP_REC_TIME", pExecutesituation.MofappRecTime);

				if(pExecutesituation.IsRecExport != null && pExecutesituation.IsRecExport.Length == 0)
                {
                    pExecutesituation.IsRecExport = null;
                }

                paras.Add("@IS_REC_EXPORT", pExecutesituation.IsRecExport);

                paras.Add("@RECEIVE_REC_TIME", pExecutesituation.ReceiveRecTime);

                // Each name passed to paras.Add must match a placeholder in val exactly. The
                // insert counts as successful when at least one row was written.
                result = DataAccess.ExecuteNonQuery(sqlPage, paras) > 0;
            }
            catch (System.Exception ex)
            {
                // A failed insert is logged with the statement text and rethrown, so false is
                // returned only when no row was affected.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ExecutesituationDal", ex.Message, sqlPage));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 更新一个实体。
        /// </summary>
        /// <param name="pExecutesituation">Information Of Model</param>
        /// <returns>是否成功[true:成功,false:失败]</returns>
        public bool Update(ZENROVIA.Financial.Model.ExecutesituationModel pExecutesituation)
        {
            bool result = false;
            string sqlPage = string.Empty;
            
			// Assigns all 26 columns other than the key, so each Update overwrites the whole row
			// with the model's values, including nulls for fields the caller left unset.
			string set = "[CONTRACT_CODE]=@CONTRACT_CODE,[PROCUREMENT_AGENCY_ID]=@PROCUREMENT_AGENCY_ID,[PROCUREMENT_AGENCY]=@PROCUREMENT_AGENCY,[ORGAN_FORM]=@ORGAN_FORM,[ORGAN_MODE]=@ORGAN_MODE,[PURCHASE_DATE]=@PURCHASE_DATE,[HAND_MAN]=@HAND_MAN,[IMPLEMENTATION_FORM]=@IMPLEMENTATION_FORM,[IS_LOCAL]=@IS_LOCAL,[PROCUREMENT_MEMO]=@PROCUREMENT_MEMO,[RECEIVE_UNIT_ID]=@RECEIVE_UNIT_ID,[REPORT_UNIT_ID]=@REPORT_UNIT_ID,[DATA_SOURCES]=@DATA_SOURCES,[STATE]=@STATE,[ORGSIGN]=@ORGSIGN,[TRANSACTOR_ROLE]=@TRANSACTOR_ROLE,[BUG_RAL_TREE_CODE]=@BUG_RAL_TREE_CODE,[TYPE]=@TYPE,[EDIT_OR_IMPORT]=@EDIT_OR_IMPORT,[COMPILE_PUR_UNIT_ID]=@COMPILE_PUR_UNIT_ID,[REPORT_UNIT_ORG_CODE]=@REPORT_UNIT_ORG_CODE,[IS_FACED_MID]=@IS_FACED_MID,[IS_FACED_PRISON]=@IS_FACED_PRISON,[MOFAPP_REC_TIME]=@MOFAPP_REC_TIME,[IS_REC_EXPORT]=@IS_REC_EXPORT,[RECEIVE_REC_TIME]=@RECEIVE_REC_TIME";

			// The key column picks the row to change. It is not in the SET list, so Update cannot
			// change a row's ID.
			string condation = "[EXECUTESITUATION_ID]=@EXECUTESITUATION_ID";
			
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    sqlPage = string.Format("update {0} set {1} where {2}", TableName, set, condation);
                }
                else
                { 
                    sqlPage = string.Format("update {0} set {1} where {2}", TableName, set, condation);
                }
                ZENROVIA.Financial.DBUtility.QueryParameterCollection paras = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();

				// As in Insert, empty string fields become null on the passed model before they
				// are bound.
				if(pExecutesituation.ContractCode != null && pExecutesituation.ContractCode.Length == 0)
                {
                    pExecutesituation.ContractCode = null;
                }

                paras.Add("@CONTRACT_CODE", pExecutesituation.ContractCode);

				if(pExecutesituation.ProcurementAgencyId != null && pExecutesituation.ProcurementAgencyId.Length == 0)
                {
                    pExecutesituation.ProcurementAgencyId = null;
                }

                paras.Add("@PROCUREMENT_AGENCY_ID", pExecutesituation.ProcurementAgencyId);

				if(pExecutesituation.ProcurementAgency != null && pExecutesituation.ProcurementAgency.Length == 0)
                {
                    pExecutesituation.ProcurementAgency = null;
                }

                paras.Add("@PROCUREMENT_AGENCY", pExecutesituation.ProcurementAgency);

				if(pExecutesituation.OrganForm != null && pExecutesituation.OrganForm.Length == 0)
                {
                    pExecutesituation.OrganForm = null;
                }

                paras.Add("@ORGAN_FORM", pExecutesituation.OrganForm);

				if(pExecutesituation.OrganMode != null && pExecutesituation.OrganMode.Length == 0)
                {
                    pExecutesituation.OrganMode = null;
                }

                paras.Add("@ORGAN_MODE", pExecutesituation.OrganMode);

                paras.Add("@PURCHASE_DATE", pExecutesituation.PurchaseDate);

				if(pExecutesituation.HandMan != null && pExecutesituation.HandMan.Length == 0)
                {
                    pExecutesituation.HandMan = null;
                }

                paras.Add("@HAND_MAN", pExecutesituation.HandMan);

				if(pExecutesituation.ImplementationForm != null && pExecutesituation.ImplementationForm.Length == 0)
                {
                    pExecutesituation.ImplementationForm = null;
                }

                paras.Add("@IMPLEMENTATION_FORM", pExecutesituation.ImplementationForm);

				if(pExecutesituation.IsLocal != null && pExecutesituation.IsLocal.Length == 0)
                {
                    pExecutesituation.IsLocal = null;
                }

                paras.Add("@IS_LOCAL", pExecutesituation.IsLocal);

				if(pExecutesituation.ProcurementMemo != null && pExecutesituation.ProcurementMemo.Length == 0)
                {
                    pExecutesituation.ProcurementMemo = null;
                }

                paras.Add("@PROCUREMENT_MEMO", pExecutesituation.ProcurementMemo);

				if(pExecutesituation.ReceiveUnitId != null && pExecutesituation.ReceiveUnitId.Length == 0)
                {
                    pExecutesituation.ReceiveUnitId = null;
                }

                paras.Add("@RECEIVE_UNIT_ID", pExecutesituation.ReceiveUnitId);

				if(pExecutesituation.ReportUnitId != null && pExecutesituation.ReportUnitId.Length == 0)
                {
                    pExecutesituation.ReportUnitId = null;
                }

                paras.Add("@REPORT_UNIT_ID", pExecutesituation.ReportUnitId);

				if(pExecutesituation.DataSources != null && pExecutesituation.DataSources.Length == 0)
                {
                    pExecutesituation.DataSources = null;
                }

                paras.Add("@DATA_SOURCES", pExecutesituation.DataSources);

				if(pExecutesituation.State != null && pExecutesituation.State.Length == 0)
                {
                    pExecutesituation.State = null;
                }

                paras.Add("@STATE", pExecutesituation.State);

				if(pExecutesituation.Orgsign != null && pExecutesituation.Orgsign.Length == 0)
                {
                    pExecutesituation.Orgsign = null;
                }

                paras.Add("@ORGSIGN", pExecutesituation.Orgsign);

				if(pExecutesituation.TransactorRole != null && pExecutesituation.TransactorRole.Length == 0)
                {
                    pExecutesituation.TransactorRole = null;
                }

                paras.Add("@TRANSACTOR_ROLE", pExecutesituation.TransactorRole);

				if(pExecutesituation.BugRalTreeCode != null && pExecutesituation.BugRalTreeCode.Length == 0)
                {
                    pExecutesituation.BugRalTreeCode = null;
                }

                paras.Add("@BUG_RAL_TREE_CODE", pExecutesituation.BugRalTreeCode);

				if(pExecutesituation.Type != null && pExecutesituation.Type.Length == 0)
                {
                    pExecutesituation.Type = null;
                }

                paras.Add("@TYPE", pExecutesituation.Type);

				if(pExecutesituation.EditOrImport != null && pExecutesituation.EditOrImport.Length == 0)
                {
                    pExecutesituation.EditOrImport = null;
                }

                paras.Add("@EDIT_OR_IMPORT", pExecutesituation.EditOrImport);

				if(pExecutesituation.CompilePurUnitId != null && pExecutesituation.CompilePurUnitId.Length == 0)
                {
                    pExecutesituation.CompilePurUnitId = null;
                }

                paras.Add("@COMPILE_PUR_UNIT_ID", pExecutesituation.CompilePurUnitId);

				if(pExecutesituation.ReportUnitOrgCode != null && pExecutesituation.ReportUnitOrgCode.Length == 0)
                {
                    pExecutesituation.ReportUnitOrgCode = null;
                }

                paras.Add("@REPORT_UNIT_ORG_CODE", pExecutesituation.ReportUnitOrgCode);

				if(pExecutesituation.IsFacedMid != null && pExecutesituation.IsFacedMid.Length == 0)
                {
                    pExecutesituation.IsFacedMid = null;
                }

                paras.Add("@IS_FACED_MID", pExecutesituation.IsFacedMid);

				if(pExecutesituation.IsFacedPrison != null && pExecutesituation.IsFacedPrison.Length == 0)
                {
                    pExecutesituation.IsFacedPrison = null;
                }

                paras.Add("@IS_FACED_PRISON", pExecutesituation.IsFacedPrison);

                paras.Add("@MOFAPP_REC_TIME", pExecutesituation.MofappRecTime);

				if(pExecutesituation.IsRecExport != null && pExecutesituation.IsRecExport.Length == 0)
                {
                    pExecutesituation.IsRecExport = null;
                }

                paras.Add("@IS_REC_EXPORT", pExecutesituation.IsRecExport);

                paras.Add("@RECEIVE_REC_TIME", pExecutesituation.ReceiveRecTime);

                // The key is bound last and without the empty-to-null step. An ID that matches no
                // row makes the method return false rather than throw.
                paras.Add("@EXECUTESITUATION_ID", pExecutesituation.ExecutesituationId);

                result = DataAccess.ExecuteNonQuery(sqlPage, paras) > 0;
            }
            catch (System.Exception ex)
            {
                // Failures are logged with the update statement and rethrown to the caller.
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}","ExecutesituationDal", ex.Message, sqlPage));
                throw ex;
            }
            return result;
        }

        

        /// <summary>
        /// 通过条件删除。
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数集</param>
        /// <returns>是否成功[true:成功,false:失败]</returns>
        public bool DeleteByCondation(string pCondation, ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection)
        {
            bool result=false;
            // Rejects an empty condition or an empty parameter collection, so a delete is never
            // built without a WHERE clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ExecutesituationDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sqlPage = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    // The condition follows where as given, so its @-names must match the
                    // parameters in pCollection.
                    sqlPage = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                { 
                    sqlPage = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // Returns true when at least one row was deleted and false when the condition
                // matched nothing.
                result = DataAccess.ExecuteNonQuery(sqlPage, pCollection) > 0;
            }
            catch (System.Exception ex)
            {
                // The log entry names DeleteByCondation and includes the statement; the exception
                // is then rethrown.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ExecutesituationDal", ex.Message, sqlPage));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 通过主键删除。
        /// </summary>
        /// <param name="pExecutesituationId">采购执行情况表编号</param>
        /// <returns>是否成功[true:成功,false:失败]</returns>
        public bool DeleteOneByPrimary(System.String pExecutesituationId)
        {
            ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            // Deletes by key through DeleteByCondation, so an unknown ID returns false.
            pCollection.Add("@EXECUTESITUATION_ID", pExecutesituationId);
            return DeleteByCondation("EXECUTESITUATION_ID=@EXECUTESITUATION_ID", pCollection);
        }

        /// <summary>
        /// 将一个DataRow对象转为实体对象。
        /// </summary>
        /// <param name="dr">包含数据的DataRow对象</param>
        /// <returns>数据实体</returns>
        public ZENROVIA.Financial.Model.ExecutesituationModel DataRowToModel(DataRow dr)
        {
			// Starts from a new model and fills only the fields whose column exists in the row's
			// table and holds a value. A column that is absent or NULL leaves that field at the
			// model's default.
			ZENROVIA.Financial.Model.ExecutesituationModel model = new ZENROVIA.Financial.Model.ExecutesituationModel();

            // The Contains check lets rows from any projection be mapped without throwing on a
            // missing column. Values are converted with ToString and trimmed, so a value padded
            // with trailing spaces, such as ABC followed by spaces, becomes ABC.
            if(dr.Table.Columns.Contains("EXECUTESITUATION_ID") && dr["EXECUTESITUATION_ID"] != null && !System.Convert.IsDBNull(dr["EXECUTESITUATION_ID"]))
            {
				model.ExecutesituationId = dr["EXECUTESITUATION_ID"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("CONTRACT_CODE") && dr["CONTRACT_CODE"] != null && !System.Convert.IsDBNull(dr["CONTRACT_CODE"]))
            {
				model.ContractCode = dr["CONTRACT_CODE"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("PROCUREMENT_AGENCY_ID") && dr["PROCUREMENT_AGENCY_ID"] != null && !System.Convert.IsDBNull(dr["PROCUREMENT_AGENCY_ID"]))
            {
				model.ProcurementAgencyId = dr["PROCUREMENT_AGENCY_ID"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("PROCUREMENT_AGENCY") && dr["PROCUREMENT_AGENCY"] != null && !System.Convert.IsDBNull(dr["PROCUREMENT_AGENCY"]))
            {
				model.ProcurementAgency = dr["PROCUREMENT_AGENCY"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("ORGAN_FORM") && dr["ORGAN_FORM"] != null && !System.Convert.IsDBNull(dr["ORGAN_FORM"]))
            {
				model.OrganForm = dr["ORGAN_FORM"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("ORGAN_MODE") && dr["ORGAN_MODE"] != null && !System.Convert.IsDBNull(dr["ORGAN_MODE"]))
            {
				model.OrganMode = dr["ORGAN_MODE"].ToString().Trim();
            }
			
			// dateValue and dateData are shared by the three date columns. Each is reassigned
			// before it is read, so one column's value never carries into another.
			string dateValue = string.Empty;
            DateTime dateData;
            if(dr.Table.Columns.Contains("PURCHASE_DATE") && dr["PURCHASE_DATE"] != null && !System.Convert.IsDBNull(dr["PURCHASE_DATE"]))
            {
				// The date goes through its string form and is parsed by DateTime.TryParse under
				// the current culture. An empty or unparseable text leaves PurchaseDate at the
				// model's default instead of throwing.
				dateValue = dr["PURCHASE_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(dateValue))
                {
                    if( DateTime.TryParse(dateValue, out dateData))
                    {
                        model.PurchaseDate = dateData;
                    }
                }
            }

            if(dr.Table.Columns.Contains("HAND_MAN") && dr["HAND_MAN"] != null && !System.Convert.IsDBNull(dr["HAND_MAN"]))
            {
				model.HandMan = dr["HAND_MAN"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("IMPLEMENTATION_FORM") && dr["IMPLEMENTATION_FORM"] != null && !System.Convert.IsDBNull(dr["IMPLEMENTATION_FORM"]))
            {
				model.ImplementationForm = dr["IMPLEMENTATION_FORM"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("IS_LOCAL") && dr["IS_LOCAL"] != null && !System.Convert.IsDBNull(dr["IS_LOCAL"]))
            {
				model.IsLocal = dr["IS_LOCAL"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("PROCUREMENT_MEMO") && dr["PROCUREMENT_MEMO"] != null && !System.Convert.IsDBNull(dr["PROCUREMENT_MEMO"]))
            {
				model.ProcurementMemo = dr["PROCUREMENT_MEMO"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("RECEIVE_UNIT_ID") && dr["RECEIVE_UNIT_ID"] != null && !System.Convert.IsDBNull(dr["RECEIVE_UNIT_ID"]))
            {
				model.ReceiveUnitId = dr["RECEIVE_UNIT_ID"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("REPORT_UNIT_ID") && dr["REPORT_UNIT_ID"] != null && !System.Convert.IsDBNull(dr["REPORT_UNIT_ID"]))
            {
				model.ReportUnitId = dr["REPORT_UNIT_ID"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("DATA_SOURCES") && dr["DATA_SOURCES"] != null && !System.Convert.IsDBNull(dr["DATA_SOURCES"]))
            {
				model.DataSources = dr["DATA_SOURCES"].ToString().Trim();
            }

            // STATE is kept as text here, while the batch methods above write it as a quoted enum
            // integer.
            if(dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !System.Convert.IsDBNull(dr["STATE"]))
            {
				model.State = dr["STATE"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("ORGSIGN") && dr["ORGSIGN"] != null && !System.Convert.IsDBNull(dr["ORGSIGN"]))
            {
				model.Orgsign = dr["ORGSIGN"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("TRANSACTOR_ROLE") && dr["TRANSACTOR_ROLE"] != null && !System.Convert.IsDBNull(dr["TRANSACTOR_ROLE"]))
            {
				model.TransactorRole = dr["TRANSACTOR_ROLE"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("BUG_RAL_TREE_CODE") && dr["BUG_RAL_TREE_CODE"] != null && !System.Convert.IsDBNull(dr["BUG_RAL_TREE_CODE"]))
            {
				model.BugRalTreeCode = dr["BUG_RAL_TREE_CODE"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !System.Convert.IsDBNull(dr["TYPE"]))
            {
				model.Type = dr["TYPE"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("EDIT_OR_IMPORT") && dr["EDIT_OR_IMPORT"] != null && !System.Convert.IsDBNull(dr["EDIT_OR_IMPORT"]))
            {
				model.EditOrImport = dr["EDIT_OR_IMPORT"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("COMPILE_PUR_UNIT_ID") && dr["COMPILE_PUR_UNIT_ID"] != null && !System.Convert.IsDBNull(dr["COMPILE_PUR_UNIT_ID"]))
            {
				model.CompilePurUnitId = dr["COMPILE_PUR_UNIT_ID"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("REPORT_UNIT_ORG_CODE") && dr["REPORT_UNIT_ORG_CODE"] != null && !System.Convert.IsDBNull(dr["REPORT_UNIT_ORG_CODE"]))
            {
				model.ReportUnitOrgCode = dr["REPORT_UNIT_ORG_CODE"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("IS_FACED_MID") && dr["IS_FACED_MID"] != null && !System.Convert.IsDBNull(dr["IS_FACED_MID"]))
            {
				model.IsFacedMid = dr["IS_FACED_MID"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("IS_FACED_PRISON") && dr["IS_FACED_PRISON"] != null && !System.Convert.IsDBNull(dr["IS_FACED_PRISON"]))
            {
				model.IsFacedPrison = dr["IS_FACED_PRISON"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("MOFAPP_REC_TIME") && dr["MOFAPP_REC_TIME"] != null && !System.Convert.IsDBNull(dr["MOFAPP_REC_TIME"]))
            {
				// Uses the same parse-or-skip handling as PurchaseDate, so a bad value leaves
				// MofappRecTime at its default.
				dateValue = dr["MOFAPP_REC_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(dateValue))
                {
                    if( DateTime.TryParse(dateValue, out dateData))
                    {
                        model.MofappRecTime = dateData;
                    }
                }
            }

            if(dr.Table.Columns.Contains("IS_REC_EXPORT") && dr["IS_REC_EXPORT"] != null && !System.Convert.IsDBNull(dr["IS_REC_EXPORT"]))
            {
				model.IsRecExport = dr["IS_REC_EXPORT"].ToString().Trim();
            }

            if(dr.Table.Columns.Contains("RECEIVE_REC_TIME") && dr["RECEIVE_REC_TIME"] != null && !System.Convert.IsDBNull(dr["RECEIVE_REC_TIME"]))
            {
				// Uses the same parse-or-skip handling, so a bad value leaves ReceiveRecTime at
				// its default.
				dateValue = dr["RECEIVE_REC_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(dateValue))
                {
                    if( DateTime.TryParse(dateValue, out dateData))
                    {
                        model.ReceiveRecTime = dateData;
                    }
                }
            }
			// The model is returned even when no column matched, in which case every field keeps
			// its default.
			return model;
        }
        #endregion
    }
}
