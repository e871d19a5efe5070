/*
 * Maps the REP_ADD_SUB_PUR_PLAN table to RepAddSubPurPlanModel objects and back, using the
 * DataAccess connection and Log that the DalBase base class supplies. Lookups by key or plan ID go
 * through SelectByCondation, deletes by key go through DeleteByCondation, and each returned row is
 * turned into a model by DataRowToModel. Insert and Update bind every model property to a named
 * parameter and turn empty strings into nulls on the passed model first. SelectExecutableTable
 * joins the table with its reply plan, purchase item and purchase unit rows to list acknowledged
 * records for one unit, with optional filters. CreateModel copies an AddSubPurPlanModel into an
 * unsaved replacement record, and every database failure is logged with its SQL text and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access {
    /// <summary>
    /// 补充采购计划快报明细。 
    /// </summary>
    public class RepAddSubPurPlanDal : DalBase {
        #region 成员变量
        /// <summary>
        /// 这个表的列名称，可用于Select语句中。
        /// </summary>
        private const string ColNames = "[REP_AS_PURCHASE_PLAN_ID],[AS_PURCHASE_PLAN_ID],[AS_PURCHASE_PLAN_CODE],[PURCHASE_PLAN_ID],[PURCHASE_PLAN_NAME],[PLAN_PURCHASE_TIME],[PURCHASE_AMOUNT],[USE_AMOUNT],[PURCHASE_TOTAL_AMOUNT],[CUR_ACC_UNIT_ORG_CODE],[PUR_PLAN_STATE],[MIN_PUR_PLAN_CODE],[COMPILE_TIME],[COMPILE_PERSON],[DURING],[REPORT_TYPE],[PUR_PLAN_TYPE],[APP_RET_MARK],[REPORT_TIME],[AMOUNT_UNIT],[PUR_UNIT_ID],[COMPILE_PUR_UNIT_ID],[ORDER_TYPE],[PUR_PLAN_VERSION],[DATA_SOURCES],[ORGSIGN],[REPLY_TIME],[TRANSACTOR_ROLE],[IS_OVER_BUDGET],[IMPORT_DATE]";
        /// <summary>
        /// 这个表的名称
        /// </summary>
        private const string TableName = "REP_ADD_SUB_PUR_PLAN";
        #endregion

        #region Constructors
        /// <summary>
        /// 构造函数
        /// </summary>
        public RepAddSubPurPlanDal() : base() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDataaccess">数据源，如果pDataaccess为空，内部会新创建一个</param>
        public RepAddSubPurPlanDal(IDataAccess pDataaccess) : base(pDataaccess) { }
        #endregion

        #region Select Methods
        /// <summary>
        /// 获取所有RepAddSubPurPlanModel
        /// </summary>
        /// <returns>符合条件的对象列表</returns>
        public List<RepAddSubPurPlanModel> SelectAll() {
            // sql starts empty so the catch block always has a string to log, even when the
            // failure happens before the statement is built.
            string sql = string.Empty;
            DataTable dt = null;
            try {
                // PersistenceProperty.DatabaseType chooses the branch, and both branches produce
                // the same statement; SQL that differs by database type belongs in the matching
                // branch.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle) {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                } 
                else {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned DataSet is read; a table with no rows gives
                // an empty list, not null.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
                
            } 
            catch (Exception ex) {
                // The log entry holds the class and method name, the exception message and the SQL
                // text, and the exception is then rethrown, so the caller never gets a partial
                // list.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "RepAddSubPurPlanDal", ex.Message, sql));
                throw ex;
            }
            
            // The capacity is set to the row count so the list does not grow while filling; rows
            // keep the order the database returned them in, which is not fixed because the
            // statement has no ORDER BY.
            List<RepAddSubPurPlanModel> list = new List<RepAddSubPurPlanModel>(dt.Rows.Count);
            foreach (DataRow row in dt.Rows) {
                list.Add(this.DataRowToModel(row));
            }
            return list;
        }
        /// <summary>
        /// 按条件查询符合条件的DataTable
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>符合条件的DataTable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection) {
            // Both a non-empty condition and at least one parameter are required, so a condition
            // written without parameters is rejected too. Because of short-circuiting, an empty
            // condition throws this exception before pCollection is touched, while a non-empty
            // condition with a null pCollection throws NullReferenceException at the Count check.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0) {
                throw new Exception("RepAddSubPurPlanDal->SelectByCondation[0]->查询条件不能为空。");
            }
            
            string sql = string.Empty;
            DataTable dt = null;
            try {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle) {
                    // pCondation is placed verbatim after WHERE, so values belong in pCollection
                    // and every parameter name used in the condition has to match one added to the
                    // collection.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // The first table is returned as is; when nothing matches, the caller gets a table
                // with zero rows, not null.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
                
            } 
            catch (Exception ex) {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", 
                                "RepAddSubPurPlanDal", ex.Message, sql));
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// 按主键查询某对象是否存在
        /// </summary>
        /// <param name="pRepAsPurchasePlanId">替换用采购计划ID,VARCHAR(36),PK</param>
        /// <returns>RepAddSubPurPlanModel对象</returns>
        public RepAddSubPurPlanModel SelectOneByPrimary(string pRepAsPurchasePlanId) {
            // The key goes in as a parameter, and that single entry is what lets the call pass the
            // parameter-count guard in SelectByCondation.
            QueryParameterCollection parameters = new QueryParameterCollection();
                                              parameters.Add("@REP_AS_PURCHASE_PLAN_ID", pRepAsPurchasePlanId);

            // The column is written without brackets here, unlike in ColNames; the placeholder
            // name matches the parameter added above.
            string mainCondation = "REP_AS_PURCHASE_PLAN_ID=@REP_AS_PURCHASE_PLAN_ID";
            DataTable dt = this.SelectByCondation(mainCondation, parameters);

            // Only the first row is mapped. The method returns null when no row has this key, so
            // callers must check for null before using the result.
            if (dt != null && dt.Rows.Count > 0) {
                 return this.DataRowToModel(dt.Rows[0]);
            }

            return null;
        }
        #endregion

        #region Insert Methods
        /// <summary>
        /// 插入一条RepAddSubPurPlanModel记录
        /// </summary>
        /// <param name="pRepAddSubPurPlan">RepAddSubPurPlanModel对象</param>
        /// <returns>插入是否成功</returns>
        public bool Insert(RepAddSubPurPlanModel pRepAddSubPurPlan) {
            // isSuccess stays false unless the insert reports at least one affected row.
            bool isSuccess = false;
            string sql = string.Empty;
            // The placeholders follow the column order in ColNames, so the n-th placeholder fills
            // the n-th column. Adding a column means changing ColNames, this list, the parameter
            // adds below, Update's SET list and DataRowToModel together.
            string replacements ="@REP_AS_PURCHASE_PLAN_ID,@AS_PURCHASE_PLAN_ID,@AS_PURCHASE_PLAN_CODE,@PURCHASE_PLAN_ID,@PURCHASE_PLAN_NAME,@PLAN_PURCHASE_TIME,@PURCHASE_AMOUNT,@USE_AMOUNT,@PURCHASE_TOTAL_AMOUNT,@CUR_ACC_UNIT_ORG_CODE,@PUR_PLAN_STATE,@MIN_PUR_PLAN_CODE,@COMPILE_TIME,@COMPILE_PERSON,@DURING,@REPORT_TYPE,@PUR_PLAN_TYPE,@APP_RET_MARK,@REPORT_TIME,@AMOUNT_UNIT,@PUR_UNIT_ID,@COMPILE_PUR_UNIT_ID,@ORDER_TYPE,@PUR_PLAN_VERSION,@DATA_SOURCES,@ORGSIGN,@REPLY_TIME,@TRANSACTOR_ROLE,@IS_OVER_BUDGET,@IMPORT_DATE";
// The insert reuses the select column list, so the columns written and the columns read stay the
// same set.
string cols = ColNames;
            
            try {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle) {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, replacements);
                }
                else {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, replacements);
                }
                
                // Each string property that holds an empty string is set to null on the caller's
                // model before it is bound, so empty text is stored as NULL and the passed object
                // is changed as a side effect. For example, a PurchasePlanName of "" ends up as
                // NULL in the row and as null in the model.
                QueryParameterCollection parameters = new QueryParameterCollection();
                                    if (pRepAddSubPurPlan.RepAsPurchasePlanId != null && pRepAddSubPurPlan.RepAsPurchasePlanId.Length == 0) {
                        pRepAddSubPurPlan.RepAsPurchasePlanId = null;
                    }
                    // The key gets the same treatment, so a model with an empty
                    // RepAsPurchasePlanId is inserted with a null key.
                    parameters.Add("@REP_AS_PURCHASE_PLAN_ID", pRepAddSubPurPlan.RepAsPurchasePlanId);
                    if (pRepAddSubPurPlan.AsPurchasePlanId != null && pRepAddSubPurPlan.AsPurchasePlanId.Length == 0) {
                        pRepAddSubPurPlan.AsPurchasePlanId = null;
                    }
                    parameters.Add("@AS_PURCHASE_PLAN_ID", pRepAddSubPurPlan.AsPurchasePlanId);
                    if (pRepAddSubPurPlan.AsPurchasePlanCode != null && pRepAddSubPurPlan.AsPurchasePlanCode.Length == 0) {
                        pRepAddSubPurPlan.AsPurchasePlanCode = null;
                    }
                    parameters.Add("@AS_PURCHASE_PLAN_CODE", pRepAddSubPurPlan.AsPurchasePlanCode);
                    if (pRepAddSubPurPlan.PurchasePlanId != null && pRepAddSubPurPlan.PurchasePlanId.Length == 0) {
                        pRepAddSubPurPlan.PurchasePlanId = null;
                    }
                    parameters.Add("@PURCHASE_PLAN_ID", pRepAddSubPurPlan.PurchasePlanId);
                    if (pRepAddSubPurPlan.PurchasePlanName != null && pRepAddSubPurPlan.PurchasePlanName.Length == 0) {
                        pRepAddSubPurPlan.PurchasePlanName = null;
                    }
                    parameters.Add("@PURCHASE_PLAN_NAME", pRepAddSubPurPlan.PurchasePlanName);
                                            // Date and amount properties are bound unchanged, with
                                            // no empty or null check.
                                            parameters.Add("@PLAN_PURCHASE_TIME", pRepAddSubPurPlan.PlanPurchaseTime);
                                            parameters.Add("@PURCHASE_AMOUNT", pRepAddSubPurPlan.PurchaseAmount);
                                            parameters.Add("@USE_AMOUNT", pRepAddSubPurPlan.UseAmount);
                                            parameters.Add("@PURCHASE_TOTAL_AMOUNT", pRepAddSubPurPlan.PurchaseTotalAmount);
                    if (pRepAddSubPurPlan.CurAccUnitOrgCode != null && pRepAddSubPurPlan.CurAccUnitOrgCode.Length == 0) {
                        pRepAddSubPurPlan.CurAccUnitOrgCode = null;
                    }
                    parameters.Add("@CUR_ACC_UNIT_ORG_CODE", pRepAddSubPurPlan.CurAccUnitOrgCode);
                    if (pRepAddSubPurPlan.PurPlanState != null && pRepAddSubPurPlan.PurPlanState.Length == 0) {
                        pRepAddSubPurPlan.PurPlanState = null;
                    }
                    parameters.Add("@PUR_PLAN_STATE", pRepAddSubPurPlan.PurPlanState);
                    if (pRepAddSubPurPlan.MinPurPlanCode != null && pRepAddSubPurPlan.MinPurPlanCode.Length == 0) {
                        pRepAddSubPurPlan.MinPurPlanCode = null;
                    }
                    parameters.Add("@MIN_PUR_PLAN_CODE", pRepAddSubPurPlan.MinPurPlanCode);
                                            parameters.Add("@COMPILE_TIME", pRepAddSubPurPlan.CompileTime);
                    if (pRepAddSubPurPlan.CompilePerson != null && pRepAddSubPurPlan.CompilePerson.Length == 0) {
                        pRepAddSubPurPlan.CompilePerson = null;
                    }
                    parameters.Add("@COMPILE_PERSON", pRepAddSubPurPlan.CompilePerson);
                    if (pRepAddSubPurPlan.During != null && pRepAddSubPurPlan.During.Length == 0) {
                        pRepAddSubPurPlan.During = null;
                    }
                    parameters.Add("@DURING", pRepAddSubPurPlan.During);
                    if (pRepAddSubPurPlan.ReportType != null && pRepAddSubPurPlan.ReportType.Length == 0) {
                        pRepAddSubPurPlan.ReportType = null;
                    }
                    parameters.Add("@REPORT_TYPE", pRepAddSubPurPlan.ReportType);
                    if (pRepAddSubPurPlan.PurPlanType != null && pRepAddSubPurPlan.PurPlanType.Length == 0) {
                        pRepAddSubPurPlan.PurPlanType = null;
                    }
                    parameters.Add("@PUR_PLAN_TYPE", pRepAddSubPurPlan.PurPlanType);
                    if (pRepAddSubPurPlan.AppRetMark != null && pRepAddSubPurPlan.AppRetMark.Length == 0) {
                        pRepAddSubPurPlan.AppRetMark = null;
                    }
                    parameters.Add("@APP_RET_MARK", pRepAddSubPurPlan.AppRetMark);
                                            // Parameters are added in the same order as the
                                            // placeholders; keeping them in step matters if the
                                            // provider binds by position rather than by name.
                                            parameters.Add("@REPORT_TIME", pRepAddSubPurPlan.ReportTime);
                    if (pRepAddSubPurPlan.AmountUnit != null && pRepAddSubPurPlan.AmountUnit.Length == 0) {
                        pRepAddSubPurPlan.AmountUnit = null;
                    }
                    parameters.Add("@AMOUNT_UNIT", pRepAddSubPurPlan.AmountUnit);
                    if (pRepAddSubPurPlan.PurUnitId != null && pRepAddSubPurPlan.PurUnitId.Length == 0) {
                        pRepAddSubPurPlan.PurUnitId = null;
                    }
                    parameters.Add("@PUR_UNIT_ID", pRepAddSubPurPlan.PurUnitId);
                    if (pRepAddSubPurPlan.CompilePurUnitId != null && pRepAddSubPurPlan.CompilePurUnitId.Length == 0) {
                        pRepAddSubPurPlan.CompilePurUnitId = null;
                    }
                    parameters.Add("@COMPILE_PUR_UNIT_ID", pRepAddSubPurPlan.CompilePurUnitId);
                    if (pRepAddSubPurPlan.OrderType != null && pRepAddSubPurPlan.OrderType.Length == 0) {
                        pRepAddSubPurPlan.OrderType = null;
                    }
                    parameters.Add("@ORDER_TYPE", pRepAddSubPurPlan.OrderType);
                    if (pRepAddSubPurPlan.PurPlanVersion != null && pRepAddSubPurPlan.PurPlanVersion.Length == 0) {
                        pRepAddSubPurPlan.PurPlanVersion = null;
                    }
                    parameters.Add("@PUR_PLAN_VERSION", pRepAddSubPurPlan.PurPlanVersion);
                    if (pRepAddSubPurPlan.DataSources != null && pRepAddSubPurPlan.DataSources.Length == 0) {
                        pRepAddSubPurPlan.DataSources = null;
                    }
                    parameters.Add("@DATA_SOURCES", pRepAddSubPurPlan.DataSources);
                    if (pRepAddSubPurPlan.Orgsign != null && pRepAddSubPurPlan.Orgsign.Length == 0) {
                        pRepAddSubPurPlan.Orgsign = null;
                    }
                    parameters.Add("@ORGSIGN", pRepAddSubPurPlan.Orgsign);
                                            parameters.Add("@REPLY_TIME", pRepAddSubPurPlan.ReplyTime);
                    if (pRepAddSubPurPlan.TransactorRole != null && pRepAddSubPurPlan.TransactorRole.Length == 0) {
                        pRepAddSubPurPlan.TransactorRole = null;
                    }
                    parameters.Add("@TRANSACTOR_ROLE", pRepAddSubPurPlan.TransactorRole);
                    if (pRepAddSubPurPlan.IsOverBudget != null && pRepAddSubPurPlan.IsOverBudget.Length == 0) {
                        pRepAddSubPurPlan.IsOverBudget = null;
                    }
                    parameters.Add("@IS_OVER_BUDGET", pRepAddSubPurPlan.IsOverBudget);
                                            parameters.Add("@IMPORT_DATE", pRepAddSubPurPlan.ImportDate);

                // The insert counts as successful when ExecuteNonQuery reports more than zero
                // affected rows.
                isSuccess = DataAccess.ExecuteNonQuery(sql, parameters) > 0;
            }
            catch (Exception ex) {
                // Errors from the database reach the caller as exceptions after logging, not as a
                // false return.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "RepAddSubPurPlanDal", ex.Message, sql));
                throw ex;
            }
            return isSuccess;
        }
        #endregion
        
        #region Update Methods
        /// <summary>
        /// 更新一条记录（更新所有字段，包括Null值字段）
        /// </summary>
        /// <param name="pRepAddSubPurPlan">RepAddSubPurPlanModel对象</param>
        /// <returns>更新是否成功</returns>
        public bool Update(RepAddSubPurPlanModel pRepAddSubPurPlan) {
            // As in Insert, the result stays false unless at least one row is changed.
            bool isSuccess = false;
            string sql = string.Empty;

            // Every non-key column is assigned, so a null property on the model overwrites the
            // stored value with NULL; the key column itself is never changed by this statement.
            string setValues = @"[AS_PURCHASE_PLAN_ID]=@AS_PURCHASE_PLAN_ID,[AS_PURCHASE_PLAN_CODE]=@AS_PURCHASE_PLAN_CODE,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PURCHASE_PLAN_NAME]=@PURCHASE_PLAN_NAME,[PLAN_PURCHASE_TIME]=@PLAN_PURCHASE_TIME,[PURCHASE_AMOUNT]=@PURCHASE_AMOUNT,[USE_AMOUNT]=@USE_AMOUNT,[PURCHASE_TOTAL_AMOUNT]=@PURCHASE_TOTAL_AMOUNT,[CUR_ACC_UNIT_ORG_CODE]=@CUR_ACC_UNIT_ORG_CODE,[PUR_PLAN_STATE]=@PUR_PLAN_STATE,[MIN_PUR_PLAN_CODE]=@MIN_PUR_PLAN_CODE,[COMPILE_TIME]=@COMPILE_TIME,[COMPILE_PERSON]=@COMPILE_PERSON,[DURING]=@DURING,[REPORT_TYPE]=@REPORT_TYPE,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[APP_RET_MARK]=@APP_RET_MARK,[REPORT_TIME]=@REPORT_TIME,[AMOUNT_UNIT]=@AMOUNT_UNIT,[PUR_UNIT_ID]=@PUR_UNIT_ID,[COMPILE_PUR_UNIT_ID]=@COMPILE_PUR_UNIT_ID,[ORDER_TYPE]=@ORDER_TYPE,[PUR_PLAN_VERSION]=@PUR_PLAN_VERSION,[DATA_SOURCES]=@DATA_SOURCES,[ORGSIGN]=@ORGSIGN,[REPLY_TIME]=@REPLY_TIME,[TRANSACTOR_ROLE]=@TRANSACTOR_ROLE,[IS_OVER_BUDGET]=@IS_OVER_BUDGET,[IMPORT_DATE]=@IMPORT_DATE";
// The WHERE clause picks the row whose key equals the model's RepAsPurchasePlanId.
string condation = "[REP_AS_PURCHASE_PLAN_ID]=@REP_AS_PURCHASE_PLAN_ID";
            
            try {
            
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle) {
                    sql = string.Format("update {0} set {1} where {2}", TableName, setValues, condation);
                }
                else {
                    sql = string.Format("update {0} set {1} where {2}", TableName, setValues, condation);
                }
                
                // String properties go through the same empty-to-null step as in Insert, again
                // changing the caller's model.
                QueryParameterCollection parameters = new QueryParameterCollection();
                                    if (pRepAddSubPurPlan.AsPurchasePlanId != null && pRepAddSubPurPlan.AsPurchasePlanId.Length == 0) {
                        pRepAddSubPurPlan.AsPurchasePlanId = null;
                    }
                    parameters.Add("@AS_PURCHASE_PLAN_ID", pRepAddSubPurPlan.AsPurchasePlanId);
                    if (pRepAddSubPurPlan.AsPurchasePlanCode != null && pRepAddSubPurPlan.AsPurchasePlanCode.Length == 0) {
                        pRepAddSubPurPlan.AsPurchasePlanCode = null;
                    }
                    parameters.Add("@AS_PURCHASE_PLAN_CODE", pRepAddSubPurPlan.AsPurchasePlanCode);
                    if (pRepAddSubPurPlan.PurchasePlanId != null && pRepAddSubPurPlan.PurchasePlanId.Length == 0) {
                        pRepAddSubPurPlan.PurchasePlanId = null;
                    }
                    parameters.Add("@PURCHASE_PLAN_ID", pRepAddSubPurPlan.PurchasePlanId);
                    if (pRepAddSubPurPlan.PurchasePlanName != null && pRepAddSubPurPlan.PurchasePlanName.Length == 0) {
                        pRepAddSubPurPlan.PurchasePlanName = null;
                    }
                    parameters.Add("@PURCHASE_PLAN_NAME", pRepAddSubPurPlan.PurchasePlanName);
                                            parameters.Add("@PLAN_PURCHASE_TIME", pRepAddSubPurPlan.PlanPurchaseTime);
                                            parameters.Add("@PURCHASE_AMOUNT", pRepAddSubPurPlan.PurchaseAmount);
                                            parameters.Add("@USE_AMOUNT", pRepAddSubPurPlan.UseAmount);
                                            parameters.Add("@PURCHASE_TOTAL_AMOUNT", pRepAddSubPurPlan.PurchaseTotalAmount);
                    if (pRepAddSubPurPlan.CurAccUnitOrgCode != null && pRepAddSubPurPlan.CurAccUnitOrgCode.Length == 0) {
                        pRepAddSubPurPlan.CurAccUnitOrgCode = null;
                    }
                    parameters.Add("@CUR_ACC_UNIT_ORG_CODE", pRepAddSubPurPlan.CurAccUnitOrgCode);
                    if (pRepAddSubPurPlan.PurPlanState != null && pRepAddSubPurPlan.PurPlanState.Length == 0) {
                        pRepAddSubPurPlan.PurPlanState = null;
                    }
                    parameters.Add("@PUR_PLAN_STATE", pRepAddSubPurPlan.PurPlanState);
                    if (pRepAddSubPurPlan.MinPurPlanCode != null && pRepAddSubPurPlan.MinPurPlanCode.Length == 0) {
                        pRepAddSubPurPlan.MinPurPlanCode = null;
                    }
                    parameters.Add("@MIN_PUR_PLAN_CODE", pRepAddSubPurPlan.MinPurPlanCode);
                                            parameters.Add("@COMPILE_TIME", pRepAddSubPurPlan.CompileTime);
                    if (pRepAddSubPurPlan.CompilePerson != null && pRepAddSubPurPlan.CompilePerson.Length == 0) {
                        pRepAddSubPurPlan.CompilePerson = null;
                    }
                    parameters.Add("@COMPILE_PERSON", pRepAddSubPurPlan.CompilePerson);
                    if (pRepAddSubPurPlan.During != null && pRepAddSubPurPlan.During.Length == 0) {
                        pRepAddSubPurPlan.During = null;
                    }
                    parameters.Add("@DURING", pRepAddSubPurPlan.During);
                    if (pRepAddSubPurPlan.ReportType != null && pRepAddSubPurPlan.ReportType.Length == 0) {
                        pRepAddSubPurPlan.ReportType = null;
                    }
                    parameters.Add("@REPORT_TYPE", pRepAddSubPurPlan.ReportType);
                    if (pRepAddSubPurPlan.PurPlanType != null && pRepAddSubPurPlan.PurPlanType.Length == 0) {
                        pRepAddSubPurPlan.PurPlanType = null;
                    }
                    parameters.Add("@PUR_PLAN_TYPE", pRepAddSubPurPlan.PurPlanType);
                    if (pRepAddSubPurPlan.AppRetMark != null && pRepAddSubPurPlan.AppRetMark.Length == 0) {
                        pRepAddSubPurPlan.AppRetMark = null;
                    }
                    parameters.Add("@APP_RET_MARK", pRepAddSubPurPlan.AppRetMark);
                                            parameters.Add("@REPORT_TIME", pRepAddSubPurPlan.ReportTime);
                    if (pRepAddSubPurPlan.AmountUnit != null && pRepAddSubPurPlan.AmountUnit.Length == 0) {
                        pRepAddSubPurPlan.AmountUnit = null;
                    }
                    parameters.Add("@AMOUNT_UNIT", pRepAddSubPurPlan.AmountUnit);
                    if (pRepAddSubPurPlan.PurUnitId != null && pRepAddSubPurPlan.PurUnitId.Length == 0) {
                        pRepAddSubPurPlan.PurUnitId = null;
                    }
                    parameters.Add("@PUR_UNIT_ID", pRepAddSubPurPlan.PurUnitId);
                    if (pRepAddSubPurPlan.CompilePurUnitId != null && pRepAddSubPurPlan.CompilePurUnitId.Length == 0) {
                        pRepAddSubPurPlan.CompilePurUnitId = null;
                    }
                    parameters.Add("@COMPILE_PUR_UNIT_ID", pRepAddSubPurPlan.CompilePurUnitId);
                    if (pRepAddSubPurPlan.OrderType != null && pRepAddSubPurPlan.OrderType.Length == 0) {
                        pRepAddSubPurPlan.OrderType = null;
                    }
                    parameters.Add("@ORDER_TYPE", pRepAddSubPurPlan.OrderType);
                    if (pRepAddSubPurPlan.PurPlanVersion != null && pRepAddSubPurPlan.PurPlanVersion.Length == 0) {
                        pRepAddSubPurPlan.PurPlanVersion = null;
                    }
                    parameters.Add("@PUR_PLAN_VERSION", pRepAddSubPurPlan.PurPlanVersion);
                    if (pRepAddSubPurPlan.DataSources != null && pRepAddSubPurPlan.DataSources.Length == 0) {
                        pRepAddSubPurPlan.DataSources = null;
                    }
                    parameters.Add("@DATA_SOURCES", pRepAddSubPurPlan.DataSources);
                    if (pRepAddSubPurPlan.Orgsign != null && pRepAddSubPurPlan.Orgsign.Length == 0) {
                        pRepAddSubPurPlan.Orgsign = null;
                    }
                    parameters.Add("@ORGSIGN", pRepAddSubPurPlan.Orgsign);
                                            parameters.Add("@REPLY_TIME", pRepAddSubPurPlan.ReplyTime);
                    if (pRepAddSubPurPlan.TransactorRole != null && pRepAddSubPurPlan.TransactorRole.Length == 0) {
                        pRepAddSubPurPlan.TransactorRole = null;
                    }
                    parameters.Add("@TRANSACTOR_ROLE", pRepAddSubPurPlan.TransactorRole);
                    if (pRepAddSubPurPlan.IsOverBudget != null && pRepAddSubPurPlan.IsOverBudget.Length == 0) {
                        pRepAddSubPurPlan.IsOverBudget = null;
                    }
                    parameters.Add("@IS_OVER_BUDGET", pRepAddSubPurPlan.IsOverBudget);
                                            parameters.Add("@IMPORT_DATE", pRepAddSubPurPlan.ImportDate);
                                            // The key parameter is added last, matching its place
                                            // after the SET placeholders in the statement. Unlike
                                            // the other strings, it is not normalized, so an empty
                                            // key is bound as empty text rather than null.
                                            parameters.Add("@REP_AS_PURCHASE_PLAN_ID", pRepAddSubPurPlan.RepAsPurchasePlanId);

                // The result is false when no row has the given key; Update never inserts a
                // missing row.
                isSuccess = DataAccess.ExecuteNonQuery(sql, parameters) > 0;
            }
            catch (Exception ex) {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "RepAddSubPurPlanDal", ex.Message, sql));
                throw ex;
            }
            return isSuccess;
        }
        #endregion
        
        #region Delete Methods
        /// <summary>
        /// 按条件删除RepAddSubPurPlanModel记录
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>删除是否成功</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection) {
            // isSuccess reports whether any row was removed; it stays false when the condition
            // matches nothing.
            bool isSuccess = false;
            // The same guard as in SelectByCondation; it stops a delete without a condition, which
            // would empty the whole table. A non-empty condition with a null pCollection throws
            // NullReferenceException here.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0) {
                throw new Exception("RepAddSubPurPlanDal->SelectByCondation[0]->删除条件不能为空。");
            }
            
            string sql = string.Empty;
            try {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle) {
                    // The condition text is inserted verbatim, so its values must come through
                    // pCollection.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // A condition that matches several rows deletes all of them and still returns
                // true.
                isSuccess = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            } 
            catch (Exception ex) {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", 
                                "RepAddSubPurPlanDal", ex.Message, sql));
                throw ex;
            }
            return isSuccess;
        }
        /// <summary>
        /// 按主键删除某RepAddSubPurPlanModel
        /// </summary>
        /// <param name="pRepAsPurchasePlanId">替换用采购计划ID,VARCHAR(36),PK</param>
        /// <returns>删除是否成功</returns>
        public bool DeleteOneByPrimary(string pRepAsPurchasePlanId) {
                                              // The key is bound as a parameter, which also
                                              // satisfies the parameter-count guard in
                                              // DeleteByCondation.
                                              QueryParameterCollection parameters = new QueryParameterCollection();
                                              parameters.Add("@REP_AS_PURCHASE_PLAN_ID", pRepAsPurchasePlanId);

            string mainCondation = "REP_AS_PURCHASE_PLAN_ID=@REP_AS_PURCHASE_PLAN_ID";
            // The result is false when no row has this key.
            return this.DeleteByCondation(mainCondation, parameters);
        }
        #endregion

        #region 自定义方法区
        /// <summary>
        /// 将DataRow转化为RepAddSubPurPlanModel对象
        /// </summary>
        /// <param name="dr">DataRow对象</param>
        /// <returns>RepAddSubPurPlanModel对象</returns>
        public RepAddSubPurPlanModel DataRowToModel(DataRow dr) {
            // A fresh model is created; any property not filled below keeps the default the model
            // gives it.
            RepAddSubPurPlanModel result = new RepAddSubPurPlanModel();
                        // Columns.Contains is checked first because the DataRow indexer throws for
                        // an unknown column name; this lets rows from queries with fewer columns,
                        // such as SelectExecutableTable's result, be mapped as well. DBNull leaves
                        // the property unset, and Trim removes surrounding spaces, such as the
                        // padding of a fixed-width column.
                        if (dr.Table.Columns.Contains("REP_AS_PURCHASE_PLAN_ID") && dr["REP_AS_PURCHASE_PLAN_ID"] != null 
                && !Convert.IsDBNull(dr["REP_AS_PURCHASE_PLAN_ID"])) {
                            result.RepAsPurchasePlanId = dr["REP_AS_PURCHASE_PLAN_ID"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("AS_PURCHASE_PLAN_ID") && dr["AS_PURCHASE_PLAN_ID"] != null 
                && !Convert.IsDBNull(dr["AS_PURCHASE_PLAN_ID"])) {
                            result.AsPurchasePlanId = dr["AS_PURCHASE_PLAN_ID"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("AS_PURCHASE_PLAN_CODE") && dr["AS_PURCHASE_PLAN_CODE"] != null 
                && !Convert.IsDBNull(dr["AS_PURCHASE_PLAN_CODE"])) {
                            result.AsPurchasePlanCode = dr["AS_PURCHASE_PLAN_CODE"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null 
                && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"])) {
                            result.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("PURCHASE_PLAN_NAME") && dr["PURCHASE_PLAN_NAME"] != null 
                && !Convert.IsDBNull(dr["PURCHASE_PLAN_NAME"])) {
                            result.PurchasePlanName = dr["PURCHASE_PLAN_NAME"].ToString().Trim();
                        }
            
			// One scratch string is shared by all the typed columns below, and each block
			// overwrites it before use.
			string tmpValueString;


                           // Dates are converted through text: the cell is turned into a string
                           // and read back with DateTime.TryParse under the current culture. Text
                           // that does not parse leaves PlanPurchaseTime at its default and raises
                           // no error.
                           if (dr.Table.Columns.Contains("PLAN_PURCHASE_TIME") && dr["PLAN_PURCHASE_TIME"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_TIME"])) {
                                tmpValueString = dr["PLAN_PURCHASE_TIME"].ToString().Trim();
                                if (!string.IsNullOrEmpty(tmpValueString)) {
                                    DateTime tmpValue;
                                    if (DateTime.TryParse(tmpValueString, out tmpValue)) {
                                        result.PlanPurchaseTime = tmpValue;
                                    }
                                }
                           }


			// One scratch double is shared by the three amount columns.
			double tmpValue1;

                           // Amounts are read by formatting the cell as text and parsing it with
                           // double.TryParse. For example, a stored 1234.50 becomes "1234.50" and
                           // then 1234.5, while text that cannot be parsed leaves PurchaseAmount
                           // at its default.
                           if (dr.Table.Columns.Contains("PURCHASE_AMOUNT") && dr["PURCHASE_AMOUNT"] != null && !Convert.IsDBNull(dr["PURCHASE_AMOUNT"])) {
                                tmpValueString = dr["PURCHASE_AMOUNT"].ToString().Trim();
                                if (!string.IsNullOrEmpty(tmpValueString)) {
                                    if (double.TryParse(tmpValueString, out tmpValue1)) {
                                        result.PurchaseAmount = tmpValue1;
                                    }
                                }
                           }


                           // USE_AMOUNT is converted the same way, and its own parse result
                           // decides whether UseAmount is set.
                           if (dr.Table.Columns.Contains("USE_AMOUNT") && dr["USE_AMOUNT"] != null && !Convert.IsDBNull(dr["USE_AMOUNT"])) {
                                tmpValueString = dr["USE_AMOUNT"].ToString().Trim();
                                if (!string.IsNullOrEmpty(tmpValueString)) {
                                    if (double.TryParse(tmpValueString, out tmpValue1)) {
                                        result.UseAmount = tmpValue1;
                                    }
                                }
                           }


                           // The total is read as stored; nothing here checks it against
                           // PURCHASE_AMOUNT or USE_AMOUNT.
                           if (dr.Table.Columns.Contains("PURCHASE_TOTAL_AMOUNT") && dr["PURCHASE_TOTAL_AMOUNT"] != null && !Convert.IsDBNull(dr["PURCHASE_TOTAL_AMOUNT"])) {
                                tmpValueString = dr["PURCHASE_TOTAL_AMOUNT"].ToString().Trim();
                                if (!string.IsNullOrEmpty(tmpValueString)) {
                                    if (double.TryParse(tmpValueString, out tmpValue1)) {
                                        result.PurchaseTotalAmount = tmpValue1;
                                    }
                                }
                           }

                        // The remaining text columns are copied as trimmed strings, with no check
                        // on their content.
                        if (dr.Table.Columns.Contains("CUR_ACC_UNIT_ORG_CODE") && dr["CUR_ACC_UNIT_ORG_CODE"] != null 
                && !Convert.IsDBNull(dr["CUR_ACC_UNIT_ORG_CODE"])) {
                            result.CurAccUnitOrgCode = dr["CUR_ACC_UNIT_ORG_CODE"].ToString().Trim();
                        }
            
                        // PUR_PLAN_STATE stays text here, while the queries further down compare
                        // it with the numeric form of ProcurePlanStateEnum.Acknowledge.
                        if (dr.Table.Columns.Contains("PUR_PLAN_STATE") && dr["PUR_PLAN_STATE"] != null 
                && !Convert.IsDBNull(dr["PUR_PLAN_STATE"])) {
                            result.PurPlanState = dr["PUR_PLAN_STATE"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("MIN_PUR_PLAN_CODE") && dr["MIN_PUR_PLAN_CODE"] != null 
                && !Convert.IsDBNull(dr["MIN_PUR_PLAN_CODE"])) {
                            result.MinPurPlanCode = dr["MIN_PUR_PLAN_CODE"].ToString().Trim();
                        }
            

                           // COMPILE_TIME goes through the same text-to-DateTime conversion; it is
                           // the column that the entry-date filters in SelectExecutableTable
                           // compare against.
                           if (dr.Table.Columns.Contains("COMPILE_TIME") && dr["COMPILE_TIME"] != null && !Convert.IsDBNull(dr["COMPILE_TIME"])) {
                                tmpValueString = dr["COMPILE_TIME"].ToString().Trim();
                                if (!string.IsNullOrEmpty(tmpValueString)) {
                                    DateTime tmpValue;
                                    if (DateTime.TryParse(tmpValueString, out tmpValue)) {
                                        result.CompileTime = tmpValue;
                                    }
                                }
                           }
            
                        if (dr.Table.Columns.Contains("COMPILE_PERSON") && dr["COMPILE_PERSON"] != null 
                && !Convert.IsDBNull(dr["COMPILE_PERSON"])) {
                            result.CompilePerson = dr["COMPILE_PERSON"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("DURING") && dr["DURING"] != null 
                && !Convert.IsDBNull(dr["DURING"])) {
                            result.During = dr["DURING"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("REPORT_TYPE") && dr["REPORT_TYPE"] != null 
                && !Convert.IsDBNull(dr["REPORT_TYPE"])) {
                            result.ReportType = dr["REPORT_TYPE"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("PUR_PLAN_TYPE") && dr["PUR_PLAN_TYPE"] != null 
                && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"])) {
                            result.PurPlanType = dr["PUR_PLAN_TYPE"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("APP_RET_MARK") && dr["APP_RET_MARK"] != null 
                && !Convert.IsDBNull(dr["APP_RET_MARK"])) {
                            result.AppRetMark = dr["APP_RET_MARK"].ToString().Trim();
                        }
            

                           // REPORT_TIME is converted the same way, and a failed parse leaves
                           // ReportTime at its default.
                           if (dr.Table.Columns.Contains("REPORT_TIME") && dr["REPORT_TIME"] != null && !Convert.IsDBNull(dr["REPORT_TIME"])) {
                                tmpValueString = dr["REPORT_TIME"].ToString().Trim();
                                if (!string.IsNullOrEmpty(tmpValueString)) {
                                    DateTime tmpValue;
                                    if (DateTime.TryParse(tmpValueString, out tmpValue)) {
                                        result.ReportTime = tmpValue;
                                    }
                                }
                           }
            
                        if (dr.Table.Columns.Contains("AMOUNT_UNIT") && dr["AMOUNT_UNIT"] != null 
                && !Convert.IsDBNull(dr["AMOUNT_UNIT"])) {
                            result.AmountUnit = dr["AMOUNT_UNIT"].ToString().Trim();
                        }
            
                        // PUR_UNIT_ID is the column that SelectExecutableTable matches against the
                        // current unit.
                        if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null 
                && !Convert.IsDBNull(dr["PUR_UNIT_ID"])) {
                            result.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("COMPILE_PUR_UNIT_ID") && dr["COMPILE_PUR_UNIT_ID"] != null 
                && !Convert.IsDBNull(dr["COMPILE_PUR_UNIT_ID"])) {
                            result.CompilePurUnitId = dr["COMPILE_PUR_UNIT_ID"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("ORDER_TYPE") && dr["ORDER_TYPE"] != null 
                && !Convert.IsDBNull(dr["ORDER_TYPE"])) {
                            result.OrderType = dr["ORDER_TYPE"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("PUR_PLAN_VERSION") && dr["PUR_PLAN_VERSION"] != null 
                && !Convert.IsDBNull(dr["PUR_PLAN_VERSION"])) {
                            result.PurPlanVersion = dr["PUR_PLAN_VERSION"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("DATA_SOURCES") && dr["DATA_SOURCES"] != null 
                && !Convert.IsDBNull(dr["DATA_SOURCES"])) {
                            result.DataSources = dr["DATA_SOURCES"].ToString().Trim();
                        }
            
                        if (dr.Table.Columns.Contains("ORGSIGN") && dr["ORGSIGN"] != null 
                && !Convert.IsDBNull(dr["ORGSIGN"])) {
                            result.Orgsign = dr["ORGSIGN"].ToString().Trim();
                        }
            

                           // REPLY_TIME follows the same text-to-DateTime path as the other dates.
                           if (dr.Table.Columns.Contains("REPLY_TIME") && dr["REPLY_TIME"] != null && !Convert.IsDBNull(dr["REPLY_TIME"])) {
                                tmpValueString = dr["REPLY_TIME"].ToString().Trim();
                                if (!string.IsNullOrEmpty(tmpValueString)) {
                                    DateTime tmpValue;
                                    if (DateTime.TryParse(tmpValueString, out tmpValue)) {
                                        result.ReplyTime = tmpValue;
                                    }
                                }
                           }
            
                        if (dr.Table.Columns.Contains("TRANSACTOR_ROLE") && dr["TRANSACTOR_ROLE"] != null 
                && !Convert.IsDBNull(dr["TRANSACTOR_ROLE"])) {
                            result.TransactorRole = dr["TRANSACTOR_ROLE"].ToString().Trim();
                        }
            
                        // IS_OVER_BUDGET is kept as trimmed text and not turned into a boolean.
                        if (dr.Table.Columns.Contains("IS_OVER_BUDGET") && dr["IS_OVER_BUDGET"] != null 
                && !Convert.IsDBNull(dr["IS_OVER_BUDGET"])) {
                            result.IsOverBudget = dr["IS_OVER_BUDGET"].ToString().Trim();
                        }
            

                           // IMPORT_DATE is converted the same way as the other date columns.
                           if (dr.Table.Columns.Contains("IMPORT_DATE") && dr["IMPORT_DATE"] != null && !Convert.IsDBNull(dr["IMPORT_DATE"])) {
                                tmpValueString = dr["IMPORT_DATE"].ToString().Trim();
                                if (!string.IsNullOrEmpty(tmpValueString)) {
                                    DateTime tmpValue;
                                    if (DateTime.TryParse(tmpValueString, out tmpValue)) {
                                        result.ImportDate = tmpValue;
                                    }
                                }
                           }
            // A model is always returned, even when the row has none of the expected columns; in
            // that case every property holds its default.
            return result;
        }
        #endregion

        #region 可执行补充采购计划相关功能
        /// <summary>
        /// 按条件查询符合条件的DataTable
        /// </summary>
        /// <param name="planCode">补充采购计划编号</param>
        /// <param name="unitName">提报单位名称</param>
        /// <param name="itemName">采购项目名称</param>
        /// <param name="purMonth">采购月份（该日期含有年月日）</param>
        /// <param name="purMet">采购方式</param>
        /// <param name="orgForm">组织形式</param>
        /// <param name="entryDateBegin">录入日期-起</param>
        /// <param name="entryDateEnd">录入日期-止</param>
        /// <param name="currentUnitID">采购单位ID</param>
        /// <returns>符合条件的DataTable</returns>
        public DataTable SelectExecutableTable(string planCode, string unitName, string itemName,
                                       DateTime? purMonth, string purMet, string orgForm,
                                        DateTime? entryDateBegin, DateTime? entryDateEnd,
                                        string currentUnitID) {
            // Without a unit ID no query is run and the method returns null, so callers can tell a
            // missing unit (null) from a unit with no matches (an empty table).
            if (string.IsNullOrEmpty(currentUnitID)) {
                return null;
            }
            // Each optional filter below adds its SQL clause and its parameter together, so the
            // text and the collection stay in step.
            QueryParameterCollection parameters = new QueryParameterCollection();
            StringBuilder query = new StringBuilder();

            #region 构造sql查询语句

            // The result has only these columns, so callers read them by these names, and
            // DataRowToModel fills only the matching properties from such a row.
            query.Append("SELECT RAPP.REP_AS_PURCHASE_PLAN_ID, RAPP.AS_PURCHASE_PLAN_CODE, PU.PUR_UNIT_ID, PU.UNIT_NAME, RPP.PUR_ITEM_NAME, RAPP.PURCHASE_AMOUNT,");
            query.AppendLine(" RAPP.PURCHASE_TOTAL_AMOUNT, RAPP.PLAN_PURCHASE_TIME, RPP.PUR_MET, RPP.ORG_FORM, RAPP.COMPILE_TIME");

            // The parentheses nest the joins so each INNER JOIN works on the result of the one
            // before it: the plan rows, then the reply plan, then the purchase item, then the
            // unit. A record that lacks a matching reply plan, item (code and version) or unit is
            // left out.
            query.AppendFormat("FROM (({0} RAPP ", TableName);
            query.AppendLine("INNER JOIN REPLY_PURCHASE_PLAN RPP ON RAPP.PURCHASE_PLAN_ID = RPP.PURCHASE_PLAN_ID)");
            query.AppendLine("INNER JOIN PURCHASE_ITEMS PI ON RPP.PUR_ITEM_CODE = PI.PUR_ITEM_CODE AND RPP.VERSION = PI.VERSION)");
            query.AppendLine("INNER JOIN PURCHASE_UNIT PU ON RAPP.PUR_UNIT_ID = PU.PUR_UNIT_ID");

            // Two conditions always apply: the record belongs to currentUnitID, and its state
            // equals ProcurePlanStateEnum.Acknowledge. The "D" format writes that enum value as
            // its integer, inside quotes, so it is compared as text.
            query.AppendFormat("WHERE RAPP.PUR_UNIT_ID = @CurrentUnitID AND RAPP.PUR_PLAN_STATE='{0:D}'", ProcurePlanStateEnum.Acknowledge);
            parameters.Add("CurrentUnitID", currentUnitID);
            // Text filters are wrapped in % for a substring match; for example, a planCode of "07"
            // becomes "%07%" and matches any code that contains 07. Any % or _ the user types also
            // acts as a LIKE wildcard.
            if (planCode != null && planCode.Length > 0) {
                query.Append(" AND RAPP.AS_PURCHASE_PLAN_CODE LIKE @PurPlanCode");
                parameters.Add("PurPlanCode", string.Format("%{0}%", planCode));
            }

            if (unitName != null && unitName.Length > 0) {
                query.Append(" AND PU.UNIT_NAME LIKE @UnitName");
                parameters.Add("UnitName", string.Format("%{0}%", unitName));
            }

            if (itemName != null && itemName.Length > 0) {
                query.Append(" AND PI.PUR_ITEM_NAME LIKE @ItemName");
                parameters.Add("ItemName", string.Format("%{0}%", itemName));
            }

            // The month filter is a half-open range from the first day of the given month up to,
            // but not including, the first day of the next month. A value on the 17th therefore
            // covers the 1st through the last day of its month, and AddMonths moves a December
            // value into January of the next year.
            if (purMonth.HasValue) {
                DateTime begin = new DateTime(purMonth.Value.Year, purMonth.Value.Month, 1);
                DateTime end = begin.AddMonths(1);
                query.Append(" AND RAPP.PLAN_PURCHASE_TIME >= @PurDateBegin AND RAPP.PLAN_PURCHASE_TIME < @PurDateEnd");
                parameters.Add("PurDateBegin", begin);
                parameters.Add("PurDateEnd", end);
            }

            // Purchase method and organization form must match exactly, not as a substring.
            if (purMet != null && purMet.Length > 0) {
                query.Append(" AND RPP.PUR_MET = @PurMet");
                parameters.Add("PurMet", purMet);
            }

            if (orgForm != null && orgForm.Length > 0) {
                query.Append(" AND RPP.ORG_FORM = @OrgForm");
                parameters.Add("OrgForm", orgForm);
            }

            // The start date is cut to midnight, so records entered at any time on that day are
            // included.
            if (entryDateBegin.HasValue) {
                query.Append(" AND RAPP.COMPILE_TIME >= @CompileDateBegin");
                parameters.Add("CompileDateBegin", entryDateBegin.Value.Date);
            }

            // The end date becomes midnight of the following day and is used as an exclusive
            // bound, so all of the end day is included. For example, an end value of 15:30 on some
            // day still lets through a record entered at 23:59 that day.
            if (entryDateEnd.HasValue) {
                query.Append(" AND RAPP.COMPILE_TIME < @CompileDateEnd");
                parameters.Add("CompileDateEnd", entryDateEnd.Value.AddDays(1).Date);
            }
            #endregion
            DataSet dataSet = null;
            try {
                // The connection is opened explicitly, and the finally block closes it whether the
                // query succeeds or throws.
                DataAccess.Open();
                dataSet = DataAccess.ExecuteDataset(query.ToString(), parameters);
            } catch (Exception ex) {
                // The failure is logged with the built query text, and the bare throw passes the
                // same exception up.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}",
                              "ReplyPurchasePlanDal", ex.Message, query));
                throw;
            } finally {
                DataAccess.Close();
            }
            // The method returns null when no DataSet or no table came back; otherwise it returns
            // the first table, which may have no rows.
            if (dataSet == null || dataSet.Tables.Count == 0) {
                return null;
            }
            return dataSet.Tables[0];
        }

        /// <summary>
        /// 根据补充采购计划编号获取补充采购计划
        /// </summary>
        /// <param name="code">补充采购计划编号</param>
        /// <returns>补充采购计划</returns>
        public RepAddSubPurPlanModel SelectByAddSubPurPlanCode(string code) {
            // The lookup uses the plan code and also requires the acknowledged state, so a record
            // with that code in any other state is not found.
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("PurPlanCode", code);
            DataTable table = this.SelectByCondation(
                    string.Format("AS_PURCHASE_PLAN_CODE=@PurPlanCode AND PUR_PLAN_STATE='{0:D}'", ProcurePlanStateEnum.Acknowledge),
                    parameters);

            // Only the first matching row is mapped, and with no ORDER BY it is not fixed which
            // one that is; the method returns null when nothing matches.
            if (table != null && table.Rows.Count > 0) {
                return this.DataRowToModel(table.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// 根据ID获取补充采购计划
        /// </summary>
        /// <param name="id">补充采购计划ID</param>
        /// <returns>补充采购计划</returns>
        public RepAddSubPurPlanModel SelectByAddSubPurPlanID(string id) {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("PurPlanID", id);
            // Unlike the code lookup, this one filters only on AS_PURCHASE_PLAN_ID and ignores the
            // plan state.
            DataTable table = this.SelectByCondation("AS_PURCHASE_PLAN_ID=@PurPlanID", parameters);

            // The first matching row becomes the result, or null when there is none.
            if (table != null && table.Rows.Count > 0) {
                return this.DataRowToModel(table.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// 根据补充采购计划创建替换补充采购计划
        /// </summary>
        /// <param name="purPlan">补充采购计划</param>
        /// <returns>替换补充采购计划</returns>
        /// <exception cref="ArgumentNullException">purPlan为空</exception>
        public RepAddSubPurPlanModel CreateModel(AddSubPurPlanModel purPlan) {
            // A null source throws ArgumentNullException, which has no parameter name here.
            if (purPlan == null) {
                throw new ArgumentNullException();
            }
            // Properties are copied one to one, except that the new record's key
            // RepAsPurchasePlanId also takes the source's AsPurchasePlanId. After an Insert,
            // SelectOneByPrimary with the source plan's ID finds this record, and a second
            // replacement for the same source would reuse the same key.
            RepAddSubPurPlanModel result = new RepAddSubPurPlanModel {
                #region 设置字段值
                RepAsPurchasePlanId = purPlan.AsPurchasePlanId,
                AsPurchasePlanId = purPlan.AsPurchasePlanId,
                AsPurchasePlanCode = purPlan.AsPurchasePlanCode,
                AmountUnit = purPlan.AmountUnit,
                AppRetMark = purPlan.AppRetMark,
                CompilePerson = purPlan.CompilePerson,
                CompileTime = purPlan.CompileTime,
                CompilePurUnitId = purPlan.CompilePurUnitId,
                CurAccUnitOrgCode = purPlan.CurAccUnitOrgCode,
                DataSources = purPlan.DataSources,
                During = purPlan.During,
                MinPurPlanCode = purPlan.MinPurPlanCode,
                OrderType = purPlan.OrderType,
                Orgsign = purPlan.Orgsign,
                PlanPurchaseTime = purPlan.PlanPurchaseTime,
                PurchaseAmount = purPlan.PurchaseAmount,
                PurchasePlanId = purPlan.PurchasePlanId,
                PurchasePlanName = purPlan.PurchasePlanName,
                PurchaseTotalAmount = purPlan.PurchaseTotalAmount,
                PurPlanState = purPlan.PurPlanState,
                PurPlanType = purPlan.PurPlanType,
                PurPlanVersion = purPlan.PurPlanVersion,
                PurUnitId = purPlan.PurUnitId,
                ReplyTime = purPlan.ReplyTime,
                ReportTime = purPlan.ReportTime,
                ReportType = purPlan.ReportType,
                TransactorRole = purPlan.TransactorRole,
                UseAmount = purPlan.UseAmount,
                ImportDate = purPlan.ImportDate
                #endregion
            };
            // The model is only built in memory; nothing is written until the caller passes it to
            // Insert or Update.
            return result;
        }
        #endregion
    }
}
