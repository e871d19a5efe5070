/*
 * Reads and writes rows of the ASSIGN_BUDGET_MAIN_REC table and maps them to
 * AssignBudgetMainRecModel objects. SelectAssignBudgetMainRecView builds a filtered listing and
 * returns the raw DataTable; which unit column it filters on depends on the requested state, the
 * manager flag and the unit's grade. The other reads and writes share the ColNames and TableName
 * constants, which keeps the column order of selects, inserts and DataRowToModel in step. Lookup
 * and delete by ASSIGN_REC_ID go through SelectByCondation and DeleteByCondation, which refuse to
 * run without a condition and at least one parameter. Insert and Update turn empty strings on the
 * passed model into nulls before binding them, so the call changes the caller's object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// AssignBudgetMainRecDal
    /// </summary>
    public class AssignBudgetMainRecDal : DalBase
    {
        #region const SQL
     
        /// <summary>
        /// ColNames 选择ACCESS列
        /// </summary>
        const string ColNames = "[ASSIGN_REC_ID],[ASSIGN_REC_TYPE],[ASSIGN_REC_STATE],[ASSIGN_CREATE_DATE],[ASSIGN_EXPORT_DATE],[ASSIGN_RECEIVE_DATE],[ASSIGN_RECORD_DATE],[DATA_SOURCES],[CUR_ACC_UNIT_ID],[TRANSACTOR_ROLE],[ASSIGN_UNIT_ID],[BUDGET_UNIT_ID],[PRE_BUDGET_CODE],[GPMS_YEAR],[PAY_KIND],[BUDGET_SOURDE],[FUND_TYPE],[FUNCTION_SUBJECT],[PUR_PRO_NAME],[INDEX_FILE_CODE],[PREV_ACC_UNIT_ID],[PREV_TRANSACTOR_ROLE],[ASSIGN_UPDATE_DATE],[IS_ALL_RECYCLE],[PUR_PRO_CODE],[FUNCTION_SUBJECT_NAME],[SERIAL_NUMBER]";
      
        /// <summary>
        /// Tabel名:ASSIGN_BUDGET_MAIN_REC
        /// </summary>
        const string TableName = "ASSIGN_BUDGET_MAIN_REC";

        #endregion

        /// <summary>
        /// Builds one SQL string piece by piece, with a matching parameter collection, then runs it
        /// and returns the first result table, or null when no table comes back. state, model and
        /// unit must be non-null, and unit.OrgGrade must be non-null whenever isManager is true and
        /// state is "" or "5". The state value decides which unit column is filtered. It may also
        /// be rewritten before the final state filter is appended.
        /// </summary>
        public DataTable SelectAssignBudgetMainRecView(AssignBudgetMainRecModel model, DateTime? ds, DateTime? de, PurchaseUnitModel unit, bool isManager,String state) 
        {
            StringBuilder sbSql = new StringBuilder();
            // The 1=1 clause lets every later filter start with "and", whichever filters were
            // added before it.
            sbSql.Append("select * from ASSIGN_BUDGET_MAIN_REC where 1=1 ");
            // Each parameter is added right after its placeholder is appended to sbSql, one per
            // filter that is actually used.
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            // 待审批
            if (state.Equals(""))
            {
                // With an empty state, managers see rows whose current unit is either their own
                // unit or a second id chosen below, and other users see rows they assigned. No
                // state filter is added later, because state stays empty.
                if (isManager)
                {
                    sbSql.Append(" and(CUR_ACC_UNIT_ID=@CUR_ACC_UNIT_ID or CUR_ACC_UNIT_ID=@CUR_ACC_PARENT_UNIT_ID) ");
                    parameterCollection.Add("@CUR_ACC_UNIT_ID", unit.PurUnitId);
                    // The second id depends on the unit's grade: grade "1" uses the fixed id
                    // "czb", and any other grade uses the unit's ParentUnitId. For example, a
                    // manager of grade "2" with PurUnitId U1 and ParentUnitId P1 matches rows
                    // whose CUR_ACC_UNIT_ID is U1 or P1.
                    if (unit.OrgGrade.Equals("1"))
                    {
                        parameterCollection.Add("@CUR_ACC_PARENT_UNIT_ID", "czb");
                    }
                    else
                    {
                        parameterCollection.Add("@CUR_ACC_PARENT_UNIT_ID", unit.ParentUnitId);
                    }
                }
                else
                {
                    sbSql.Append(" and ASSIGN_UNIT_ID=@ASSIGN_UNIT_ID ");
                    parameterCollection.Add("@ASSIGN_UNIT_ID", unit.PurUnitId);
                }
            }
            else if (state.Equals("5"))
            {
                // For a manager, state "5" filters on a unit other than the caller's own. For
                // every caller except a grade "1" manager it also replaces state with "2", so the
                // final filter selects state "2" rows rather than "5".
                if (isManager)
                {
                    // 上级审批
                    if (unit.OrgGrade.Equals("1"))
                    {
                        // A grade "1" manager matches rows whose current unit is the fixed id
                        // "czb". state stays "5", so only state "5" rows are returned.
                        sbSql.Append(" and CUR_ACC_UNIT_ID=@CUR_ACC_UNIT_ID ");
                        parameterCollection.Add("@CUR_ACC_UNIT_ID", "czb");
                    }
                    else 
                    {
                        // Other managers match rows whose current unit is their parent unit.
                        sbSql.Append(" and CUR_ACC_UNIT_ID=@CUR_ACC_UNIT_ID ");
                        parameterCollection.Add("@CUR_ACC_UNIT_ID", unit.ParentUnitId);
                        // Reassigning the local state changes only the ASSIGN_REC_STATE filter
                        // appended further down; the caller's string is untouched.
                        state = "2";
                    }
                }
                else
                {
                    // Non-managers asking for state "5" see the rows they assigned, filtered on
                    // state "2" once state is rewritten below.
                    sbSql.Append(" and ASSIGN_UNIT_ID=@ASSIGN_UNIT_ID ");
                    parameterCollection.Add("@ASSIGN_UNIT_ID", unit.PurUnitId);
                    state = "2";
                }
               
            }
            else if (state.Equals("6"))
            {
                // State "6" ignores isManager and matches rows whose BUDGET_UNIT_ID is the
                // caller's unit. The state filter keeps the value "6".
                sbSql.Append(" and BUDGET_UNIT_ID=@BUDGET_UNIT_ID ");
                parameterCollection.Add("@BUDGET_UNIT_ID", unit.PurUnitId);
            }
            else
            {
                // Any other state value filters on the current unit for managers, or on the
                // assigning unit for others. That exact state value is then required on
                // ASSIGN_REC_STATE.
                if (isManager)
                {
               
                    sbSql.Append(" and CUR_ACC_UNIT_ID=@CUR_ACC_UNIT_ID ");
                    parameterCollection.Add("@CUR_ACC_UNIT_ID", unit.PurUnitId);
                }
                else
                {
                    sbSql.Append(" and ASSIGN_UNIT_ID=@ASSIGN_UNIT_ID ");
                    parameterCollection.Add("@ASSIGN_UNIT_ID", unit.PurUnitId);
                }
            }

            // Each optional model field adds a filter only when it is neither null nor empty; an
            // unset field leaves its column unfiltered.
            if (model.FunctionSubjectName!=null &&!model.FunctionSubjectName.Equals(""))
            {
                sbSql.Append(" and FUNCTION_SUBJECT_NAME like @FUNCTION_SUBJECT_NAME ");
                // The value is wrapped in % on both sides, so LIKE matches it anywhere in the
                // column; for example "road" matches "Ring road repair".
                parameterCollection.Add("@FUNCTION_SUBJECT_NAME", "%"+model.FunctionSubjectName+"%");
            }
            // FundType and PayKind, unlike the name and code fields, must match exactly.
            if (model.FundType != null && !model.FundType.Equals(""))
            {
                sbSql.Append(" and FUND_TYPE=@FUND_TYPE ");
                parameterCollection.Add("@FUND_TYPE", model.FundType);
            }
            if (model.PayKind != null && !model.PayKind.Equals(""))
            {
                sbSql.Append(" and PAY_KIND=@PAY_KIND ");
                parameterCollection.Add("@PAY_KIND", model.PayKind);
            }
            // The project code is a substring match like the subject name, so "01" also matches
            // "A0105".
            if (model.PurProCode != null && !model.PurProCode.Equals(""))
            {
                sbSql.Append(" and PUR_PRO_CODE like @PUR_PRO_CODE ");
                parameterCollection.Add("@PUR_PRO_CODE", "%"+model.PurProCode+"%");
            }

            if (model.PurProName != null && !model.PurProName.Equals(""))
            {
                sbSql.Append(" and PUR_PRO_NAME like @PUR_PRO_NAME ");
                parameterCollection.Add("@PUR_PRO_NAME", "%"+model.PurProName+"%");
            }

            // The date range is half-open: ds is inclusive and de is exclusive. To cover the whole
            // last day, pass the following day's midnight as de. Either bound may be omitted.
            if (ds.HasValue)
            {
                sbSql.Append(" AND ASSIGN_CREATE_DATE >= @StartPurPlanDate");
                parameterCollection.Add("StartPurPlanDate", ds);
            }
            if (de.HasValue)
            {
                sbSql.Append(" AND ASSIGN_CREATE_DATE < @EndPurPlanDate");
                parameterCollection.Add("EndPurPlanDate", de);
            }
            // This is skipped only when state is still empty here, which after the branches above
            // happens only when the caller passed "". A null state would already have thrown at
            // the first Equals comparison.
            if (state!=null && !state.Equals(""))
            {
                sbSql.Append(" and ASSIGN_REC_STATE=@ASSIGN_REC_STATE ");
                parameterCollection.Add("@ASSIGN_REC_STATE", state);
            }

            // ds2 stays null if execution throws, but that exception is rethrown. The null check
            // below therefore only matters when a run returns no dataset.
            DataSet ds2 = null;
            try 
            {
                // This method opens the connection itself and closes it in the finally block,
                // whether the query succeeds or throws.
                DataAccess.Open();
                ds2 = DataAccess.ExecuteDataset(sbSql.ToString(), parameterCollection);
            }
            catch (Exception ex) 
            {
                // The log entry holds the error message and the full SQL text, but not the
                // parameter values.
                Log.Error(string.Format("{0}->SelectByTreeCondition:{1}\nSQL:{2}", "PurchasePlanDal", ex.Message, sbSql.ToString()));
                // A bare throw passes the original exception on to the caller after logging.
                throw;
            }
            finally 
            {
                DataAccess.Close();
            }
            // A returned table may still have no rows; null means no table was produced at all.
            if (ds2 == null || ds2.Tables.Count == 0)
                return null;
            // Callers get untyped rows and can pass each one to DataRowToModel, which copies
            // whichever known columns are present.
            return ds2.Tables[0];
        }

        #region 构造函数
        /// <summary>
        /// Uses DalBase's parameterless constructor and adds no setup of its own.
        /// </summary>
        public AssignBudgetMainRecDal()
        {

        }
        /// <summary>
        /// Passes the supplied IDataAccess to the DalBase constructor; this class adds nothing
        /// further.
        /// </summary>
        public AssignBudgetMainRecDal(IDataAccess pDataaccess):base(pDataaccess)
        {
            
        }
        #endregion

        #region SelectAll
		/// <summary>
		/// 用于单表查询表:AssignBudgetMainRec对应的全部数据
		/// </summary>
		/// <returns>List<AssignBudgetMainRecModel></returns>
        public List<AssignBudgetMainRecModel> SelectAll()
        {
            // pSql is declared outside the try so the catch block can log the statement being run.
            // It is still empty if the failure happens before the SQL is built.
            string pSql = string.Empty;

            // AssignBudgetMainRec赋值
            DataTable tableAssignBudgetMainRec = null;
                        
            // Reads every row of the table using the shared column list, with no filter and no
            // paging.
            try
            {
                // Both branches build the same statement, so the SQL does not differ between
                // Access and other database types.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    pSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    pSql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned dataset is used. If the dataset has no
                // table, indexing it throws inside the try and is logged and rethrown like any
                // other failure.
                tableAssignBudgetMainRec = DataAccess.ExecuteDataset(pSql).Tables[0];
                
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}","AssignBudgetMainRecDal", ex.Message, pSql));
                // The exception is rethrown after logging, so callers still see the failure.
                throw ex;
            }

            // The list is pre-sized to the row count; an empty table gives an empty list, not
            // null.
            List<AssignBudgetMainRecModel> list = new List<AssignBudgetMainRecModel>(tableAssignBudgetMainRec.Rows.Count);
            foreach (DataRow dr in tableAssignBudgetMainRec.Rows)
            {
                // Each row is converted on its own by DataRowToModel; an unparseable date in one
                // row only leaves that field at its default.
                list.Add(DataRowToModel(dr));
            }
            
            return list;
        }
        #endregion

        #region SelectByCondation
		/// <summary>
		/// 用于单表查询表:AssignBudgetMainRec对应的全部数据
		/// </summary>
		/// <returns>DataTable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Guards against an unfiltered query. A null or empty condition, or a parameter
            // collection with no entries, throws before any SQL runs. A condition therefore needs
            // at least one parameter, even if its text uses none.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("AssignBudgetMainRecDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string pSql = string.Empty;

            // AssignBudgetMainRec赋值
            DataTable dt = null;
                        
            try
            {
                // The condition text is inserted after where exactly as written. Values must come
                // through pCollection under the placeholder names the condition uses, as
                // SelectOneByPrimary does with @ASSIGN_REC_ID. As in SelectAll, both branches give
                // identical SQL.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    pSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    pSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // Returns the first table as it is, possibly with no rows; callers decide how to
                // treat an empty result.
                dt = DataAccess.ExecuteDataset(pSql,pCollection).Tables[0];
                
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}","AssignBudgetMainRecDal", ex.Message, pSql));
                throw ex;
            }
            
            return dt;
        }
        #endregion

        #region SelectOneByPrimary

        /// <summary>
        /// SelectOneByPrimary
        /// 根据主键查AssignBudgetMainRec表的记录
        /// </summary>
        /// <returns>AssignBudgetMainRecModel</returns>
        public AssignBudgetMainRecModel SelectOneByPrimary(string pAssignRecId)
        {
            // Looks up one record by ASSIGN_REC_ID through SelectByCondation, so the same guard
            // and logging apply.
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
parameterCollection.Add("@ASSIGN_REC_ID", pAssignRecId);
            DataTable dt = SelectByCondation("ASSIGN_REC_ID=@ASSIGN_REC_ID", parameterCollection);
            // Only the first row is mapped; if the condition matched several rows, the rest are
            // ignored. No match returns null rather than throwing.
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
        
        #region Insert

        /// <summary>
        /// Insert
        /// </summary>
        /// <returns>bool</returns>
        public bool Insert(AssignBudgetMainRecModel pAssignBudgetMainRec)
        {
            // returnValue becomes true only when ExecuteNonQuery reports at least one affected
            // row.
            bool returnValue = false;
            string pSql = string.Empty;
            #region 第一步：确认数据库类型：Sql Server 或者Access

            // The 27 placeholders follow ColNames column for column. Adding or moving a column
            // means editing ColNames, this list, the Add calls below and DataRowToModel together.
            string pParameterNames = "@ASSIGN_REC_ID,@ASSIGN_REC_TYPE,@ASSIGN_REC_STATE,@ASSIGN_CREATE_DATE,@ASSIGN_EXPORT_DATE,@ASSIGN_RECEIVE_DATE,@ASSIGN_RECORD_DATE,@DATA_SOURCES,@CUR_ACC_UNIT_ID,@TRANSACTOR_ROLE,@ASSIGN_UNIT_ID,@BUDGET_UNIT_ID,@PRE_BUDGET_CODE,@GPMS_YEAR,@PAY_KIND,@BUDGET_SOURDE,@FUND_TYPE,@FUNCTION_SUBJECT,@PUR_PRO_NAME,@INDEX_FILE_CODE,@PREV_ACC_UNIT_ID,@PREV_TRANSACTOR_ROLE,@ASSIGN_UPDATE_DATE,@IS_ALL_RECYCLE,@PUR_PRO_CODE,@FUNCTION_SUBJECT_NAME,@SERIAL_NUMBER";
            string pColNames = ColNames;

            // As in SelectAll, the Access branch and the other branch build the same insert
            // statement.
            try
            {
                // 确认数据库类型：Sql Server 或者Access
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // 构造模拟参数方式的SQL
                    pSql = string.Format("insert into {0}({1}) values({2}) ", TableName, pColNames, pParameterNames);
                }
                else
                {
                    // 构造模拟参数方式的SQL
                    pSql = string.Format("insert into {0}({1}) values({2}) ", TableName, pColNames, pParameterNames);
                }

           #endregion

           #region 第二步：构造参数集合

                    // Parameters are added in placeholder order. Each text field is checked first:
                    // an empty string is replaced by null on the model itself, so the database
                    // receives null and the caller's object keeps the null afterwards. A null
                    // stays null, and a non-empty value is bound as it is.
                    QueryParameterCollection parameterCollection = new QueryParameterCollection();
                    
                // Even the key is treated this way, so an empty AssignRecId is inserted as null.
                if (pAssignBudgetMainRec.AssignRecId != null && pAssignBudgetMainRec.AssignRecId.Length == 0)
                {
                    pAssignBudgetMainRec.AssignRecId = null;
                }
                parameterCollection.Add("@ASSIGN_REC_ID", pAssignBudgetMainRec.AssignRecId);
                if (pAssignBudgetMainRec.AssignRecType != null && pAssignBudgetMainRec.AssignRecType.Length == 0)
                {
                    pAssignBudgetMainRec.AssignRecType = null;
                }
                parameterCollection.Add("@ASSIGN_REC_TYPE", pAssignBudgetMainRec.AssignRecType);
                if (pAssignBudgetMainRec.AssignRecState != null && pAssignBudgetMainRec.AssignRecState.Length == 0)
                {
                    pAssignBudgetMainRec.AssignRecState = null;
                }
                parameterCollection.Add("@ASSIGN_REC_STATE", pAssignBudgetMainRec.AssignRecState);
                // The four date fields are bound directly, without the empty-string check that
                // text fields get.
                parameterCollection.Add("@ASSIGN_CREATE_DATE", pAssignBudgetMainRec.AssignCreateDate);
                parameterCollection.Add("@ASSIGN_EXPORT_DATE", pAssignBudgetMainRec.AssignExportDate);
                parameterCollection.Add("@ASSIGN_RECEIVE_DATE", pAssignBudgetMainRec.AssignReceiveDate);
                parameterCollection.Add("@ASSIGN_RECORD_DATE", pAssignBudgetMainRec.AssignRecordDate);
                if (pAssignBudgetMainRec.DataSources != null && pAssignBudgetMainRec.DataSources.Length == 0)
                {
                    pAssignBudgetMainRec.DataSources = null;
                }
                parameterCollection.Add("@DATA_SOURCES", pAssignBudgetMainRec.DataSources);
                if (pAssignBudgetMainRec.CurAccUnitId != null && pAssignBudgetMainRec.CurAccUnitId.Length == 0)
                {
                    pAssignBudgetMainRec.CurAccUnitId = null;
                }
                parameterCollection.Add("@CUR_ACC_UNIT_ID", pAssignBudgetMainRec.CurAccUnitId);
                if (pAssignBudgetMainRec.TransactorRole != null && pAssignBudgetMainRec.TransactorRole.Length == 0)
                {
                    pAssignBudgetMainRec.TransactorRole = null;
                }
                parameterCollection.Add("@TRANSACTOR_ROLE", pAssignBudgetMainRec.TransactorRole);
                if (pAssignBudgetMainRec.AssignUnitId != null && pAssignBudgetMainRec.AssignUnitId.Length == 0)
                {
                    pAssignBudgetMainRec.AssignUnitId = null;
                }
                parameterCollection.Add("@ASSIGN_UNIT_ID", pAssignBudgetMainRec.AssignUnitId);
                if (pAssignBudgetMainRec.BudgetUnitId != null && pAssignBudgetMainRec.BudgetUnitId.Length == 0)
                {
                    pAssignBudgetMainRec.BudgetUnitId = null;
                }
                parameterCollection.Add("@BUDGET_UNIT_ID", pAssignBudgetMainRec.BudgetUnitId);
                if (pAssignBudgetMainRec.PreBudgetCode != null && pAssignBudgetMainRec.PreBudgetCode.Length == 0)
                {
                    pAssignBudgetMainRec.PreBudgetCode = null;
                }
                parameterCollection.Add("@PRE_BUDGET_CODE", pAssignBudgetMainRec.PreBudgetCode);
                // GpmsYear is bound like the dates, without the empty-string check.
                parameterCollection.Add("@GPMS_YEAR", pAssignBudgetMainRec.GpmsYear);
                if (pAssignBudgetMainRec.PayKind != null && pAssignBudgetMainRec.PayKind.Length == 0)
                {
                    pAssignBudgetMainRec.PayKind = null;
                }
                parameterCollection.Add("@PAY_KIND", pAssignBudgetMainRec.PayKind);
                if (pAssignBudgetMainRec.BudgetSourde != null && pAssignBudgetMainRec.BudgetSourde.Length == 0)
                {
                    pAssignBudgetMainRec.BudgetSourde = null;
                }
                parameterCollection.Add("@BUDGET_SOURDE", pAssignBudgetMainRec.BudgetSourde);
                if (pAssignBudgetMainRec.FundType != null && pAssignBudgetMainRec.FundType.Length == 0)
                {
                    pAssignBudgetMainRec.FundType = null;
                }
                parameterCollection.Add("@FUND_TYPE", pAssignBudgetMainRec.FundType);
                if (pAssignBudgetMainRec.FunctionSubject != null && pAssignBudgetMainRec.FunctionSubject.Length == 0)
                {
                    pAssignBudgetMainRec.FunctionSubject = null;
                }
                parameterCollection.Add("@FUNCTION_SUBJECT", pAssignBudgetMainRec.FunctionSubject);
                if (pAssignBudgetMainRec.PurProName != null && pAssignBudgetMainRec.PurProName.Length == 0)
                {
                    pAssignBudgetMainRec.PurProName = null;
                }
                parameterCollection.Add("@PUR_PRO_NAME", pAssignBudgetMainRec.PurProName);
                if (pAssignBudgetMainRec.IndexFileCode != null && pAssignBudgetMainRec.IndexFileCode.Length == 0)
                {
                    pAssignBudgetMainRec.IndexFileCode = null;
                }
                parameterCollection.Add("@INDEX_FILE_CODE", pAssignBudgetMainRec.IndexFileCode);
                if (pAssignBudgetMainRec.PrevAccUnitId != null && pAssignBudgetMainRec.PrevAccUnitId.Length == 0)
                {
                    pAssignBudgetMainRec.PrevAccUnitId = null;
                }
                parameterCollection.Add("@PREV_ACC_UNIT_ID", pAssignBudgetMainRec.PrevAccUnitId);
                if (pAssignBudgetMainRec.PrevTransactorRole != null && pAssignBudgetMainRec.PrevTransactorRole.Length == 0)
                {
                    pAssignBudgetMainRec.PrevTransactorRole = null;
                }
                parameterCollection.Add("@PREV_TRANSACTOR_ROLE", pAssignBudgetMainRec.PrevTransactorRole);
                // ASSIGN_UPDATE_DATE is bound straight from the model; this method never sets it,
                // so the caller must fill it if it should be stored.
                parameterCollection.Add("@ASSIGN_UPDATE_DATE", pAssignBudgetMainRec.AssignUpdateDate);
                if (pAssignBudgetMainRec.IsAllRecycle != null && pAssignBudgetMainRec.IsAllRecycle.Length == 0)
                {
                    pAssignBudgetMainRec.IsAllRecycle = null;
                }
                parameterCollection.Add("@IS_ALL_RECYCLE", pAssignBudgetMainRec.IsAllRecycle);
                if (pAssignBudgetMainRec.PurProCode != null && pAssignBudgetMainRec.PurProCode.Length == 0)
                {
                    pAssignBudgetMainRec.PurProCode = null;
                }
                parameterCollection.Add("@PUR_PRO_CODE", pAssignBudgetMainRec.PurProCode);
                if (pAssignBudgetMainRec.FunctionSubjectName != null && pAssignBudgetMainRec.FunctionSubjectName.Length == 0)
                {
                    pAssignBudgetMainRec.FunctionSubjectName = null;
                }
                parameterCollection.Add("@FUNCTION_SUBJECT_NAME", pAssignBudgetMainRec.FunctionSubjectName);
                if (pAssignBudgetMainRec.SerialNumber != null && pAssignBudgetMainRec.SerialNumber.Length == 0)
                {
                    pAssignBudgetMainRec.SerialNumber = null;
                }
                parameterCollection.Add("@SERIAL_NUMBER", pAssignBudgetMainRec.SerialNumber);
                
           #endregion
                
           #region 第三步：执行数据更新
                    
                // Database errors come out of ExecuteNonQuery as exceptions and are logged and
                // rethrown below. false is returned only when the statement runs but affects no
                // rows.
                returnValue = DataAccess.ExecuteNonQuery(pSql, parameterCollection) > 0;
                
           #endregion
           
            }
            catch (Exception ex)
            {
                // The log entry records the insert SQL but not the bound values.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}","AssignBudgetMainRecDal", ex.Message, pSql));
                throw ex;
            }
           
            
            return returnValue;
        }
        #endregion

        #region Update
       
        /// <summary>
        /// Update
        /// </summary>
        /// <returns>bool</returns>
        public bool Update(AssignBudgetMainRecModel pAssignBudgetMainRec)
        {
            // returnValue ends up false when no row has the given ASSIGN_REC_ID, because the
            // update then affects zero rows.
            bool returnValue = false;
            string pSql = string.Empty;
            #region 第一步：确认数据库类型：Sql Server 或者Access

            // Every column except ASSIGN_REC_ID is set, so this is a full overwrite. Any text
            // field left null or empty on the model writes null over the stored value, and date
            // fields are written from whatever the model holds. Loading the record with
            // SelectOneByPrimary and changing it before calling Update keeps the other columns.
            string pColumns = "[ASSIGN_REC_TYPE]=@ASSIGN_REC_TYPE,[ASSIGN_REC_STATE]=@ASSIGN_REC_STATE,[ASSIGN_CREATE_DATE]=@ASSIGN_CREATE_DATE,[ASSIGN_EXPORT_DATE]=@ASSIGN_EXPORT_DATE,[ASSIGN_RECEIVE_DATE]=@ASSIGN_RECEIVE_DATE,[ASSIGN_RECORD_DATE]=@ASSIGN_RECORD_DATE,[DATA_SOURCES]=@DATA_SOURCES,[CUR_ACC_UNIT_ID]=@CUR_ACC_UNIT_ID,[TRANSACTOR_ROLE]=@TRANSACTOR_ROLE,[ASSIGN_UNIT_ID]=@ASSIGN_UNIT_ID,[BUDGET_UNIT_ID]=@BUDGET_UNIT_ID,[PRE_BUDGET_CODE]=@PRE_BUDGET_CODE,[GPMS_YEAR]=@GPMS_YEAR,[PAY_KIND]=@PAY_KIND,[BUDGET_SOURDE]=@BUDGET_SOURDE,[FUND_TYPE]=@FUND_TYPE,[FUNCTION_SUBJECT]=@FUNCTION_SUBJECT,[PUR_PRO_NAME]=@PUR_PRO_NAME,[INDEX_FILE_CODE]=@INDEX_FILE_CODE,[PREV_ACC_UNIT_ID]=@PREV_ACC_UNIT_ID,[PREV_TRANSACTOR_ROLE]=@PREV_TRANSACTOR_ROLE,[ASSIGN_UPDATE_DATE]=@ASSIGN_UPDATE_DATE,[IS_ALL_RECYCLE]=@IS_ALL_RECYCLE,[PUR_PRO_CODE]=@PUR_PRO_CODE,[FUNCTION_SUBJECT_NAME]=@FUNCTION_SUBJECT_NAME,[SERIAL_NUMBER]=@SERIAL_NUMBER";
            // The key appears only in the where clause, so this update never changes
            // ASSIGN_REC_ID.
            string pConditions = "[ASSIGN_REC_ID]=@ASSIGN_REC_ID";

            try
            {
                // 确认数据库类型：Sql Server 或者Access
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // 构造模拟参数方式的SQL
                    pSql = string.Format("update {0} set {1} where {2}", TableName, pColumns, pConditions);
                }
                else
                {
                    // 构造模拟参数方式的SQL
                    pSql = string.Format("update {0} set {1} where {2}", TableName, pColumns, pConditions);
                }

           #endregion

           #region 第二步：构造参数集合

                    // Text fields get the same empty-to-null treatment as in Insert, which again
                    // changes the caller's model.
                    QueryParameterCollection parameterCollection = new QueryParameterCollection();
                    
                if (pAssignBudgetMainRec.AssignRecType != null && pAssignBudgetMainRec.AssignRecType.Length == 0)
                {
                    pAssignBudgetMainRec.AssignRecType = null;
                }
                parameterCollection.Add("@ASSIGN_REC_TYPE", pAssignBudgetMainRec.AssignRecType);
                if (pAssignBudgetMainRec.AssignRecState != null && pAssignBudgetMainRec.AssignRecState.Length == 0)
                {
                    pAssignBudgetMainRec.AssignRecState = null;
                }
                parameterCollection.Add("@ASSIGN_REC_STATE", pAssignBudgetMainRec.AssignRecState);
                parameterCollection.Add("@ASSIGN_CREATE_DATE", pAssignBudgetMainRec.AssignCreateDate);
                parameterCollection.Add("@ASSIGN_EXPORT_DATE", pAssignBudgetMainRec.AssignExportDate);
                parameterCollection.Add("@ASSIGN_RECEIVE_DATE", pAssignBudgetMainRec.AssignReceiveDate);
                parameterCollection.Add("@ASSIGN_RECORD_DATE", pAssignBudgetMainRec.AssignRecordDate);
                if (pAssignBudgetMainRec.DataSources != null && pAssignBudgetMainRec.DataSources.Length == 0)
                {
                    pAssignBudgetMainRec.DataSources = null;
                }
                parameterCollection.Add("@DATA_SOURCES", pAssignBudgetMainRec.DataSources);
                if (pAssignBudgetMainRec.CurAccUnitId != null && pAssignBudgetMainRec.CurAccUnitId.Length == 0)
                {
                    pAssignBudgetMainRec.CurAccUnitId = null;
                }
                parameterCollection.Add("@CUR_ACC_UNIT_ID", pAssignBudgetMainRec.CurAccUnitId);
                if (pAssignBudgetMainRec.TransactorRole != null && pAssignBudgetMainRec.TransactorRole.Length == 0)
                {
                    pAssignBudgetMainRec.TransactorRole = null;
                }
                parameterCollection.Add("@TRANSACTOR_ROLE", pAssignBudgetMainRec.TransactorRole);
                if (pAssignBudgetMainRec.AssignUnitId != null && pAssignBudgetMainRec.AssignUnitId.Length == 0)
                {
                    pAssignBudgetMainRec.AssignUnitId = null;
                }
                parameterCollection.Add("@ASSIGN_UNIT_ID", pAssignBudgetMainRec.AssignUnitId);
                if (pAssignBudgetMainRec.BudgetUnitId != null && pAssignBudgetMainRec.BudgetUnitId.Length == 0)
                {
                    pAssignBudgetMainRec.BudgetUnitId = null;
                }
                parameterCollection.Add("@BUDGET_UNIT_ID", pAssignBudgetMainRec.BudgetUnitId);
                if (pAssignBudgetMainRec.PreBudgetCode != null && pAssignBudgetMainRec.PreBudgetCode.Length == 0)
                {
                    pAssignBudgetMainRec.PreBudgetCode = null;
                }
                parameterCollection.Add("@PRE_BUDGET_CODE", pAssignBudgetMainRec.PreBudgetCode);
                // GpmsYear and the date fields are bound as they are, as in Insert.
                parameterCollection.Add("@GPMS_YEAR", pAssignBudgetMainRec.GpmsYear);
                if (pAssignBudgetMainRec.PayKind != null && pAssignBudgetMainRec.PayKind.Length == 0)
                {
                    pAssignBudgetMainRec.PayKind = null;
                }
                parameterCollection.Add("@PAY_KIND", pAssignBudgetMainRec.PayKind);
                if (pAssignBudgetMainRec.BudgetSourde != null && pAssignBudgetMainRec.BudgetSourde.Length == 0)
                {
                    pAssignBudgetMainRec.BudgetSourde = null;
                }
                parameterCollection.Add("@BUDGET_SOURDE", pAssignBudgetMainRec.BudgetSourde);
                if (pAssignBudgetMainRec.FundType != null && pAssignBudgetMainRec.FundType.Length == 0)
                {
                    pAssignBudgetMainRec.FundType = null;
                }
                parameterCollection.Add("@FUND_TYPE", pAssignBudgetMainRec.FundType);
                if (pAssignBudgetMainRec.FunctionSubject != null && pAssignBudgetMainRec.FunctionSubject.Length == 0)
                {
                    pAssignBudgetMainRec.FunctionSubject = null;
                }
                parameterCollection.Add("@FUNCTION_SUBJECT", pAssignBudgetMainRec.FunctionSubject);
                if (pAssignBudgetMainRec.PurProName != null && pAssignBudgetMainRec.PurProName.Length == 0)
                {
                    pAssignBudgetMainRec.PurProName = null;
                }
                parameterCollection.Add("@PUR_PRO_NAME", pAssignBudgetMainRec.PurProName);
                if (pAssignBudgetMainRec.IndexFileCode != null && pAssignBudgetMainRec.IndexFileCode.Length == 0)
                {
                    pAssignBudgetMainRec.IndexFileCode = null;
                }
                parameterCollection.Add("@INDEX_FILE_CODE", pAssignBudgetMainRec.IndexFileCode);
                if (pAssignBudgetMainRec.PrevAccUnitId != null && pAssignBudgetMainRec.PrevAccUnitId.Length == 0)
                {
                    pAssignBudgetMainRec.PrevAccUnitId = null;
                }
                parameterCollection.Add("@PREV_ACC_UNIT_ID", pAssignBudgetMainRec.PrevAccUnitId);
                if (pAssignBudgetMainRec.PrevTransactorRole != null && pAssignBudgetMainRec.PrevTransactorRole.Length == 0)
                {
                    pAssignBudgetMainRec.PrevTransactorRole = null;
                }
                parameterCollection.Add("@PREV_TRANSACTOR_ROLE", pAssignBudgetMainRec.PrevTransactorRole);
                parameterCollection.Add("@ASSIGN_UPDATE_DATE", pAssignBudgetMainRec.AssignUpdateDate);
                if (pAssignBudgetMainRec.IsAllRecycle != null && pAssignBudgetMainRec.IsAllRecycle.Length == 0)
                {
                    pAssignBudgetMainRec.IsAllRecycle = null;
                }
                parameterCollection.Add("@IS_ALL_RECYCLE", pAssignBudgetMainRec.IsAllRecycle);
                if (pAssignBudgetMainRec.PurProCode != null && pAssignBudgetMainRec.PurProCode.Length == 0)
                {
                    pAssignBudgetMainRec.PurProCode = null;
                }
                parameterCollection.Add("@PUR_PRO_CODE", pAssignBudgetMainRec.PurProCode);
                if (pAssignBudgetMainRec.FunctionSubjectName != null && pAssignBudgetMainRec.FunctionSubjectName.Length == 0)
                {
                    pAssignBudgetMainRec.FunctionSubjectName = null;
                }
                parameterCollection.Add("@FUNCTION_SUBJECT_NAME", pAssignBudgetMainRec.FunctionSubjectName);
                if (pAssignBudgetMainRec.SerialNumber != null && pAssignBudgetMainRec.SerialNumber.Length == 0)
                {
                    pAssignBudgetMainRec.SerialNumber = null;
                }
                parameterCollection.Add("@SERIAL_NUMBER", pAssignBudgetMainRec.SerialNumber);

                // The key parameter is added last, after all the set parameters, matching where
                // @ASSIGN_REC_ID sits at the end of the statement. AssignRecId is not checked for
                // empty here, so an empty id is matched as an empty string.
                parameterCollection.Add("@ASSIGN_REC_ID", pAssignBudgetMainRec.AssignRecId);
                
           #endregion
                
           #region 第三步：执行数据更新
                    
                // Zero affected rows means no record had that id, and gives false; errors are
                // logged and rethrown instead.
                returnValue = DataAccess.ExecuteNonQuery(pSql, parameterCollection) > 0;
                
           #endregion
           
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}","AssignBudgetMainRecDal", ex.Message, pSql));
                throw ex;
            }
           
            
            return returnValue;
        }
        #endregion

        #region DeleteByCondation
        /// <summary>
        /// DeleteByCondation
        /// </summary>
        /// <returns>bool</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Deletes every row that matches the condition, not just one, and returns true when at
            // least one row was removed.
            bool returnValue = false;
            // Same guard as SelectByCondation: an empty condition or an empty parameter collection
            // throws, so a call without a condition fails instead of deleting the whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("AssignBudgetMainRecDal->SelectByCondation[0]->删除条件不能为空。");
            }
            
            string pSql = string.Empty;
            try
            {

                // The condition is appended after where exactly as given, and its values are bound
                // from pCollection.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    pSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    pSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                returnValue = DataAccess.ExecuteNonQuery(pSql, pCollection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}","AssignBudgetMainRecDal", ex.Message, pSql));
                throw ex;
            }


            return returnValue;
        }
        #endregion

        #region DeleteOneByPrimary

        /// <summary>
        /// DeleteOneByPrimary
        /// </summary>
        /// <returns>bool</returns>
        public bool DeleteOneByPrimary(string pAssignRecId)
        {
            // Deletes by ASSIGN_REC_ID through DeleteByCondation, and returns false when no row
            // has that id.
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
parameterCollection.Add("@ASSIGN_REC_ID", pAssignRecId);
            return DeleteByCondation("ASSIGN_REC_ID=@ASSIGN_REC_ID", parameterCollection);
        }
        #endregion

        #region DataRowToModel

        /// <summary>
        /// DataRowToModel
        /// </summary>
        /// <returns>AssignBudgetMainRecModel</returns>
        public AssignBudgetMainRecModel DataRowToModel(DataRow dr)
        {
            // Starts from a new model and fills only the properties whose column exists in the
            // row's table and holds a non-DBNull value; anything else keeps the model's default.
            // This lets it map rows from SelectAll, SelectByCondation, the select * listing or a
            // narrower projection.
            AssignBudgetMainRecModel m = new AssignBudgetMainRecModel();

            
            if (dr.Table.Columns.Contains("ASSIGN_REC_ID") && dr["ASSIGN_REC_ID"]!=null && !Convert.IsDBNull(dr["ASSIGN_REC_ID"]))
            {
                // Text values are converted with ToString and trimmed, so leading and trailing
                // spaces are dropped. A value made only of spaces becomes an empty string, not
                // null.
                m.AssignRecId = dr["ASSIGN_REC_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ASSIGN_REC_TYPE") && dr["ASSIGN_REC_TYPE"]!=null && !Convert.IsDBNull(dr["ASSIGN_REC_TYPE"]))
            {
                m.AssignRecType = dr["ASSIGN_REC_TYPE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ASSIGN_REC_STATE") && dr["ASSIGN_REC_STATE"]!=null && !Convert.IsDBNull(dr["ASSIGN_REC_STATE"]))
            {
                m.AssignRecState = dr["ASSIGN_REC_STATE"].ToString().Trim();
            }

            // Date columns go through text: the value is turned into a string with ToString and
            // read back with DateTime.TryParse, both using the current culture. A value that does
            // not parse leaves the property at its default instead of throwing.
            string temp_ASSIGN_CREATE_DATE = null;
            DateTime out_ASSIGN_CREATE_DATE;

            if (dr.Table.Columns.Contains("ASSIGN_CREATE_DATE") && dr["ASSIGN_CREATE_DATE"]!=null && !Convert.IsDBNull(dr["ASSIGN_CREATE_DATE"]))
            {
                temp_ASSIGN_CREATE_DATE = dr["ASSIGN_CREATE_DATE"].ToString().Trim();
                // A string that is empty after trimming is skipped without trying to parse it.
                if (!string.IsNullOrEmpty(temp_ASSIGN_CREATE_DATE))
                {
                    if (DateTime.TryParse(temp_ASSIGN_CREATE_DATE,out out_ASSIGN_CREATE_DATE))
                    {
                        m.AssignCreateDate = out_ASSIGN_CREATE_DATE;
                    }
                }
            }

            string temp_ASSIGN_EXPORT_DATE = null;
            DateTime out_ASSIGN_EXPORT_DATE;

            if (dr.Table.Columns.Contains("ASSIGN_EXPORT_DATE") && dr["ASSIGN_EXPORT_DATE"]!=null && !Convert.IsDBNull(dr["ASSIGN_EXPORT_DATE"]))
            {
                temp_ASSIGN_EXPORT_DATE = dr["ASSIGN_EXPORT_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp_ASSIGN_EXPORT_DATE))
                {
                    if (DateTime.TryParse(temp_ASSIGN_EXPORT_DATE,out out_ASSIGN_EXPORT_DATE))
                    {
                        m.AssignExportDate = out_ASSIGN_EXPORT_DATE;
                    }
                }
            }

            string temp_ASSIGN_RECEIVE_DATE = null;
            DateTime out_ASSIGN_RECEIVE_DATE;

            if (dr.Table.Columns.Contains("ASSIGN_RECEIVE_DATE") && dr["ASSIGN_RECEIVE_DATE"]!=null && !Convert.IsDBNull(dr["ASSIGN_RECEIVE_DATE"]))
            {
                temp_ASSIGN_RECEIVE_DATE = dr["ASSIGN_RECEIVE_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp_ASSIGN_RECEIVE_DATE))
                {
                    if (DateTime.TryParse(temp_ASSIGN_RECEIVE_DATE,out out_ASSIGN_RECEIVE_DATE))
                    {
                        m.AssignReceiveDate = out_ASSIGN_RECEIVE_DATE;
                    }
                }
            }

            string temp_ASSIGN_RECORD_DATE = null;
            DateTime out_ASSIGN_RECORD_DATE;

            if (dr.Table.Columns.Contains("ASSIGN_RECORD_DATE") && dr["ASSIGN_RECORD_DATE"]!=null && !Convert.IsDBNull(dr["ASSIGN_RECORD_DATE"]))
            {
                temp_ASSIGN_RECORD_DATE = dr["ASSIGN_RECORD_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp_ASSIGN_RECORD_DATE))
                {
                    if (DateTime.TryParse(temp_ASSIGN_RECORD_DATE,out out_ASSIGN_RECORD_DATE))
                    {
                        m.AssignRecordDate = out_ASSIGN_RECORD_DATE;
                    }
                }
            }

            if (dr.Table.Columns.Contains("DATA_SOURCES") && dr["DATA_SOURCES"]!=null && !Convert.IsDBNull(dr["DATA_SOURCES"]))
            {
                m.DataSources = dr["DATA_SOURCES"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("CUR_ACC_UNIT_ID") && dr["CUR_ACC_UNIT_ID"]!=null && !Convert.IsDBNull(dr["CUR_ACC_UNIT_ID"]))
            {
                m.CurAccUnitId = dr["CUR_ACC_UNIT_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("TRANSACTOR_ROLE") && dr["TRANSACTOR_ROLE"]!=null && !Convert.IsDBNull(dr["TRANSACTOR_ROLE"]))
            {
                m.TransactorRole = dr["TRANSACTOR_ROLE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ASSIGN_UNIT_ID") && dr["ASSIGN_UNIT_ID"]!=null && !Convert.IsDBNull(dr["ASSIGN_UNIT_ID"]))
            {
                m.AssignUnitId = dr["ASSIGN_UNIT_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("BUDGET_UNIT_ID") && dr["BUDGET_UNIT_ID"]!=null && !Convert.IsDBNull(dr["BUDGET_UNIT_ID"]))
            {
                m.BudgetUnitId = dr["BUDGET_UNIT_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PRE_BUDGET_CODE") && dr["PRE_BUDGET_CODE"]!=null && !Convert.IsDBNull(dr["PRE_BUDGET_CODE"]))
            {
                m.PreBudgetCode = dr["PRE_BUDGET_CODE"].ToString().Trim();
            }

            // GPMS_YEAR is also read as a DateTime through the same text round trip. A value that
            // DateTime.TryParse cannot read leaves GpmsYear at its default.
            string temp_GPMS_YEAR = null;
            DateTime out_GPMS_YEAR;

            if (dr.Table.Columns.Contains("GPMS_YEAR") && dr["GPMS_YEAR"]!=null && !Convert.IsDBNull(dr["GPMS_YEAR"]))
            {
                temp_GPMS_YEAR = dr["GPMS_YEAR"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp_GPMS_YEAR))
                {
                    if (DateTime.TryParse(temp_GPMS_YEAR,out out_GPMS_YEAR))
                    {
                        m.GpmsYear = out_GPMS_YEAR;
                    }
                }
            }

            if (dr.Table.Columns.Contains("PAY_KIND") && dr["PAY_KIND"]!=null && !Convert.IsDBNull(dr["PAY_KIND"]))
            {
                m.PayKind = dr["PAY_KIND"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("BUDGET_SOURDE") && dr["BUDGET_SOURDE"]!=null && !Convert.IsDBNull(dr["BUDGET_SOURDE"]))
            {
                m.BudgetSourde = dr["BUDGET_SOURDE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("FUND_TYPE") && dr["FUND_TYPE"]!=null && !Convert.IsDBNull(dr["FUND_TYPE"]))
            {
                m.FundType = dr["FUND_TYPE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("FUNCTION_SUBJECT") && dr["FUNCTION_SUBJECT"]!=null && !Convert.IsDBNull(dr["FUNCTION_SUBJECT"]))
            {
                m.FunctionSubject = dr["FUNCTION_SUBJECT"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_PRO_NAME") && dr["PUR_PRO_NAME"]!=null && !Convert.IsDBNull(dr["PUR_PRO_NAME"]))
            {
                m.PurProName = dr["PUR_PRO_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("INDEX_FILE_CODE") && dr["INDEX_FILE_CODE"]!=null && !Convert.IsDBNull(dr["INDEX_FILE_CODE"]))
            {
                m.IndexFileCode = dr["INDEX_FILE_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PREV_ACC_UNIT_ID") && dr["PREV_ACC_UNIT_ID"]!=null && !Convert.IsDBNull(dr["PREV_ACC_UNIT_ID"]))
            {
                m.PrevAccUnitId = dr["PREV_ACC_UNIT_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PREV_TRANSACTOR_ROLE") && dr["PREV_TRANSACTOR_ROLE"]!=null && !Convert.IsDBNull(dr["PREV_TRANSACTOR_ROLE"]))
            {
                m.PrevTransactorRole = dr["PREV_TRANSACTOR_ROLE"].ToString().Trim();
            }

            string temp_ASSIGN_UPDATE_DATE = null;
            DateTime out_ASSIGN_UPDATE_DATE;

            if (dr.Table.Columns.Contains("ASSIGN_UPDATE_DATE") && dr["ASSIGN_UPDATE_DATE"]!=null && !Convert.IsDBNull(dr["ASSIGN_UPDATE_DATE"]))
            {
                temp_ASSIGN_UPDATE_DATE = dr["ASSIGN_UPDATE_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp_ASSIGN_UPDATE_DATE))
                {
                    if (DateTime.TryParse(temp_ASSIGN_UPDATE_DATE,out out_ASSIGN_UPDATE_DATE))
                    {
                        m.AssignUpdateDate = out_ASSIGN_UPDATE_DATE;
                    }
                }
            }

            // IS_ALL_RECYCLE is copied as trimmed text, with no conversion to a boolean.
            if (dr.Table.Columns.Contains("IS_ALL_RECYCLE") && dr["IS_ALL_RECYCLE"]!=null && !Convert.IsDBNull(dr["IS_ALL_RECYCLE"]))
            {
                m.IsAllRecycle = dr["IS_ALL_RECYCLE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_PRO_CODE") && dr["PUR_PRO_CODE"]!=null && !Convert.IsDBNull(dr["PUR_PRO_CODE"]))
            {
                m.PurProCode = dr["PUR_PRO_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("FUNCTION_SUBJECT_NAME") && dr["FUNCTION_SUBJECT_NAME"]!=null && !Convert.IsDBNull(dr["FUNCTION_SUBJECT_NAME"]))
            {
                m.FunctionSubjectName = dr["FUNCTION_SUBJECT_NAME"].ToString().Trim();
            }

            // SERIAL_NUMBER is kept as text, so any leading zeros survive apart from the trim.
            if (dr.Table.Columns.Contains("SERIAL_NUMBER") && dr["SERIAL_NUMBER"]!=null && !Convert.IsDBNull(dr["SERIAL_NUMBER"]))
            {
                m.SerialNumber = dr["SERIAL_NUMBER"].ToString().Trim();
            }

            // Rows are never rejected: a row with none of the known columns still yields a model
            // with every property at its default.
            return m;
        }
        #endregion
    }
}
