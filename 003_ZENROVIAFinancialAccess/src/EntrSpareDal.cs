/*
 * Reads and writes rows of the ENTR_SPARE table and converts between DataRow and EntrSpareModel,
 * using the DataAccess and Log members inherited from DalBase. Reads either build a statement from
 * the shared ColNames and TableName constants or run fixed SQL with bound parameters, and each row
 * becomes a model through DataRowToModel, which fills only the columns present in the result.
 * Insert writes the model's 19 columns plus TYPE, YEAR and PERIOD keys, and Delete(type, year,
 * period) and the four-argument getEntrSpaceModel filter on those keys. Update rewrites every
 * column except ID and those three keys. Insert and Update set empty strings on the passed model
 * to null before binding them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Data access class for ENTR_SPARE. It keeps no state of its own besides the two constants at
    /// the bottom, so each call builds its own SQL and parameter collection.
    /// </summary>
    public class EntrSpareDal : DalBase
    {
        #region 方法定义

        #region 微软企业库构造

        /// <summary>
        /// Leaves the choice of data access to DalBase's default constructor.
        /// </summary>
        public EntrSpareDal()
            : base()
        { }

        /// <summary>
        /// Hands the supplied IDataAccess to DalBase, so every query in this class runs through it
        /// instead of the default.
        /// </summary>
        public EntrSpareDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }

        #endregion

        #region 查询

    

        #region SelectByCondation(查询表中的所有数据)
        /// <summary>
        /// SelectAll(查询表中的所有数据)
        /// </summary>
        /// <returns>List&lt;EntrSpareModel&gt;</returns>
        public List<EntrSpareModel> SelectAll()
        {
            // Starts out empty so the catch block still has a value to log if the failure happens
            // before the statement is built.
            string strSQL = string.Empty;
            DataTable dt = null;
            try
            {
                // The same select is built for either database type, so both branches read the
                // same columns in the same order.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSQL = string.Format("select {0} from {1}"
                        , ColNames
                        , TableName);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1}"
                        , ColNames
                        , TableName);
                }

                // Only the first result set is read; a table with no rows gives an empty DataTable
                // and, below, an empty list.
                dt = DataAccess.ExecuteDataset(strSQL).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry carries the class name, the message and the SQL text, and the
                // exception is then rethrown, so the list below is built only after a successful
                // query.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "EntrSpareDal", ex.Message, strSQL));
                throw ex;
            }

            // Capacity is set to the row count, so the list never has to grow while it is filled.
            List<EntrSpareModel> list = new List<EntrSpareModel>(dt.Rows.Count);

            foreach (DataRow dr in dt.Rows)
            {
                // Each row goes through DataRowToModel, so NULL or unparsable values keep the
                // model's defaults.
                list.Add(this.DataRowToModel(dr));
            }

            return list;
        }
        /// <summary>
        /// 按执行年份获取表数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <returns></returns>
        public DataTable getEntrSpaceModel(int type, int year, int period)
        {
            // Returns the raw DataTable with these ten columns instead of models, filtered on
            // EXECUTESIT_YEAR. Unlike the ColNames-based methods there is no try/catch here, so a
            // failure reaches the caller without a log entry.
            string strSql = "select ID,PROJECT_NAME,PUR_ITEM_NAME,LEFT_BUDGET_AMOUNT,LEFT_BUDGET_OBJ,LEFT_ACTUAL_AMOUNT,LEFT_ACTUAL_OBJ,NOT_GRANT_REASON,PUR_ITEM_CODE,PUR_ITEM_VERSION from ENTR_SPARE where EXECUTESIT_YEAR=@year";
            QueryParameterCollection parameters = new QueryParameterCollection();
            // The year is bound as an int, while Insert binds EXECUTESIT_YEAR from the model's
            // string ExecutesitYear.
            parameters.Add("@year", year);
            return this.DataAccess.ExecuteDataset(strSql, parameters).Tables[0];
        }



        /// <summary>
        /// 获取表数据  通过查询条件
        /// </summary>
        /// <param name="type">企业类型1.施工;2.银行;3.地产</param>
        /// <param name="year">年份</param>
        /// <param name="period">期间</param>
        /// <returns></returns>
        public List<EntrSpareModel> getEntrSpaceModel(int type, int year, int  period, int m)
        {
            // Starts empty, so the method returns an empty list when no row matches.
            List<EntrSpareModel> list = new List<EntrSpareModel>();
            // Filters on the TYPE, YEAR and PERIOD columns that Insert fills. The select * also
            // returns those three columns, but DataRowToModel has no mapping for them, so they are
            // dropped from the models.
            string sql = "select * from ENTR_SPARE where type=@type and year=@year and period=@period";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@type", type);
            parameters.Add("@year", year);
            parameters.Add("@period",period);
            // Only the first result set is used.
            DataTable dt = this.DataAccess.ExecuteDataset(sql, parameters).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // DataRowToModel copies only the columns it knows, by name, so the extra columns
                // from select * do no harm.
                list.Add(this.DataRowToModel(dr));
            }
            return list;
        }

        /// <summary>
        /// SelectByCondation(单表查询)
        /// 查询条件语句，支持带条件和参数的方式
        /// </summary>
        /// <param name="pCondation">条件语句</param>
        /// <param name="pCollection">查询参数</param>
        /// <returns>System.Data.DataTable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {

            // Both a condition and at least one parameter are required, so a parameterless
            // condition such as "1=1" is refused before any SQL runs. The check short-circuits: an
            // empty condition throws this exception even with a null collection, but a non-empty
            // condition with a null collection fails on Count with a NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("EntrSpareDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSQL = string.Empty;
            DataTable dt = null;
            try
            {
                // pCondation is inserted into the where clause as text while values travel in
                // pCollection. For example, SelectOneByPrimary passes "ID=@ID" with @ID in the
                // collection.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSQL = string.Format("select {0} from {1} where {2}"
                        , ColNames
                        , TableName
                        , pCondation);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1} where {2}"
                        , ColNames
                        , TableName
                        , pCondation);
                }

                // The parameters are bound by the data access layer by their names, so each name
                // in pCondation needs a matching entry in pCollection.
                dt = DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the failing statement with its condition text, then rethrows the exception
                // to the caller.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "EntrSpareDal", ex.Message, strSQL));
                throw ex;
            }

            return dt;
        }

     

        /// <summary>
        /// SelectByPK(通过主健查询数据)
        /// 通过主健查询得到实体
        /// </summary>
        /// <param name="pId">String</param>
        /// <returns>EntrSpareModel</returns>
        public EntrSpareModel SelectOneByPrimary(string pId)
        {
            // The key is bound as a parameter instead of being placed in the condition text.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@ID", pId);

            // Goes through SelectByCondation, so it reads the ColNames columns and any failure is
            // logged there.
            DataTable dt = SelectByCondation("ID=@ID", collection);

            // If more than one row shares the ID, only the first one returned is used.
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            else
            {
                // A missing ID gives null instead of an exception, so callers must check the
                // result.
                return null;
            }
        }
        #endregion

        #endregion

        #region 增删改方法(新版)

        #region Insert(写入数据)
        /// <summary>
        /// Insert(写入数据)
        /// 写入数据到数据库表结构对应中
        /// </summary>
        public  bool Insert(EntrSpareModel pEntrSpare)
        {
            // Stays false unless the insert reports at least one affected row.
            bool result = false;
            string strSQL = string.Empty;
            // These 22 placeholders match valuesCol by position: the 19 ColNames columns followed
            // by TYPE, YEAR and PERIOD. A new column must be added in the same position in
            // ColNames, in this list and in the collection below.
            string Values = "@ID,@PROJECT_NAME,@PUR_ITEM_NAME,@LEFT_BUDGET_AMOUNT,@LEFT_BUDGET_OBJ,@LEFT_ACTUAL_AMOUNT,@LEFT_ACTUAL_OBJ,@NOT_GRANT_REASON,@CREATE_TIME,@CREATE_USER_ID,@CREATE_USER_NAME,@EXECUTESIT_YEAR,@PUR_UNIT_NAME,@PUR_UNIT_ID,@STATE,@PUR_UNIT_CODE,@UNIT_CODE,@PUR_ITEM_VERSION,@PUR_ITEM_CODE,@TYPE,@YEAR,@PERIOD";
            // ColNames is reused and the three key columns are appended, so the insert writes to
            // more columns than SelectAll reads.
            string valuesCol =  ColNames + ",[TYPE],[YEAR],[PERIOD]";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                    strSQL = string.Format("insert into {0}({1}) values({2}) "
                        , TableName
                        , valuesCol
                        , Values);
                else
                    strSQL = string.Format("insert into {0}({1}) values({2}) "
                         , TableName
                         , valuesCol
                         , Values);
                QueryParameterCollection collection = new QueryParameterCollection();
                // Each string field gets the same treatment: an empty string is replaced by null
                // on the passed model itself, so the caller's object is changed as well. A field
                // of "" therefore ends up as null, while "  " is left as it is because its Length
                // is not zero.
                if (pEntrSpare.Id != null && pEntrSpare.Id.Length == 0)
                {
                    pEntrSpare.Id = null;
                }
                collection.Add("@ID", pEntrSpare.Id);
                if (pEntrSpare.ProjectName != null && pEntrSpare.ProjectName.Length == 0)
                {
                    pEntrSpare.ProjectName = null;
                }
                collection.Add("@PROJECT_NAME", pEntrSpare.ProjectName);
                if (pEntrSpare.PurItemName != null && pEntrSpare.PurItemName.Length == 0)
                {
                    pEntrSpare.PurItemName = null;
                }
                collection.Add("@PUR_ITEM_NAME", pEntrSpare.PurItemName);
                if (pEntrSpare.LeftBudgetAmount != null && pEntrSpare.LeftBudgetAmount.Length == 0)
                {
                    pEntrSpare.LeftBudgetAmount = null;
                }
                collection.Add("@LEFT_BUDGET_AMOUNT", pEntrSpare.LeftBudgetAmount);
                if (pEntrSpare.LeftBudgetObj != null && pEntrSpare.LeftBudgetObj.Length == 0)
                {
                    pEntrSpare.LeftBudgetObj = null;
                }
                collection.Add("@LEFT_BUDGET_OBJ", pEntrSpare.LeftBudgetObj);

                // LeftActualAmount is bound without the empty-string check; DataRowToModel assigns
                // it a parsed double, so it is not a string.
                collection.Add("@LEFT_ACTUAL_AMOUNT", pEntrSpare.LeftActualAmount);
                if (pEntrSpare.LeftActualObj != null && pEntrSpare.LeftActualObj.Length == 0)
                {
                    pEntrSpare.LeftActualObj = null;
                }
                collection.Add("@LEFT_ACTUAL_OBJ", pEntrSpare.LeftActualObj);
                if (pEntrSpare.NotGrantReason != null && pEntrSpare.NotGrantReason.Length == 0)
                {
                    pEntrSpare.NotGrantReason = null;
                }
                collection.Add("@NOT_GRANT_REASON", pEntrSpare.NotGrantReason);
                // CreateTime is likewise bound as it is; DataRowToModel assigns it a parsed
                // DateTime.
                collection.Add("@CREATE_TIME", pEntrSpare.CreateTime);
                if (pEntrSpare.CreateUserId != null && pEntrSpare.CreateUserId.Length == 0)
                {
                    pEntrSpare.CreateUserId = null;
                }
                collection.Add("@CREATE_USER_ID", pEntrSpare.CreateUserId);
                if (pEntrSpare.CreateUserName != null && pEntrSpare.CreateUserName.Length == 0)
                {
                    pEntrSpare.CreateUserName = null;
                }
                collection.Add("@CREATE_USER_NAME", pEntrSpare.CreateUserName);
                // ExecutesitYear is also bound a second time as @YEAR below, after this
                // normalization, so YEAR gets the same value as EXECUTESIT_YEAR, null included.
                if (pEntrSpare.ExecutesitYear != null && pEntrSpare.ExecutesitYear.Length == 0)
                {
                    pEntrSpare.ExecutesitYear = null;
                }
                collection.Add("@EXECUTESIT_YEAR", pEntrSpare.ExecutesitYear);
                if (pEntrSpare.PurUnitName != null && pEntrSpare.PurUnitName.Length == 0)
                {
                    pEntrSpare.PurUnitName = null;
                }
                collection.Add("@PUR_UNIT_NAME", pEntrSpare.PurUnitName);
                if (pEntrSpare.PurUnitId != null && pEntrSpare.PurUnitId.Length == 0)
                {
                    pEntrSpare.PurUnitId = null;
                }
                collection.Add("@PUR_UNIT_ID", pEntrSpare.PurUnitId);
                if (pEntrSpare.State != null && pEntrSpare.State.Length == 0)
                {
                    pEntrSpare.State = null;
                }
                collection.Add("@STATE", pEntrSpare.State);
                if (pEntrSpare.PurUnitCode != null && pEntrSpare.PurUnitCode.Length == 0)
                {
                    pEntrSpare.PurUnitCode = null;
                }
                collection.Add("@PUR_UNIT_CODE", pEntrSpare.PurUnitCode);
                if (pEntrSpare.UnitCode != null && pEntrSpare.UnitCode.Length == 0)
                {
                    pEntrSpare.UnitCode = null;
                }
                collection.Add("@UNIT_CODE", pEntrSpare.UnitCode);
                if (pEntrSpare.PurItemVersion != null && pEntrSpare.PurItemVersion.Length == 0)
                {
                    pEntrSpare.PurItemVersion = null;
                }
                collection.Add("@PUR_ITEM_VERSION", pEntrSpare.PurItemVersion);
                if (pEntrSpare.PurItemCode != null && pEntrSpare.PurItemCode.Length == 0)
                {
                    pEntrSpare.PurItemCode = null;
                }
                collection.Add("@PUR_ITEM_CODE", pEntrSpare.PurItemCode);

               // 预留份额表为年度表（ReportSumType.EntrSpareReportAmount，期间 0）：导出与删除按类型、年度、期间查找
               collection.Add("@TYPE", (int)ZENROVIA.Comm.SysEnum.ReportSumType.EntrSpareReportAmount); collection.Add("@YEAR", pEntrSpare.ExecutesitYear); collection.Add("@PERIOD", 0);
               // ExecuteNonQuery returns the affected row count, so a successful single-row insert
               // gives 1 and a result of true.
               result= DataAccess.ExecuteNonQuery(strSQL, collection) > 0;


            }
            catch (Exception ex)
            {
                // The failing statement is logged and the exception rethrown, so the method does
                // not return false on a database error.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "EntrSpareDal", ex.Message, strSQL));
                throw ex;
            }
            return result;
        }

        #endregion

        #region InsertList(写入数据)
        /// <summary>
        /// InsertList(写入数据)
        /// 写入一组数据到数据库表结构对应中
        /// </summary>
        public bool InsertList(List<EntrSpareModel> list)
        {
            // Starts as true, so an empty list returns true without touching the database.
            bool result =true;
            foreach (EntrSpareModel pEntrSpare in list)
            {
                // Each call overwrites result, so the returned value reflects only the last row
                // inserted. An exception from any row stops the loop, and the rows already
                // inserted stay written.
                result = Insert(pEntrSpare);

            }
            // For a list of three models, the return value is the outcome of the third Insert.
            return result;
        }

        #endregion

        #region Update(修改更新数据)
        /// <summary>
        /// Update(修改更新数据)
        /// 修改数据到数据库表结构对应中
        /// </summary>
        public bool Update(EntrSpareModel pEntrSpare)
        {
            // Stays false when the update affects no rows, which happens when no row has the
            // model's ID.
            bool result = false;
            string strSQL = string.Empty;
            // Sets every ColNames column except ID. TYPE, YEAR and PERIOD are not in this list, so
            // changing ExecutesitYear here leaves the YEAR value written by Insert unchanged.
            string setValues = "[PROJECT_NAME]=@PROJECT_NAME,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[LEFT_BUDGET_AMOUNT]=@LEFT_BUDGET_AMOUNT,[LEFT_BUDGET_OBJ]=@LEFT_BUDGET_OBJ,[LEFT_ACTUAL_AMOUNT]=@LEFT_ACTUAL_AMOUNT,[LEFT_ACTUAL_OBJ]=@LEFT_ACTUAL_OBJ,[NOT_GRANT_REASON]=@NOT_GRANT_REASON,[CREATE_TIME]=@CREATE_TIME,[CREATE_USER_ID]=@CREATE_USER_ID,[CREATE_USER_NAME]=@CREATE_USER_NAME,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[PUR_UNIT_NAME]=@PUR_UNIT_NAME,[PUR_UNIT_ID]=@PUR_UNIT_ID,[STATE]=@STATE,[PUR_UNIT_CODE]=@PUR_UNIT_CODE,[UNIT_CODE]=@UNIT_CODE,[PUR_ITEM_VERSION]=@PUR_ITEM_VERSION,[PUR_ITEM_CODE]=@PUR_ITEM_CODE";
            // The row is found by ID alone, so every row with that ID is updated.
            string Keys = "[ID]=@ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                    strSQL = string.Format("update {0} set {1} where {2}"
                        , TableName
                        , setValues
                        , Keys);
                else
                    strSQL = string.Format("update {0} set {1} where {2}"
                        , TableName
                        , setValues
                        , Keys);

                QueryParameterCollection collection = new QueryParameterCollection();

                // The same empty-string-to-null rule as in Insert is applied, again on the
                // caller's model.
                if (pEntrSpare.ProjectName != null && pEntrSpare.ProjectName.Length == 0)
                {
                    pEntrSpare.ProjectName = null;
                }
                collection.Add("@PROJECT_NAME", pEntrSpare.ProjectName);
                if (pEntrSpare.PurItemName != null && pEntrSpare.PurItemName.Length == 0)
                {
                    pEntrSpare.PurItemName = null;
                }
                collection.Add("@PUR_ITEM_NAME", pEntrSpare.PurItemName);
                if (pEntrSpare.LeftBudgetAmount != null && pEntrSpare.LeftBudgetAmount.Length == 0)
                {
                    pEntrSpare.LeftBudgetAmount = null;
                }
                collection.Add("@LEFT_BUDGET_AMOUNT", pEntrSpare.LeftBudgetAmount);
                if (pEntrSpare.LeftBudgetObj != null && pEntrSpare.LeftBudgetObj.Length == 0)
                {
                    pEntrSpare.LeftBudgetObj = null;
                }
                collection.Add("@LEFT_BUDGET_OBJ", pEntrSpare.LeftBudgetObj);

                // Bound without conversion, as in Insert.
                collection.Add("@LEFT_ACTUAL_AMOUNT", pEntrSpare.LeftActualAmount);
                if (pEntrSpare.LeftActualObj != null && pEntrSpare.LeftActualObj.Length == 0)
                {
                    pEntrSpare.LeftActualObj = null;
                }
                collection.Add("@LEFT_ACTUAL_OBJ", pEntrSpare.LeftActualObj);
                if (pEntrSpare.NotGrantReason != null && pEntrSpare.NotGrantReason.Length == 0)
                {
                    pEntrSpare.NotGrantReason = null;
                }
                collection.Add("@NOT_GRANT_REASON", pEntrSpare.NotGrantReason);
                collection.Add("@CREATE_TIME", pEntrSpare.CreateTime);
                if (pEntrSpare.CreateUserId != null && pEntrSpare.CreateUserId.Length == 0)
                {
                    pEntrSpare.CreateUserId = null;
                }
                collection.Add("@CREATE_USER_ID", pEntrSpare.CreateUserId);
                if (pEntrSpare.CreateUserName != null && pEntrSpare.CreateUserName.Length == 0)
                {
                    pEntrSpare.CreateUserName = null;
                }
                collection.Add("@CREATE_USER_NAME", pEntrSpare.CreateUserName);
                if (pEntrSpare.ExecutesitYear != null && pEntrSpare.ExecutesitYear.Length == 0)
                {
                    pEntrSpare.ExecutesitYear = null;
                }
                collection.Add("@EXECUTESIT_YEAR", pEntrSpare.ExecutesitYear);
                if (pEntrSpare.PurUnitName != null && pEntrSpare.PurUnitName.Length == 0)
                {
                    pEntrSpare.PurUnitName = null;
                }
                collection.Add("@PUR_UNIT_NAME", pEntrSpare.PurUnitName);
                if (pEntrSpare.PurUnitId != null && pEntrSpare.PurUnitId.Length == 0)
                {
                    pEntrSpare.PurUnitId = null;
                }
                collection.Add("@PUR_UNIT_ID", pEntrSpare.PurUnitId);
                if (pEntrSpare.State != null && pEntrSpare.State.Length == 0)
                {
                    pEntrSpare.State = null;
                }
                collection.Add("@STATE", pEntrSpare.State);
                if (pEntrSpare.PurUnitCode != null && pEntrSpare.PurUnitCode.Length == 0)
                {
                    pEntrSpare.PurUnitCode = null;
                }
                collection.Add("@PUR_UNIT_CODE", pEntrSpare.PurUnitCode);
                if (pEntrSpare.UnitCode != null && pEntrSpare.UnitCode.Length == 0)
                {
                    pEntrSpare.UnitCode = null;
                }
                collection.Add("@UNIT_CODE", pEntrSpare.UnitCode);
                if (pEntrSpare.PurItemVersion != null && pEntrSpare.PurItemVersion.Length == 0)
                {
                    pEntrSpare.PurItemVersion = null;
                }
                collection.Add("@PUR_ITEM_VERSION", pEntrSpare.PurItemVersion);
                if (pEntrSpare.PurItemCode != null && pEntrSpare.PurItemCode.Length == 0)
                {
                    pEntrSpare.PurItemCode = null;
                }
                collection.Add("@PUR_ITEM_CODE", pEntrSpare.PurItemCode);

                // The ID is bound last and is not normalized, so an empty string ID is matched as
                // an empty string, not as null.
                collection.Add("@ID", pEntrSpare.Id);

                // True when at least one row was changed.
                result= DataAccess.ExecuteNonQuery(strSQL, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "EntrSpareDal", ex.Message, strSQL));
                throw ex;
            }
            return result;
        }
        #endregion

        #region DeleteByCondation(删除数据)
        /// <summary>
        /// DeleteByCondation(删除数据)
        /// 删除数据通过条件语句，支持带条件和参数的方式
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Stays false when no row matches the condition.
            bool result = false;
            // The same guard as SelectByCondation: a condition and at least one parameter are
            // required, so a whole-table delete cannot pass through here.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("EntrSpareDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string strSQL = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                    strSQL = string.Format("delete from {0} where {1}"
                        , TableName
                        , pCondation);
                else
                    strSQL = string.Format("delete from {0} where {1}"
                        , TableName
                        , pCondation);

                // The condition text is inserted as it is and the parameters are bound by name.
                // The result is true when any row was deleted.
                result= DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "EntrSpareDal", ex.Message, strSQL));
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 按企业类型、年份、期间删除数据
        /// </summary>
        /// <param name="type">企业类型</param>
        /// <param name="year">年份</param>
        /// <param name="period">期间</param>
        /// <returns></returns>
        public bool Delete(int type,int year,int period)
        {
            // The three values are bound under lower-case names that match the placeholders in the
            // condition below.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@type", type);
            collection.Add("@year", year);
            collection.Add("@period", period);

            // This matches the keys Insert writes. To remove the rows Insert created, pass the
            // ReportSumType.EntrSpareReportAmount value as type and 0 as period, because those are
            // the values Insert stores.
            return DeleteByCondation("type=@type and year=@year and period=@period", collection);
        }
        #endregion

        #region DeleteOneByPK(删除数据)

        /// <summary>
        /// DeleteOneByPrimary(删除数据)
        /// 通过主健参数删除一行表结构中的数据
        /// </summary>
        /// <param name="pId">uniqueidentifier</param>
        public bool DeleteOneByPrimary(string pId)
        {
            // The key is bound as a parameter, which also satisfies DeleteByCondation's rule that
            // at least one parameter is given.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@ID", pId);

            // Returns false when no row has that ID. A database error is logged and rethrown by
            // DeleteByCondation.
            return DeleteByCondation("ID=@ID", collection);
        }
        #endregion

        #region 制作实体

        /// <summary>
        /// 由数据行生成实体，缺少的列或空值保持实体默认值
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public EntrSpareModel DataRowToModel(DataRow dr)
        {
            // Starts from a new model, so any column that is skipped below keeps the model's
            // default value.
            EntrSpareModel model = new EntrSpareModel();
            // Each column is read only if the result contains it, so partial selects such as the
            // ten-column getEntrSpaceModel query still map without an exception.
            if (dr.Table.Columns.Contains("ID"))
            {
                // A DBNull value is skipped, so a NULL column leaves the default in place instead
                // of becoming an empty string. Values that are read are trimmed, so " A1 " is
                // stored as "A1".
                if (dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
                {
                    model.Id = dr["ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PROJECT_NAME"))
            {
                if (dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"]))
                {
                    model.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_NAME"))
            {
                if (dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
                {
                    model.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("LEFT_BUDGET_AMOUNT"))
            {
                if (dr["LEFT_BUDGET_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_BUDGET_AMOUNT"]))
                {
                    model.LeftBudgetAmount = dr["LEFT_BUDGET_AMOUNT"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("LEFT_BUDGET_OBJ"))
            {
                if (dr["LEFT_BUDGET_OBJ"] != null && !Convert.IsDBNull(dr["LEFT_BUDGET_OBJ"]))
                {
                    model.LeftBudgetObj = dr["LEFT_BUDGET_OBJ"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("LEFT_ACTUAL_AMOUNT"))
            {
                if (dr["LEFT_ACTUAL_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_ACTUAL_AMOUNT"]))
                {
                    // The value is turned into text and parsed back as a double. For example, "
                    // 12.5 " is trimmed to "12.5" and becomes 12.5, while "abc" fails TryParse and
                    // the default is kept.
                    string tempStr = dr["LEFT_ACTUAL_AMOUNT"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tempStr))
                    {
                        double tempDouble;
                        // TryParse uses the current culture, so the decimal separator follows the
                        // thread's culture settings.
                        if (double.TryParse(tempStr, out tempDouble))
                        {
                            model.LeftActualAmount = tempDouble;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("LEFT_ACTUAL_OBJ"))
            {
                if (dr["LEFT_ACTUAL_OBJ"] != null && !Convert.IsDBNull(dr["LEFT_ACTUAL_OBJ"]))
                {
                    model.LeftActualObj = dr["LEFT_ACTUAL_OBJ"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("NOT_GRANT_REASON"))
            {
                if (dr["NOT_GRANT_REASON"] != null && !Convert.IsDBNull(dr["NOT_GRANT_REASON"]))
                {
                    model.NotGrantReason = dr["NOT_GRANT_REASON"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("CREATE_TIME"))
            {
                if (dr["CREATE_TIME"] != null && !Convert.IsDBNull(dr["CREATE_TIME"]))
                {
                    // The date goes through text as well, so ToString and DateTime.TryParse both
                    // use the current culture. A value that fails to parse keeps the model's
                    // default CreateTime.
                    string tempStr = dr["CREATE_TIME"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tempStr))
                    {
                        DateTime tempDateTime;
                        // Only a successful parse assigns CreateTime; no exception is thrown for
                        // bad text.
                        if (DateTime.TryParse(tempStr, out tempDateTime))
                        {
                            model.CreateTime = tempDateTime;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("CREATE_USER_ID"))
            {
                if (dr["CREATE_USER_ID"] != null && !Convert.IsDBNull(dr["CREATE_USER_ID"]))
                {
                    model.CreateUserId = dr["CREATE_USER_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("CREATE_USER_NAME"))
            {
                if (dr["CREATE_USER_NAME"] != null && !Convert.IsDBNull(dr["CREATE_USER_NAME"]))
                {
                    model.CreateUserName = dr["CREATE_USER_NAME"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_YEAR"))
            {
                if (dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
                {
                    model.ExecutesitYear = dr["EXECUTESIT_YEAR"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_NAME"))
            {
                if (dr["PUR_UNIT_NAME"] != null && !Convert.IsDBNull(dr["PUR_UNIT_NAME"]))
                {
                    model.PurUnitName = dr["PUR_UNIT_NAME"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_ID"))
            {
                if (dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
                {
                    model.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("STATE"))
            {
                if (dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
                {
                    model.State = dr["STATE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_CODE"))
            {
                if (dr["PUR_UNIT_CODE"] != null && !Convert.IsDBNull(dr["PUR_UNIT_CODE"]))
                {
                    model.PurUnitCode = dr["PUR_UNIT_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("UNIT_CODE"))
            {
                if (dr["UNIT_CODE"] != null && !Convert.IsDBNull(dr["UNIT_CODE"]))
                {
                    model.UnitCode = dr["UNIT_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_VERSION"))
            {
                if (dr["PUR_ITEM_VERSION"] != null && !Convert.IsDBNull(dr["PUR_ITEM_VERSION"]))
                {
                    model.PurItemVersion = dr["PUR_ITEM_VERSION"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE"))
            {
                if (dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
                {
                    model.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
                }
            }
            // TYPE, YEAR and PERIOD have no mapping here, so they never reach the model even when
            // the query returns them.
            return model;
        }
        #endregion

        #endregion
        #endregion


        #region 属性定义

        /// <summary>
        /// The 19 bracket-quoted columns shared by SelectAll, SelectByCondation and Insert. Their
        /// order fixes the positional match with Insert's Values list, so reordering or adding a
        /// column here means changing that list too.
        /// </summary>
        private const string ColNames = "[ID],[PROJECT_NAME],[PUR_ITEM_NAME],[LEFT_BUDGET_AMOUNT],[LEFT_BUDGET_OBJ],[LEFT_ACTUAL_AMOUNT],[LEFT_ACTUAL_OBJ],[NOT_GRANT_REASON],[CREATE_TIME],[CREATE_USER_ID],[CREATE_USER_NAME],[EXECUTESIT_YEAR],[PUR_UNIT_NAME],[PUR_UNIT_ID],[STATE],[PUR_UNIT_CODE],[UNIT_CODE],[PUR_ITEM_VERSION],[PUR_ITEM_CODE]";
        /// <summary>
        /// The one table every statement in this class reads from or writes to; the fixed queries
        /// in getEntrSpaceModel and DataRowToModel's column names repeat it as literals.
        /// </summary>
        private const string TableName = "ENTR_SPARE";



        #endregion
    }
}
