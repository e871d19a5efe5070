/*
 * Updates and deletes purchase plan rows in the table named by TableName, sending parameterized
 * SQL through DataAccess. Update writes every listed column of one row, matched on the plan id.
 * Deletes go through DeleteByCondation, and DeleteOneByPrimary wraps it with an id condition. Both
 * methods keep the SQL text in a local so a failure can be logged with the statement through
 * Log.Error and then rethrown. A method reports true only when the database says at least one row
 * was affected.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 采购计划
    /// </summary>
    public partial class PurchasePlanDal : DalBase
    {
        #region 修改

        /// <summary>
        /// Writes all columns in parmStr for the row whose PURCHASE_PLAN_ID equals
        /// pPurchasePlan.PurchasePlanId. It returns false when no row has that id. Every string
        /// property it checks that holds "" is set to null on the passed model itself, so the
        /// caller's object is changed by this call.
        /// </summary>
        public bool Update(PurchasePlanModel pPurchasePlan)
        {
            // Stays false unless ExecuteNonQuery reports affected rows.
            bool rValue = false;
            // Declared outside the try so the catch block can log it, even as an empty string if
            // the failure comes before the statement is built.
            string strSql = string.Empty;
            // The SET clause binds each column to a parameter of the same name. A column added or
            // removed here needs a matching collection.Add below, or the statement and its
            // parameters no longer agree.
            string parmStr = @"[PURCHASE_PLAN_CODE]=@PURCHASE_PLAN_CODE,[AGENCY_CODE]=@AGENCY_CODE,[PUR_UNIT_ID]=@PUR_UNIT_ID,[COMPILE_PUR_UNIT_ID]=@COMPILE_PUR_UNIT_ID,[UNIT_NAME]=@UNIT_NAME,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[VERSION]=@VERSION,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[PLAN_PURCHASE_TIME]=@PLAN_PURCHASE_TIME,[PURCHASE_AMOUNT]=@PURCHASE_AMOUNT,[PURCHASE_TOTAL_AMOUNT]=@PURCHASE_TOTAL_AMOUNT,[IS_LOCAL]=@IS_LOCAL,[IS_IMPORT]=@IS_IMPORT,[GPMS_YEAR]=@GPMS_YEAR,[ORG_CODE]=@ORG_CODE,[SPECIAL_COFIG_EXPLAIN]=@SPECIAL_COFIG_EXPLAIN,[IS_TREATY_SUPPLY]=@IS_TREATY_SUPPLY,[IS_SUMMARIZE]=@IS_SUMMARIZE,[PUR_PLAN_STATE]=@PUR_PLAN_STATE,[CUR_ACC_UNIT_ID]=@CUR_ACC_UNIT_ID,[MIN_PUR_PLAN_CODE]=@MIN_PUR_PLAN_CODE,[COMPILE_TIME]=@COMPILE_TIME,[COMPILE_PERSON]=@COMPILE_PERSON,[ORG_FORM]=@ORG_FORM,[PUR_FORM]=@PUR_FORM,[PUR_MET]=@PUR_MET,[REPORT_TYPE]=@REPORT_TYPE,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[APP_RET_MARK]=@APP_RET_MARK,[CHANGE_FORM_MET]=@CHANGE_FORM_MET,[REPORT_TIME]=@REPORT_TIME,[ORGSIGN]=@ORGSIGN,[COMPILE_PERSON_NAME]=@COMPILE_PERSON_NAME,[AGENCY_NAME]=@AGENCY_NAME,[OSD_OFF_DOC]=@OSD_OFF_DOC,[PURCHASE_REMARK]=@PURCHASE_REMARK,[DATA_SOURCES]=@DATA_SOURCES,[TRANSACTOR_ROLE]=@TRANSACTOR_ROLE,[ORDER_TYPE]=@ORDER_TYPE,[IS_NEW]=@IS_NEW,[BUG_RAL_TREE_CODE]=@BUG_RAL_TREE_CODE,[PROJECT_NAME]=@PROJECT_NAME,[PURITEM_CONFIG_TYPE]=@PURITEM_CONFIG_TYPE,[PUR_PLAN_VERSION]=@PUR_PLAN_VERSION,[COMPILE_TYPE]=@COMPILE_TYPE,[APPLY_TYPE]=@APPLY_TYPE,[MODIFY_PERSON_ID]=@MODIFY_PERSON_ID,[IMPORT_TYPE]=@IMPORT_TYPE,[MODIFY_DATE]=@MODIFY_DATE,[REPLY_TIME]=@REPLY_TIME,[REP_BUDGET_CHANGE_STATE]=@REP_BUDGET_CHANGE_STATE,[IS_OVER_BUDGET]=@IS_OVER_BUDGET,[IMPORT_DATE]=@IMPORT_DATE,[SERIAL_NUMBER]=@SERIAL_NUMBER,[EDIT_OR_IMPORT]=@EDIT_OR_IMPORT,[PRE_PURCHASE_PLAN_ID]=@PRE_PURCHASE_PLAN_ID,[IS_REPAY]=@IS_REPAY,[IS_PURCHASE_SERVICE_POINT]=@IS_PURCHASE_SERVICE_POINT,[IS_3_YEAR_SERV]=@IS_3_YEAR_SERV,[THREE_YEAR_TYPE]=@THREE_YEAR_TYPE,[REL_PROJ_ID]=@REL_PROJ_ID,[IS_ENTRUSTE_RECORD]=@IS_ENTRUSTE_RECORD,[THREE_YEAR_STATE]=@THREE_YEAR_STATE,[PLAN_EXT_AMOUNT]=@PLAN_EXT_AMOUNT,[LEFT_EXT_AMOUNT]=@LEFT_EXT_AMOUNT,[VERIF_EXT_AMOUNT]=@VERIF_EXT_AMOUNT,[IS_IMP_RES_EQU]=@IS_IMP_RES_EQU";
            // The key column is the only one outside the SET list, so Update never changes a row's
            // id.
            string condationStr = @"[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID";

            try
            {
                // Both branches format the same statement. For example: "update <TableName> set
                // [PURCHASE_PLAN_CODE]=@PURCHASE_PLAN_CODE,... where
                // [PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID".
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)                
                {                
                    strSql = string.Format("update {0} set {1} where {2}",TableName,parmStr,condationStr);                
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}",TableName,parmStr,condationStr);
                }
                
                // Parameters are added in the same order as the columns in parmStr, with the key
                // last, so the two lists can be checked side by side.
                QueryParameterCollection collection = new QueryParameterCollection();
				// An empty string is turned into null before binding, so "" and null reach the
				// database the same way. How null is then bound is left to
				// QueryParameterCollection.
				if( pPurchasePlan.PurchasePlanCode == "" )
				{
					pPurchasePlan.PurchasePlanCode = null;
				}
				collection.Add( "@PURCHASE_PLAN_CODE", pPurchasePlan.PurchasePlanCode);
				if( pPurchasePlan.AgencyCode == "" )
				{
					pPurchasePlan.AgencyCode = null;
				}
				collection.Add( "@AGENCY_CODE", pPurchasePlan.AgencyCode);
				if( pPurchasePlan.PurUnitId == "" )
				{
					pPurchasePlan.PurUnitId = null;
				}
				collection.Add( "@PUR_UNIT_ID", pPurchasePlan.PurUnitId);
				if( pPurchasePlan.CompilePurUnitId == "" )
				{
					pPurchasePlan.CompilePurUnitId = null;
				}
				collection.Add( "@COMPILE_PUR_UNIT_ID", pPurchasePlan.CompilePurUnitId);
				if( pPurchasePlan.UnitName == "" )
				{
					pPurchasePlan.UnitName = null;
				}
				collection.Add( "@UNIT_NAME", pPurchasePlan.UnitName);
				if( pPurchasePlan.PurItemCode == "" )
				{
					pPurchasePlan.PurItemCode = null;
				}
				collection.Add( "@PUR_ITEM_CODE", pPurchasePlan.PurItemCode);
				if( pPurchasePlan.Version == "" )
				{
					pPurchasePlan.Version = null;
				}
				collection.Add( "@VERSION", pPurchasePlan.Version);
				if( pPurchasePlan.PurItemName == "" )
				{
					pPurchasePlan.PurItemName = null;
				}
				collection.Add( "@PUR_ITEM_NAME", pPurchasePlan.PurItemName);
				// Time and amount values are added as they are, with no empty check.
				collection.Add( "@PLAN_PURCHASE_TIME", pPurchasePlan.PlanPurchaseTime);
				collection.Add( "@PURCHASE_AMOUNT", pPurchasePlan.PurchaseAmount);
				collection.Add( "@PURCHASE_TOTAL_AMOUNT", pPurchasePlan.PurchaseTotalAmount);
				if( pPurchasePlan.IsLocal == "" )
				{
					pPurchasePlan.IsLocal = null;
				}
				collection.Add( "@IS_LOCAL", pPurchasePlan.IsLocal);
				if( pPurchasePlan.IsImport == "" )
				{
					pPurchasePlan.IsImport = null;
				}
				collection.Add( "@IS_IMPORT", pPurchasePlan.IsImport);
				if( pPurchasePlan.GpmsYear == "" )
				{
					pPurchasePlan.GpmsYear = null;
				}
				collection.Add( "@GPMS_YEAR", pPurchasePlan.GpmsYear);
				if( pPurchasePlan.OrgCode == "" )
				{
					pPurchasePlan.OrgCode = null;
				}
				collection.Add( "@ORG_CODE", pPurchasePlan.OrgCode);
				if( pPurchasePlan.SpecialCofigExplain == "" )
				{
					pPurchasePlan.SpecialCofigExplain = null;
				}
				collection.Add( "@SPECIAL_COFIG_EXPLAIN", pPurchasePlan.SpecialCofigExplain);
				if( pPurchasePlan.IsTreatySupply == "" )
				{
					pPurchasePlan.IsTreatySupply = null;
				}
				collection.Add( "@IS_TREATY_SUPPLY", pPurchasePlan.IsTreatySupply);
				if( pPurchasePlan.IsSummarize == "" )
				{
					pPurchasePlan.IsSummarize = null;
				}
				collection.Add( "@IS_SUMMARIZE", pPurchasePlan.IsSummarize);
				if( pPurchasePlan.PurPlanState == "" )
				{
					pPurchasePlan.PurPlanState = null;
				}
				collection.Add( "@PUR_PLAN_STATE", pPurchasePlan.PurPlanState);
				if( pPurchasePlan.CurAccUnitId == "" )
				{
					pPurchasePlan.CurAccUnitId = null;
				}
				collection.Add( "@CUR_ACC_UNIT_ID", pPurchasePlan.CurAccUnitId);
				if( pPurchasePlan.MinPurPlanCode == "" )
				{
					pPurchasePlan.MinPurPlanCode = null;
				}
				collection.Add( "@MIN_PUR_PLAN_CODE", pPurchasePlan.MinPurPlanCode);
				// Like the other time fields, CompileTime is bound directly, whatever value the
				// model holds.
				collection.Add( "@COMPILE_TIME", pPurchasePlan.CompileTime);
				if( pPurchasePlan.CompilePerson == "" )
				{
					pPurchasePlan.CompilePerson = null;
				}
				collection.Add( "@COMPILE_PERSON", pPurchasePlan.CompilePerson);
				if( pPurchasePlan.OrgForm == "" )
				{
					pPurchasePlan.OrgForm = null;
				}
				collection.Add( "@ORG_FORM", pPurchasePlan.OrgForm);
				if( pPurchasePlan.PurForm == "" )
				{
					pPurchasePlan.PurForm = null;
				}
				collection.Add( "@PUR_FORM", pPurchasePlan.PurForm);
				if( pPurchasePlan.PurMet == "" )
				{
					pPurchasePlan.PurMet = null;
				}
				collection.Add( "@PUR_MET", pPurchasePlan.PurMet);
				if( pPurchasePlan.ReportType == "" )
				{
					pPurchasePlan.ReportType = null;
				}
				collection.Add( "@REPORT_TYPE", pPurchasePlan.ReportType);
				if( pPurchasePlan.PurPlanType == "" )
				{
					pPurchasePlan.PurPlanType = null;
				}
				collection.Add( "@PUR_PLAN_TYPE", pPurchasePlan.PurPlanType);
				if( pPurchasePlan.AppRetMark == "" )
				{
					pPurchasePlan.AppRetMark = null;
				}
				collection.Add( "@APP_RET_MARK", pPurchasePlan.AppRetMark);
				if( pPurchasePlan.ChangeFormMet == "" )
				{
					pPurchasePlan.ChangeFormMet = null;
				}
				collection.Add( "@CHANGE_FORM_MET", pPurchasePlan.ChangeFormMet);
				// ReportTime is passed through unchanged.
				collection.Add( "@REPORT_TIME", pPurchasePlan.ReportTime);
				if( pPurchasePlan.Orgsign == "" )
				{
					pPurchasePlan.Orgsign = null;
				}
				collection.Add( "@ORGSIGN", pPurchasePlan.Orgsign);
				if( pPurchasePlan.CompilePersonName == "" )
				{
					pPurchasePlan.CompilePersonName = null;
				}
				collection.Add( "@COMPILE_PERSON_NAME", pPurchasePlan.CompilePersonName);
				if( pPurchasePlan.AgencyName == "" )
				{
					pPurchasePlan.AgencyName = null;
				}
				collection.Add( "@AGENCY_NAME", pPurchasePlan.AgencyName);
				if( pPurchasePlan.OsdOffDoc == "" )
				{
					pPurchasePlan.OsdOffDoc = null;
				}
				collection.Add( "@OSD_OFF_DOC", pPurchasePlan.OsdOffDoc);
				if( pPurchasePlan.PurchaseRemark == "" )
				{
					pPurchasePlan.PurchaseRemark = null;
				}
				collection.Add( "@PURCHASE_REMARK", pPurchasePlan.PurchaseRemark);
				if( pPurchasePlan.DataSources == "" )
				{
					pPurchasePlan.DataSources = null;
				}
				collection.Add( "@DATA_SOURCES", pPurchasePlan.DataSources);
				if( pPurchasePlan.TransactorRole == "" )
				{
					pPurchasePlan.TransactorRole = null;
				}
				collection.Add( "@TRANSACTOR_ROLE", pPurchasePlan.TransactorRole);
				if( pPurchasePlan.OrderType == "" )
				{
					pPurchasePlan.OrderType = null;
				}
				collection.Add( "@ORDER_TYPE", pPurchasePlan.OrderType);
				if( pPurchasePlan.IsNew == "" )
				{
					pPurchasePlan.IsNew = null;
				}
				collection.Add( "@IS_NEW", pPurchasePlan.IsNew);
				if( pPurchasePlan.BugRalTreeCode == "" )
				{
					pPurchasePlan.BugRalTreeCode = null;
				}
				collection.Add( "@BUG_RAL_TREE_CODE", pPurchasePlan.BugRalTreeCode);
				if( pPurchasePlan.ProjectName == "" )
				{
					pPurchasePlan.ProjectName = null;
				}
				collection.Add( "@PROJECT_NAME", pPurchasePlan.ProjectName);
				if( pPurchasePlan.PuritemConfigType == "" )
				{
					pPurchasePlan.PuritemConfigType = null;
				}
				collection.Add( "@PURITEM_CONFIG_TYPE", pPurchasePlan.PuritemConfigType);
				if( pPurchasePlan.PurPlanVersion == "" )
				{
					pPurchasePlan.PurPlanVersion = null;
				}
				collection.Add( "@PUR_PLAN_VERSION", pPurchasePlan.PurPlanVersion);
				if( pPurchasePlan.CompileType == "" )
				{
					pPurchasePlan.CompileType = null;
				}
				collection.Add( "@COMPILE_TYPE", pPurchasePlan.CompileType);
				if( pPurchasePlan.ApplyType == "" )
				{
					pPurchasePlan.ApplyType = null;
				}
				collection.Add( "@APPLY_TYPE", pPurchasePlan.ApplyType);
				if( pPurchasePlan.ModifyPersonId == "" )
				{
					pPurchasePlan.ModifyPersonId = null;
				}
				collection.Add( "@MODIFY_PERSON_ID", pPurchasePlan.ModifyPersonId);
				if( pPurchasePlan.ImportType == "" )
				{
					pPurchasePlan.ImportType = null;
				}
				collection.Add( "@IMPORT_TYPE", pPurchasePlan.ImportType);
				// ModifyDate and ReplyTime are taken from the model; Update does not stamp the
				// current time itself.
				collection.Add( "@MODIFY_DATE", pPurchasePlan.ModifyDate);
				collection.Add( "@REPLY_TIME", pPurchasePlan.ReplyTime);
				if( pPurchasePlan.RepBudgetChangeState == "" )
				{
					pPurchasePlan.RepBudgetChangeState = null;
				}
				collection.Add( "@REP_BUDGET_CHANGE_STATE", pPurchasePlan.RepBudgetChangeState);
				if( pPurchasePlan.IsOverBudget == "" )
				{
					pPurchasePlan.IsOverBudget = null;
				}
				collection.Add( "@IS_OVER_BUDGET", pPurchasePlan.IsOverBudget);
				// ImportDate is bound as it stands on the model.
				collection.Add( "@IMPORT_DATE", pPurchasePlan.ImportDate);
				if( pPurchasePlan.SerialNumber == "" )
				{
					pPurchasePlan.SerialNumber = null;
				}
				collection.Add( "@SERIAL_NUMBER", pPurchasePlan.SerialNumber);
				if( pPurchasePlan.EditOrImport == "" )
				{
					pPurchasePlan.EditOrImport = null;
				}
				collection.Add( "@EDIT_OR_IMPORT", pPurchasePlan.EditOrImport);
				if( pPurchasePlan.PrePurchasePlanId == "" )
				{
					pPurchasePlan.PrePurchasePlanId = null;
				}
				collection.Add( "@PRE_PURCHASE_PLAN_ID", pPurchasePlan.PrePurchasePlanId);
				if( pPurchasePlan.IsRepay == "" )
				{
					pPurchasePlan.IsRepay = null;
				}
				collection.Add( "@IS_REPAY", pPurchasePlan.IsRepay);
				if( pPurchasePlan.IsPurchaseServicePoint == "" )
				{
					pPurchasePlan.IsPurchaseServicePoint = null;
				}
				collection.Add( "@IS_PURCHASE_SERVICE_POINT", pPurchasePlan.IsPurchaseServicePoint);
				if( pPurchasePlan.Is3YearServ == "" )
				{
					pPurchasePlan.Is3YearServ = null;
				}
				collection.Add( "@IS_3_YEAR_SERV", pPurchasePlan.Is3YearServ);
				if( pPurchasePlan.ThreeYearType == "" )
				{
					pPurchasePlan.ThreeYearType = null;
				}
				collection.Add( "@THREE_YEAR_TYPE", pPurchasePlan.ThreeYearType);
				if( pPurchasePlan.RelProjId == "" )
				{
					pPurchasePlan.RelProjId = null;
				}
				collection.Add( "@REL_PROJ_ID", pPurchasePlan.RelProjId);
				if( pPurchasePlan.IsEntrusteRecord == "" )
				{
					pPurchasePlan.IsEntrusteRecord = null;
				}
				collection.Add( "@IS_ENTRUSTE_RECORD", pPurchasePlan.IsEntrusteRecord);
				if( pPurchasePlan.ThreeYearState == "" )
				{
					pPurchasePlan.ThreeYearState = null;
				}
				collection.Add( "@THREE_YEAR_STATE", pPurchasePlan.ThreeYearState);
				// The three extension amounts are bound directly; no empty-string handling applies
				// to them.
				collection.Add( "@PLAN_EXT_AMOUNT", pPurchasePlan.PlanExtAmount);
				collection.Add( "@LEFT_EXT_AMOUNT", pPurchasePlan.LeftExtAmount);
				collection.Add( "@VERIF_EXT_AMOUNT", pPurchasePlan.VerifExtAmount);
				// This is the last column in parmStr, so it is the last SET parameter before the
				// key.
				if( pPurchasePlan.IsImpResEqu == "" )
				{
					pPurchasePlan.IsImpResEqu = null;
				}
				collection.Add( "@IS_IMP_RES_EQU", pPurchasePlan.IsImpResEqu);
				// The key feeds only the WHERE clause.
				collection.Add( "@PURCHASE_PLAN_ID", pPurchasePlan.PurchasePlanId);

                // ExecuteNonQuery returns the affected row count. A matching id gives 1, which
                // returns true; an id that matches nothing gives 0, which returns false.
                rValue = (DataAccess.ExecuteNonQuery(strSql, collection) > 0 ? true : false);
            }
            catch (Exception e)
            {
                // The log line has the form "PurchasePlanDal->Update:<message>\nSQL:<statement>".
                // It holds the SQL text but not the parameter values.
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}",
                    "PurchasePlanDal",
                    e.Message,
                    strSql));
                // Rethrowing means a database error surfaces as an exception, never as a false
                // return.
                throw e;
            }

            return rValue;
        }

        #endregion  

        #region 删除数据

        /// <summary>
        /// Deletes every row in TableName that matches pCondation, a WHERE fragment whose parameter
        /// names must be bound in pCollection. It returns true if any row was removed and false if
        /// none matched.
        /// </summary>
        public bool DeleteByCondation(string pCondation,QueryParameterCollection pCollection)
        {
            bool rValue = false;
            // An empty condition or an empty parameter collection throws before any SQL is built.
            // A null pCollection fails here with a NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0 )
            {
                throw new Exception("PurchasePlanDal->SelectByCondation[0]->删除条件不能为空。");
            }
            // Kept outside the try so the catch block can log the statement.
            string strSql = string.Empty;
            try
            {
                                    // Both branches build the same text. The condition
                                    // "PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID" gives "delete from
                                    // <TableName> where PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID".
                                    // pCondation is inserted verbatim, so it must be valid SQL for
                                    // the target database.
                                    if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                    {
                        strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                    }
                    else
                    {
                        strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                    }

                // A condition that matches nothing returns false rather than throwing.
                rValue = (DataAccess.ExecuteNonQuery(strSql, pCollection) > 0 ? true : false);
            }
            catch (Exception e)
            {
                // The log line has the form
                // "PurchasePlanDal->DeleteByCondation:<message>\nSQL:<statement>".
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}",
                    "PurchasePlanDal",
                    e.Message,
                    strSql));
                // The failure is passed on to the caller after logging, so a false return only
                // ever means no rows matched.
                throw e;
            }
            return rValue;
        }

        /// <summary>
        /// Deletes the single plan whose id equals pPurchasePlanId and returns false when no such
        /// row exists. A null or empty id still puts one entry in the collection, so the guard in
        /// DeleteByCondation lets it through.
        /// </summary>
        public bool DeleteOneByPrimary(string pPurchasePlanId)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PURCHASE_PLAN_ID", pPurchasePlanId);
            // The parameter name in this condition must match the one added to the collection
            // above.
            return DeleteByCondation(@"PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID", collection);
        }

        #endregion
    }
}
