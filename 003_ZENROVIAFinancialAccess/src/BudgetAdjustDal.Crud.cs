/*
 * Reads and writes rows of the BUDGET_ADJUST table as BudgetAdjustModel objects. Each statement is
 * built by formatting the ColNames and TableName constants into SQL text, binding values through a
 * QueryParameterCollection and running it through the DataAccess object that DalBase holds.
 * SelectOneByPrimary and DeleteOneByPrimary wrap the key in a one-entry collection and pass it to
 * SelectByCondation and DeleteByCondation. Every read that returns models goes through
 * DataRowToModel. Insert and Update change the model they are given, turning empty strings into
 * nulls. Every SQL failure is logged with its statement text and then thrown again.
 */
using System;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// BudgetAdjustDal 数据访问类。
    /// </summary>
    public partial class BudgetAdjustDal :DalBase
    {
		/// <summary>
		/// 列名
		/// </summary>
        private const string ColNames = "[BUDGET_ADJUST_ID],[BUDGET_ADJUST_TYPE],[ASSIGN_UNIT_ID],[BUDGET_UNIT_ID],[PRE_BUDGET_CODE],[FUNCTION_SUBJECT_NAME],[GPMS_YEAR],[PAY_KIND],[BUDGET_SOURDE],[FUND_TYPE],[FUNCTION_SUBJECT],[PUR_PRO_NAME],[INDEX_FILE_CODE],[PROJECT_NAME],[PROJECT_CODE],[DATA_SOURCES],[ADJUST_REC_STATE],[BUDGET_TOTAL_AMOUNT],[PROJECT_TYPE],[GOODS_TYPE],[SERVICE_TYPE],[USABLE_AMOUNT],[USABLE_PROJECT_TYPE],[USABLE_GOODS_TYPE],[USABLE_SERVICE_TYPE],[ADJUST_BUDGET_TOTAL_AMOUNT],[ADJUST_PROJECT_TYPE],[ADJUST_GOODS_TYPE],[ADJUST_SERVICE_TYPE],[ADJUST_USABLE_AMOUNT],[ADJUST_USABLE_PROJECT_TYPE],[ADJUST_USABLE_GOODS_TYPE],[ADJUST_USABLE_SERVICE_TYPE],[ADJUST_REMARKS],[ADJUST_ATTACH],[ADJUST_BW_ATTACH],[PREV_ACC_UNIT_ID],[PREV_TRANSACTOR_ROLE],[CUR_ACC_UNIT_ID],[TRANSACTOR_ROLE],[IF_ADJUST_EFFECT],[ADJUST_CREATE_DATE],[ADJUST_UPDATE_DATE],[ADJUST_EXPORT_DATE],[ADJUST_RECEIVE_DATE],[ADJUST_RECORD_DATE],[SERIAL_NUMBER],[BUDGET_ADJUST_BUNDLE_ID]";

		/// <summary>
		/// 表名
		/// </summary>
        private const string TableName = "BUDGET_ADJUST";
         /// <summary>
		/// 构造函数
		/// </summary>
        public BudgetAdjustDal() { }
        /// <summary>
        /// The data access object is passed on to DalBase. The parameterless constructor leaves the
        /// choice of data access to DalBase.
        /// </summary>
        public BudgetAdjustDal(IDataAccess pDataaccess) : base(pDataaccess) { }
        /// <summary>
		/// 执行 select from tableName 查询。
		/// </summary>
        /// <returns>BudgetAdjust列表</returns>
		public List<BudgetAdjustModel> SelectAll()
		{
			// Both database-type branches build identical SQL, so the result does not depend on
			// DatabaseType.
			string SelectSql=string.Empty;
            // dataTable stays null only if the query throws, and that path always leaves the
            // method through the rethrow. The code after the catch can therefore read Rows without
            // a null check.
            DataTable dataTable=null;
            try
            {
                if(PersistenceProperty.DatabaseType==DatabaseType.SqlServer)
                {
                    SelectSql = string.Format("select {0} from {1}",ColNames,TableName);
                }
                else
                {
                    SelectSql = string.Format("select {0} from {1}",ColNames,TableName);
                }
    		    // Only the columns listed in ColNames are read, so DataRowToModel receives exactly
    		    // the BUDGET_ADJUST columns with no joined extras.
    		    dataTable= DataAccess.ExecuteDataset(SelectSql).Tables[0];
            }
            catch (Exception ex)
            {
                // The failing SQL text is written to the log before the exception is rethrown, so
                // the log shows what was sent even when the caller handles the error.
                Log.Error(string.Format(@"{0}->SelectAll:{1}
SQL:{2}", "BudgetAdjustDal", ex.Message, SelectSql));
                throw ex;
            }
            // The list is pre-sized to the row count, and models are returned in the order the
            // database returned the rows.
            List<BudgetAdjustModel> collection = new List<BudgetAdjustModel>(dataTable.Rows.Count);
            // Each row is mapped on its own. A row whose amount or date text fails to parse still
            // yields a model, with only that field left at its default.
            foreach(DataRow dr in dataTable.Rows)
            {
                collection.Add(DataRowToModel(dr));
            }
			// An empty table gives an empty list, never null, so callers can iterate the result
			// without checking it.
			return collection;
		}

         /// <summary>
        /// 带条件查询 根据pCollection对要查询的列进行限制
        /// </summary>
        /// <param name="pCondation">查询条件:例如UN_ID=@UN_ID</param>
        /// <param name="pCollection">查询条件集合</param>
        /// <returns>表结果集</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // An empty condition or an empty parameter collection is rejected, so this method can
            // never degrade into an unfiltered select. A null pCollection throws a
            // NullReferenceException here instead of this message.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                // This check sits before the try block, so the rejection is not written to the log
                // and carries no SQL text. Callers see only the thrown Exception.
                throw new Exception("BudgetAdjustDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string SelectSql = string.Empty;
            DataTable dataTable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation is placed into the SQL verbatim. Only values bound through
                    // pCollection are parameterized, so callers must pass values as parameters and
                    // never inline them.
                    SelectSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    SelectSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Every @name used in pCondation needs a matching entry in pCollection. For
                // example, SelectOneByPrimary pairs the condition
                // BUDGET_ADJUST_ID=@BUDGET_ADJUST_ID with one entry named @BUDGET_ADJUST_ID. Only
                // the first table of the returned DataSet is read, so any further result sets the
                // condition might produce are dropped.
                dataTable = DataAccess.ExecuteDataset(SelectSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // Only the SQL text is logged. The bound values in pCollection do not appear in
                // the log entry, so a failing call cannot be replayed from the log alone.
                Log.Error(string.Format(@"{0}->SelectByCondation:{1}
SQL:{2}", "BudgetAdjustDal", ex.Message, SelectSql));
                throw ex;
            }
            // Unlike SelectAll, this returns the raw table and leaves mapping to the caller.
            return dataTable;
        }
        /// <summary>
        /// 按照主键查询
        /// </summary>
        /// <returns>BudgetAdjust</returns>
        public BudgetAdjustModel SelectOneByPrimary(string pBudgetAdjustId)
        {
            // A new collection is built on each call, so no parameter state is shared between
            // calls.
            QueryParameterCollection paraCollection = new QueryParameterCollection();
			// The id is bound as given, without the null-to-empty substitution used elsewhere. A
			// null id therefore matches no row.
			paraCollection.Add("@BUDGET_ADJUST_ID",pBudgetAdjustId);
            // This always passes exactly one entry, even when the id is null, so the
            // empty-collection check in SelectByCondation cannot reject it. A SQL error is logged
            // inside SelectByCondation and reaches this caller unchanged.
            DataTable dataTable = SelectByCondation("BUDGET_ADJUST_ID=@BUDGET_ADJUST_ID", paraCollection);
            // Returns null when nothing matches. The id is the update and delete key, so at most
            // one row is expected.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // Only the first row is mapped, and any further rows in the table are ignored.
                return DataRowToModel(dataTable.Rows[0]);
            }
            else
            {
                 // A missing key returns null instead of throwing, so callers must check the
                 // result before using it.
                 return null;
            }
        }
        /// <summary>
        /// 插入一行数据。
        /// </summary>
        /// <returns>成功:True，不成功:False。</returns>
        public bool Insert(BudgetAdjustModel pBudgetAdjust)
        {
            // Returns true only when the database reports at least one inserted row. Errors are
            // logged and rethrown rather than turned into false.
            bool re = false;
            // Declared outside the try block so the catch can log the statement text. If a failure
            // came before the assignment, the log would show an empty SQL line.
            string SqlInsert = string.Empty;
            // The value list must stay in the same order and have the same length as ColNames. The
            // parameter names are also the keys added to pc below.
            string v_values = "@BUDGET_ADJUST_ID,@BUDGET_ADJUST_TYPE,@ASSIGN_UNIT_ID,@BUDGET_UNIT_ID,@PRE_BUDGET_CODE,@FUNCTION_SUBJECT_NAME,@GPMS_YEAR,@PAY_KIND,@BUDGET_SOURDE,@FUND_TYPE,@FUNCTION_SUBJECT,@PUR_PRO_NAME,@INDEX_FILE_CODE,@PROJECT_NAME,@PROJECT_CODE,@DATA_SOURCES,@ADJUST_REC_STATE,@BUDGET_TOTAL_AMOUNT,@PROJECT_TYPE,@GOODS_TYPE,@SERVICE_TYPE,@USABLE_AMOUNT,@USABLE_PROJECT_TYPE,@USABLE_GOODS_TYPE,@USABLE_SERVICE_TYPE,@ADJUST_BUDGET_TOTAL_AMOUNT,@ADJUST_PROJECT_TYPE,@ADJUST_GOODS_TYPE,@ADJUST_SERVICE_TYPE,@ADJUST_USABLE_AMOUNT,@ADJUST_USABLE_PROJECT_TYPE,@ADJUST_USABLE_GOODS_TYPE,@ADJUST_USABLE_SERVICE_TYPE,@ADJUST_REMARKS,@ADJUST_ATTACH,@ADJUST_BW_ATTACH,@PREV_ACC_UNIT_ID,@PREV_TRANSACTOR_ROLE,@CUR_ACC_UNIT_ID,@TRANSACTOR_ROLE,@IF_ADJUST_EFFECT,@ADJUST_CREATE_DATE,@ADJUST_UPDATE_DATE,@ADJUST_EXPORT_DATE,@ADJUST_RECEIVE_DATE,@ADJUST_RECORD_DATE,@SERIAL_NUMBER,@BUDGET_ADJUST_BUNDLE_ID";
            // Reusing ColNames keeps the insert column list identical to the select list. A new
            // column therefore means changing ColNames, v_values and the pc.Add calls together.
            // Each of them currently has 48 entries.
            string v_columns = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The statement reads insert into BUDGET_ADJUST([BUDGET_ADJUST_ID],...)
                    // values(@BUDGET_ADJUST_ID,...), so all 48 columns are written, the key
                    // included.
                    SqlInsert = string.Format(@"insert into {0}({1}) values({2}) ", TableName, v_columns, v_values);
                }
                else
                {
                    SqlInsert = string.Format(@"insert into {0}({1}) values({2}) ", TableName, v_columns, v_values);
                }
                // pc receives one entry for each placeholder in v_values, under the same name, and
                // that includes entries whose value is null.
                QueryParameterCollection pc = new QueryParameterCollection();
                // Every empty string field is rewritten to null on the caller's model object
                // before binding, so the caller sees nulls afterwards. Empty text is therefore
                // stored as NULL, never as an empty string.
                if (pBudgetAdjust.BudgetAdjustId != null && pBudgetAdjust.BudgetAdjustId.Length == 0) { pBudgetAdjust.BudgetAdjustId = null; }
                // A null or empty id is stored as NULL. Nothing here generates an id, so the
                // caller has to supply one.
                pc.Add("@BUDGET_ADJUST_ID", pBudgetAdjust.BudgetAdjustId);
            
                // Only a zero-length string is replaced. An empty string becomes null, but a
                // single space keeps its length of 1 and is stored as a space.
                if (pBudgetAdjust.BudgetAdjustType != null && pBudgetAdjust.BudgetAdjustType.Length == 0) { pBudgetAdjust.BudgetAdjustType = null; }
                pc.Add("@BUDGET_ADJUST_TYPE", pBudgetAdjust.BudgetAdjustType);
            
                if (pBudgetAdjust.AssignUnitId != null && pBudgetAdjust.AssignUnitId.Length == 0) { pBudgetAdjust.AssignUnitId = null; }
                pc.Add("@ASSIGN_UNIT_ID", pBudgetAdjust.AssignUnitId);
            
                if (pBudgetAdjust.BudgetUnitId != null && pBudgetAdjust.BudgetUnitId.Length == 0) { pBudgetAdjust.BudgetUnitId = null; }
                pc.Add("@BUDGET_UNIT_ID", pBudgetAdjust.BudgetUnitId);
            
                if (pBudgetAdjust.PreBudgetCode != null && pBudgetAdjust.PreBudgetCode.Length == 0) { pBudgetAdjust.PreBudgetCode = null; }
                pc.Add("@PRE_BUDGET_CODE", pBudgetAdjust.PreBudgetCode);
            
                if (pBudgetAdjust.FunctionSubjectName != null && pBudgetAdjust.FunctionSubjectName.Length == 0) { pBudgetAdjust.FunctionSubjectName = null; }
                pc.Add("@FUNCTION_SUBJECT_NAME", pBudgetAdjust.FunctionSubjectName);
            
                // Date and numeric fields are bound as they are, with no empty-value
                // normalization.
                pc.Add("@GPMS_YEAR", pBudgetAdjust.GpmsYear);
            
                if (pBudgetAdjust.PayKind != null && pBudgetAdjust.PayKind.Length == 0) { pBudgetAdjust.PayKind = null; }
                pc.Add("@PAY_KIND", pBudgetAdjust.PayKind);
            
                if (pBudgetAdjust.BudgetSourde != null && pBudgetAdjust.BudgetSourde.Length == 0) { pBudgetAdjust.BudgetSourde = null; }
                pc.Add("@BUDGET_SOURDE", pBudgetAdjust.BudgetSourde);
            
                if (pBudgetAdjust.FundType != null && pBudgetAdjust.FundType.Length == 0) { pBudgetAdjust.FundType = null; }
                pc.Add("@FUND_TYPE", pBudgetAdjust.FundType);
            
                if (pBudgetAdjust.FunctionSubject != null && pBudgetAdjust.FunctionSubject.Length == 0) { pBudgetAdjust.FunctionSubject = null; }
                pc.Add("@FUNCTION_SUBJECT", pBudgetAdjust.FunctionSubject);
            
                if (pBudgetAdjust.PurProName != null && pBudgetAdjust.PurProName.Length == 0) { pBudgetAdjust.PurProName = null; }
                pc.Add("@PUR_PRO_NAME", pBudgetAdjust.PurProName);
            
                if (pBudgetAdjust.IndexFileCode != null && pBudgetAdjust.IndexFileCode.Length == 0) { pBudgetAdjust.IndexFileCode = null; }
                pc.Add("@INDEX_FILE_CODE", pBudgetAdjust.IndexFileCode);
            
                if (pBudgetAdjust.ProjectName != null && pBudgetAdjust.ProjectName.Length == 0) { pBudgetAdjust.ProjectName = null; }
                pc.Add("@PROJECT_NAME", pBudgetAdjust.ProjectName);
            
                if (pBudgetAdjust.ProjectCode != null && pBudgetAdjust.ProjectCode.Length == 0) { pBudgetAdjust.ProjectCode = null; }
                pc.Add("@PROJECT_CODE", pBudgetAdjust.ProjectCode);
            
                if (pBudgetAdjust.DataSources != null && pBudgetAdjust.DataSources.Length == 0) { pBudgetAdjust.DataSources = null; }
                pc.Add("@DATA_SOURCES", pBudgetAdjust.DataSources);
            
                // AdjustRecState is bound like any other text field. Insert neither sets nor
                // checks it, so the caller decides what state a new record starts in.
                if (pBudgetAdjust.AdjustRecState != null && pBudgetAdjust.AdjustRecState.Length == 0) { pBudgetAdjust.AdjustRecState = null; }
                pc.Add("@ADJUST_REC_STATE", pBudgetAdjust.AdjustRecState);
            
                // The amount fields from here to ADJUST_USABLE_SERVICE_TYPE are bound straight
                // from the model. Insert checks no relation between them, such as a usable amount
                // against its total, so any rule linking them lies outside this method.
                pc.Add("@BUDGET_TOTAL_AMOUNT", pBudgetAdjust.BudgetTotalAmount);
            
                pc.Add("@PROJECT_TYPE", pBudgetAdjust.ProjectType);
            
                pc.Add("@GOODS_TYPE", pBudgetAdjust.GoodsType);
            
                pc.Add("@SERVICE_TYPE", pBudgetAdjust.ServiceType);
            
                pc.Add("@USABLE_AMOUNT", pBudgetAdjust.UsableAmount);
            
                pc.Add("@USABLE_PROJECT_TYPE", pBudgetAdjust.UsableProjectType);
            
                pc.Add("@USABLE_GOODS_TYPE", pBudgetAdjust.UsableGoodsType);
            
                pc.Add("@USABLE_SERVICE_TYPE", pBudgetAdjust.UsableServiceType);
            
                // The ADJUST_ amounts are stored next to the original total and USABLE_ figures.
                // Insert copies both sets as given and computes neither one from the other.
                pc.Add("@ADJUST_BUDGET_TOTAL_AMOUNT", pBudgetAdjust.AdjustBudgetTotalAmount);
            
                pc.Add("@ADJUST_PROJECT_TYPE", pBudgetAdjust.AdjustProjectType);
            
                pc.Add("@ADJUST_GOODS_TYPE", pBudgetAdjust.AdjustGoodsType);
            
                pc.Add("@ADJUST_SERVICE_TYPE", pBudgetAdjust.AdjustServiceType);
            
                pc.Add("@ADJUST_USABLE_AMOUNT", pBudgetAdjust.AdjustUsableAmount);
            
                pc.Add("@ADJUST_USABLE_PROJECT_TYPE", pBudgetAdjust.AdjustUsableProjectType);
            
                pc.Add("@ADJUST_USABLE_GOODS_TYPE", pBudgetAdjust.AdjustUsableGoodsType);
            
                pc.Add("@ADJUST_USABLE_SERVICE_TYPE", pBudgetAdjust.AdjustUsableServiceType);
            
                if (pBudgetAdjust.AdjustRemarks != null && pBudgetAdjust.AdjustRemarks.Length == 0) { pBudgetAdjust.AdjustRemarks = null; }
                pc.Add("@ADJUST_REMARKS", pBudgetAdjust.AdjustRemarks);
            
                // ADJUST_ATTACH and ADJUST_BW_ATTACH are stored as the text the model holds.
                // Insert does nothing else with them.
                if (pBudgetAdjust.AdjustAttach != null && pBudgetAdjust.AdjustAttach.Length == 0) { pBudgetAdjust.AdjustAttach = null; }
                pc.Add("@ADJUST_ATTACH", pBudgetAdjust.AdjustAttach);
            
                if (pBudgetAdjust.AdjustBwAttach != null && pBudgetAdjust.AdjustBwAttach.Length == 0) { pBudgetAdjust.AdjustBwAttach = null; }
                pc.Add("@ADJUST_BW_ATTACH", pBudgetAdjust.AdjustBwAttach);
            
                // The PREV_ and CUR_ unit and role fields are written exactly as the model carries
                // them. Insert does not copy the current values into the previous ones.
                if (pBudgetAdjust.PrevAccUnitId != null && pBudgetAdjust.PrevAccUnitId.Length == 0) { pBudgetAdjust.PrevAccUnitId = null; }
                pc.Add("@PREV_ACC_UNIT_ID", pBudgetAdjust.PrevAccUnitId);
            
                if (pBudgetAdjust.PrevTransactorRole != null && pBudgetAdjust.PrevTransactorRole.Length == 0) { pBudgetAdjust.PrevTransactorRole = null; }
                pc.Add("@PREV_TRANSACTOR_ROLE", pBudgetAdjust.PrevTransactorRole);
            
                if (pBudgetAdjust.CurAccUnitId != null && pBudgetAdjust.CurAccUnitId.Length == 0) { pBudgetAdjust.CurAccUnitId = null; }
                pc.Add("@CUR_ACC_UNIT_ID", pBudgetAdjust.CurAccUnitId);
            
                if (pBudgetAdjust.TransactorRole != null && pBudgetAdjust.TransactorRole.Length == 0) { pBudgetAdjust.TransactorRole = null; }
                pc.Add("@TRANSACTOR_ROLE", pBudgetAdjust.TransactorRole);
            
                // IfAdjustEffect is bound as text, so an empty value is stored as NULL rather than
                // as any yes or no default.
                if (pBudgetAdjust.IfAdjustEffect != null && pBudgetAdjust.IfAdjustEffect.Length == 0) { pBudgetAdjust.IfAdjustEffect = null; }
                pc.Add("@IF_ADJUST_EFFECT", pBudgetAdjust.IfAdjustEffect);
            
                // None of the five date fields is stamped here. A record gets a creation or update
                // time only if the caller put one on the model before calling.
                pc.Add("@ADJUST_CREATE_DATE", pBudgetAdjust.AdjustCreateDate);
            
                pc.Add("@ADJUST_UPDATE_DATE", pBudgetAdjust.AdjustUpdateDate);
            
                pc.Add("@ADJUST_EXPORT_DATE", pBudgetAdjust.AdjustExportDate);
            
                pc.Add("@ADJUST_RECEIVE_DATE", pBudgetAdjust.AdjustReceiveDate);
            
                pc.Add("@ADJUST_RECORD_DATE", pBudgetAdjust.AdjustRecordDate);
            
                // SerialNumber is taken from the model as it is. Insert neither generates it nor
                // checks it for duplicates.
                if (pBudgetAdjust.SerialNumber != null && pBudgetAdjust.SerialNumber.Length == 0) { pBudgetAdjust.SerialNumber = null; }
                pc.Add("@SERIAL_NUMBER", pBudgetAdjust.SerialNumber);
            
                // An empty BudgetAdjustBundleId is stored as NULL, so a record with no bundle
                // holds NULL in that column, never an empty string.
                if (pBudgetAdjust.BudgetAdjustBundleId != null && pBudgetAdjust.BudgetAdjustBundleId.Length == 0) { pBudgetAdjust.BudgetAdjustBundleId = null; }
                pc.Add("@BUDGET_ADJUST_BUNDLE_ID", pBudgetAdjust.BudgetAdjustBundleId);
                // "> 0" makes a statement that inserts no row count as failure.
                re = DataAccess.ExecuteNonQuery(SqlInsert, pc) > 0;
            }
            catch (Exception ex)
            {
                // The log shows the insert text with its @ placeholders only. The values that
                // failed to insert are not recorded.
                Log.Error(string.Format(@"{0}->Insert:{1}
SQL:{2}", "BudgetAdjustDal", ex.Message, SqlInsert));
                throw ex;
            }
            // false comes back only when the statement ran without error and reported zero
            // affected rows. Every failure ends at the rethrow instead.
            return re;
        }
        /// <summary>
        /// 更新数据表。
        /// </summary>
        /// <returns>成功:True，不成功:False。</returns>
        public bool Update(BudgetAdjustModel pBudgetAdjust)
        {
            // re stays false unless the update reports at least one affected row.
            bool re=false;
            string SqlUpdate = string.Empty;
            // Every column except the key is overwritten. Fields left null or empty on the model
            // become NULL in the row, so callers must load the full record before changing part of
            // it.
            string v_updattr="[BUDGET_ADJUST_TYPE]=@BUDGET_ADJUST_TYPE,[ASSIGN_UNIT_ID]=@ASSIGN_UNIT_ID,[BUDGET_UNIT_ID]=@BUDGET_UNIT_ID,[PRE_BUDGET_CODE]=@PRE_BUDGET_CODE,[FUNCTION_SUBJECT_NAME]=@FUNCTION_SUBJECT_NAME,[GPMS_YEAR]=@GPMS_YEAR,[PAY_KIND]=@PAY_KIND,[BUDGET_SOURDE]=@BUDGET_SOURDE,[FUND_TYPE]=@FUND_TYPE,[FUNCTION_SUBJECT]=@FUNCTION_SUBJECT,[PUR_PRO_NAME]=@PUR_PRO_NAME,[INDEX_FILE_CODE]=@INDEX_FILE_CODE,[PROJECT_NAME]=@PROJECT_NAME,[PROJECT_CODE]=@PROJECT_CODE,[DATA_SOURCES]=@DATA_SOURCES,[ADJUST_REC_STATE]=@ADJUST_REC_STATE,[BUDGET_TOTAL_AMOUNT]=@BUDGET_TOTAL_AMOUNT,[PROJECT_TYPE]=@PROJECT_TYPE,[GOODS_TYPE]=@GOODS_TYPE,[SERVICE_TYPE]=@SERVICE_TYPE,[USABLE_AMOUNT]=@USABLE_AMOUNT,[USABLE_PROJECT_TYPE]=@USABLE_PROJECT_TYPE,[USABLE_GOODS_TYPE]=@USABLE_GOODS_TYPE,[USABLE_SERVICE_TYPE]=@USABLE_SERVICE_TYPE,[ADJUST_BUDGET_TOTAL_AMOUNT]=@ADJUST_BUDGET_TOTAL_AMOUNT,[ADJUST_PROJECT_TYPE]=@ADJUST_PROJECT_TYPE,[ADJUST_GOODS_TYPE]=@ADJUST_GOODS_TYPE,[ADJUST_SERVICE_TYPE]=@ADJUST_SERVICE_TYPE,[ADJUST_USABLE_AMOUNT]=@ADJUST_USABLE_AMOUNT,[ADJUST_USABLE_PROJECT_TYPE]=@ADJUST_USABLE_PROJECT_TYPE,[ADJUST_USABLE_GOODS_TYPE]=@ADJUST_USABLE_GOODS_TYPE,[ADJUST_USABLE_SERVICE_TYPE]=@ADJUST_USABLE_SERVICE_TYPE,[ADJUST_REMARKS]=@ADJUST_REMARKS,[ADJUST_ATTACH]=@ADJUST_ATTACH,[ADJUST_BW_ATTACH]=@ADJUST_BW_ATTACH,[PREV_ACC_UNIT_ID]=@PREV_ACC_UNIT_ID,[PREV_TRANSACTOR_ROLE]=@PREV_TRANSACTOR_ROLE,[CUR_ACC_UNIT_ID]=@CUR_ACC_UNIT_ID,[TRANSACTOR_ROLE]=@TRANSACTOR_ROLE,[IF_ADJUST_EFFECT]=@IF_ADJUST_EFFECT,[ADJUST_CREATE_DATE]=@ADJUST_CREATE_DATE,[ADJUST_UPDATE_DATE]=@ADJUST_UPDATE_DATE,[ADJUST_EXPORT_DATE]=@ADJUST_EXPORT_DATE,[ADJUST_RECEIVE_DATE]=@ADJUST_RECEIVE_DATE,[ADJUST_RECORD_DATE]=@ADJUST_RECORD_DATE,[SERIAL_NUMBER]=@SERIAL_NUMBER,[BUDGET_ADJUST_BUNDLE_ID]=@BUDGET_ADJUST_BUNDLE_ID";
            // The row to update is chosen only by BUDGET_ADJUST_ID.
            string v_updcondition="[BUDGET_ADJUST_ID]=@BUDGET_ADJUST_ID";
                
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // For an id of A01 the statement becomes update BUDGET_ADJUST set
                    // [BUDGET_ADJUST_TYPE]=@BUDGET_ADJUST_TYPE,... where
                    // [BUDGET_ADJUST_ID]=@BUDGET_ADJUST_ID. It sets 47 columns and binds
                    // @BUDGET_ADJUST_ID to A01.
                    SqlUpdate = string.Format(@"update {0} set {1} where {2}", TableName, v_updattr, v_updcondition);
                }
                else
                {
                    SqlUpdate = string.Format(@"update {0} set {1} where {2}", TableName, v_updattr, v_updcondition);
                }
                // pc must hold all 48 names: the 47 in v_updattr plus the key used in
                // v_updcondition.
                QueryParameterCollection pc = new QueryParameterCollection();
            
                // As in Insert, empty strings are turned into nulls on the caller's model object
                // before binding.
                if (pBudgetAdjust.BudgetAdjustType != null && pBudgetAdjust.BudgetAdjustType.Length == 0) { pBudgetAdjust.BudgetAdjustType = null; }
                // Because the model is changed in place, a caller that compares fields after
                // Update sees null wherever it passed an empty string.
                pc.Add("@BUDGET_ADJUST_TYPE", pBudgetAdjust.BudgetAdjustType);
            
                if (pBudgetAdjust.AssignUnitId != null && pBudgetAdjust.AssignUnitId.Length == 0) { pBudgetAdjust.AssignUnitId = null; }
                pc.Add("@ASSIGN_UNIT_ID", pBudgetAdjust.AssignUnitId);
            
                if (pBudgetAdjust.BudgetUnitId != null && pBudgetAdjust.BudgetUnitId.Length == 0) { pBudgetAdjust.BudgetUnitId = null; }
                pc.Add("@BUDGET_UNIT_ID", pBudgetAdjust.BudgetUnitId);
            
                if (pBudgetAdjust.PreBudgetCode != null && pBudgetAdjust.PreBudgetCode.Length == 0) { pBudgetAdjust.PreBudgetCode = null; }
                pc.Add("@PRE_BUDGET_CODE", pBudgetAdjust.PreBudgetCode);
            
                if (pBudgetAdjust.FunctionSubjectName != null && pBudgetAdjust.FunctionSubjectName.Length == 0) { pBudgetAdjust.FunctionSubjectName = null; }
                pc.Add("@FUNCTION_SUBJECT_NAME", pBudgetAdjust.FunctionSubjectName);
            
                // GpmsYear is bound without normalization, so whatever value the model holds
                // replaces the stored one.
                pc.Add("@GPMS_YEAR", pBudgetAdjust.GpmsYear);
            
                if (pBudgetAdjust.PayKind != null && pBudgetAdjust.PayKind.Length == 0) { pBudgetAdjust.PayKind = null; }
                pc.Add("@PAY_KIND", pBudgetAdjust.PayKind);
            
                if (pBudgetAdjust.BudgetSourde != null && pBudgetAdjust.BudgetSourde.Length == 0) { pBudgetAdjust.BudgetSourde = null; }
                pc.Add("@BUDGET_SOURDE", pBudgetAdjust.BudgetSourde);
            
                if (pBudgetAdjust.FundType != null && pBudgetAdjust.FundType.Length == 0) { pBudgetAdjust.FundType = null; }
                pc.Add("@FUND_TYPE", pBudgetAdjust.FundType);
            
                if (pBudgetAdjust.FunctionSubject != null && pBudgetAdjust.FunctionSubject.Length == 0) { pBudgetAdjust.FunctionSubject = null; }
                pc.Add("@FUNCTION_SUBJECT", pBudgetAdjust.FunctionSubject);
            
                if (pBudgetAdjust.PurProName != null && pBudgetAdjust.PurProName.Length == 0) { pBudgetAdjust.PurProName = null; }
                pc.Add("@PUR_PRO_NAME", pBudgetAdjust.PurProName);
            
                if (pBudgetAdjust.IndexFileCode != null && pBudgetAdjust.IndexFileCode.Length == 0) { pBudgetAdjust.IndexFileCode = null; }
                pc.Add("@INDEX_FILE_CODE", pBudgetAdjust.IndexFileCode);
            
                if (pBudgetAdjust.ProjectName != null && pBudgetAdjust.ProjectName.Length == 0) { pBudgetAdjust.ProjectName = null; }
                pc.Add("@PROJECT_NAME", pBudgetAdjust.ProjectName);
            
                if (pBudgetAdjust.ProjectCode != null && pBudgetAdjust.ProjectCode.Length == 0) { pBudgetAdjust.ProjectCode = null; }
                pc.Add("@PROJECT_CODE", pBudgetAdjust.ProjectCode);
            
                if (pBudgetAdjust.DataSources != null && pBudgetAdjust.DataSources.Length == 0) { pBudgetAdjust.DataSources = null; }
                pc.Add("@DATA_SOURCES", pBudgetAdjust.DataSources);
            
                if (pBudgetAdjust.AdjustRecState != null && pBudgetAdjust.AdjustRecState.Length == 0) { pBudgetAdjust.AdjustRecState = null; }
                pc.Add("@ADJUST_REC_STATE", pBudgetAdjust.AdjustRecState);
            
                // Amounts are written as given. Update does not recompute the USABLE_ or ADJUST_
                // figures from the totals, so keeping them consistent is left to the caller.
                pc.Add("@BUDGET_TOTAL_AMOUNT", pBudgetAdjust.BudgetTotalAmount);
            
                pc.Add("@PROJECT_TYPE", pBudgetAdjust.ProjectType);
            
                pc.Add("@GOODS_TYPE", pBudgetAdjust.GoodsType);
            
                pc.Add("@SERVICE_TYPE", pBudgetAdjust.ServiceType);
            
                pc.Add("@USABLE_AMOUNT", pBudgetAdjust.UsableAmount);
            
                pc.Add("@USABLE_PROJECT_TYPE", pBudgetAdjust.UsableProjectType);
            
                pc.Add("@USABLE_GOODS_TYPE", pBudgetAdjust.UsableGoodsType);
            
                pc.Add("@USABLE_SERVICE_TYPE", pBudgetAdjust.UsableServiceType);
            
                pc.Add("@ADJUST_BUDGET_TOTAL_AMOUNT", pBudgetAdjust.AdjustBudgetTotalAmount);
            
                pc.Add("@ADJUST_PROJECT_TYPE", pBudgetAdjust.AdjustProjectType);
            
                pc.Add("@ADJUST_GOODS_TYPE", pBudgetAdjust.AdjustGoodsType);
            
                pc.Add("@ADJUST_SERVICE_TYPE", pBudgetAdjust.AdjustServiceType);
            
                pc.Add("@ADJUST_USABLE_AMOUNT", pBudgetAdjust.AdjustUsableAmount);
            
                pc.Add("@ADJUST_USABLE_PROJECT_TYPE", pBudgetAdjust.AdjustUsableProjectType);
            
                pc.Add("@ADJUST_USABLE_GOODS_TYPE", pBudgetAdjust.AdjustUsableGoodsType);
            
                pc.Add("@ADJUST_USABLE_SERVICE_TYPE", pBudgetAdjust.AdjustUsableServiceType);
            
                if (pBudgetAdjust.AdjustRemarks != null && pBudgetAdjust.AdjustRemarks.Length == 0) { pBudgetAdjust.AdjustRemarks = null; }
                pc.Add("@ADJUST_REMARKS", pBudgetAdjust.AdjustRemarks);
            
                if (pBudgetAdjust.AdjustAttach != null && pBudgetAdjust.AdjustAttach.Length == 0) { pBudgetAdjust.AdjustAttach = null; }
                pc.Add("@ADJUST_ATTACH", pBudgetAdjust.AdjustAttach);
            
                if (pBudgetAdjust.AdjustBwAttach != null && pBudgetAdjust.AdjustBwAttach.Length == 0) { pBudgetAdjust.AdjustBwAttach = null; }
                pc.Add("@ADJUST_BW_ATTACH", pBudgetAdjust.AdjustBwAttach);
            
                if (pBudgetAdjust.PrevAccUnitId != null && pBudgetAdjust.PrevAccUnitId.Length == 0) { pBudgetAdjust.PrevAccUnitId = null; }
                // PREV_ACC_UNIT_ID and PREV_TRANSACTOR_ROLE are overwritten from the model like
                // every other column. Update does not move the current unit and role into them.
                pc.Add("@PREV_ACC_UNIT_ID", pBudgetAdjust.PrevAccUnitId);
            
                if (pBudgetAdjust.PrevTransactorRole != null && pBudgetAdjust.PrevTransactorRole.Length == 0) { pBudgetAdjust.PrevTransactorRole = null; }
                pc.Add("@PREV_TRANSACTOR_ROLE", pBudgetAdjust.PrevTransactorRole);
            
                if (pBudgetAdjust.CurAccUnitId != null && pBudgetAdjust.CurAccUnitId.Length == 0) { pBudgetAdjust.CurAccUnitId = null; }
                pc.Add("@CUR_ACC_UNIT_ID", pBudgetAdjust.CurAccUnitId);
            
                if (pBudgetAdjust.TransactorRole != null && pBudgetAdjust.TransactorRole.Length == 0) { pBudgetAdjust.TransactorRole = null; }
                pc.Add("@TRANSACTOR_ROLE", pBudgetAdjust.TransactorRole);
            
                if (pBudgetAdjust.IfAdjustEffect != null && pBudgetAdjust.IfAdjustEffect.Length == 0) { pBudgetAdjust.IfAdjustEffect = null; }
                // An empty IfAdjustEffect clears the stored value to NULL on update, in the same
                // way an empty string is stored as NULL on insert.
                pc.Add("@IF_ADJUST_EFFECT", pBudgetAdjust.IfAdjustEffect);
            
                // ADJUST_CREATE_DATE is in the set list too, so the creation date is replaced by
                // whatever the model carries. Loading the record first keeps the stored value.
                pc.Add("@ADJUST_CREATE_DATE", pBudgetAdjust.AdjustCreateDate);
            
                // ADJUST_UPDATE_DATE is not stamped with the current time here. The caller sets it
                // on the model if the row should record when it changed.
                pc.Add("@ADJUST_UPDATE_DATE", pBudgetAdjust.AdjustUpdateDate);
            
                pc.Add("@ADJUST_EXPORT_DATE", pBudgetAdjust.AdjustExportDate);
            
                pc.Add("@ADJUST_RECEIVE_DATE", pBudgetAdjust.AdjustReceiveDate);
            
                pc.Add("@ADJUST_RECORD_DATE", pBudgetAdjust.AdjustRecordDate);
            
                if (pBudgetAdjust.SerialNumber != null && pBudgetAdjust.SerialNumber.Length == 0) { pBudgetAdjust.SerialNumber = null; }
                // SerialNumber can be changed by Update, because only BUDGET_ADJUST_ID identifies
                // the row.
                pc.Add("@SERIAL_NUMBER", pBudgetAdjust.SerialNumber);
            
                if (pBudgetAdjust.BudgetAdjustBundleId != null && pBudgetAdjust.BudgetAdjustBundleId.Length == 0) { pBudgetAdjust.BudgetAdjustBundleId = null; }
                // Because BUDGET_ADJUST_BUNDLE_ID is in the set list, Update can move a record to
                // another bundle. An empty value clears it to NULL.
                pc.Add("@BUDGET_ADJUST_BUNDLE_ID", pBudgetAdjust.BudgetAdjustBundleId);
            
                // The key is bound last and without empty-to-null conversion. An empty id matches
                // only a row whose id is an empty string.
                pc.Add("@BUDGET_ADJUST_ID", pBudgetAdjust.BudgetAdjustId);
            
                // Returns false when no row has the given id, so a missing record is reported as a
                // plain false, not an exception.
                re = DataAccess.ExecuteNonQuery(SqlUpdate, pc) > 0;
            }
            catch (Exception ex)
            {
                // The logged statement text is the same for every record, so the id being updated
                // does not appear in the log.
                Log.Error(string.Format(@"{0}->Update:{1}
SQL:{2}", "BudgetAdjustDal", ex.Message, SqlUpdate));
                throw ex;
            }
            return re;
        }
       /// <summary>
        /// 删除一行数据。
        /// </summary>
        /// <returns>成功:True，不成功:False。</returns>
        /// <param name="pCondation">删除条件:例如UN_ID=@UN_ID</param>
        /// <param name="pCollection">删除条件的参数集合</param>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // re stays false unless the delete reports at least one removed row.
            bool re = false;
            // An empty condition or an empty parameter collection is refused, so a bare "delete
            // from BUDGET_ADJUST" can never be issued through this method.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                // Like the guard in SelectByCondation, this check runs before the try block, so a
                // rejected call is not logged.
                throw new Exception("BudgetAdjustDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string SqlDelete = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition text goes into the SQL verbatim, the same as in
                    // SelectByCondation. Values must be passed through pCollection.
                    SqlDelete = string.Format(@"delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    SqlDelete = string.Format(@"delete from {0} where {1}", TableName, pCondation);
                }
                // Returns true when at least one row was deleted, and false when the condition
                // matched nothing.
                re = DataAccess.ExecuteNonQuery(SqlDelete, pCollection) > 0;
            }
            catch (Exception ex)
            {
                // The log shows the delete text with its condition and placeholders, not the
                // values in pCollection.
                Log.Error(string.Format(@"{0}->DeleteByCondation:{1}
SQL:{2}", "BudgetAdjustDal", ex.Message, SqlDelete));
                throw ex;
            }
            // A condition that matches several rows deletes them all and still returns true. The
            // number of rows removed is not returned.
            return re;
        }
        /// <summary>
        /// 按照主键删除
        /// </summary>
        /// <returns>成功:True，不成功:False。</returns>
        public bool DeleteOneByPrimary(string pBudgetAdjustId)
        {
            // A fresh single-entry collection is built, so the count guard in DeleteByCondation
            // always passes for this call.
            QueryParameterCollection paraCollection = new QueryParameterCollection();
			// A null id is bound as given. The condition cannot match it, so nothing is deleted
			// and the method returns false.
			paraCollection.Add("@BUDGET_ADJUST_ID",pBudgetAdjustId);
            // For an id of A01 this runs delete from BUDGET_ADJUST where
            // BUDGET_ADJUST_ID=@BUDGET_ADJUST_ID with the parameter set to A01. It returns true
            // when that row existed and false when it did not.
            return DeleteByCondation("BUDGET_ADJUST_ID=@BUDGET_ADJUST_ID", paraCollection);
        }
        /// <summary>
        /// 将一行数据转换为一个实体类
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>一个实体类对象</returns>
        public BudgetAdjustModel DataRowToModel( DataRow dr)
        {
            // Each field is set only when its column exists in the row and is not DBNull.
            // Otherwise the model keeps its default. This lets the same mapper read both the plain
            // table and the joined PURCHASE_UNIT result sets.
            BudgetAdjustModel budgetAdjustModel= new BudgetAdjustModel();
            // A result set that lacks BUDGET_ADJUST_ID leaves BudgetAdjustId unset instead of
            // throwing. The Columns.Contains test is evaluated first, and && stops before the
            // indexer reads the missing column.
            if (dr.Table.Columns.Contains("BUDGET_ADJUST_ID") && dr["BUDGET_ADJUST_ID"] != null && !Convert.IsDBNull(dr["BUDGET_ADJUST_ID"]))
            {
                // Text values are trimmed, which removes padding from fixed-width columns.
                // Whitespace-only values come back as empty strings, not null.
                budgetAdjustModel.BudgetAdjustId = dr["BUDGET_ADJUST_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUDGET_ADJUST_TYPE") && dr["BUDGET_ADJUST_TYPE"] != null && !Convert.IsDBNull(dr["BUDGET_ADJUST_TYPE"]))
            {
                budgetAdjustModel.BudgetAdjustType = dr["BUDGET_ADJUST_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ASSIGN_UNIT_ID") && dr["ASSIGN_UNIT_ID"] != null && !Convert.IsDBNull(dr["ASSIGN_UNIT_ID"]))
            {
                budgetAdjustModel.AssignUnitId = dr["ASSIGN_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUDGET_UNIT_ID") && dr["BUDGET_UNIT_ID"] != null && !Convert.IsDBNull(dr["BUDGET_UNIT_ID"]))
            {
                budgetAdjustModel.BudgetUnitId = dr["BUDGET_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PRE_BUDGET_CODE") && dr["PRE_BUDGET_CODE"] != null && !Convert.IsDBNull(dr["PRE_BUDGET_CODE"]))
            {
                budgetAdjustModel.PreBudgetCode = dr["PRE_BUDGET_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("FUNCTION_SUBJECT_NAME") && dr["FUNCTION_SUBJECT_NAME"] != null && !Convert.IsDBNull(dr["FUNCTION_SUBJECT_NAME"]))
            {
                budgetAdjustModel.FunctionSubjectName = dr["FUNCTION_SUBJECT_NAME"].ToString().Trim();
            }
            // tempStr is reused for every non-text column below and is overwritten before each
            // use.
            string tempStr=null;
            if (dr.Table.Columns.Contains("GPMS_YEAR") && dr["GPMS_YEAR"] != null && !Convert.IsDBNull(dr["GPMS_YEAR"]))
            {
                // GPMS_YEAR goes through its string form and DateTime.TryParse using the current
                // culture. A value that does not parse, such as a bare year, leaves GpmsYear at
                // its default with no error.
                tempStr=dr["GPMS_YEAR"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){DateTime d;if(DateTime.TryParse(tempStr,out d)){budgetAdjustModel.GpmsYear=d;}}}
            }
            // PAY_KIND through FUNCTION_SUBJECT are text again and take the same trim-only path as
            // the first six fields.
            if (dr.Table.Columns.Contains("PAY_KIND") && dr["PAY_KIND"] != null && !Convert.IsDBNull(dr["PAY_KIND"]))
            {
                budgetAdjustModel.PayKind = dr["PAY_KIND"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUDGET_SOURDE") && dr["BUDGET_SOURDE"] != null && !Convert.IsDBNull(dr["BUDGET_SOURDE"]))
            {
                budgetAdjustModel.BudgetSourde = dr["BUDGET_SOURDE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("FUND_TYPE") && dr["FUND_TYPE"] != null && !Convert.IsDBNull(dr["FUND_TYPE"]))
            {
                budgetAdjustModel.FundType = dr["FUND_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("FUNCTION_SUBJECT") && dr["FUNCTION_SUBJECT"] != null && !Convert.IsDBNull(dr["FUNCTION_SUBJECT"]))
            {
                budgetAdjustModel.FunctionSubject = dr["FUNCTION_SUBJECT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_PRO_NAME") && dr["PUR_PRO_NAME"] != null && !Convert.IsDBNull(dr["PUR_PRO_NAME"]))
            {
                budgetAdjustModel.PurProName = dr["PUR_PRO_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("INDEX_FILE_CODE") && dr["INDEX_FILE_CODE"] != null && !Convert.IsDBNull(dr["INDEX_FILE_CODE"]))
            {
                budgetAdjustModel.IndexFileCode = dr["INDEX_FILE_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"]))
            {
                budgetAdjustModel.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PROJECT_CODE") && dr["PROJECT_CODE"] != null && !Convert.IsDBNull(dr["PROJECT_CODE"]))
            {
                budgetAdjustModel.ProjectCode = dr["PROJECT_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("DATA_SOURCES") && dr["DATA_SOURCES"] != null && !Convert.IsDBNull(dr["DATA_SOURCES"]))
            {
                budgetAdjustModel.DataSources = dr["DATA_SOURCES"].ToString().Trim();
            }
            // ADJUST_REC_STATE is copied as trimmed text. No check is made that it holds any
            // particular value.
            if (dr.Table.Columns.Contains("ADJUST_REC_STATE") && dr["ADJUST_REC_STATE"] != null && !Convert.IsDBNull(dr["ADJUST_REC_STATE"]))
            {
                budgetAdjustModel.AdjustRecState = dr["ADJUST_REC_STATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUDGET_TOTAL_AMOUNT") && dr["BUDGET_TOTAL_AMOUNT"] != null && !Convert.IsDBNull(dr["BUDGET_TOTAL_AMOUNT"]))
            {
                // Amounts go through string form and double.TryParse using the current culture. A
                // value whose decimal separator does not match the culture, or that does not
                // parse, leaves the field at its default and raises no error.
                tempStr=dr["BUDGET_TOTAL_AMOUNT"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.BudgetTotalAmount=d;}}}
            }
            // PROJECT_TYPE, GOODS_TYPE and SERVICE_TYPE are parsed as doubles, in the same way as
            // the amounts. For example, under a culture that uses a dot for decimals, the text
            // 1500.00 becomes 1500.
            if (dr.Table.Columns.Contains("PROJECT_TYPE") && dr["PROJECT_TYPE"] != null && !Convert.IsDBNull(dr["PROJECT_TYPE"]))
            {
                tempStr=dr["PROJECT_TYPE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.ProjectType=d;}}}
            }
            if (dr.Table.Columns.Contains("GOODS_TYPE") && dr["GOODS_TYPE"] != null && !Convert.IsDBNull(dr["GOODS_TYPE"]))
            {
                tempStr=dr["GOODS_TYPE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.GoodsType=d;}}}
            }
            if (dr.Table.Columns.Contains("SERVICE_TYPE") && dr["SERVICE_TYPE"] != null && !Convert.IsDBNull(dr["SERVICE_TYPE"]))
            {
                tempStr=dr["SERVICE_TYPE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.ServiceType=d;}}}
            }
            // USABLE_AMOUNT and the three USABLE_ columns after it are mapped independently of the
            // totals above. No field is derived from another.
            if (dr.Table.Columns.Contains("USABLE_AMOUNT") && dr["USABLE_AMOUNT"] != null && !Convert.IsDBNull(dr["USABLE_AMOUNT"]))
            {
                tempStr=dr["USABLE_AMOUNT"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.UsableAmount=d;}}}
            }
            if (dr.Table.Columns.Contains("USABLE_PROJECT_TYPE") && dr["USABLE_PROJECT_TYPE"] != null && !Convert.IsDBNull(dr["USABLE_PROJECT_TYPE"]))
            {
                tempStr=dr["USABLE_PROJECT_TYPE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.UsableProjectType=d;}}}
            }
            if (dr.Table.Columns.Contains("USABLE_GOODS_TYPE") && dr["USABLE_GOODS_TYPE"] != null && !Convert.IsDBNull(dr["USABLE_GOODS_TYPE"]))
            {
                tempStr=dr["USABLE_GOODS_TYPE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.UsableGoodsType=d;}}}
            }
            if (dr.Table.Columns.Contains("USABLE_SERVICE_TYPE") && dr["USABLE_SERVICE_TYPE"] != null && !Convert.IsDBNull(dr["USABLE_SERVICE_TYPE"]))
            {
                tempStr=dr["USABLE_SERVICE_TYPE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.UsableServiceType=d;}}}
            }
            // The ADJUST_ figures are read the same way. A value that fails to parse leaves only
            // that one field at its default, and the others are still filled.
            if (dr.Table.Columns.Contains("ADJUST_BUDGET_TOTAL_AMOUNT") && dr["ADJUST_BUDGET_TOTAL_AMOUNT"] != null && !Convert.IsDBNull(dr["ADJUST_BUDGET_TOTAL_AMOUNT"]))
            {
                tempStr=dr["ADJUST_BUDGET_TOTAL_AMOUNT"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.AdjustBudgetTotalAmount=d;}}}
            }
            if (dr.Table.Columns.Contains("ADJUST_PROJECT_TYPE") && dr["ADJUST_PROJECT_TYPE"] != null && !Convert.IsDBNull(dr["ADJUST_PROJECT_TYPE"]))
            {
                tempStr=dr["ADJUST_PROJECT_TYPE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.AdjustProjectType=d;}}}
            }
            if (dr.Table.Columns.Contains("ADJUST_GOODS_TYPE") && dr["ADJUST_GOODS_TYPE"] != null && !Convert.IsDBNull(dr["ADJUST_GOODS_TYPE"]))
            {
                tempStr=dr["ADJUST_GOODS_TYPE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.AdjustGoodsType=d;}}}
            }
            if (dr.Table.Columns.Contains("ADJUST_SERVICE_TYPE") && dr["ADJUST_SERVICE_TYPE"] != null && !Convert.IsDBNull(dr["ADJUST_SERVICE_TYPE"]))
            {
                tempStr=dr["ADJUST_SERVICE_TYPE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.AdjustServiceType=d;}}}
            }
            if (dr.Table.Columns.Contains("ADJUST_USABLE_AMOUNT") && dr["ADJUST_USABLE_AMOUNT"] != null && !Convert.IsDBNull(dr["ADJUST_USABLE_AMOUNT"]))
            {
                tempStr=dr["ADJUST_USABLE_AMOUNT"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.AdjustUsableAmount=d;}}}
            }
            if (dr.Table.Columns.Contains("ADJUST_USABLE_PROJECT_TYPE") && dr["ADJUST_USABLE_PROJECT_TYPE"] != null && !Convert.IsDBNull(dr["ADJUST_USABLE_PROJECT_TYPE"]))
            {
                tempStr=dr["ADJUST_USABLE_PROJECT_TYPE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.AdjustUsableProjectType=d;}}}
            }
            if (dr.Table.Columns.Contains("ADJUST_USABLE_GOODS_TYPE") && dr["ADJUST_USABLE_GOODS_TYPE"] != null && !Convert.IsDBNull(dr["ADJUST_USABLE_GOODS_TYPE"]))
            {
                tempStr=dr["ADJUST_USABLE_GOODS_TYPE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.AdjustUsableGoodsType=d;}}}
            }
            if (dr.Table.Columns.Contains("ADJUST_USABLE_SERVICE_TYPE") && dr["ADJUST_USABLE_SERVICE_TYPE"] != null && !Convert.IsDBNull(dr["ADJUST_USABLE_SERVICE_TYPE"]))
            {
                tempStr=dr["ADJUST_USABLE_SERVICE_TYPE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){double d;if(double.TryParse(tempStr,out d)){budgetAdjustModel.AdjustUsableServiceType=d;}}}
            }
            // ADJUST_REMARKS through IF_ADJUST_EFFECT are text and take the trim-only path. For
            // example, a remark of a single space is stored as a space by Insert and read back
            // here as an empty string. A remark that Insert stored as NULL is skipped and stays at
            // its default.
            if (dr.Table.Columns.Contains("ADJUST_REMARKS") && dr["ADJUST_REMARKS"] != null && !Convert.IsDBNull(dr["ADJUST_REMARKS"]))
            {
                budgetAdjustModel.AdjustRemarks = dr["ADJUST_REMARKS"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ADJUST_ATTACH") && dr["ADJUST_ATTACH"] != null && !Convert.IsDBNull(dr["ADJUST_ATTACH"]))
            {
                budgetAdjustModel.AdjustAttach = dr["ADJUST_ATTACH"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ADJUST_BW_ATTACH") && dr["ADJUST_BW_ATTACH"] != null && !Convert.IsDBNull(dr["ADJUST_BW_ATTACH"]))
            {
                budgetAdjustModel.AdjustBwAttach = dr["ADJUST_BW_ATTACH"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PREV_ACC_UNIT_ID") && dr["PREV_ACC_UNIT_ID"] != null && !Convert.IsDBNull(dr["PREV_ACC_UNIT_ID"]))
            {
                budgetAdjustModel.PrevAccUnitId = dr["PREV_ACC_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PREV_TRANSACTOR_ROLE") && dr["PREV_TRANSACTOR_ROLE"] != null && !Convert.IsDBNull(dr["PREV_TRANSACTOR_ROLE"]))
            {
                budgetAdjustModel.PrevTransactorRole = dr["PREV_TRANSACTOR_ROLE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CUR_ACC_UNIT_ID") && dr["CUR_ACC_UNIT_ID"] != null && !Convert.IsDBNull(dr["CUR_ACC_UNIT_ID"]))
            {
                budgetAdjustModel.CurAccUnitId = dr["CUR_ACC_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TRANSACTOR_ROLE") && dr["TRANSACTOR_ROLE"] != null && !Convert.IsDBNull(dr["TRANSACTOR_ROLE"]))
            {
                budgetAdjustModel.TransactorRole = dr["TRANSACTOR_ROLE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IF_ADJUST_EFFECT") && dr["IF_ADJUST_EFFECT"] != null && !Convert.IsDBNull(dr["IF_ADJUST_EFFECT"]))
            {
                budgetAdjustModel.IfAdjustEffect = dr["IF_ADJUST_EFFECT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ADJUST_CREATE_DATE") && dr["ADJUST_CREATE_DATE"] != null && !Convert.IsDBNull(dr["ADJUST_CREATE_DATE"]))
            {
                // Dates go through ToString and then DateTime.TryParse, both culture-sensitive.
                // Under the same culture a value round-trips, and unparseable text leaves the
                // field unset.
                tempStr=dr["ADJUST_CREATE_DATE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){DateTime d;if(DateTime.TryParse(tempStr,out d)){budgetAdjustModel.AdjustCreateDate=d;}}}
            }
            // ADJUST_UPDATE_DATE and the three dates after it take the same parse path as
            // ADJUST_CREATE_DATE. Each one that is DBNull or does not parse stays at its default.
            if (dr.Table.Columns.Contains("ADJUST_UPDATE_DATE") && dr["ADJUST_UPDATE_DATE"] != null && !Convert.IsDBNull(dr["ADJUST_UPDATE_DATE"]))
            {
                tempStr=dr["ADJUST_UPDATE_DATE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){DateTime d;if(DateTime.TryParse(tempStr,out d)){budgetAdjustModel.AdjustUpdateDate=d;}}}
            }
            if (dr.Table.Columns.Contains("ADJUST_EXPORT_DATE") && dr["ADJUST_EXPORT_DATE"] != null && !Convert.IsDBNull(dr["ADJUST_EXPORT_DATE"]))
            {
                tempStr=dr["ADJUST_EXPORT_DATE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){DateTime d;if(DateTime.TryParse(tempStr,out d)){budgetAdjustModel.AdjustExportDate=d;}}}
            }
            if (dr.Table.Columns.Contains("ADJUST_RECEIVE_DATE") && dr["ADJUST_RECEIVE_DATE"] != null && !Convert.IsDBNull(dr["ADJUST_RECEIVE_DATE"]))
            {
                tempStr=dr["ADJUST_RECEIVE_DATE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){DateTime d;if(DateTime.TryParse(tempStr,out d)){budgetAdjustModel.AdjustReceiveDate=d;}}}
            }
            if (dr.Table.Columns.Contains("ADJUST_RECORD_DATE") && dr["ADJUST_RECORD_DATE"] != null && !Convert.IsDBNull(dr["ADJUST_RECORD_DATE"]))
            {
                tempStr=dr["ADJUST_RECORD_DATE"].ToString().Trim();
                {if(!string.IsNullOrEmpty(tempStr)){DateTime d;if(DateTime.TryParse(tempStr,out d)){budgetAdjustModel.AdjustRecordDate=d;}}}
            }
            // SERIAL_NUMBER is read as trimmed text and is not parsed as a number, so any leading
            // zeros in the stored text are kept.
            if (dr.Table.Columns.Contains("SERIAL_NUMBER") && dr["SERIAL_NUMBER"] != null && !Convert.IsDBNull(dr["SERIAL_NUMBER"]))
            {
                budgetAdjustModel.SerialNumber = dr["SERIAL_NUMBER"].ToString().Trim();
            }
            // BUDGET_ADJUST_BUNDLE_ID is the last column in ColNames, so after this block every
            // column that SelectAll reads has been mapped.
            if (dr.Table.Columns.Contains("BUDGET_ADJUST_BUNDLE_ID") && dr["BUDGET_ADJUST_BUNDLE_ID"] != null && !Convert.IsDBNull(dr["BUDGET_ADJUST_BUNDLE_ID"]))
            {
                budgetAdjustModel.BudgetAdjustBundleId = dr["BUDGET_ADJUST_BUNDLE_ID"].ToString().Trim();
            }
             // Never returns null. A row with none of the expected columns yields a model with all
             // fields at their defaults.
             return budgetAdjustModel;
        }
	}

}
