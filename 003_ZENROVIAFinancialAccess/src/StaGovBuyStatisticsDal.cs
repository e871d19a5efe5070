/*
 * Maps rows of the STA_GOV_BUY_STATISTICS table to StaGovBuyStatisticsModel objects and back,
 * using the DataAccess object inherited from DalBase. SelectAll and SelectByCondation return rows,
 * the second through a caller-written WHERE fragment with its parameters, and DataRowToModel turns
 * a row into a model field by field. Insert and Update bind all fourteen columns as @-named
 * parameters, turning empty strings to null first; Update picks its rows by the combination of
 * statistics code, statistic type and line number. DeleteByCondation removes rows by a
 * caller-written condition. Methods that run SQL log the statement with the class and method name
 * when it fails, then rethrow.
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
    public class StaGovBuyStatisticsDal : DalBase
    {
        /// <summary>
        /// Fourteen columns shared by SELECT and INSERT; their order must match the placeholder
        /// list in Insert, while DataRowToModel reads by name.
        /// </summary>
        private const string ColNames = "[PUR_STATISTICS_CODE],[LINE_NUMBER],[PROJECT_TYPE],[PROJECT_NAME],[GOODS_FUND],[ENGINEERING_FUND],[SERVE_FUND],[GOODS_COUNT],[ENGINEERING_COUNT],[SERVE_COUNT],[TOTAL_COUNT],[CODE],[TOTAL],[STATISTIC_TYPE]";
        /// <summary>
        /// Table name spliced into every statement this class builds.
        /// </summary>
        private const string TableName = "STA_GOV_BUY_STATISTICS";

        /// <summary>
        /// Relies on DalBase's parameterless setup to provide DataAccess.
        /// </summary>
        public StaGovBuyStatisticsDal()
            : base()
        { }
        /// <summary>
        /// Hands the given IDataAccess to DalBase, which then serves as the DataAccess used by
        /// every method here.
        /// </summary>
        public StaGovBuyStatisticsDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }
        /// <summary>
        /// 查询所有实体类。
        /// </summary>
        /// <returns></returns>
        public List<StaGovBuyStatisticsModel> SelectAll()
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
                // The log line carries the SQL text; the exception still reaches the caller.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyStatisticsDal", ex.Message, selectSql));
                throw ex;
            }
            // Capacity is preset to the row count; an empty table yields an empty list, not null.
            List<StaGovBuyStatisticsModel> objList = new List<StaGovBuyStatisticsModel>(dtObj.Rows.Count);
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
            // Rejects an empty condition or an empty parameter collection, so a filter with only
            // literal values throws here; a null collection fails on Count with a
            // NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaGovBuyStatisticsDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string selectSql = string.Empty;
            DataTable dtObj = null;
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.SqlServer)
                {
                    // The condition follows "where" exactly as given, so its column names must
                    // exist in STA_GOV_BUY_STATISTICS and its @ names must match pCollection.
                    selectSql = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    selectSql = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // Returns the first table as is; the class has no single-row lookup, so callers
                // pick rows themselves.
                dtObj = DataAccess.ExecuteDataset(selectSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
              Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyStatisticsDal", ex.Message, selectSql));
                throw ex;
            }
            return dtObj;
        }

        /// <summary>
        /// 添加StaGovBuyStatistics
        /// </summary>
        /// <returns></returns>
        public bool Insert(StaGovBuyStatisticsModel pStaGovBuyStatistics)
        {
            bool result = false;
            string insertSql = string.Empty;
            try
            {
                // Placeholders in the same order as ColNames; a new column needs both strings
                // changed and a matching parameter added below.
                string atParameter = "@PUR_STATISTICS_CODE,@LINE_NUMBER,@PROJECT_TYPE,@PROJECT_NAME,@GOODS_FUND,@ENGINEERING_FUND,@SERVE_FUND,@GOODS_COUNT,@ENGINEERING_COUNT,@SERVE_COUNT,@TOTAL_COUNT,@CODE,@TOTAL,@STATISTIC_TYPE";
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
                // Empty strings become null before binding and that change is written back into
                // the caller's model, for example a Code of "" reads as null after Insert.
                if (pStaGovBuyStatistics.PurStatisticsCode != null && pStaGovBuyStatistics.PurStatisticsCode.Length == 0) { pStaGovBuyStatistics.PurStatisticsCode = null; }
                qCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyStatistics.PurStatisticsCode);
                // LineNumber is bound as it stands; it is one of the three columns Update uses to
                // find the row.
                qCollection.Add("@LINE_NUMBER", pStaGovBuyStatistics.LineNumber);
                if (pStaGovBuyStatistics.ProjectType != null && pStaGovBuyStatistics.ProjectType.Length == 0) { pStaGovBuyStatistics.ProjectType = null; }
                qCollection.Add("@PROJECT_TYPE", pStaGovBuyStatistics.ProjectType);
                if (pStaGovBuyStatistics.ProjectName != null && pStaGovBuyStatistics.ProjectName.Length == 0) { pStaGovBuyStatistics.ProjectName = null; }
                qCollection.Add("@PROJECT_NAME", pStaGovBuyStatistics.ProjectName);
                // Fund and count values are stored as supplied; this class does not derive
                // TotalCount or Total from the goods, engineering and serve parts, so keeping them
                // consistent is up to the caller.
                qCollection.Add("@GOODS_FUND", pStaGovBuyStatistics.GoodsFund);
                qCollection.Add("@ENGINEERING_FUND", pStaGovBuyStatistics.EngineeringFund);
                qCollection.Add("@SERVE_FUND", pStaGovBuyStatistics.ServeFund);
                qCollection.Add("@GOODS_COUNT", pStaGovBuyStatistics.GoodsCount);
                qCollection.Add("@ENGINEERING_COUNT", pStaGovBuyStatistics.EngineeringCount);
                qCollection.Add("@SERVE_COUNT", pStaGovBuyStatistics.ServeCount);
                qCollection.Add("@TOTAL_COUNT", pStaGovBuyStatistics.TotalCount);
                if (pStaGovBuyStatistics.Code != null && pStaGovBuyStatistics.Code.Length == 0) { pStaGovBuyStatistics.Code = null; }
                qCollection.Add("@CODE", pStaGovBuyStatistics.Code);
                qCollection.Add("@TOTAL", pStaGovBuyStatistics.Total);
                if (pStaGovBuyStatistics.StatisticType != null && pStaGovBuyStatistics.StatisticType.Length == 0) { pStaGovBuyStatistics.StatisticType = null; }
                qCollection.Add("@STATISTIC_TYPE", pStaGovBuyStatistics.StatisticType);
                // Counts as success when at least one row was inserted.
                result = DataAccess.ExecuteNonQuery(insertSql, qCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyStatisticsDal", ex.Message, insertSql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 更新StaGovBuyStatistics
        /// </summary>
        /// <returns></returns>
        public bool Update(StaGovBuyStatisticsModel pStaGovBuyStatistics)
        {
            bool result = false;
            string updateSql = string.Empty;
            try
            {
                string updateData;
                // The SET list includes the three columns that the WHERE clause matches on, but
                // both use the same parameters, so those columns are rewritten with the values
                // they already hold and cannot be changed through Update.
                updateData = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[LINE_NUMBER]=@LINE_NUMBER,[PROJECT_TYPE]=@PROJECT_TYPE,[PROJECT_NAME]=@PROJECT_NAME,[GOODS_FUND]=@GOODS_FUND,[ENGINEERING_FUND]=@ENGINEERING_FUND,[SERVE_FUND]=@SERVE_FUND,[GOODS_COUNT]=@GOODS_COUNT,[ENGINEERING_COUNT]=@ENGINEERING_COUNT,[SERVE_COUNT]=@SERVE_COUNT,[TOTAL_COUNT]=@TOTAL_COUNT,[CODE]=@CODE,[TOTAL]=@TOTAL,[STATISTIC_TYPE]=@STATISTIC_TYPE";
                string condition;
                // Rows are found by code, statistic type and line number together; if several rows
                // share all three, every one of them is updated.
                condition = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE and [STATISTIC_TYPE]=@STATISTIC_TYPE and [LINE_NUMBER]=@LINE_NUMBER";

                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.SqlServer)
                {
                    updateSql = string.Format(@"update {0} set {1} where {2}", TableName, updateData, condition);
                }
                else
                {
                    updateSql = string.Format(@"update {0} set {1} where {2}", TableName, updateData, condition);
                }
                QueryParameterCollection qCollection = new QueryParameterCollection();
                // An empty code becomes null here, and under standard SQL comparison a null in the
                // WHERE clause matches nothing, so Update then returns false.
                if (pStaGovBuyStatistics.PurStatisticsCode != null && pStaGovBuyStatistics.PurStatisticsCode.Length == 0) { pStaGovBuyStatistics.PurStatisticsCode = null; }
                qCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyStatistics.PurStatisticsCode);
                qCollection.Add("@LINE_NUMBER", pStaGovBuyStatistics.LineNumber);
                if (pStaGovBuyStatistics.ProjectType != null && pStaGovBuyStatistics.ProjectType.Length == 0) { pStaGovBuyStatistics.ProjectType = null; }
                qCollection.Add("@PROJECT_TYPE", pStaGovBuyStatistics.ProjectType);
                if (pStaGovBuyStatistics.ProjectName != null && pStaGovBuyStatistics.ProjectName.Length == 0) { pStaGovBuyStatistics.ProjectName = null; }
                qCollection.Add("@PROJECT_NAME", pStaGovBuyStatistics.ProjectName);
                qCollection.Add("@GOODS_FUND", pStaGovBuyStatistics.GoodsFund);
                qCollection.Add("@ENGINEERING_FUND", pStaGovBuyStatistics.EngineeringFund);
                qCollection.Add("@SERVE_FUND", pStaGovBuyStatistics.ServeFund);
                qCollection.Add("@GOODS_COUNT", pStaGovBuyStatistics.GoodsCount);
                qCollection.Add("@ENGINEERING_COUNT", pStaGovBuyStatistics.EngineeringCount);
                qCollection.Add("@SERVE_COUNT", pStaGovBuyStatistics.ServeCount);
                qCollection.Add("@TOTAL_COUNT", pStaGovBuyStatistics.TotalCount);
                if (pStaGovBuyStatistics.Code != null && pStaGovBuyStatistics.Code.Length == 0) { pStaGovBuyStatistics.Code = null; }
                qCollection.Add("@CODE", pStaGovBuyStatistics.Code);
                qCollection.Add("@TOTAL", pStaGovBuyStatistics.Total);
                if (pStaGovBuyStatistics.StatisticType != null && pStaGovBuyStatistics.StatisticType.Length == 0) { pStaGovBuyStatistics.StatisticType = null; }
                qCollection.Add("@STATISTIC_TYPE", pStaGovBuyStatistics.StatisticType);
                // False when no row matched the three columns, without an exception.
                result = DataAccess.ExecuteNonQuery(updateSql, qCollection) > 0;
            }
            catch (Exception ex)
            {
               Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyStatisticsDal", ex.Message, updateSql));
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
                throw new Exception("StaGovBuyStatisticsDal->SelectByCondation[0]->删除条件不能为空。");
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
               Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyStatisticsDal", ex.Message, deleSql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 将DataRow转化为实体类。
        /// </summary>
        /// <param name="dr">DataRow对象。</param>
        /// <returns>StaGovBuyStatisticsModel</returns>
        public StaGovBuyStatisticsModel DataRowToModel(DataRow dr)
        {
            StaGovBuyStatisticsModel entity = new StaGovBuyStatisticsModel();
            // Each field is set only when its column exists and holds a value; otherwise the model
            // keeps its default, so a row from a query with fewer columns still maps.
            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
            {
                entity.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("LINE_NUMBER") && dr["LINE_NUMBER"] != null && !Convert.IsDBNull(dr["LINE_NUMBER"]))
            {
                // Integers pass through their string form and int.TryParse; text such as "2.0"
                // does not parse and leaves LineNumber at its default.
                string useData = dr["LINE_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(useData))
                {
                    int outData;
                    if(int.TryParse(useData, out outData))
                    {
                        entity.LineNumber = outData;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PROJECT_TYPE") && dr["PROJECT_TYPE"] != null && !Convert.IsDBNull(dr["PROJECT_TYPE"]))
            {
                entity.ProjectType = dr["PROJECT_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"]))
            {
                entity.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("GOODS_FUND") && dr["GOODS_FUND"] != null && !Convert.IsDBNull(dr["GOODS_FUND"]))
            {
                // Funds go through double.TryParse under the current culture; for example
                // "1500.25" gives 1500.25, and unparsable text leaves the field unset.
                string useData = dr["GOODS_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(useData))
                {
                    double outData;
                    if(double.TryParse(useData, out outData))
                    {
                        entity.GoodsFund = outData;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ENGINEERING_FUND") && dr["ENGINEERING_FUND"] != null && !Convert.IsDBNull(dr["ENGINEERING_FUND"]))
            {
                string useData = dr["ENGINEERING_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(useData))
                {
                    double outData;
                    if(double.TryParse(useData, out outData))
                    {
                        entity.EngineeringFund = outData;
                    }
                }
            }
            if (dr.Table.Columns.Contains("SERVE_FUND") && dr["SERVE_FUND"] != null && !Convert.IsDBNull(dr["SERVE_FUND"]))
            {
                string useData = dr["SERVE_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(useData))
                {
                    double outData;
                    if(double.TryParse(useData, out outData))
                    {
                        entity.ServeFund = outData;
                    }
                }
            }
            // Counts are parsed the same way as LineNumber, so a non-integer text value leaves the
            // count at its default.
            if (dr.Table.Columns.Contains("GOODS_COUNT") && dr["GOODS_COUNT"] != null && !Convert.IsDBNull(dr["GOODS_COUNT"]))
            {
                string useData = dr["GOODS_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(useData))
                {
                    int outData;
                    if(int.TryParse(useData, out outData))
                    {
                        entity.GoodsCount = outData;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ENGINEERING_COUNT") && dr["ENGINEERING_COUNT"] != null && !Convert.IsDBNull(dr["ENGINEERING_COUNT"]))
            {
                string useData = dr["ENGINEERING_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(useData))
                {
                    int outData;
                    if(int.TryParse(useData, out outData))
                    {
                        entity.EngineeringCount = outData;
                    }
                }
            }
            if (dr.Table.Columns.Contains("SERVE_COUNT") && dr["SERVE_COUNT"] != null && !Convert.IsDBNull(dr["SERVE_COUNT"]))
            {
                string useData = dr["SERVE_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(useData))
                {
                    int outData;
                    if(int.TryParse(useData, out outData))
                    {
                        entity.ServeCount = outData;
                    }
                }
            }
            if (dr.Table.Columns.Contains("TOTAL_COUNT") && dr["TOTAL_COUNT"] != null && !Convert.IsDBNull(dr["TOTAL_COUNT"]))
            {
                string useData = dr["TOTAL_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(useData))
                {
                    int outData;
                    if(int.TryParse(useData, out outData))
                    {
                        entity.TotalCount = outData;
                    }
                }
            }
            // Codes are trimmed, so padding stored in the column does not reach the model.
            if (dr.Table.Columns.Contains("CODE") && dr["CODE"] != null && !Convert.IsDBNull(dr["CODE"]))
            {
                entity.Code = dr["CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TOTAL") && dr["TOTAL"] != null && !Convert.IsDBNull(dr["TOTAL"]))
            {
                // Total is parsed as a double like the fund columns and is read as stored, not
                // recomputed from the parts.
                string useData = dr["TOTAL"].ToString().Trim();
                if (!string.IsNullOrEmpty(useData))
                {
                    double outData;
                    if(double.TryParse(useData, out outData))
                    {
                        entity.Total = outData;
                    }
                }
            }
            if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
            {
                entity.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
            }
            // Returns a model even when no column matched, in which case every property keeps its
            // default.
            return entity;
        }
    }
}
