/*
 * Reads and writes rows of the STA_GOV_BUY_ENV table, mapping its eleven columns onto
 * StaGovBuyEnvModel. Insert and Update bind one parameter per column, first turning empty strings
 * to null on the passed model. Update finds its row by the three-part key PUR_STATISTICS_CODE,
 * STATISTIC_TYPE and LINE_NUMBER. SelectByCondation and DeleteByCondation take a caller-written
 * condition that must come with at least one parameter. DataRowToModel converts result rows,
 * parsing numeric columns from their text form, and each failure is logged with its SQL before
 * being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// StaGovBuyEnv数据操作
    /// </summary>
    public class StaGovBuyEnvDal : DalBase
    {
        /// <summary>
        /// 数据列
        /// </summary>
        private const string ColNames = "[PUR_STATISTICS_CODE],[LINE_NUMBER],[PROJECT_NAME],[BUY_COUNT],[BUY_FUND],[ENV_BUY_COUNT],[ENV_BUY_FUND],[ENV_BUY_ROTIO],[PRO_PROPERTY],[STATISTIC_TYPE],[ENV_BUY_COUNT_ROTIO]";
        /// <summary>
        /// 对应表名
        /// </summary>
        private const string TableName = "STA_GOV_BUY_ENV";


        /// <summary>
        /// 构造函数
        /// </summary>
        public StaGovBuyEnvDal()
            : base()
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDataaccess">数据库访问类</param>
        public StaGovBuyEnvDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {

        }

        /// <summary>
        /// 查询表中的记录
        /// </summary>
        /// <returns></returns>
        public List<StaGovBuyEnvModel> SelectAll()
        {
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same text, so the database type does not alter any
                // statement in this class.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyEnvDal", ex.Message, strSql));
                // The failing SQL is logged with the message before the exception propagates to
                // the caller.
                throw ex;
            }
            // Only reached after a successful query; an empty table yields an empty list, not
            // null.
            List<StaGovBuyEnvModel> list = new List<StaGovBuyEnvModel>(dt.Rows.Count);

            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel(dr));
            }
            return list;
        }

        /// <summary>
        /// 查询表中的记录
        /// </summary>
        /// <param name="pCondation">条件语句</param>
        /// <param name="pCollection">参数集合</param>               
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty condition or a parameter set with no entries, and a null
            // pCollection fails on Count before any SQL exists.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaGovBuyEnvDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // pCondation is placed as written after "where", so its parameter names must
                    // match the entries in pCollection.
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyEnvDal", ex.Message, strSql));
                throw ex;
            }
            // Returns the raw DataTable; callers turn rows into models with DataRowToModel.
            return dt;
        }


        /// <summary>
        /// 向表中插入记录
        /// </summary>
        /// <param name="pStaGovBuyEnv"></param>
        /// <returns></returns>
        public bool Insert(StaGovBuyEnvModel pStaGovBuyEnv)
        {
            bool res = false;
            string strSql = string.Empty;
            // The placeholders follow the order of ColNames. Adding a column means extending
            // ColNames, this list, the bindings below, Update's SET list and DataRowToModel
            // together.
            string strValue = "@PUR_STATISTICS_CODE,@LINE_NUMBER,@PROJECT_NAME,@BUY_COUNT,@BUY_FUND,@ENV_BUY_COUNT,@ENV_BUY_FUND,@ENV_BUY_ROTIO,@PRO_PROPERTY,@STATISTIC_TYPE,@ENV_BUY_COUNT_ROTIO";
            string strCol = StaGovBuyEnvDal.ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strCol, strValue);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strCol, strValue);
                }
                QueryParameterCollection pc = new QueryParameterCollection();
                // Only the four string fields go through the empty-to-null step, which also
                // changes the caller's model; numeric fields are bound as they are.
                if (pStaGovBuyEnv.PurStatisticsCode != null && pStaGovBuyEnv.PurStatisticsCode.Length == 0) pStaGovBuyEnv.PurStatisticsCode = null; 
                pc.Add("@PUR_STATISTICS_CODE", pStaGovBuyEnv.PurStatisticsCode);
                pc.Add("@LINE_NUMBER", pStaGovBuyEnv.LineNumber);
                if (pStaGovBuyEnv.ProjectName != null && pStaGovBuyEnv.ProjectName.Length == 0) pStaGovBuyEnv.ProjectName = null; 
                pc.Add("@PROJECT_NAME", pStaGovBuyEnv.ProjectName);
                pc.Add("@BUY_COUNT", pStaGovBuyEnv.BuyCount);
                pc.Add("@BUY_FUND", pStaGovBuyEnv.BuyFund);
                pc.Add("@ENV_BUY_COUNT", pStaGovBuyEnv.EnvBuyCount);
                pc.Add("@ENV_BUY_FUND", pStaGovBuyEnv.EnvBuyFund);
                pc.Add("@ENV_BUY_ROTIO", pStaGovBuyEnv.EnvBuyRotio);
                if (pStaGovBuyEnv.ProProperty != null && pStaGovBuyEnv.ProProperty.Length == 0) pStaGovBuyEnv.ProProperty = null; 
                pc.Add("@PRO_PROPERTY", pStaGovBuyEnv.ProProperty);
                if (pStaGovBuyEnv.StatisticType != null && pStaGovBuyEnv.StatisticType.Length == 0) pStaGovBuyEnv.StatisticType = null; 
                pc.Add("@STATISTIC_TYPE", pStaGovBuyEnv.StatisticType);
                pc.Add("@ENV_BUY_COUNT_ROTIO", pStaGovBuyEnv.EnvBuyCountRotio);
                // True when at least one row was inserted.
                res = DataAccess.ExecuteNonQuery(strSql, pc) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyEnvDal", ex.Message, strSql));
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// 更新表中的记录
        /// </summary>
        /// <param name="pStaGovBuyEnv"></param>
        /// <returns></returns>
        public bool Update(StaGovBuyEnvModel pStaGovBuyEnv)
        {
            bool res = false;
            string strSql = string.Empty;
            // SET rewrites all eleven columns, including the three key columns. Those are assigned
            // the same values the WHERE clause matches, so key columns keep their values.
            string strValue = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[LINE_NUMBER]=@LINE_NUMBER,[PROJECT_NAME]=@PROJECT_NAME,[BUY_COUNT]=@BUY_COUNT,[BUY_FUND]=@BUY_FUND,[ENV_BUY_COUNT]=@ENV_BUY_COUNT,[ENV_BUY_FUND]=@ENV_BUY_FUND,[ENV_BUY_ROTIO]=@ENV_BUY_ROTIO,[PRO_PROPERTY]=@PRO_PROPERTY,[STATISTIC_TYPE]=@STATISTIC_TYPE,[ENV_BUY_COUNT_ROTIO]=@ENV_BUY_COUNT_ROTIO";
            string strWhere = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE and [STATISTIC_TYPE]=@STATISTIC_TYPE and [LINE_NUMBER]=@LINE_NUMBER";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strValue, strWhere);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strValue, strWhere);
                }
                QueryParameterCollection pc = new QueryParameterCollection();
                // Because key strings pass through empty-to-null, an empty code or statistic type
                // becomes NULL. An = comparison with NULL matches no row in SQL, so Update then
                // returns false.
                if (pStaGovBuyEnv.PurStatisticsCode != null && pStaGovBuyEnv.PurStatisticsCode.Length == 0) pStaGovBuyEnv.PurStatisticsCode = null; 
                pc.Add("@PUR_STATISTICS_CODE", pStaGovBuyEnv.PurStatisticsCode);
                pc.Add("@LINE_NUMBER", pStaGovBuyEnv.LineNumber);
                if (pStaGovBuyEnv.ProjectName != null && pStaGovBuyEnv.ProjectName.Length == 0) pStaGovBuyEnv.ProjectName = null; 
                pc.Add("@PROJECT_NAME", pStaGovBuyEnv.ProjectName);
                pc.Add("@BUY_COUNT", pStaGovBuyEnv.BuyCount);
                pc.Add("@BUY_FUND", pStaGovBuyEnv.BuyFund);
                pc.Add("@ENV_BUY_COUNT", pStaGovBuyEnv.EnvBuyCount);
                pc.Add("@ENV_BUY_FUND", pStaGovBuyEnv.EnvBuyFund);
                pc.Add("@ENV_BUY_ROTIO", pStaGovBuyEnv.EnvBuyRotio);
                if (pStaGovBuyEnv.ProProperty != null && pStaGovBuyEnv.ProProperty.Length == 0) pStaGovBuyEnv.ProProperty = null; 
                pc.Add("@PRO_PROPERTY", pStaGovBuyEnv.ProProperty);
                if (pStaGovBuyEnv.StatisticType != null && pStaGovBuyEnv.StatisticType.Length == 0) pStaGovBuyEnv.StatisticType = null; 
                pc.Add("@STATISTIC_TYPE", pStaGovBuyEnv.StatisticType);
                pc.Add("@ENV_BUY_COUNT_ROTIO", pStaGovBuyEnv.EnvBuyCountRotio);
                // False when no row has the given three-part key.
                res = DataAccess.ExecuteNonQuery(strSql, pc) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyEnvDal", ex.Message, strSql));
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool res = false;
            // Uses the same guard as SelectByCondation: a non-empty condition and at least one
            // parameter are required.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            { throw new Exception("StaGovBuyEnvDal->SelectByCondation[0]->删除条件不能为空。"); }
            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // The condition may match many rows, e.g. every line of one statistics code; the
                // result is true if any row was removed.
                res = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyEnvDal", ex.Message, strSql));
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// DataRow转化为实体
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public StaGovBuyEnvModel DataRowToModel(DataRow dr)
        {
            StaGovBuyEnvModel model = new StaGovBuyEnvModel();
            // Each column is read only when the result set has it and its value is not DBNull;
            // string values are trimmed.
            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null
                        && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
            {
                model.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("LINE_NUMBER") && dr["LINE_NUMBER"] != null
                        && !Convert.IsDBNull(dr["LINE_NUMBER"]))
            {
                // Integer columns are read through their text. "12" gives 12, while text that
                // int.TryParse rejects, such as "12.5" or a decimal printed as "12.00", leaves
                // LineNumber unchanged with no error.
                string temp = dr["LINE_NUMBER"].ToString().Trim();
                if (!String.IsNullOrEmpty(temp))
                {
                    int temp1 = 0;
                    if (int.TryParse(temp, out temp1))
                    {
                        model.LineNumber = temp1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null
                        && !Convert.IsDBNull(dr["PROJECT_NAME"]))
            {
                model.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUY_COUNT") && dr["BUY_COUNT"] != null
                        && !Convert.IsDBNull(dr["BUY_COUNT"]))
            {
                // Same text-then-int path as LineNumber: a count whose text fails parsing keeps
                // whatever the new model already held.
                string temp = dr["BUY_COUNT"].ToString().Trim();
                if (!String.IsNullOrEmpty(temp))
                {
                    int temp1 = 0;
                    if (int.TryParse(temp, out temp1))
                    {
                        model.BuyCount = temp1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("BUY_FUND") && dr["BUY_FUND"] != null
                        && !Convert.IsDBNull(dr["BUY_FUND"]))
            {
                // Fund and ratio columns are parsed as double from the value's text, and both
                // ToString and double.TryParse use the current culture. A stored 1234.5 comes back
                // as 1234.5.
                string temp = dr["BUY_FUND"].ToString().Trim();
                if (!String.IsNullOrEmpty(temp))
                {
                    double temp1 = 0;
                    if (double.TryParse(temp, out temp1))
                    {
                        model.BuyFund = temp1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ENV_BUY_COUNT") && dr["ENV_BUY_COUNT"] != null
                        && !Convert.IsDBNull(dr["ENV_BUY_COUNT"]))
            {
                string temp = dr["ENV_BUY_COUNT"].ToString().Trim();
                if (!String.IsNullOrEmpty(temp))
                {
                    // An environmental count that is not whole-number text is silently skipped,
                    // like BuyCount.
                    int temp1 = 0;
                    if (int.TryParse(temp, out temp1))
                    {
                        model.EnvBuyCount = temp1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ENV_BUY_FUND") && dr["ENV_BUY_FUND"] != null
                        && !Convert.IsDBNull(dr["ENV_BUY_FUND"]))
            {
                string temp = dr["ENV_BUY_FUND"].ToString().Trim();
                if (!String.IsNullOrEmpty(temp))
                {
                    double temp1 = 0;
                    if (double.TryParse(temp, out temp1))
                    {
                        model.EnvBuyFund = temp1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ENV_BUY_ROTIO") && dr["ENV_BUY_ROTIO"] != null
                        && !Convert.IsDBNull(dr["ENV_BUY_ROTIO"]))
            {
                // The ratio is taken as stored, with no range check, so it is whatever the row
                // holds.
                string temp = dr["ENV_BUY_ROTIO"].ToString().Trim();
                if (!String.IsNullOrEmpty(temp))
                {
                    double temp1 = 0;
                    if (double.TryParse(temp, out temp1))
                    {
                        model.EnvBuyRotio = temp1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PRO_PROPERTY") && dr["PRO_PROPERTY"] != null
                        && !Convert.IsDBNull(dr["PRO_PROPERTY"]))
            {
                // Free-text columns are copied as trimmed strings without any parsing.
                model.ProProperty = dr["PRO_PROPERTY"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null
                        && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
            {
                model.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ENV_BUY_COUNT_ROTIO") && dr["ENV_BUY_COUNT_ROTIO"] != null
                        && !Convert.IsDBNull(dr["ENV_BUY_COUNT_ROTIO"]))
            {
                string temp = dr["ENV_BUY_COUNT_ROTIO"].ToString().Trim();
                if (!String.IsNullOrEmpty(temp))
                {
                    double temp1 = 0;
                    if (double.TryParse(temp, out temp1))
                    {
                        model.EnvBuyCountRotio = temp1;
                    }
                }
            }
            // Columns that are absent, DBNull or unparseable leave the model's own initial values
            // in place, so such a value cannot be told apart from a stored one.
            return model;
        }
    }
}
