/*
 * Reads and inserts rows of the PURCHASE_PLAN table for purchase-plan records. Every statement is
 * built by formatting the shared column list and table name into SQL text, then run through
 * DataAccess. The two select paths differ in what they return: SelectAll maps each row to a
 * PurchasePlanModel through DataRowToModel, while SelectByCondation hands back the raw DataTable.
 * SelectOneByPrimary builds on SelectByCondation and maps only the first row it gets. Insert binds
 * one named parameter per column, turning empty strings into null first, and reports whether any
 * row was affected.
 */
namespace ZENROVIA.Financial.Access {
    using System;
    using System.Data;
    using ZENROVIA.Financial.DBUtility;
    using ZENROVIA.Financial.Model;

    public partial class PurchasePlanDal : DalBase {

        /// <summary>
        /// Column list shared by the SELECT statements and Insert. Insert pairs these names with
        /// its placeholder list by position, so adding, removing or reordering a column here means
        /// making the same change, in the same place, to Insert's value list and parameters.
        /// </summary>
        private const string ColNames = "[PURCHASE_PLAN_CODE],[PURCHASE_PLAN_ID],[AGENCY_CODE],[PUR_UNIT_ID],[COMPILE_PUR_UNIT_ID],[UNIT_NAME],[PUR_ITEM_CODE],[VERSION],[PUR_ITEM_NAME],[PLAN_PURCHASE_TIME],[PURCHASE_AMOUNT],[PURCHASE_TOTAL_AMOUNT],[IS_LOCAL],[IS_IMPORT],[GPMS_YEAR],[ORG_CODE],[SPECIAL_COFIG_EXPLAIN],[IS_TREATY_SUPPLY],[IS_SUMMARIZE],[PUR_PLAN_STATE],[CUR_ACC_UNIT_ID],[MIN_PUR_PLAN_CODE],[COMPILE_TIME],[COMPILE_PERSON],[ORG_FORM],[PUR_FORM],[PUR_MET],[REPORT_TYPE],[PUR_PLAN_TYPE],[APP_RET_MARK],[CHANGE_FORM_MET],[REPORT_TIME],[ORGSIGN],[COMPILE_PERSON_NAME],[AGENCY_NAME],[OSD_OFF_DOC],[PURCHASE_REMARK],[DATA_SOURCES],[TRANSACTOR_ROLE],[ORDER_TYPE],[IS_NEW],[BUG_RAL_TREE_CODE],[PROJECT_NAME],[PURITEM_CONFIG_TYPE],[PUR_PLAN_VERSION],[COMPILE_TYPE],[APPLY_TYPE],[MODIFY_PERSON_ID],[IMPORT_TYPE],[MODIFY_DATE],[REPLY_TIME],[REP_BUDGET_CHANGE_STATE],[IS_OVER_BUDGET],[IMPORT_DATE],[SERIAL_NUMBER],[EDIT_OR_IMPORT],[PRE_PURCHASE_PLAN_ID],[IS_REPAY],[IS_PURCHASE_SERVICE_POINT],[IS_3_YEAR_SERV],[THREE_YEAR_TYPE],[REL_PROJ_ID],[IS_ENTRUSTE_RECORD],[THREE_YEAR_STATE],[PLAN_EXT_AMOUNT],[LEFT_EXT_AMOUNT],[VERIF_EXT_AMOUNT],[IS_IMP_RES_EQU]";
        /// <summary>
        /// Table name formatted straight into every statement, so it must stay a valid identifier
        /// for whichever database PersistenceProperty.DatabaseType names.
        /// </summary>
        private const string TableName = "PURCHASE_PLAN";


        #region 构造

        /// <summary>
        /// Parameterless form; it adds no setup of its own beyond what DalBase's parameterless
        /// constructor does.
        /// </summary>
        public PurchasePlanDal() {
        }

        /// <summary>
        /// Lets a caller pass its own IDataAccess instance to DalBase.
        /// </summary>
        public PurchasePlanDal(IDataAccess pDataaccess)
            : base(pDataaccess) {
        }

        #endregion


        #region Select


        /// <summary>
        /// 查询所有数据。
        /// </summary>
        public System.Collections.Generic.List<PurchasePlanModel> SelectAll() {
            // Starts empty so that the catch block can still log a SQL value if the failure
            // happens before the statement text is set.
            var sql = string.Empty;
            DataTable dataTable = null;

            // The try covers both building and running the query, so any failure in either step is
            // logged together with the SQL text before it is rethrown.
            try {
                // For either database type the statement is the same unfiltered select of every
                // listed column, for example "select [PURCHASE_PLAN_CODE],... from PURCHASE_PLAN".
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                } else {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is read; any further result sets
                // are ignored.
                dataTable = this.DataAccess.ExecuteDataset(sql).Tables[0];
            } catch (Exception ex) {
                // The log line names the class and method, then gives the error message and the
                // SQL text on the next line, so a failed statement can be rebuilt from the log.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}",
                    "PurchasePlanDal", ex.Message, sql));
                // The error still reaches the caller after logging, so the mapping code below runs
                // only when the query succeeded and dataTable holds a value.
                throw ex;
            }

            // The list is given the row count as its starting capacity, so it never has to grow
            // while it is filled; an empty table gives an empty list rather than null.
            System.Collections.Generic.List<PurchasePlanModel> entities = new System.Collections.Generic.List<PurchasePlanModel>(dataTable.Rows.Count);
            // Rows are turned into models in table order through DataRowToModel, which
            // SelectOneByPrimary also uses for its single row.
            foreach (DataRow dr in dataTable.Rows) {
                entities.Add(this.DataRowToModel(dr));
            }

            // The caller gets one model per row, in the order the database returned them.
            return entities;
        }

        /// <summary>
        /// 查询符合条件的数据。
        /// </summary>
        /// <param name="pCondation">查询条件。例 A1=@A1 and A2=@A2。</param>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection) {
            // Rejects a null or empty condition and an empty parameter collection, so this method
            // cannot run an unfiltered select. A null pCollection fails here with a
            // NullReferenceException from the Count access, before the try block, so that case is
            // not logged.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0) {
                throw new Exception("PurchasePlanDal->SelectByCondation[0]->查询条件不能为空。");
            }

            // Kept outside the try so that the catch block can log whatever SQL was built before
            // the failure.
            var sql = string.Empty;
            DataTable dataTable = null;
            try {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                    // pCondation is pasted into the WHERE clause as written, so its @names must
                    // match the names in pCollection. For example,
                    // "PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID" gives "select ... from PURCHASE_PLAN
                    // where PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID".
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                } else {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The parameter values travel separately from the SQL text through pCollection;
                // only the first table of the result is kept.
                dataTable = this.DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            } catch (Exception ex) {
                // Same log format as SelectAll, so the exact WHERE clause that failed shows up in
                // the log.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}",
                    "PurchasePlanDal", ex.Message, sql));
                throw ex;
            }
            // The raw DataTable is returned without mapping, so callers read the columns by name;
            // a query that matches nothing gives a table with no rows.
            return dataTable;
        }

        /// <summary>
        /// 根据【PurchasePlanId】查询一条符合条件的记录。
        /// </summary>
        /// <param name="pPurchasePlanId">主键。</param>
        public PurchasePlanModel SelectOneByPrimary(string pPurchasePlanId) {
            // Binds the key under the same @PURCHASE_PLAN_ID name that the condition string below
            // uses.
            QueryParameterCollection parameters = new QueryParameterCollection();
parameters.Add("@PURCHASE_PLAN_ID", pPurchasePlanId);

            // Reuses the guarded query path, so a database error is logged and rethrown there
            // instead of being caught here.
            DataTable dataTable = this.SelectByCondation("PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID",parameters);
            // If several rows share the id, only the first one returned is mapped; the rest are
            // ignored without any error.
            if (dataTable != null && dataTable.Rows.Count > 0) {
                return this.DataRowToModel(dataTable.Rows[0]);
            } else {
                // A missing id gives null rather than an exception, so callers must check the
                // result.
                return null;
            }
        }

        #endregion

        #region Insert

        /// <summary>
        /// 插入一条数据。
        /// </summary>
        public bool Insert(PurchasePlanModel pPurchasePlan) {
            // Stays false unless ExecuteNonQuery reports at least one affected row.
            var flag = false;

            var sql = string.Empty;
            // Placeholders in the same order as ColNames; the nth placeholder fills the nth
            // column, so the two lists must always change together.
            var colValues = "@PURCHASE_PLAN_CODE,@PURCHASE_PLAN_ID,@AGENCY_CODE,@PUR_UNIT_ID,@COMPILE_PUR_UNIT_ID,@UNIT_NAME,@PUR_ITEM_CODE,@VERSION,@PUR_ITEM_NAME,@PLAN_PURCHASE_TIME,@PURCHASE_AMOUNT,@PURCHASE_TOTAL_AMOUNT,@IS_LOCAL,@IS_IMPORT,@GPMS_YEAR,@ORG_CODE,@SPECIAL_COFIG_EXPLAIN,@IS_TREATY_SUPPLY,@IS_SUMMARIZE,@PUR_PLAN_STATE,@CUR_ACC_UNIT_ID,@MIN_PUR_PLAN_CODE,@COMPILE_TIME,@COMPILE_PERSON,@ORG_FORM,@PUR_FORM,@PUR_MET,@REPORT_TYPE,@PUR_PLAN_TYPE,@APP_RET_MARK,@CHANGE_FORM_MET,@REPORT_TIME,@ORGSIGN,@COMPILE_PERSON_NAME,@AGENCY_NAME,@OSD_OFF_DOC,@PURCHASE_REMARK,@DATA_SOURCES,@TRANSACTOR_ROLE,@ORDER_TYPE,@IS_NEW,@BUG_RAL_TREE_CODE,@PROJECT_NAME,@PURITEM_CONFIG_TYPE,@PUR_PLAN_VERSION,@COMPILE_TYPE,@APPLY_TYPE,@MODIFY_PERSON_ID,@IMPORT_TYPE,@MODIFY_DATE,@REPLY_TIME,@REP_BUDGET_CHANGE_STATE,@IS_OVER_BUDGET,@IMPORT_DATE,@SERIAL_NUMBER,@EDIT_OR_IMPORT,@PRE_PURCHASE_PLAN_ID,@IS_REPAY,@IS_PURCHASE_SERVICE_POINT,@IS_3_YEAR_SERV,@THREE_YEAR_TYPE,@REL_PROJ_ID,@IS_ENTRUSTE_RECORD,@THREE_YEAR_STATE,@PLAN_EXT_AMOUNT,@LEFT_EXT_AMOUNT,@VERIF_EXT_AMOUNT,@IS_IMP_RES_EQU";
            // Uses the same column list as the selects, so a row written here can be read back
            // through DataRowToModel.
            var colNames = ColNames;
            try {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                    // The statement is an insert into PURCHASE_PLAN with the full column list and
                    // the placeholder list; it is the same for either database type.
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
                } else {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
                }

                // Every placeholder in colValues gets a parameter below, added in the same order
                // as the columns.
                QueryParameterCollection parameters = new QueryParameterCollection();
                // Each string field goes through this check: an empty string is written back to
                // the model as null, so the column stores NULL rather than "". This changes the
                // caller's object as well, e.g. a PurchasePlanCode of "" is null after the call. A
                // null pPurchasePlan fails on this first access; the error is logged with the
                // already-built SQL and rethrown.
                if (pPurchasePlan.PurchasePlanCode != null && pPurchasePlan.PurchasePlanCode.Length == 0) {
                    pPurchasePlan.PurchasePlanCode = null;
                }
                parameters.Add("@PURCHASE_PLAN_CODE", pPurchasePlan.PurchasePlanCode);
                if (pPurchasePlan.PurchasePlanId != null && pPurchasePlan.PurchasePlanId.Length == 0) {
                    pPurchasePlan.PurchasePlanId = null;
                }
                parameters.Add("@PURCHASE_PLAN_ID", pPurchasePlan.PurchasePlanId);
                if (pPurchasePlan.AgencyCode != null && pPurchasePlan.AgencyCode.Length == 0) {
                    pPurchasePlan.AgencyCode = null;
                }
                parameters.Add("@AGENCY_CODE", pPurchasePlan.AgencyCode);
                if (pPurchasePlan.PurUnitId != null && pPurchasePlan.PurUnitId.Length == 0) {
                    pPurchasePlan.PurUnitId = null;
                }
                parameters.Add("@PUR_UNIT_ID", pPurchasePlan.PurUnitId);
                if (pPurchasePlan.CompilePurUnitId != null && pPurchasePlan.CompilePurUnitId.Length == 0) {
                    pPurchasePlan.CompilePurUnitId = null;
                }
                parameters.Add("@COMPILE_PUR_UNIT_ID", pPurchasePlan.CompilePurUnitId);
                if (pPurchasePlan.UnitName != null && pPurchasePlan.UnitName.Length == 0) {
                    pPurchasePlan.UnitName = null;
                }
                parameters.Add("@UNIT_NAME", pPurchasePlan.UnitName);
                if (pPurchasePlan.PurItemCode != null && pPurchasePlan.PurItemCode.Length == 0) {
                    pPurchasePlan.PurItemCode = null;
                }
                parameters.Add("@PUR_ITEM_CODE", pPurchasePlan.PurItemCode);
                if (pPurchasePlan.Version != null && pPurchasePlan.Version.Length == 0) {
                    pPurchasePlan.Version = null;
                }
                parameters.Add("@VERSION", pPurchasePlan.Version);
                if (pPurchasePlan.PurItemName != null && pPurchasePlan.PurItemName.Length == 0) {
                    pPurchasePlan.PurItemName = null;
                }
                parameters.Add("@PUR_ITEM_NAME", pPurchasePlan.PurItemName);
                // Time and amount values are added as they are, with no empty-to-null step,
                // because that check only applies to strings.
                parameters.Add("@PLAN_PURCHASE_TIME", pPurchasePlan.PlanPurchaseTime);
                parameters.Add("@PURCHASE_AMOUNT", pPurchasePlan.PurchaseAmount);
                parameters.Add("@PURCHASE_TOTAL_AMOUNT", pPurchasePlan.PurchaseTotalAmount);
                if (pPurchasePlan.IsLocal != null && pPurchasePlan.IsLocal.Length == 0) {
                    pPurchasePlan.IsLocal = null;
                }
                parameters.Add("@IS_LOCAL", pPurchasePlan.IsLocal);
                if (pPurchasePlan.IsImport != null && pPurchasePlan.IsImport.Length == 0) {
                    pPurchasePlan.IsImport = null;
                }
                parameters.Add("@IS_IMPORT", pPurchasePlan.IsImport);
                if (pPurchasePlan.GpmsYear != null && pPurchasePlan.GpmsYear.Length == 0) {
                    pPurchasePlan.GpmsYear = null;
                }
                parameters.Add("@GPMS_YEAR", pPurchasePlan.GpmsYear);
                if (pPurchasePlan.OrgCode != null && pPurchasePlan.OrgCode.Length == 0) {
                    pPurchasePlan.OrgCode = null;
                }
                parameters.Add("@ORG_CODE", pPurchasePlan.OrgCode);
                if (pPurchasePlan.SpecialCofigExplain != null && pPurchasePlan.SpecialCofigExplain.Length == 0) {
                    pPurchasePlan.SpecialCofigExplain = null;
                }
                parameters.Add("@SPECIAL_COFIG_EXPLAIN", pPurchasePlan.SpecialCofigExplain);
                if (pPurchasePlan.IsTreatySupply != null && pPurchasePlan.IsTreatySupply.Length == 0) {
                    pPurchasePlan.IsTreatySupply = null;
                }
                parameters.Add("@IS_TREATY_SUPPLY", pPurchasePlan.IsTreatySupply);
                if (pPurchasePlan.IsSummarize != null && pPurchasePlan.IsSummarize.Length == 0) {
                    pPurchasePlan.IsSummarize = null;
                }
                parameters.Add("@IS_SUMMARIZE", pPurchasePlan.IsSummarize);
                if (pPurchasePlan.PurPlanState != null && pPurchasePlan.PurPlanState.Length == 0) {
                    pPurchasePlan.PurPlanState = null;
                }
                parameters.Add("@PUR_PLAN_STATE", pPurchasePlan.PurPlanState);
                if (pPurchasePlan.CurAccUnitId != null && pPurchasePlan.CurAccUnitId.Length == 0) {
                    pPurchasePlan.CurAccUnitId = null;
                }
                parameters.Add("@CUR_ACC_UNIT_ID", pPurchasePlan.CurAccUnitId);
                if (pPurchasePlan.MinPurPlanCode != null && pPurchasePlan.MinPurPlanCode.Length == 0) {
                    pPurchasePlan.MinPurPlanCode = null;
                }
                parameters.Add("@MIN_PUR_PLAN_CODE", pPurchasePlan.MinPurPlanCode);
                // CompileTime is passed straight through like the other non-string values.
                parameters.Add("@COMPILE_TIME", pPurchasePlan.CompileTime);
                if (pPurchasePlan.CompilePerson != null && pPurchasePlan.CompilePerson.Length == 0) {
                    pPurchasePlan.CompilePerson = null;
                }
                parameters.Add("@COMPILE_PERSON", pPurchasePlan.CompilePerson);
                if (pPurchasePlan.OrgForm != null && pPurchasePlan.OrgForm.Length == 0) {
                    pPurchasePlan.OrgForm = null;
                }
                parameters.Add("@ORG_FORM", pPurchasePlan.OrgForm);
                if (pPurchasePlan.PurForm != null && pPurchasePlan.PurForm.Length == 0) {
                    pPurchasePlan.PurForm = null;
                }
                parameters.Add("@PUR_FORM", pPurchasePlan.PurForm);
                if (pPurchasePlan.PurMet != null && pPurchasePlan.PurMet.Length == 0) {
                    pPurchasePlan.PurMet = null;
                }
                parameters.Add("@PUR_MET", pPurchasePlan.PurMet);
                if (pPurchasePlan.ReportType != null && pPurchasePlan.ReportType.Length == 0) {
                    pPurchasePlan.ReportType = null;
                }
                parameters.Add("@REPORT_TYPE", pPurchasePlan.ReportType);
                if (pPurchasePlan.PurPlanType != null && pPurchasePlan.PurPlanType.Length == 0) {
                    pPurchasePlan.PurPlanType = null;
                }
                parameters.Add("@PUR_PLAN_TYPE", pPurchasePlan.PurPlanType);
                if (pPurchasePlan.AppRetMark != null && pPurchasePlan.AppRetMark.Length == 0) {
                    pPurchasePlan.AppRetMark = null;
                }
                parameters.Add("@APP_RET_MARK", pPurchasePlan.AppRetMark);
                if (pPurchasePlan.ChangeFormMet != null && pPurchasePlan.ChangeFormMet.Length == 0) {
                    pPurchasePlan.ChangeFormMet = null;
                }
                parameters.Add("@CHANGE_FORM_MET", pPurchasePlan.ChangeFormMet);
                // ReportTime is bound directly, with no conversion.
                parameters.Add("@REPORT_TIME", pPurchasePlan.ReportTime);
                if (pPurchasePlan.Orgsign != null && pPurchasePlan.Orgsign.Length == 0) {
                    pPurchasePlan.Orgsign = null;
                }
                parameters.Add("@ORGSIGN", pPurchasePlan.Orgsign);
                if (pPurchasePlan.CompilePersonName != null && pPurchasePlan.CompilePersonName.Length == 0) {
                    pPurchasePlan.CompilePersonName = null;
                }
                parameters.Add("@COMPILE_PERSON_NAME", pPurchasePlan.CompilePersonName);
                if (pPurchasePlan.AgencyName != null && pPurchasePlan.AgencyName.Length == 0) {
                    pPurchasePlan.AgencyName = null;
                }
                parameters.Add("@AGENCY_NAME", pPurchasePlan.AgencyName);
                if (pPurchasePlan.OsdOffDoc != null && pPurchasePlan.OsdOffDoc.Length == 0) {
                    pPurchasePlan.OsdOffDoc = null;
                }
                parameters.Add("@OSD_OFF_DOC", pPurchasePlan.OsdOffDoc);
                if (pPurchasePlan.PurchaseRemark != null && pPurchasePlan.PurchaseRemark.Length == 0) {
                    pPurchasePlan.PurchaseRemark = null;
                }
                parameters.Add("@PURCHASE_REMARK", pPurchasePlan.PurchaseRemark);
                if (pPurchasePlan.DataSources != null && pPurchasePlan.DataSources.Length == 0) {
                    pPurchasePlan.DataSources = null;
                }
                parameters.Add("@DATA_SOURCES", pPurchasePlan.DataSources);
                if (pPurchasePlan.TransactorRole != null && pPurchasePlan.TransactorRole.Length == 0) {
                    pPurchasePlan.TransactorRole = null;
                }
                parameters.Add("@TRANSACTOR_ROLE", pPurchasePlan.TransactorRole);
                if (pPurchasePlan.OrderType != null && pPurchasePlan.OrderType.Length == 0) {
                    pPurchasePlan.OrderType = null;
                }
                parameters.Add("@ORDER_TYPE", pPurchasePlan.OrderType);
                if (pPurchasePlan.IsNew != null && pPurchasePlan.IsNew.Length == 0) {
                    pPurchasePlan.IsNew = null;
                }
                parameters.Add("@IS_NEW", pPurchasePlan.IsNew);
                if (pPurchasePlan.BugRalTreeCode != null && pPurchasePlan.BugRalTreeCode.Length == 0) {
                    pPurchasePlan.BugRalTreeCode = null;
                }
                parameters.Add("@BUG_RAL_TREE_CODE", pPurchasePlan.BugRalTreeCode);
                if (pPurchasePlan.ProjectName != null && pPurchasePlan.ProjectName.Length == 0) {
                    pPurchasePlan.ProjectName = null;
                }
                parameters.Add("@PROJECT_NAME", pPurchasePlan.ProjectName);
                if (pPurchasePlan.PuritemConfigType != null && pPurchasePlan.PuritemConfigType.Length == 0) {
                    pPurchasePlan.PuritemConfigType = null;
                }
                parameters.Add("@PURITEM_CONFIG_TYPE", pPurchasePlan.PuritemConfigType);
                if (pPurchasePlan.PurPlanVersion != null && pPurchasePlan.PurPlanVersion.Length == 0) {
                    pPurchasePlan.PurPlanVersion = null;
                }
                parameters.Add("@PUR_PLAN_VERSION", pPurchasePlan.PurPlanVersion);
                if (pPurchasePlan.CompileType != null && pPurchasePlan.CompileType.Length == 0) {
                    pPurchasePlan.CompileType = null;
                }
                parameters.Add("@COMPILE_TYPE", pPurchasePlan.CompileType);
                if (pPurchasePlan.ApplyType != null && pPurchasePlan.ApplyType.Length == 0) {
                    pPurchasePlan.ApplyType = null;
                }
                parameters.Add("@APPLY_TYPE", pPurchasePlan.ApplyType);
                if (pPurchasePlan.ModifyPersonId != null && pPurchasePlan.ModifyPersonId.Length == 0) {
                    pPurchasePlan.ModifyPersonId = null;
                }
                parameters.Add("@MODIFY_PERSON_ID", pPurchasePlan.ModifyPersonId);
                if (pPurchasePlan.ImportType != null && pPurchasePlan.ImportType.Length == 0) {
                    pPurchasePlan.ImportType = null;
                }
                parameters.Add("@IMPORT_TYPE", pPurchasePlan.ImportType);
                // MODIFY_DATE and REPLY_TIME are bound straight from the model, like the other
                // date values.
                parameters.Add("@MODIFY_DATE", pPurchasePlan.ModifyDate);
                parameters.Add("@REPLY_TIME", pPurchasePlan.ReplyTime);
                if (pPurchasePlan.RepBudgetChangeState != null && pPurchasePlan.RepBudgetChangeState.Length == 0) {
                    pPurchasePlan.RepBudgetChangeState = null;
                }
                parameters.Add("@REP_BUDGET_CHANGE_STATE", pPurchasePlan.RepBudgetChangeState);
                if (pPurchasePlan.IsOverBudget != null && pPurchasePlan.IsOverBudget.Length == 0) {
                    pPurchasePlan.IsOverBudget = null;
                }
                parameters.Add("@IS_OVER_BUDGET", pPurchasePlan.IsOverBudget);
                // ImportDate is passed through as it is; only string fields are normalised in this
                // method.
                parameters.Add("@IMPORT_DATE", pPurchasePlan.ImportDate);
                if (pPurchasePlan.SerialNumber != null && pPurchasePlan.SerialNumber.Length == 0) {
                    pPurchasePlan.SerialNumber = null;
                }
                parameters.Add("@SERIAL_NUMBER", pPurchasePlan.SerialNumber);
                if (pPurchasePlan.EditOrImport != null && pPurchasePlan.EditOrImport.Length == 0) {
                    pPurchasePlan.EditOrImport = null;
                }
                parameters.Add("@EDIT_OR_IMPORT", pPurchasePlan.EditOrImport);
                if (pPurchasePlan.PrePurchasePlanId != null && pPurchasePlan.PrePurchasePlanId.Length == 0) {
                    pPurchasePlan.PrePurchasePlanId = null;
                }
                parameters.Add("@PRE_PURCHASE_PLAN_ID", pPurchasePlan.PrePurchasePlanId);
                if (pPurchasePlan.IsRepay != null && pPurchasePlan.IsRepay.Length == 0) {
                    pPurchasePlan.IsRepay = null;
                }
                parameters.Add("@IS_REPAY", pPurchasePlan.IsRepay);
                if (pPurchasePlan.IsPurchaseServicePoint != null && pPurchasePlan.IsPurchaseServicePoint.Length == 0) {
                    pPurchasePlan.IsPurchaseServicePoint = null;
                }
                parameters.Add("@IS_PURCHASE_SERVICE_POINT", pPurchasePlan.IsPurchaseServicePoint);
                if (pPurchasePlan.Is3YearServ != null && pPurchasePlan.Is3YearServ.Length == 0) {
                    pPurchasePlan.Is3YearServ = null;
                }
                parameters.Add("@IS_3_YEAR_SERV", pPurchasePlan.Is3YearServ);
                if (pPurchasePlan.ThreeYearType != null && pPurchasePlan.ThreeYearType.Length == 0) {
                    pPurchasePlan.ThreeYearType = null;
                }
                parameters.Add("@THREE_YEAR_TYPE", pPurchasePlan.ThreeYearType);
                if (pPurchasePlan.RelProjId != null && pPurchasePlan.RelProjId.Length == 0) {
                    pPurchasePlan.RelProjId = null;
                }
                parameters.Add("@REL_PROJ_ID", pPurchasePlan.RelProjId);
                if (pPurchasePlan.IsEntrusteRecord != null && pPurchasePlan.IsEntrusteRecord.Length == 0) {
                    pPurchasePlan.IsEntrusteRecord = null;
                }
                parameters.Add("@IS_ENTRUSTE_RECORD", pPurchasePlan.IsEntrusteRecord);
                if (pPurchasePlan.ThreeYearState != null && pPurchasePlan.ThreeYearState.Length == 0) {
                    pPurchasePlan.ThreeYearState = null;
                }
                parameters.Add("@THREE_YEAR_STATE", pPurchasePlan.ThreeYearState);
                // The three extended amount columns are numeric-style values and are bound without
                // normalisation.
                parameters.Add("@PLAN_EXT_AMOUNT", pPurchasePlan.PlanExtAmount);
                parameters.Add("@LEFT_EXT_AMOUNT", pPurchasePlan.LeftExtAmount);
                parameters.Add("@VERIF_EXT_AMOUNT", pPurchasePlan.VerifExtAmount);
                if (pPurchasePlan.IsImpResEqu != null && pPurchasePlan.IsImpResEqu.Length == 0) {
                    pPurchasePlan.IsImpResEqu = null;
                }
                // Last parameter, matching the last placeholder, @IS_IMP_RES_EQU; a new column
                // goes after this in all three places: ColNames, colValues and this parameter
                // sequence.
                parameters.Add("@IS_IMP_RES_EQU", pPurchasePlan.IsImpResEqu);

                // Success means the database reported at least one affected row, so an insert that
                // affects zero rows returns false without throwing.
                flag = this.DataAccess.ExecuteNonQuery(sql, parameters) > 0;
            } catch (Exception ex) {
                // Database errors, such as a duplicate key or a constraint failure, are logged
                // with the insert statement and then passed on to the caller.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}",
                    "PurchasePlanDal", ex.Message, sql));
                throw ex;
            }

            // Returns true only when the insert touched at least one row; failures surface as
            // exceptions, not as false.
            return flag;
        }

        #endregion


    }


}
