/*
 * Reads and writes rows of the STA_PUR_EXPANDINFO_2015 table through the DataAccess object
 * inherited from DalBase, and maps them to StaPurExpandinfo2015Model. SelectAll loads every row
 * and turns each one into a model through DataRowToModel. SelectByCondation returns a raw
 * DataTable filtered by a caller-supplied where clause and its parameters. Insert and Update bind
 * the model's 24 properties as parameters, turning empty strings into null first, and report
 * success when at least one row is affected. DeleteByCondation removes the rows that match a
 * caller's clause, and each database method logs the failing SQL with the exception message
 * through DalBase.Log before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// StaPurExpandinfo2015Dal
    /// </summary>
    public class StaPurExpandinfo2015Dal : DalBase
    {
        #region 成员变张?
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "STA_PUR_EXPANDINFO_2015";

        /// <summary>
        /// 全部列名
        /// </summary>
        private const string ColNames = "[PUR_STATISTICS_CODE],[AREA_CODE],[ESTABLISHED_EXPERTDB],"
                                        + "[EXPERT_NUMBER],[EXPERT_TAKEIN_NUMBER],[PUR_NEEDSINFO_NUMBER],"
                                        + "[BIDDER_TRAN_RESULT],[POLICIES_REGU_NUMBER],[DECISION_ANNOU_NUMBER],"
                                        + "[TOTAL],[STATE],[RELATION_GRADE],[EXECUTESIT_PERIOD],[EXECUTESIT_YEAR],"
                                        + "[TYPE],[CREATE_USER],[CREATE_DATATIME],[OPERATOR_CODE],"
                                        + "[PUR_UNIT_CODE],[PUR_UNIT_ID],[IS_SUM],[IS_RE],"
                                        + "[TAKEN_EXPERT_NUMBER],[EXTRACT_EXPERT_NUMBER]";
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函蚌?
        /// </summary>
        public StaPurExpandinfo2015Dal() : base() { }

        /// <summary>
        /// 构造函蚌?
        /// </summary>
        public StaPurExpandinfo2015Dal(IDataAccess pDataaccess) : base(pDataaccess) { }
        #endregion

        #region 基本方法
        #region SelectAll
        /// <summary>
        /// 根据条件查询全部记彌
        /// </summary>
        /// <returns>结果</returns>
        public List<StaPurExpandinfo2015Model> SelectAll()
        {
            #region
            // lsql starts empty so the catch block can always log it; if the failure happens
            // before a statement is built, the SQL part of the log line is simply empty.
            string lsql = string.Empty;
            // The table stays null unless the query succeeds, but the catch block rethrows, so the
            // loop below only runs on a filled table.
            DataTable ldatatable = null;
            try
            {
                // Both branches produce the same text, so the statement does not depend on which
                // database type PersistenceProperty reports; a change meant for one database type
                // belongs in only one branch.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The select list is the full ColNames constant, so every row carries all 24
                    // bracketed columns in the same order that Insert binds them.
                    lsql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    lsql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is used; when the table has no rows
                // it is empty, and the method then returns an empty list rather than null.
                ldatatable = DataAccess.ExecuteDataset(lsql).Tables[0];
            }
            catch (Exception lex)
            {
                // The log entry holds the class name, the method name, the exception message and
                // the statement text, so a failing call can be matched to its SQL.
                DalBase.Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaPurExpandinfo2015Dal", lex.Message, lsql));
                // After logging, the caught exception is thrown again, so callers see the database
                // error and no list is returned.
                throw lex;
            }
            // The list is sized from the row count up front, so adding one model per row never has
            // to grow it; for 40 rows the capacity starts at 40.
            List<StaPurExpandinfo2015Model> lstaPurExpandinfo2015Model = new List<StaPurExpandinfo2015Model>(ldatatable.Rows.Count);
            foreach (DataRow ldr in ldatatable.Rows)
            {
                // Each row goes through DataRowToModel, which fills only the properties whose
                // columns are present and hold a value.
                lstaPurExpandinfo2015Model.Add(DataRowToModel(ldr));
            }
            return lstaPurExpandinfo2015Model;
            #endregion
        }
        #endregion
        #region 根据条件查询
        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">条件参数</param>
        /// <returns>结果</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            #region
            // The guard demands both a non-empty where clause and at least one parameter, so this
            // cannot run as an unfiltered select, and a condition with no bound parameters is
            // rejected as well.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                // This exception is raised before the try block, so it is not written to
                // DalBase.Log as database errors are.
                throw new Exception("StaPurExpandinfo2015Dal->SelectByCondation[0]->查询条件不能为空。");
            }
            string lsql = string.Empty;
            DataTable ldatatable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation is placed verbatim after where, so it must use this table's
                    // column names and only the placeholder names present in pCollection.
                    lsql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    lsql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The caller's parameter collection is passed straight through to bind the
                // placeholders written in the condition.
                ldatatable = DataAccess.ExecuteDataset(lsql,pCollection).Tables[0];
            }
            catch (Exception lex)
            {
                // Same logging pattern as SelectAll: class, method, message and the statement that
                // failed.
                DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaPurExpandinfo2015Dal", lex.Message, lsql));
                throw lex;
            }
            // The raw DataTable is returned instead of models, with the ColNames columns; callers
            // that need models can pass each row to DataRowToModel.
            return ldatatable;
            #endregion
        }
        #endregion
        #region Insert
        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="pStaPurExpandinfo2015">实体</param>
        /// <returns>结果</returns>
        public bool Insert(StaPurExpandinfo2015Model pStaPurExpandinfo2015)
        {
            #region
            // lresult stays false unless the insert reports an affected row; any database failure
            // raises instead of returning false.
            bool lresult = false;
            string lsql = string.Empty;
            // The placeholder order must match ColNames column by column, because the values list
            // is positional: the third column in ColNames, ESTABLISHED_EXPERTDB, receives the
            // third placeholder, @ESTABLISHED_EXPERTDB.
            string lCollection = "@PUR_STATISTICS_CODE,@AREA_CODE,@ESTABLISHED_EXPERTDB,"
                                    + "@EXPERT_NUMBER,@EXPERT_TAKEIN_NUMBER,@PUR_NEEDSINFO_NUMBER,"
                                    + "@BIDDER_TRAN_RESULT,@POLICIES_REGU_NUMBER,@DECISION_ANNOU_NUMBER,"
                                    + "@TOTAL,@STATE,@RELATION_GRADE,@EXECUTESIT_PERIOD,@EXECUTESIT_YEAR,"
                                    + "@TYPE,@CREATE_USER,@CREATE_DATATIME,@OPERATOR_CODE,"
                                    + "@PUR_UNIT_CODE,@PUR_UNIT_ID,@IS_SUM,@IS_RE,"
                                    + "@TAKEN_EXPERT_NUMBER,@EXTRACT_EXPERT_NUMBER";
            string lcolNames = ColNames;
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The statement lists all 24 columns and 24 placeholders, including
                    // PUR_STATISTICS_CODE, so the caller supplies that code on the model.
                    lsql = string.Format("insert into {0}({1}) values({2}) ", TableName, lcolNames, lCollection);
                }
                else
                {
                    lsql = string.Format("insert into {0}({1}) values({2}) ", TableName,lcolNames, lCollection);
                }
                // A new collection is built for each call and filled in the same order as the
                // placeholder list.
                QueryParameterCollection lCollections = new QueryParameterCollection();
				// Each string property holding an empty string is replaced by null before binding,
				// so an empty value is stored as a database null; the assignment writes into the
				// caller's model, which still holds the null after the call returns.
				if ( pStaPurExpandinfo2015.PurStatisticsCode != null && pStaPurExpandinfo2015.PurStatisticsCode.Length == 0)
				{
					pStaPurExpandinfo2015.PurStatisticsCode = null;
				}
				lCollections.Add("@PUR_STATISTICS_CODE", pStaPurExpandinfo2015.PurStatisticsCode);
				if ( pStaPurExpandinfo2015.AreaCode != null && pStaPurExpandinfo2015.AreaCode.Length == 0)
				{
					pStaPurExpandinfo2015.AreaCode = null;
				}
				lCollections.Add("@AREA_CODE", pStaPurExpandinfo2015.AreaCode);
				// Numeric and date properties are bound as they are, without the empty-string
				// step, which applies only to the string properties.
				lCollections.Add("@ESTABLISHED_EXPERTDB", pStaPurExpandinfo2015.EstablishedExpertdb);
				lCollections.Add("@EXPERT_NUMBER", pStaPurExpandinfo2015.ExpertNumber);
				lCollections.Add("@EXPERT_TAKEIN_NUMBER", pStaPurExpandinfo2015.ExpertTakeinNumber);
				lCollections.Add("@PUR_NEEDSINFO_NUMBER", pStaPurExpandinfo2015.PurNeedsinfoNumber);
				lCollections.Add("@BIDDER_TRAN_RESULT", pStaPurExpandinfo2015.BidderTranResult);
				lCollections.Add("@POLICIES_REGU_NUMBER", pStaPurExpandinfo2015.PoliciesReguNumber);
				lCollections.Add("@DECISION_ANNOU_NUMBER", pStaPurExpandinfo2015.DecisionAnnouNumber);
				lCollections.Add("@TOTAL", pStaPurExpandinfo2015.Total);
				if ( pStaPurExpandinfo2015.State != null && pStaPurExpandinfo2015.State.Length == 0)
				{
					pStaPurExpandinfo2015.State = null;
				}
				lCollections.Add("@STATE", pStaPurExpandinfo2015.State);
				if ( pStaPurExpandinfo2015.RelationGrade != null && pStaPurExpandinfo2015.RelationGrade.Length == 0)
				{
					pStaPurExpandinfo2015.RelationGrade = null;
				}
				lCollections.Add("@RELATION_GRADE", pStaPurExpandinfo2015.RelationGrade);
				if ( pStaPurExpandinfo2015.ExecutesitPeriod != null && pStaPurExpandinfo2015.ExecutesitPeriod.Length == 0)
				{
					pStaPurExpandinfo2015.ExecutesitPeriod = null;
				}
				lCollections.Add("@EXECUTESIT_PERIOD", pStaPurExpandinfo2015.ExecutesitPeriod);
				if ( pStaPurExpandinfo2015.ExecutesitYear != null && pStaPurExpandinfo2015.ExecutesitYear.Length == 0)
				{
					pStaPurExpandinfo2015.ExecutesitYear = null;
				}
				lCollections.Add("@EXECUTESIT_YEAR", pStaPurExpandinfo2015.ExecutesitYear);
				if ( pStaPurExpandinfo2015.Type != null && pStaPurExpandinfo2015.Type.Length == 0)
				{
					pStaPurExpandinfo2015.Type = null;
				}
				lCollections.Add("@TYPE", pStaPurExpandinfo2015.Type);
				if ( pStaPurExpandinfo2015.CreateUser != null && pStaPurExpandinfo2015.CreateUser.Length == 0)
				{
					pStaPurExpandinfo2015.CreateUser = null;
				}
				lCollections.Add("@CREATE_USER", pStaPurExpandinfo2015.CreateUser);
				// CreateDatatime is bound from the model unchanged, so the stored creation time is
				// whatever the caller set.
				lCollections.Add("@CREATE_DATATIME", pStaPurExpandinfo2015.CreateDatatime);
				if ( pStaPurExpandinfo2015.OperatorCode != null && pStaPurExpandinfo2015.OperatorCode.Length == 0)
				{
					pStaPurExpandinfo2015.OperatorCode = null;
				}
				lCollections.Add("@OPERATOR_CODE", pStaPurExpandinfo2015.OperatorCode);
				if ( pStaPurExpandinfo2015.PurUnitCode != null && pStaPurExpandinfo2015.PurUnitCode.Length == 0)
				{
					pStaPurExpandinfo2015.PurUnitCode = null;
				}
				lCollections.Add("@PUR_UNIT_CODE", pStaPurExpandinfo2015.PurUnitCode);
				if ( pStaPurExpandinfo2015.PurUnitId != null && pStaPurExpandinfo2015.PurUnitId.Length == 0)
				{
					pStaPurExpandinfo2015.PurUnitId = null;
				}
				lCollections.Add("@PUR_UNIT_ID", pStaPurExpandinfo2015.PurUnitId);
				if ( pStaPurExpandinfo2015.IsSum != null && pStaPurExpandinfo2015.IsSum.Length == 0)
				{
					pStaPurExpandinfo2015.IsSum = null;
				}
				lCollections.Add("@IS_SUM", pStaPurExpandinfo2015.IsSum);
				if ( pStaPurExpandinfo2015.IsRe != null && pStaPurExpandinfo2015.IsRe.Length == 0)
				{
					pStaPurExpandinfo2015.IsRe = null;
				}
				lCollections.Add("@IS_RE", pStaPurExpandinfo2015.IsRe);
				lCollections.Add("@TAKEN_EXPERT_NUMBER", pStaPurExpandinfo2015.TakenExpertNumber);
				lCollections.Add("@EXTRACT_EXPERT_NUMBER", pStaPurExpandinfo2015.ExtractExpertNumber);
                // Success means the data access layer reported more than zero affected rows; a
                // single-row insert that succeeds reports one.
                lresult = DataAccess.ExecuteNonQuery(lsql, lCollections) > 0;
            }
            catch (Exception lex)
            {
                // On failure the full insert statement is logged, but not the parameter values.
                DalBase.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaPurExpandinfo2015Dal", lex.Message, lsql));
                throw lex;
            }
            return lresult;
            #endregion
        }
        #endregion
        #region Update
        /// <summary>
        /// Update
        /// </summary>
        /// <param name="pStaPurExpandinfo2015">实体</param>
        /// <returns>结果</returns>
        public bool Update(StaPurExpandinfo2015Model pStaPurExpandinfo2015)
        {
            #region
            // As in Insert, false comes only from zero affected rows; errors are rethrown.
            bool lresult = false;
            string lsql = string.Empty;
            // Every column, including the key, appears in the set list, so an update overwrites
            // the whole row with the model's values; a property left null or at its default
            // replaces what was stored.
            string lColumnName = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[AREA_CODE]=@AREA_CODE,[ESTABLISHED_EXPERTDB]=@ESTABLISHED_EXPERTDB,"
                                 + "[EXPERT_NUMBER]=@EXPERT_NUMBER,[EXPERT_TAKEIN_NUMBER]=@EXPERT_TAKEIN_NUMBER,[PUR_NEEDSINFO_NUMBER]=@PUR_NEEDSINFO_NUMBER,"
                                 + "[BIDDER_TRAN_RESULT]=@BIDDER_TRAN_RESULT,[POLICIES_REGU_NUMBER]=@POLICIES_REGU_NUMBER,[DECISION_ANNOU_NUMBER]=@DECISION_ANNOU_NUMBER,"
                                 + "[TOTAL]=@TOTAL,[STATE]=@STATE,[RELATION_GRADE]=@RELATION_GRADE,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,"
                                 + "[TYPE]=@TYPE,[CREATE_USER]=@CREATE_USER,[CREATE_DATATIME]=@CREATE_DATATIME,[OPERATOR_CODE]=@OPERATOR_CODE,[PUR_UNIT_CODE]=@PUR_UNIT_CODE,"
                                 + "[PUR_UNIT_ID]=@PUR_UNIT_ID,[IS_SUM]=@IS_SUM,[IS_RE]=@IS_RE,[TAKEN_EXPERT_NUMBER]=@TAKEN_EXPERT_NUMBER,[EXTRACT_EXPERT_NUMBER]=@EXTRACT_EXPERT_NUMBER";
            // Rows are chosen by PUR_STATISTICS_CODE, and the one @PUR_STATISTICS_CODE parameter
            // serves both the set list and the where clause, so the key is written back with its
            // own value and this method cannot change it.
            string lwhere = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE";
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    lsql = string.Format("update {0} set {1} where {2}", TableName, lColumnName, lwhere);
                }
                else
                {
                    lsql = string.Format("update {0} set {1} where {2}", TableName, lColumnName, lwhere);
                }
                // The parameters are added in the same order and with the same empty-to-null rules
                // as in Insert, so both methods store a given model the same way.
                QueryParameterCollection lCollection = new QueryParameterCollection();
				// If the key is an empty string it becomes null here; under standard SQL
				// comparison a null in the where clause matches no row, so Update then returns
				// false.
				if ( pStaPurExpandinfo2015.PurStatisticsCode != null && pStaPurExpandinfo2015.PurStatisticsCode.Length == 0)
				{
					pStaPurExpandinfo2015.PurStatisticsCode = null;
				}
				lCollection.Add("@PUR_STATISTICS_CODE", pStaPurExpandinfo2015.PurStatisticsCode);
				if ( pStaPurExpandinfo2015.AreaCode != null && pStaPurExpandinfo2015.AreaCode.Length == 0)
				{
					pStaPurExpandinfo2015.AreaCode = null;
				}
				lCollection.Add("@AREA_CODE", pStaPurExpandinfo2015.AreaCode);
				lCollection.Add("@ESTABLISHED_EXPERTDB", pStaPurExpandinfo2015.EstablishedExpertdb);
				lCollection.Add("@EXPERT_NUMBER", pStaPurExpandinfo2015.ExpertNumber);
				lCollection.Add("@EXPERT_TAKEIN_NUMBER", pStaPurExpandinfo2015.ExpertTakeinNumber);
				lCollection.Add("@PUR_NEEDSINFO_NUMBER", pStaPurExpandinfo2015.PurNeedsinfoNumber);
				lCollection.Add("@BIDDER_TRAN_RESULT", pStaPurExpandinfo2015.BidderTranResult);
				lCollection.Add("@POLICIES_REGU_NUMBER", pStaPurExpandinfo2015.PoliciesReguNumber);
				lCollection.Add("@DECISION_ANNOU_NUMBER", pStaPurExpandinfo2015.DecisionAnnouNumber);
				lCollection.Add("@TOTAL", pStaPurExpandinfo2015.Total);
				if ( pStaPurExpandinfo2015.State != null && pStaPurExpandinfo2015.State.Length == 0)
				{
					pStaPurExpandinfo2015.State = null;
				}
				lCollection.Add("@STATE", pStaPurExpandinfo2015.State);
				if ( pStaPurExpandinfo2015.RelationGrade != null && pStaPurExpandinfo2015.RelationGrade.Length == 0)
				{
					pStaPurExpandinfo2015.RelationGrade = null;
				}
				lCollection.Add("@RELATION_GRADE", pStaPurExpandinfo2015.RelationGrade);
				if ( pStaPurExpandinfo2015.ExecutesitPeriod != null && pStaPurExpandinfo2015.ExecutesitPeriod.Length == 0)
				{
					pStaPurExpandinfo2015.ExecutesitPeriod = null;
				}
				lCollection.Add("@EXECUTESIT_PERIOD", pStaPurExpandinfo2015.ExecutesitPeriod);
				if ( pStaPurExpandinfo2015.ExecutesitYear != null && pStaPurExpandinfo2015.ExecutesitYear.Length == 0)
				{
					pStaPurExpandinfo2015.ExecutesitYear = null;
				}
				lCollection.Add("@EXECUTESIT_YEAR", pStaPurExpandinfo2015.ExecutesitYear);
				if ( pStaPurExpandinfo2015.Type != null && pStaPurExpandinfo2015.Type.Length == 0)
				{
					pStaPurExpandinfo2015.Type = null;
				}
				lCollection.Add("@TYPE", pStaPurExpandinfo2015.Type);
				if ( pStaPurExpandinfo2015.CreateUser != null && pStaPurExpandinfo2015.CreateUser.Length == 0)
				{
					pStaPurExpandinfo2015.CreateUser = null;
				}
				lCollection.Add("@CREATE_USER", pStaPurExpandinfo2015.CreateUser);
				lCollection.Add("@CREATE_DATATIME", pStaPurExpandinfo2015.CreateDatatime);
				if ( pStaPurExpandinfo2015.OperatorCode != null && pStaPurExpandinfo2015.OperatorCode.Length == 0)
				{
					pStaPurExpandinfo2015.OperatorCode = null;
				}
				lCollection.Add("@OPERATOR_CODE", pStaPurExpandinfo2015.OperatorCode);
				if ( pStaPurExpandinfo2015.PurUnitCode != null && pStaPurExpandinfo2015.PurUnitCode.Length == 0)
				{
					pStaPurExpandinfo2015.PurUnitCode = null;
				}
				lCollection.Add("@PUR_UNIT_CODE", pStaPurExpandinfo2015.PurUnitCode);
				if ( pStaPurExpandinfo2015.PurUnitId != null && pStaPurExpandinfo2015.PurUnitId.Length == 0)
				{
					pStaPurExpandinfo2015.PurUnitId = null;
				}
				lCollection.Add("@PUR_UNIT_ID", pStaPurExpandinfo2015.PurUnitId);
				if ( pStaPurExpandinfo2015.IsSum != null && pStaPurExpandinfo2015.IsSum.Length == 0)
				{
					pStaPurExpandinfo2015.IsSum = null;
				}
				lCollection.Add("@IS_SUM", pStaPurExpandinfo2015.IsSum);
				if ( pStaPurExpandinfo2015.IsRe != null && pStaPurExpandinfo2015.IsRe.Length == 0)
				{
					pStaPurExpandinfo2015.IsRe = null;
				}
				lCollection.Add("@IS_RE", pStaPurExpandinfo2015.IsRe);
				lCollection.Add("@TAKEN_EXPERT_NUMBER", pStaPurExpandinfo2015.TakenExpertNumber);
				lCollection.Add("@EXTRACT_EXPERT_NUMBER", pStaPurExpandinfo2015.ExtractExpertNumber);
                // True when at least one row matched the key; a code with no stored row gives zero
                // affected rows and false, not an exception.
                lresult = DataAccess.ExecuteNonQuery(lsql, lCollection) > 0;
            }
            catch (Exception lex)
            {
                // The logged text is the update statement with its placeholders, as built above.
                DalBase.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaPurExpandinfo2015Dal", lex.Message, lsql));
                throw lex;
            }
            return lresult;
            #endregion
        }
        #endregion
        #region DeleteByCondation
        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">条件参数</param>
        /// <returns>结果</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            #region
            bool lresult = false;
            // The same guard as SelectByCondation, here written as a count of zero or less, so a
            // delete needs both a clause and at least one bound parameter and an empty condition
            // cannot reach the whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                // Like the select guard, this throws before the try block, so the rejected call is
                // not logged.
                throw new Exception("StaPurExpandinfo2015Dal->SelectByCondation[0]->删除条件不能为空。");
            }
            string lsql = string.Empty;
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {

                    // The caller's clause follows where unchanged, and its placeholders are bound
                    // from pCollection below.
                    lsql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    lsql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // Returns true when one or more rows were removed; a clause that matches nothing
                // yields false.
                lresult = DataAccess.ExecuteNonQuery(lsql, pCollection) > 0;
            }
            catch (Exception lex)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurExpandinfo2015Dal", lex.Message, lsql));
                throw lex;
            }
            return lresult;
            #endregion
        }
        #endregion
        #region DataRowToModel
        /// <summary>
        /// DataRowToModel
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>实体</returns>
        public StaPurExpandinfo2015Model DataRowToModel(DataRow dr)
        {
            #region
            // A new model starts with its defaults, and each property below is set only when its
            // column exists in the row's table and holds a value, so a missing or null column
            // leaves the default in place.
            StaPurExpandinfo2015Model lModel = new StaPurExpandinfo2015Model();
            #region 属性赋值
            // The Columns.Contains check lets a row whose table lacks some of these columns map
            // without an exception; that property simply keeps its default.
            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") &&
                dr["PUR_STATISTICS_CODE"] != null &&
                dr["PUR_STATISTICS_CODE"] != DBNull.Value)
            {
                // String values are trimmed, so a padded stored value such as 'A01   ' reaches the
                // model as 'A01'.
                lModel.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("AREA_CODE") &&
                dr["AREA_CODE"] != null &&
                dr["AREA_CODE"] != DBNull.Value)
            {
                lModel.AreaCode = dr["AREA_CODE"].ToString().Trim();
            }
            // str and result are scratch variables shared by every numeric block below; each block
            // overwrites them before reading, so no value leaks from one column to the next.
            string str;
            double result;
            if (dr.Table.Columns.Contains("ESTABLISHED_EXPERTDB") &&
                dr["ESTABLISHED_EXPERTDB"] != null &&
                dr["ESTABLISHED_EXPERTDB"] != DBNull.Value)
            {
                // Numeric columns go through text: the value is turned into a string, trimmed and
                // parsed as a double, both steps using the current culture, so a stored 12.5
                // becomes the text 12.5 and then the double 12.5.
                str = dr["ESTABLISHED_EXPERTDB"].ToString().Trim();
                // A value that turns into blank text after trimming is skipped, and the property
                // keeps its default.
                if (!string.IsNullOrEmpty(str))
                {
                    // Text that does not parse as a double leaves the property unchanged rather
                    // than raising an error.
                    if (double.TryParse(str, out result))
                    {
                        lModel.EstablishedExpertdb = result;
                    }
                }
            }
            if (dr.Table.Columns.Contains("EXPERT_NUMBER") &&
                dr["EXPERT_NUMBER"] != null &&
                dr["EXPERT_NUMBER"] != DBNull.Value)
            {
                str = dr["EXPERT_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(str))
                {
                    if (double.TryParse(str, out result))
                    {
                        lModel.ExpertNumber = result;
                    }
                }
            }
            if (dr.Table.Columns.Contains("EXPERT_TAKEIN_NUMBER") &&
                dr["EXPERT_TAKEIN_NUMBER"] != null &&
                dr["EXPERT_TAKEIN_NUMBER"] != DBNull.Value)
            {
                str = dr["EXPERT_TAKEIN_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(str))
                {
                    if (double.TryParse(str, out result))
                    {
                        lModel.ExpertTakeinNumber = result;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_NEEDSINFO_NUMBER") &&
                dr["PUR_NEEDSINFO_NUMBER"] != null &&
                dr["PUR_NEEDSINFO_NUMBER"] != DBNull.Value)
            {
                str = dr["PUR_NEEDSINFO_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(str))
                {
                    if (double.TryParse(str, out result))
                    {
                        lModel.PurNeedsinfoNumber = result;
                    }
                }
            }
            if (dr.Table.Columns.Contains("BIDDER_TRAN_RESULT") &&
                dr["BIDDER_TRAN_RESULT"] != null &&
                dr["BIDDER_TRAN_RESULT"] != DBNull.Value)
            {
                str = dr["BIDDER_TRAN_RESULT"].ToString().Trim();
                if (!string.IsNullOrEmpty(str))
                {
                    if (double.TryParse(str, out result))
                    {
                        lModel.BidderTranResult = result;
                    }
                }
            }
            if (dr.Table.Columns.Contains("POLICIES_REGU_NUMBER") &&
                dr["POLICIES_REGU_NUMBER"] != null &&
                dr["POLICIES_REGU_NUMBER"] != DBNull.Value)
            {
                str = dr["POLICIES_REGU_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(str))
                {
                    if (double.TryParse(str, out result))
                    {
                        lModel.PoliciesReguNumber = result;
                    }
                }
            }
            if (dr.Table.Columns.Contains("DECISION_ANNOU_NUMBER") &&
                dr["DECISION_ANNOU_NUMBER"] != null &&
                dr["DECISION_ANNOU_NUMBER"] != DBNull.Value)
            {
                str = dr["DECISION_ANNOU_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(str))
                {
                    if (double.TryParse(str, out result))
                    {
                        lModel.DecisionAnnouNumber = result;
                    }
                }
            }
            // TOTAL is read like the count columns above; it is taken from the row and not worked
            // out from them here.
            if (dr.Table.Columns.Contains("TOTAL") &&
                dr["TOTAL"] != null &&
                dr["TOTAL"] != DBNull.Value)
            {
                str = dr["TOTAL"].ToString().Trim();
                if (!string.IsNullOrEmpty(str))
                {
                    if (double.TryParse(str, out result))
                    {
                        lModel.Total = result;
                    }
                }
            }
            if (dr.Table.Columns.Contains("STATE") &&
                dr["STATE"] != null &&
                dr["STATE"] != DBNull.Value)
            {
                // STATE and the string columns after it are copied as trimmed text, with no
                // parsing or range check.
                lModel.State = dr["STATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("RELATION_GRADE") &&
                dr["RELATION_GRADE"] != null &&
                dr["RELATION_GRADE"] != DBNull.Value)
            {
                lModel.RelationGrade = dr["RELATION_GRADE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_PERIOD") &&
                dr["EXECUTESIT_PERIOD"] != null &&
                dr["EXECUTESIT_PERIOD"] != DBNull.Value)
            {
                lModel.ExecutesitPeriod = dr["EXECUTESIT_PERIOD"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_YEAR") &&
                dr["EXECUTESIT_YEAR"] != null &&
                dr["EXECUTESIT_YEAR"] != DBNull.Value)
            {
                lModel.ExecutesitYear = dr["EXECUTESIT_YEAR"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TYPE") &&
                dr["TYPE"] != null &&
                dr["TYPE"] != DBNull.Value)
            {
                lModel.Type = dr["TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CREATE_USER") &&
                dr["CREATE_USER"] != null &&
                dr["CREATE_USER"] != DBNull.Value)
            {
                lModel.CreateUser = dr["CREATE_USER"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CREATE_DATATIME") &&
                dr["CREATE_DATATIME"] != null &&
                dr["CREATE_DATATIME"] != DBNull.Value)
            {
                // The date column takes the same text round trip, through ToString and
                // DateTime.TryParse in the current culture; a value that cannot be parsed leaves
                // CreateDatatime at its default.
                str = dr["CREATE_DATATIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(str))
                {
                    DateTime resultDateTime;
                    if (DateTime.TryParse(str, out resultDateTime))
                    {
                        lModel.CreateDatatime = resultDateTime;
                    }
                }
            }
            if (dr.Table.Columns.Contains("OPERATOR_CODE") &&
                dr["OPERATOR_CODE"] != null &&
                dr["OPERATOR_CODE"] != DBNull.Value)
            {
                lModel.OperatorCode = dr["OPERATOR_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_CODE") &&
                dr["PUR_UNIT_CODE"] != null &&
                dr["PUR_UNIT_CODE"] != DBNull.Value)
            {
                lModel.PurUnitCode = dr["PUR_UNIT_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_ID") &&
                dr["PUR_UNIT_ID"] != null &&
                dr["PUR_UNIT_ID"] != DBNull.Value)
            {
                lModel.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_SUM") &&
                dr["IS_SUM"] != null &&
                dr["IS_SUM"] != DBNull.Value)
            {
                // IS_SUM and IS_RE are kept as trimmed text rather than converted to booleans, so
                // their stored form reaches the model as it is.
                lModel.IsSum = dr["IS_SUM"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_RE") &&
                dr["IS_RE"] != null &&
                dr["IS_RE"] != DBNull.Value)
            {
                lModel.IsRe = dr["IS_RE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TAKEN_EXPERT_NUMBER") &&
                dr["TAKEN_EXPERT_NUMBER"] != null &&
                dr["TAKEN_EXPERT_NUMBER"] != DBNull.Value)
            {
                // The last two numeric columns use the same trim, blank-skip and TryParse steps as
                // the earlier counts.
                str = dr["TAKEN_EXPERT_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(str))
                {
                    if (double.TryParse(str, out result))
                    {
                        lModel.TakenExpertNumber = result;
                    }
                }
            }
            if (dr.Table.Columns.Contains("EXTRACT_EXPERT_NUMBER") &&
                dr["EXTRACT_EXPERT_NUMBER"] != null &&
                dr["EXTRACT_EXPERT_NUMBER"] != DBNull.Value)
            {
                str = dr["EXTRACT_EXPERT_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(str))
                {
                    if (double.TryParse(str, out result))
                    {
                        lModel.ExtractExpertNumber = result;
                    }
                }
            }
            #endregion
            // The model is returned even when no column matched, and in that case every property
            // keeps its default value.
            return lModel;
            #endregion
        }

        #endregion
        #endregion
    }
}
