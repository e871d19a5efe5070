/*
 * Maps rows of the DEPT_YEAR_BUDGET table to DeptYearBudgetModel objects and back, running its
 * statements through the DataAccess object inherited from DalBase. The single-row lookups build a
 * QueryParameterCollection and pass a WHERE fragment to SelectByCondation, then turn the first
 * returned row, if there is one, into a model with DataRowToModel. Insert and Update bind every
 * column as an @-named parameter after turning empty strings into null, and they report success
 * when at least one row is affected. The methods that run SQL themselves log the failing statement
 * with the class and method name, then rethrow, so callers still receive the exception.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// DAL类库
    /// </summary>
    public class DeptYearBudgetDal : DalBase
    {

            /// <summary>
            /// Shared by the SELECT and INSERT statements; the order here must match the
            /// placeholder list in Insert, because the VALUES clause pairs with these columns by
            /// position, while DataRowToModel reads columns by name and is unaffected by the order.
            /// </summary>
            private const string ColNames = "[DEPT_YEAR_BUDGET_ID],[ORGSIGN],[YEAR],[TOTAL_MONEY],[USED_MONEY],[OPERTIME],[TYPE],[EXEC_NUMBER]";
            /// <summary>
            /// Table name spliced into every statement this class builds.
            /// </summary>
            private const string TableName = "DEPT_YEAR_BUDGET";

        /// <summary>
        /// 根据年部门类型查询单个实体。
        /// </summary>
        /// <param name="pDeptId">部门编号</param>
        /// <param name="pYear">年份</param>
        /// <param name="pType">预算类型</param>
        /// <returns></returns>
        public ZENROVIA.Financial.Model.DeptYearBudgetModel SelectOneByDeptYearType(string pDeptId, string pYear,string pType)
        {
            // The names added here must match the @ placeholders in the condition below, or the
            // query runs without a value for that placeholder.
            QueryParameterCollection qCollection = new QueryParameterCollection();
            qCollection.Add("@ORGSIGN", pDeptId);
            qCollection.Add("@YEAR", pYear);
            qCollection.Add("@TYPE", pType);

            // The three parameters keep the collection non-empty, which SelectByCondation requires
            // before it runs.
            DataTable dtObj = SelectByCondation("ORGSIGN=@ORGSIGN AND YEAR=@YEAR AND TYPE=@TYPE", qCollection);
            // The query has no ORDER BY, so if several rows share the department, year and type,
            // which one comes first is up to the database; no match gives null rather than an
            // empty model.
            if (dtObj != null && dtObj.Rows.Count > 0)
           {
               return DataRowToModel(dtObj.Rows[0]);
           }
            else
                return null;
            
        }

        /// <summary>
        /// Relies on DalBase's parameterless setup to provide DataAccess.
        /// </summary>
        public DeptYearBudgetDal()
            : base()
        { }
        /// <summary>
        /// Hands the given IDataAccess to DalBase, which then serves as the DataAccess used by
        /// every method here.
        /// </summary>
        public DeptYearBudgetDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }
        /// <summary>
        /// 查询所有实体类。
        /// </summary>
        /// <returns></returns>
        public List<DeptYearBudgetModel> SelectAll()
        {
            string selectSql = string.Empty;
            DataTable dtObj = null;
            try
            {
                // Both branches build the same text, so the configured database type does not
                // change this statement.
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.SqlServer)
                {
                    selectSql = string.Format(@"select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    selectSql = string.Format(@"select {0} from {1}", ColNames, TableName);
                }

                // Runs without parameters and keeps only the first table of the returned dataset.
                dtObj = DataAccess.ExecuteDataset(selectSql).Tables[0];
            }
            catch (Exception ex)
            {
                // The log line carries the SQL text so the failing statement can be seen; the
                // exception still reaches the caller.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "DeptYearBudgetDal", ex.Message, selectSql));
                throw ex;
            }
            // Capacity is preset to the row count; an empty table yields an empty list, not null.
            List<DeptYearBudgetModel> objList = new List<DeptYearBudgetModel>(dtObj.Rows.Count);
            foreach (DataRow dr in dtObj.Rows)
            {
                objList.Add(DataRowToModel(dr));
            }
            return objList;
        }

        /// <summary>
        /// 按条件查询。
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty condition and also a condition with no parameters, so a literal
            // filter such as "YEAR='2020'" with an empty collection throws here; a null collection
            // fails on Count with a NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("DeptYearBudgetDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string selectSql = string.Empty;
            DataTable dtObj = null;
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.SqlServer)
                {
                    // The condition is placed after "where" exactly as given, so any column it
                    // names must exist in DEPT_YEAR_BUDGET and its @ names must match pCollection.
                    selectSql = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    selectSql = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // Returns only the first table; callers such as SelectOneByPrimary check for rows
                // themselves.
                dtObj = DataAccess.ExecuteDataset(selectSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
              Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "DeptYearBudgetDal", ex.Message, selectSql));
                throw ex;
            }
            return dtObj;
        }

        /// <summary>
        /// 根据主键查询单个实体。
        /// </summary>
        /// <returns></returns>
        public DeptYearBudgetModel SelectOneByPrimary(string pDeptYearBudgetId)
        {
            QueryParameterCollection qCollection = new QueryParameterCollection();
            qCollection.Add("@DEPT_YEAR_BUDGET_ID", pDeptYearBudgetId);
            // Uses the id as the only condition and returns null when no row carries it.
            DataTable dtObj = SelectByCondation("DEPT_YEAR_BUDGET_ID=@DEPT_YEAR_BUDGET_ID", qCollection);
            if (dtObj != null && dtObj.Rows.Count > 0)
                return DataRowToModel(dtObj.Rows[0]);
            else
                return null;
        }

        /// <summary>
        /// 添加DeptYearBudget
        /// </summary>
        /// <returns></returns>
        public bool Insert(DeptYearBudgetModel pDeptYearBudget)
        {
            bool result = false;
            string insertSql = string.Empty;
            try
            {
                // Placeholders in the same order as ColNames; adding a column means changing both
                // strings and adding a matching parameter below.
                string atParameter = "@DEPT_YEAR_BUDGET_ID,@ORGSIGN,@YEAR,@TOTAL_MONEY,@USED_MONEY,@OPERTIME,@TYPE,@EXEC_NUMBER";
                string strCol = ColNames;


                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.SqlServer)
                {
                    insertSql = string.Format(@"insert into {0}({1}) values({2}) ", TableName, strCol, atParameter);
                }
                else
                {
                    insertSql = string.Format(@"insert into {0}({1}) values({2}) ", TableName, strCol, atParameter);
                }

                QueryParameterCollection qCollection = new QueryParameterCollection();
                // Empty strings become null before binding, and the change is written back to the
                // caller's model, so after Insert an Orgsign of "" reads as null.
                if (pDeptYearBudget.DeptYearBudgetId != null && pDeptYearBudget.DeptYearBudgetId.Length == 0) { pDeptYearBudget.DeptYearBudgetId = null; }
                qCollection.Add("@DEPT_YEAR_BUDGET_ID", pDeptYearBudget.DeptYearBudgetId);
                if (pDeptYearBudget.Orgsign != null && pDeptYearBudget.Orgsign.Length == 0) { pDeptYearBudget.Orgsign = null; }
                qCollection.Add("@ORGSIGN", pDeptYearBudget.Orgsign);
                if (pDeptYearBudget.Year != null && pDeptYearBudget.Year.Length == 0) { pDeptYearBudget.Year = null; }
                qCollection.Add("@YEAR", pDeptYearBudget.Year);
                // Numeric and date fields are bound as they stand, with no empty or range check.
                qCollection.Add("@TOTAL_MONEY", pDeptYearBudget.TotalMoney);
                qCollection.Add("@USED_MONEY", pDeptYearBudget.UsedMoney);
                qCollection.Add("@OPERTIME", pDeptYearBudget.Opertime);
                if (pDeptYearBudget.Type != null && pDeptYearBudget.Type.Length == 0) { pDeptYearBudget.Type = null; }
                qCollection.Add("@TYPE", pDeptYearBudget.Type);
                qCollection.Add("@EXEC_NUMBER", pDeptYearBudget.ExecNumber);
                // Counts as success when at least one row was inserted.
                result = DataAccess.ExecuteNonQuery(insertSql, qCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "DeptYearBudgetDal", ex.Message, insertSql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 更新DeptYearBudget
        /// </summary>
        /// <returns></returns>
        public bool Update(DeptYearBudgetModel pDeptYearBudget)
        {
            bool result = false;
            string updateSql = string.Empty;
            try
            {
                string updateData;
                // The id is left out of SET and used only in the WHERE clause, so Update cannot
                // change a row's id.
                updateData = "[ORGSIGN]=@ORGSIGN,[YEAR]=@YEAR,[TOTAL_MONEY]=@TOTAL_MONEY,[USED_MONEY]=@USED_MONEY,[OPERTIME]=@OPERTIME,[TYPE]=@TYPE,[EXEC_NUMBER]=@EXEC_NUMBER";
                string condition;
                condition = "[DEPT_YEAR_BUDGET_ID]=@DEPT_YEAR_BUDGET_ID";

                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.SqlServer)
                {
                    updateSql = string.Format(@"update {0} set {1} where {2}", TableName, updateData, condition);
                }
                else
                {
                    updateSql = string.Format(@"update {0} set {1} where {2}", TableName, updateData, condition);
                }
                QueryParameterCollection qCollection = new QueryParameterCollection();
                // Same empty-to-null rule as Insert, again writing null back into the caller's
                // model.
                if (pDeptYearBudget.Orgsign != null && pDeptYearBudget.Orgsign.Length == 0) { pDeptYearBudget.Orgsign = null; }
                qCollection.Add("@ORGSIGN", pDeptYearBudget.Orgsign);
                if (pDeptYearBudget.Year != null && pDeptYearBudget.Year.Length == 0) { pDeptYearBudget.Year = null; }
                qCollection.Add("@YEAR", pDeptYearBudget.Year);
                qCollection.Add("@TOTAL_MONEY", pDeptYearBudget.TotalMoney);
                qCollection.Add("@USED_MONEY", pDeptYearBudget.UsedMoney);
                qCollection.Add("@OPERTIME", pDeptYearBudget.Opertime);
                if (pDeptYearBudget.Type != null && pDeptYearBudget.Type.Length == 0) { pDeptYearBudget.Type = null; }
                qCollection.Add("@TYPE", pDeptYearBudget.Type);
                qCollection.Add("@EXEC_NUMBER", pDeptYearBudget.ExecNumber);
                // The id is not normalized, so an empty id is bound as "" and matches only a row
                // whose id is an empty string.
                qCollection.Add("@DEPT_YEAR_BUDGET_ID", pDeptYearBudget.DeptYearBudgetId);
                // A missing id gives false without an exception.
                result = DataAccess.ExecuteNonQuery(updateSql, qCollection) > 0;
            }
            catch (Exception ex)
            {
               Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "DeptYearBudgetDal", ex.Message, updateSql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 按条件删除。
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Same guard as SelectByCondation: an empty condition or an empty parameter collection
            // throws before any SQL runs.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("DeptYearBudgetDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string deleSql = string.Empty;
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.SqlServer)
                {
                    // Every row matching the condition is removed, not just one.
                    deleSql = string.Format(@"delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    deleSql = string.Format(@"delete from {0} where {1}", TableName, pCondation);
                }

                // True when at least one row was deleted.
                result = DataAccess.ExecuteNonQuery(deleSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
               Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "DeptYearBudgetDal", ex.Message, deleSql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 按条件删除根据主键。
        /// </summary>
        /// <param name="pDeptYearBudgetId"></param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pDeptYearBudgetId)
        {
            QueryParameterCollection qCollection = new QueryParameterCollection();
            qCollection.Add("@DEPT_YEAR_BUDGET_ID", pDeptYearBudgetId);
            // Goes through DeleteByCondation, so logging and the row-count result come from there.
            return DeleteByCondation("DEPT_YEAR_BUDGET_ID=@DEPT_YEAR_BUDGET_ID", qCollection);
        }

        /// <summary>
        /// 将DataRow转化为实体类。
        /// </summary>
        /// <param name="dr">DataRow对象。</param>
        /// <returns>DeptYearBudgetModel</returns>
        public DeptYearBudgetModel DataRowToModel(DataRow dr)
        {
            DeptYearBudgetModel entity = new DeptYearBudgetModel();
            // Each field is set only when its column exists and holds a value; otherwise the model
            // keeps its default, so a table with only some of these columns still maps.
            if (dr.Table.Columns.Contains("DEPT_YEAR_BUDGET_ID") && dr["DEPT_YEAR_BUDGET_ID"] != null && !Convert.IsDBNull(dr["DEPT_YEAR_BUDGET_ID"]))
            {
                // Text values are trimmed, so a padded "D01  " becomes "D01".
                entity.DeptYearBudgetId = dr["DEPT_YEAR_BUDGET_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ORGSIGN") && dr["ORGSIGN"] != null && !Convert.IsDBNull(dr["ORGSIGN"]))
            {
                entity.Orgsign = dr["ORGSIGN"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("YEAR") && dr["YEAR"] != null && !Convert.IsDBNull(dr["YEAR"]))
            {
                entity.Year = dr["YEAR"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TOTAL_MONEY") && dr["TOTAL_MONEY"] != null && !Convert.IsDBNull(dr["TOTAL_MONEY"]))
            {
                // Numbers pass through their string form and double.TryParse under the current
                // culture; a value such as "1234.50" gives 1234.5, and text that fails to parse
                // leaves TotalMoney at its default.
                string useData = dr["TOTAL_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(useData))
                {
                    double outData;
                    if(double.TryParse(useData, out outData))
                    {
                        entity.TotalMoney = outData;
                    }
                }
            }
            if (dr.Table.Columns.Contains("USED_MONEY") && dr["USED_MONEY"] != null && !Convert.IsDBNull(dr["USED_MONEY"]))
            {
                string useData = dr["USED_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(useData))
                {
                    double outData;
                    if(double.TryParse(useData, out outData))
                    {
                        entity.UsedMoney = outData;
                    }
                }
            }
            if (dr.Table.Columns.Contains("OPERTIME") && dr["OPERTIME"] != null && !Convert.IsDBNull(dr["OPERTIME"]))
            {
                // The date is rebuilt by DateTime.TryParse from its string form under the current
                // culture; a string that does not parse leaves Opertime unset.
                string useData = dr["OPERTIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(useData))
                {
                    DateTime outData;
                    if(DateTime.TryParse(useData, out outData))
                    {
                        entity.Opertime = outData;
                    }
                }
            }
            if (dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"]))
            {
                entity.Type = dr["TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXEC_NUMBER") && dr["EXEC_NUMBER"] != null && !Convert.IsDBNull(dr["EXEC_NUMBER"]))
            {
                string useData = dr["EXEC_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(useData))
                {
                    int outData;
                    // int.TryParse rejects text with a fractional part such as "3.0", leaving
                    // ExecNumber at its default.
                    if(int.TryParse(useData, out outData))
                    {
                        entity.ExecNumber = outData;
                    }
                }
            }
            return entity;
        }
    }
}
