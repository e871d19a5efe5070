/*
 * Reads and writes rows of the BUDGET_PURPLAN_PROJ_EXT table, each of which links a budget code to
 * a purchase plan through VERIF_UUID and PURCHASE_PLAN_ID and holds the amount and per-category
 * figures made against that budget. The typed lookups build a parameterised condition, pass it to
 * SelectByCondation, and turn each returned DataRow into a BudgetPurplanProjExtModel with
 * DataRowToModel. Write statements go to DataAccess.ExecuteNonQuery with named parameters. Two
 * report queries left-join BUDGET_INFO and return a raw DataTable, and SelectBudgetByVerifUuid
 * calls BudgetInfoDal once per linked row. The ColNames list fixes the column order that Insert's
 * value list has to follow.
 */
using System;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access {
    /// <summary>
    /// Holds no instance state of its own beyond two constants; DataAccess and Log are used
    /// unqualified and are not declared in this class, so each method stands alone and calls may
    /// come in any order.
    /// </summary>
    public class BudgetPurplanProjExtDal : DalBase {
        /// <summary>
        /// 查询字段，添加sql条件时请按照对应的关系添加。
        /// </summary>
        private const string ColNames = "[RELATION_CODE],[BUDGET_CODE],[VERIF_UUID],[PURCHASE_PLAN_ID],[FUND_TYPE],[MAKE_AMOUNT],[PUR_PLAN_TYPE],[MAKE_PROJECT_TYPE],[MAKE_GOODS_TYPE],[MAKE_SERVICE_TYPE],[IS_OVER_BUDGET],[OPER_TIME]";
        /// <summary>
        /// Every statement built with string.Format below targets TableName, but the two join
        /// queries and DeleteByPurchasePlanId spell the table name out in literal SQL, so renaming
        /// the table means changing those strings as well.
        /// </summary>
        private const string TableName = "BUDGET_PURPLAN_PROJ_EXT";

        #region 自定义方法

        /// <summary>
        /// 根据采购计划id查询单个采购品目的额度信息。
        /// </summary>
        /// <param name="vId">采购计划id</param>
        public List<BudgetPurplanProjExtModel> SelectByVerifUuid(string vId) {
            // The list stays null when no rows match, so a caller gets null, not an empty list,
            // for an id with no link rows.
            List<BudgetPurplanProjExtModel> budgetPurplanProjExtModel = null;

            QueryParameterCollection collect = new QueryParameterCollection();
            collect.Add(new QueryParameter("@VERIF_UUID", vId));

            // The condition text is placed after WHERE by SelectByCondation, which throws when the
            // condition or the parameter collection is empty.
            DataTable dt = this.SelectByCondation(" VERIF_UUID=@VERIF_UUID", collect);

            // SelectByCondation either returns a table or rethrows, so a result with zero rows is
            // the only way the list remains null here.
            if (dt != null && dt.Rows.Count > 0) {
                budgetPurplanProjExtModel = new List<BudgetPurplanProjExtModel>();
                foreach (DataRow dr in dt.Rows) {
                    budgetPurplanProjExtModel.Add(this.DataRowToModel(dr));
                }
            }

            return budgetPurplanProjExtModel;
        }

        /// <summary>
        /// Same shape as SelectByVerifUuid but keyed on BUDGET_CODE: returns every link row that
        /// uses one budget, or null when none does.
        /// </summary>
        public List<BudgetPurplanProjExtModel> SelectByBudgetCode(string budgetCode) {
            List<BudgetPurplanProjExtModel> budgetPurplanProjExtModel = null;

            QueryParameterCollection collect = new QueryParameterCollection();
            collect.Add(new QueryParameter("@BUDGET_CODE", budgetCode));

            DataTable dt = this.SelectByCondation(" BUDGET_CODE=@BUDGET_CODE", collect);

            if (dt != null && dt.Rows.Count > 0) {
                budgetPurplanProjExtModel = new List<BudgetPurplanProjExtModel>();
                // Each row is mapped the same way as in the other lookups, so missing or DBNull
                // columns leave model defaults.
                foreach (DataRow dr in dt.Rows) {
                    budgetPurplanProjExtModel.Add(this.DataRowToModel(dr));
                }
            }

            return budgetPurplanProjExtModel;
        }

        /// <summary>
        /// 根据采购计划id查询单个采购品目的额度信息。
        /// </summary>
        /// <param name="vId">采购计划id</param>
        public List<BudgetInfoModel> SelectBudgetByVerifUuid(string vId) {
            // Unlike the two lookups above, this method returns budgetInfoModels, which starts
            // empty, so a caller gets an empty list, never null, when nothing matches.
            List<BudgetPurplanProjExtModel> budgetPurplanProjExtModel = null;
            List<BudgetInfoModel> budgetInfoModels = new List<BudgetInfoModel>();
            // A single BudgetInfoDal serves every lookup in the loop; it is made with its
            // parameterless constructor, so it is not handed the IDataAccess this instance may
            // have been given.
            BudgetInfoDal bll = new BudgetInfoDal();

            QueryParameterCollection collect = new QueryParameterCollection();
            collect.Add(new QueryParameter("@VERIF_UUID", vId));

            DataTable dt = this.SelectByCondation(" VERIF_UUID=@VERIF_UUID", collect);

            if (dt != null && dt.Rows.Count > 0) {
                budgetPurplanProjExtModel = new List<BudgetPurplanProjExtModel>();
                foreach (DataRow dr in dt.Rows) {
                    budgetPurplanProjExtModel.Add(this.DataRowToModel(dr));
                }
            }
            // This runs one primary-key query per link row. Results are not de-duplicated: link
            // rows with budget codes A, A and B, where B has no BUDGET_INFO row, produce the list
            // [A, A].
            if (budgetPurplanProjExtModel != null) {
                foreach (BudgetPurplanProjExtModel model in budgetPurplanProjExtModel) {
                    BudgetInfoModel budgetInfo = bll.SelectOneByPrimary(model.BudgetCode);
                    if (budgetInfo != null) {
                        budgetInfoModels.Add(budgetInfo);
                    }
                }
            }

            // Order follows the link rows as the query returned them.
            return budgetInfoModels;
        }

        /// <summary>
        /// 根据购计划id删除BUDGET_PURPLAN_PROJ_EXT表中的数据
        /// </summary>
        /// <param name="vId">采购计划id</param>
        public void DeleteByPurchasePlanId(string vId) {
            // Matches on VERIF_UUID, the same key SelectByVerifUuid reads, and calls DataAccess
            // directly rather than going through DeleteByCondation, so no guard rejects an empty
            // id.
            string sql = "delete from BUDGET_PURPLAN_PROJ_EXT where VERIF_UUID=@VERIF_UUID";
            QueryParameterCollection collect = new QueryParameterCollection();
            collect.Add("@VERIF_UUID", vId);
            // The affected-row count is discarded and there is no try/catch here, so anything
            // ExecuteNonQuery throws reaches the caller without being logged by this class.
            DataAccess.ExecuteNonQuery(sql, collect);
        }

        /// <summary>
        /// 根据购计划id查询所有采购品目信息
        /// </summary>
        /// <param name="pPurchasePlanId">采购计划表的主键</param>
        /// <returns>关联采购计划的采购品目集合</returns>
        public DataTable SelectAllProjByPurchasePlanId(string pPurchasePlanId) {
            DataTable dt = null;
            string sql = string.Empty;
            // On SqlServer the method returns null before any SQL is built, so a caller sees null
            // both on that database type and after a failed query.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                return null;
            }
            // The LEFT JOIN keeps each link row even when its budget code has no BUDGET_INFO row;
            // the BUDGET_INFO columns are then DBNull, including BUDGET_CODE, which is selected
            // from the BUDGET_INFO side and not from the link table. MAKE_AMOUNT and the three
            // MAKE_* figures come from the link table and sit beside the USABLE_* and total
            // figures from BUDGET_INFO in each row.
            sql = "SELECT BUDGET_INFO.BUDGET_CODE, " +
                     "BUDGET_INFO.INDEX_FILE_CODE, " +
                     "BUDGET_INFO.FUNCTION_SUBJECT, " +
                     "BUDGET_INFO.ECONOMY_SUBJECT, " +
                     "BUDGET_INFO.INCOME_SUBJECT, " +
                     "BUDGET_INFO.BUDGET_TYPE, " +
                     "BUDGET_INFO.PUR_PRO_NAME, " +
                     "BUDGET_INFO.PUR_PRO_CODE, " +
                     "BUDGET_INFO.PUR_PRO_ID, " +
                     "BUDGET_INFO.BUDGET_SOURDE, " +
                     "BUDGET_INFO.PAY_KIND, " +
                     "BUDGET_PURPLAN_PROJ_EXT.MAKE_AMOUNT, " +
                     "BUDGET_INFO.USABLE_AMOUNT, " +
                     "BUDGET_INFO.GOV_PUR_TOTAL_AMOUNT, " +
                     "BUDGET_INFO.BUDGET_TOTAL_AMOUNT, " +
                     "BUDGET_PURPLAN_PROJ_EXT.MAKE_GOODS_TYPE, " +
                     "BUDGET_INFO.USABLE_GOODS_TYPE, " +
                     "BUDGET_INFO.GOODS_TYPE, " +
                     "BUDGET_PURPLAN_PROJ_EXT.MAKE_PROJECT_TYPE, " +
                     "BUDGET_INFO.USABLE_PROJECT_TYPE, " +
                     "BUDGET_INFO.PROJECT_TYPE, " +
                     "BUDGET_PURPLAN_PROJ_EXT.MAKE_SERVICE_TYPE, " +
                     "BUDGET_INFO.USABLE_SERVICE_TYPE, " +
                     "BUDGET_INFO.SERVICE_TYPE, " +
                     "BUDGET_PURPLAN_PROJ_EXT.FUND_TYPE, " +
                     "BUDGET_PURPLAN_PROJ_EXT.RELATION_CODE, " +
                     "BUDGET_PURPLAN_PROJ_EXT.PUR_PLAN_TYPE, " +
                     "BUDGET_PURPLAN_PROJ_EXT.PURCHASE_PLAN_ID " +
                     "FROM BUDGET_PURPLAN_PROJ_EXT " +
                     "LEFT JOIN BUDGET_INFO " +
                     "ON BUDGET_PURPLAN_PROJ_EXT.BUDGET_CODE = BUDGET_INFO.BUDGET_CODE " +
                     "WHERE BUDGET_PURPLAN_PROJ_EXT.PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID";
            QueryParameterCollection collect = new QueryParameterCollection();
            // The plan id is bound as a parameter, never concatenated into the SQL text.
            collect.Add("@PURCHASE_PLAN_ID", pPurchasePlanId);
            // Unlike the CRUD methods below, a failure here is logged with the SQL text and
            // swallowed: dt keeps its null value and is returned.
            try {
                //执行查询语句
                dt = DataAccess.ExecuteDataset(sql, collect).Tables[0];

            } catch (Exception ex) {
                //异常处理
                BudgetPurplanProjExtDal.Log.Error(string.Format("{0}->SelectAllProjByPurchasePlanId:{1}\nSQL:{2}", "BudgetPurplanProjExtDal", ex.Message, sql));
            } finally { }
            return dt;
        }

        /// <summary>
        /// 根据购计划的uuid查询所有采购品目信息
        /// </summary>
        /// <param name="verifUuid">采购计划的uuid</param>
        /// <returns>关联采购计划的采购品目集合</returns>
        public DataTable SelectAllProjByVerifUuid(string verifUuid) {
            DataTable dt = null;
            string sql = string.Empty;
            // Same SqlServer early return and null result as SelectAllProjByPurchasePlanId.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                return null;
            }
            // The column list is the same as in SelectAllProjByPurchasePlanId; only the WHERE
            // clause differs, filtering the link table on VERIF_UUID instead of PURCHASE_PLAN_ID.
            sql = "SELECT BUDGET_INFO.BUDGET_CODE, " +
                     "BUDGET_INFO.INDEX_FILE_CODE, " +
                     "BUDGET_INFO.FUNCTION_SUBJECT, " +
                     "BUDGET_INFO.ECONOMY_SUBJECT, " +
                     "BUDGET_INFO.INCOME_SUBJECT, " +
                     "BUDGET_INFO.BUDGET_TYPE, " +
                     "BUDGET_INFO.PUR_PRO_NAME, " +
                     "BUDGET_INFO.PUR_PRO_CODE, " +
                     "BUDGET_INFO.PUR_PRO_ID, " +
                     "BUDGET_INFO.BUDGET_SOURDE, " +
                     "BUDGET_INFO.PAY_KIND, " +
                     "BUDGET_PURPLAN_PROJ_EXT.MAKE_AMOUNT, " +
                     "BUDGET_INFO.USABLE_AMOUNT, " +
                     "BUDGET_INFO.GOV_PUR_TOTAL_AMOUNT, " +
                     "BUDGET_INFO.BUDGET_TOTAL_AMOUNT, " +
                     "BUDGET_PURPLAN_PROJ_EXT.MAKE_GOODS_TYPE, " +
                     "BUDGET_INFO.USABLE_GOODS_TYPE, " +
                     "BUDGET_INFO.GOODS_TYPE, " +
                     "BUDGET_PURPLAN_PROJ_EXT.MAKE_PROJECT_TYPE, " +
                     "BUDGET_INFO.USABLE_PROJECT_TYPE, " +
                     "BUDGET_INFO.PROJECT_TYPE, " +
                     "BUDGET_PURPLAN_PROJ_EXT.MAKE_SERVICE_TYPE, " +
                     "BUDGET_INFO.USABLE_SERVICE_TYPE, " +
                     "BUDGET_INFO.SERVICE_TYPE, " +
                     "BUDGET_PURPLAN_PROJ_EXT.FUND_TYPE, " +
                     "BUDGET_PURPLAN_PROJ_EXT.RELATION_CODE, " +
                     "BUDGET_PURPLAN_PROJ_EXT.PUR_PLAN_TYPE, " +
                     "BUDGET_PURPLAN_PROJ_EXT.PURCHASE_PLAN_ID " +
                     "FROM BUDGET_PURPLAN_PROJ_EXT " +
                     "LEFT JOIN BUDGET_INFO " +
                     "ON BUDGET_PURPLAN_PROJ_EXT.BUDGET_CODE = BUDGET_INFO.BUDGET_CODE " +
                     "WHERE BUDGET_PURPLAN_PROJ_EXT.VERIF_UUID=@VERIF_UUID";
            QueryParameterCollection collect = new QueryParameterCollection();
            collect.Add("@VERIF_UUID", verifUuid);
            // Errors are logged and swallowed, so null comes back on failure as well as on
            // SqlServer.
            try {
                //执行查询语句
                dt = DataAccess.ExecuteDataset(sql, collect).Tables[0];

            } catch (Exception ex) {
                //异常处理
                BudgetPurplanProjExtDal.Log.Error(string.Format("{0}->SelectAllProjByVerifUuid:{1}\nSQL:{2}", "BudgetPurplanProjExtDal", ex.Message, sql));
            } finally { }
            return dt;
        }
        #endregion

        #region DAL Create
        /// <summary>
        /// The parameterless form leaves the choice of data access to DalBase's own parameterless
        /// constructor.
        /// </summary>
        public BudgetPurplanProjExtDal() {
        }
        /// <summary>
        /// Hands the given IDataAccess to DalBase's constructor.
        /// </summary>
        public BudgetPurplanProjExtDal(IDataAccess pDataaccess)
            : base(pDataaccess) {
        }
        /// <summary>
        /// 查询表中所有的记录
        /// </summary>
        public List<BudgetPurplanProjExtModel> SelectAll() {
            // Both database branches below build the same text; the statement has no WHERE clause,
            // so every row of the table is read.
            string strSQL = string.Empty;
            DataTable dt = null;
            try {
                //获取SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else {
                    strSQL = string.Format(@"select {0} from {1}", ColNames, TableName);
                }

                //执行查询语句
                dt = DataAccess.ExecuteDataset(strSQL).Tables[0];

            }
            catch (Exception ex) {
                //异常处理
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BudgetPurplanProjExtDal", ex.Message, strSQL));
                // The error is logged with the SQL and rethrown, so control never falls through to
                // the dt.Rows access below while dt is still null.
                throw ex;
            }
            // Capacity is preset to the row count; an empty table gives an empty list, never null.
            List<BudgetPurplanProjExtModel> L_BudgetPurplanProjExt = new List<BudgetPurplanProjExtModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows) {
                // Rows pass through DataRowToModel, so SelectAll and the filtered lookups build
                // models in the same way.
                L_BudgetPurplanProjExt.Add(DataRowToModel(dr));

            }
            return L_BudgetPurplanProjExt;
        }

        /// <summary>
        /// 通过sql条件提取数据库记录
        /// </summary>
        /// <param name="pCondation">sql语句条件</param>
        /// <returns>查询结果</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection) {
            // Rejects an empty condition or an empty parameter collection before any SQL runs, so
            // every call must carry at least one parameter, and an empty condition cannot become
            // an unfiltered select. The condition is otherwise inserted verbatim after WHERE.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0) {
                throw new Exception(string.Format("BudgetPurplanProjExtDal->SelectByCondation[0]->查询条件不能为空。"));
            }
            string strSQL = string.Empty;
            DataTable _ResultTable = null;
            try {
                //获取SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else {
                    strSQL = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                //执行查询并返回结果
                _ResultTable = DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0];
            }
            catch (Exception ex) {
                //异常处理
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BudgetPurplanProjExtDal", ex.Message, strSQL));
                // Logged and rethrown, so the lookups built on this method see exceptions rather
                // than a null table.
                throw ex;
            }
            return _ResultTable;
        }
        /// <summary>
        /// 根据主键查询单个Model实例
        /// </summary>
        /// <param name="pRelationCode">空间记录的ID</param>
        /// <returns>Model对象</returns>
        public BudgetPurplanProjExtModel SelectOneByPrimary(string pRelationCode) {
            QueryParameterCollection QParameters = new QueryParameterCollection();
            QParameters.Add("@RELATION_CODE", pRelationCode);
            // Only the first row is mapped; if several rows share a RELATION_CODE the rest are
            // ignored, and null comes back when none match.
            DataTable dt = SelectByCondation("RELATION_CODE=@RELATION_CODE", QParameters);
            if (dt != null && dt.Rows.Count > 0) {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 插入新数据
        /// </summary>
        /// <param name="pBudgetPurplanProjExt">相应的数据模型</param>
        /// <returns>是否有记录受影响</returns>
        public bool Insert(BudgetPurplanProjExtModel pBudgetPurplanProjExt) {
            bool bRtn = false;
            string strSQL = string.Empty;
            // colVals names the parameters in the same order as ColNames, and INSERT pairs columns
            // with values by position, so adding or moving a column means editing ColNames,
            // colVals, the parameters below, upCol in Update and DataRowToModel together.
            string colVals = "@RELATION_CODE,@BUDGET_CODE,@VERIF_UUID,@PURCHASE_PLAN_ID,@FUND_TYPE,@MAKE_AMOUNT,@PUR_PLAN_TYPE,@MAKE_PROJECT_TYPE,@MAKE_GOODS_TYPE,@MAKE_SERVICE_TYPE,@IS_OVER_BUDGET,@OPER_TIME";
            string cols = ColNames;
            try {
                //获取SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, colVals);
                }
                else {
                    strSQL = string.Format(@"insert into {0}({1}) values({2}) ", TableName, cols, colVals);
                }

                //添加sql参数
                QueryParameterCollection QParameters = new QueryParameterCollection();
                // Empty strings are turned into null before binding, and the change is written
                // back to the caller's model: a RelationCode of "" is null on the model after
                // Insert returns, even if the insert then fails.
                if (pBudgetPurplanProjExt.RelationCode != null && pBudgetPurplanProjExt.RelationCode.Length == 0) {
                    pBudgetPurplanProjExt.RelationCode = null;
                }
                // Parameter names match the placeholders in colVals, and the Add calls follow the
                // same column order.
                QParameters.Add("@RELATION_CODE", pBudgetPurplanProjExt.RelationCode);
                if (pBudgetPurplanProjExt.BudgetCode != null && pBudgetPurplanProjExt.BudgetCode.Length == 0) {
                    pBudgetPurplanProjExt.BudgetCode = null;
                }
                QParameters.Add("@BUDGET_CODE", pBudgetPurplanProjExt.BudgetCode);
                if (pBudgetPurplanProjExt.VerifUuid != null && pBudgetPurplanProjExt.VerifUuid.Length == 0) {
                    pBudgetPurplanProjExt.VerifUuid = null;
                }
                QParameters.Add("@VERIF_UUID", pBudgetPurplanProjExt.VerifUuid);
                if (pBudgetPurplanProjExt.PurchasePlanId != null && pBudgetPurplanProjExt.PurchasePlanId.Length == 0) {
                    pBudgetPurplanProjExt.PurchasePlanId = null;
                }
                QParameters.Add("@PURCHASE_PLAN_ID", pBudgetPurplanProjExt.PurchasePlanId);
                if (pBudgetPurplanProjExt.FundType != null && pBudgetPurplanProjExt.FundType.Length == 0) {
                    pBudgetPurplanProjExt.FundType = null;
                }
                QParameters.Add("@FUND_TYPE", pBudgetPurplanProjExt.FundType);
                // MakeAmount gets no empty-to-null step; it is bound exactly as the model holds
                // it.
                QParameters.Add("@MAKE_AMOUNT", pBudgetPurplanProjExt.MakeAmount);
                if (pBudgetPurplanProjExt.PurPlanType != null && pBudgetPurplanProjExt.PurPlanType.Length == 0) {
                    pBudgetPurplanProjExt.PurPlanType = null;
                }
                QParameters.Add("@PUR_PLAN_TYPE", pBudgetPurplanProjExt.PurPlanType);
                // The three MAKE_* figures are bound unchanged, like MakeAmount.
                QParameters.Add("@MAKE_PROJECT_TYPE", pBudgetPurplanProjExt.MakeProjectType);
                QParameters.Add("@MAKE_GOODS_TYPE", pBudgetPurplanProjExt.MakeGoodsType);
                QParameters.Add("@MAKE_SERVICE_TYPE", pBudgetPurplanProjExt.MakeServiceType);
                if (pBudgetPurplanProjExt.IsOverBudget != null && pBudgetPurplanProjExt.IsOverBudget.Length == 0) {
                    pBudgetPurplanProjExt.IsOverBudget = null;
                }
                QParameters.Add("@IS_OVER_BUDGET", pBudgetPurplanProjExt.IsOverBudget);
                // OperTime is taken from the model as the caller set it; this method does not
                // stamp the current time.
                QParameters.Add("@OPER_TIME", pBudgetPurplanProjExt.OperTime);

                //执行SQL语句，并返回查询结果
                bRtn = DataAccess.ExecuteNonQuery(strSQL, QParameters) > 0;


            }
            catch (Exception ex) {
                //异常处理
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BudgetPurplanProjExtDal", ex.Message, strSQL));
                throw ex;
            }
            // False comes back only when ExecuteNonQuery reported no affected row, because any
            // exception has already been rethrown.
            return bRtn;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="pBudgetPurplanProjExt">相应的数据模型</param>
        /// <returns>是否有记录受影响</returns>
        public bool Update(BudgetPurplanProjExtModel pBudgetPurplanProjExt) {
            bool bRtn = false;
            string strSQL = string.Empty;
            // RELATION_CODE appears only in the WHERE clause, so Update never changes a row's key;
            // every other column is overwritten, with NULL wherever the model holds an empty
            // string.
            string upCol = "[BUDGET_CODE]=@BUDGET_CODE,[VERIF_UUID]=@VERIF_UUID,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[FUND_TYPE]=@FUND_TYPE,[MAKE_AMOUNT]=@MAKE_AMOUNT,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[MAKE_PROJECT_TYPE]=@MAKE_PROJECT_TYPE,[MAKE_GOODS_TYPE]=@MAKE_GOODS_TYPE,[MAKE_SERVICE_TYPE]=@MAKE_SERVICE_TYPE,[IS_OVER_BUDGET]=@IS_OVER_BUDGET,[OPER_TIME]=@OPER_TIME";
            string strCondition = "[RELATION_CODE]=@RELATION_CODE";
            try {
                //获取SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, upCol, strCondition);
                }
                else {
                    strSQL = string.Format(@"update {0} set {1} where {2}", TableName, upCol, strCondition);
                }

                //添加sql参数
                QueryParameterCollection QParameters = new QueryParameterCollection();
                // Same empty-to-null rewrite as Insert, applied to the caller's model before
                // binding.
                if (pBudgetPurplanProjExt.BudgetCode != null && pBudgetPurplanProjExt.BudgetCode.Length == 0) {
                    pBudgetPurplanProjExt.BudgetCode = null;
                }
                QParameters.Add("@BUDGET_CODE", pBudgetPurplanProjExt.BudgetCode);
                if (pBudgetPurplanProjExt.VerifUuid != null && pBudgetPurplanProjExt.VerifUuid.Length == 0) {
                    pBudgetPurplanProjExt.VerifUuid = null;
                }
                QParameters.Add("@VERIF_UUID", pBudgetPurplanProjExt.VerifUuid);
                if (pBudgetPurplanProjExt.PurchasePlanId != null && pBudgetPurplanProjExt.PurchasePlanId.Length == 0) {
                    pBudgetPurplanProjExt.PurchasePlanId = null;
                }
                QParameters.Add("@PURCHASE_PLAN_ID", pBudgetPurplanProjExt.PurchasePlanId);
                if (pBudgetPurplanProjExt.FundType != null && pBudgetPurplanProjExt.FundType.Length == 0) {
                    pBudgetPurplanProjExt.FundType = null;
                }
                QParameters.Add("@FUND_TYPE", pBudgetPurplanProjExt.FundType);
                QParameters.Add("@MAKE_AMOUNT", pBudgetPurplanProjExt.MakeAmount);
                if (pBudgetPurplanProjExt.PurPlanType != null && pBudgetPurplanProjExt.PurPlanType.Length == 0) {
                    pBudgetPurplanProjExt.PurPlanType = null;
                }
                QParameters.Add("@PUR_PLAN_TYPE", pBudgetPurplanProjExt.PurPlanType);
                QParameters.Add("@MAKE_PROJECT_TYPE", pBudgetPurplanProjExt.MakeProjectType);
                QParameters.Add("@MAKE_GOODS_TYPE", pBudgetPurplanProjExt.MakeGoodsType);
                QParameters.Add("@MAKE_SERVICE_TYPE", pBudgetPurplanProjExt.MakeServiceType);
                if (pBudgetPurplanProjExt.IsOverBudget != null && pBudgetPurplanProjExt.IsOverBudget.Length == 0) {
                    pBudgetPurplanProjExt.IsOverBudget = null;
                }
                QParameters.Add("@IS_OVER_BUDGET", pBudgetPurplanProjExt.IsOverBudget);
                QParameters.Add("@OPER_TIME", pBudgetPurplanProjExt.OperTime);
                // RelationCode gets no empty-to-null step, so an empty key is bound as an empty
                // string, not as null.
                QParameters.Add("@RELATION_CODE", pBudgetPurplanProjExt.RelationCode);

                //执行SQL语句，并返回查询结果
                bRtn = DataAccess.ExecuteNonQuery(strSQL, QParameters) > 0;



            }
            catch (Exception ex) {
                //异常处理
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BudgetPurplanProjExtDal", ex.Message, strSQL));
                throw ex;
            }
            return bRtn;
        }
        /// <summary>
        /// 通过sql条件删除数据库记录
        /// </summary>
        /// <param name="pCondation">sql语句条件</param>
        /// <returns>是否有记录受影响</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection) {
            bool bRtn = false;
            // Same guard as SelectByCondation: an empty condition or an empty collection throws
            // before SQL is built, so an empty condition cannot turn into an unfiltered delete.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0) {
                throw new Exception(string.Format("BudgetPurplanProjExtDal->SelectByCondation[0]->删除条件不能为空。"));
            }
            string strSQL = string.Empty;

            try {
                //获取SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                    // The condition is appended verbatim after WHERE, with the caller's parameters
                    // bound to it.
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else {
                    strSQL = string.Format(@"delete from {0} where {1}", TableName, pCondation);
                }

                //执行SQL语句，并返回查询结果
                bRtn = DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0;

            }
            catch (Exception ex) {
                //异常处理
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BudgetPurplanProjExtDal", ex.Message, strSQL));
                // Logged with the SQL and rethrown, so a failed delete is never reported as false.
                throw ex;
            }
            return bRtn;
        }
        /// <summary>
        /// 根据ID删除数据库记录
        /// </summary>
        /// <param name="pRelationCode">记录的主键</param>
        /// <returns>是否有记录受影响</returns>
        public bool DeleteOneByPrimary(string pRelationCode) {
            QueryParameterCollection QParameters = new QueryParameterCollection();
            QParameters.Add("@RELATION_CODE", pRelationCode);
            // Goes through DeleteByCondation, so its guard applies; a null key still counts as one
            // parameter and passes the guard.
            return DeleteByCondation("RELATION_CODE=@RELATION_CODE", QParameters);
        }

        /// <summary>
        /// 把查询出来的行转换成Model对象
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <returns>Model对象</returns>
        public BudgetPurplanProjExtModel DataRowToModel(DataRow dr) {
            // Each column is read only when the row's table has it, so the method also accepts
            // tables with a partial or extra column set, such as the join results of the
            // SelectAllProj methods. A missing or DBNull column leaves the model's default value
            // for that property.
            BudgetPurplanProjExtModel model = new BudgetPurplanProjExtModel();
            if (dr.Table.Columns.Contains("RELATION_CODE")) {
                if (dr["RELATION_CODE"] != null && !Convert.IsDBNull(dr["RELATION_CODE"])) {
                    // Text values are trimmed, so leading and trailing spaces stored in the column
                    // never reach the model.
                    model.RelationCode = dr["RELATION_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("BUDGET_CODE")) {
                if (dr["BUDGET_CODE"] != null && !Convert.IsDBNull(dr["BUDGET_CODE"])) {
                    model.BudgetCode = dr["BUDGET_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("VERIF_UUID")) {
                if (dr["VERIF_UUID"] != null && !Convert.IsDBNull(dr["VERIF_UUID"])) {
                    model.VerifUuid = dr["VERIF_UUID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID")) {
                if (dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"])) {
                    model.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("FUND_TYPE")) {
                if (dr["FUND_TYPE"] != null && !Convert.IsDBNull(dr["FUND_TYPE"])) {
                    model.FundType = dr["FUND_TYPE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("MAKE_AMOUNT")) {
                if (dr["MAKE_AMOUNT"] != null && !Convert.IsDBNull(dr["MAKE_AMOUNT"])) {
                    // Numbers go through their string form and double.TryParse in the current
                    // culture: "12.50" gives 12.5 where the culture uses a dot, while an empty or
                    // unparseable value leaves the property unset instead of throwing.
                    string _tmp = dr["MAKE_AMOUNT"].ToString().Trim();
                    if (!string.IsNullOrEmpty(_tmp)) {
                        double r = 0;
                        if (double.TryParse(_tmp, out r)) {
                            model.MakeAmount = r;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_PLAN_TYPE")) {
                if (dr["PUR_PLAN_TYPE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"])) {
                    model.PurPlanType = dr["PUR_PLAN_TYPE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("MAKE_PROJECT_TYPE")) {
                if (dr["MAKE_PROJECT_TYPE"] != null && !Convert.IsDBNull(dr["MAKE_PROJECT_TYPE"])) {
                    // Same string-and-TryParse path as MAKE_AMOUNT; a value that does not parse
                    // leaves MakeProjectType at its default.
                    string _tmp = dr["MAKE_PROJECT_TYPE"].ToString().Trim();
                    if (!string.IsNullOrEmpty(_tmp)) {
                        double r = 0;
                        if (double.TryParse(_tmp, out r)) {
                            model.MakeProjectType = r;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("MAKE_GOODS_TYPE")) {
                if (dr["MAKE_GOODS_TYPE"] != null && !Convert.IsDBNull(dr["MAKE_GOODS_TYPE"])) {
                    // Same path again for MAKE_GOODS_TYPE.
                    string _tmp = dr["MAKE_GOODS_TYPE"].ToString().Trim();
                    if (!string.IsNullOrEmpty(_tmp)) {
                        double r = 0;
                        if (double.TryParse(_tmp, out r)) {
                            model.MakeGoodsType = r;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("MAKE_SERVICE_TYPE")) {
                if (dr["MAKE_SERVICE_TYPE"] != null && !Convert.IsDBNull(dr["MAKE_SERVICE_TYPE"])) {
                    // Same path again for MAKE_SERVICE_TYPE.
                    string _tmp = dr["MAKE_SERVICE_TYPE"].ToString().Trim();
                    if (!string.IsNullOrEmpty(_tmp)) {
                        double r = 0;
                        if (double.TryParse(_tmp, out r)) {
                            model.MakeServiceType = r;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("IS_OVER_BUDGET")) {
                if (dr["IS_OVER_BUDGET"] != null && !Convert.IsDBNull(dr["IS_OVER_BUDGET"])) {
                    // IS_OVER_BUDGET is kept as trimmed text, with no conversion to a flag.
                    model.IsOverBudget = dr["IS_OVER_BUDGET"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("OPER_TIME")) {
                if (dr["OPER_TIME"] != null && !Convert.IsDBNull(dr["OPER_TIME"])) {
                    // OPER_TIME is turned into text and parsed back with DateTime.TryParse; when
                    // the column holds a DateTime, its default text form has no fraction of a
                    // second, so milliseconds are lost, and a failed parse leaves OperTime at the
                    // model's default.
                    string _tmp = dr["OPER_TIME"].ToString().Trim();
                    if (!string.IsNullOrEmpty(_tmp)) {
                        DateTime r = DateTime.MinValue;
                        if (DateTime.TryParse(_tmp, out r)) {
                            model.OperTime = r;
                        }
                    }
                }
            }
            return model;
        }
        #endregion
    }
}
