/*
 * Reads and writes rows of STA_GOV_BUY_ENV_2015, mapping four text columns and seven numeric
 * columns to a StaGovBuyEnv2015Model keyed by ID. All statements run through the DataAccess object
 * inherited from DalBase; SelectByCondation and DeleteByCondation take a caller-written WHERE
 * fragment with its parameters, while Insert and Update bind every column from a model. Rows read
 * by SelectAll, and rows a caller converts from SelectByCondation's table, go through
 * DataRowToModel, which trims text columns and parses numeric columns as double, skipping values
 * it cannot parse. Each method logs the method name, message and SQL text on failure and then
 * rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
	public class StaGovBuyEnv2015Dal : DalBase
	{
	 	/// <summary>
	 	/// Column order here must match the parameter list in Insert, since each column pairs with
	 	/// the parameter in the same position of its VALUES clause.
	 	/// </summary>
	 	private const string ColNames = "[ID],[PUR_STATISTICS_CODE],[PROJECT_NAME],[STATISTIC_TYPE],[SORT_INFO],[BUY_FUND],[ENV_BUY_FUND],[ENV_BUY_FUND_ROTIO],[BUY_COUNT],[ENV_BUY_COUNT],[ENV_BUY_COUNT_ROTIO]";
		/// <summary>
		/// Table name formatted into every statement this class builds.
		/// </summary>
		private const string TableName = "STA_GOV_BUY_ENV_2015";
		
		#region Constructor
		
		/// <summary>
		/// Leaves all setup to DalBase's parameterless constructor.
		/// </summary>
		public StaGovBuyEnv2015Dal()
		{
			
		}
		
		/// <summary>
		/// Hands the supplied IDataAccess to DalBase's constructor.
		/// </summary>
		public StaGovBuyEnv2015Dal(IDataAccess pDataaccess)
    : base(pDataaccess)
		{
			
		}
		
		#endregion
		
		
		#region SelectAll

		/// <summary>
		/// 查询全部数据
		/// </summary>
		public List<StaGovBuyEnv2015Model> SelectAll()
		{
			string sqlCmd = string.Empty;
			DataTable dtbl = null;
			try
			{
				// Both branches format the same statement, so the database type does not change
				// the SQL text; the same is true in every method below.
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					 sqlCmd = string.Format("select {0} from {1}" ,ColNames, TableName);
				}
				else
				{
					sqlCmd = string.Format("select {0} from {1}", ColNames, TableName);
				}
				// Only the first table of the DataSet is used; with no rows the method returns an
				// empty list rather than null.
				dtbl = DataAccess.ExecuteDataset(sqlCmd).Tables[0];
			}
			catch (Exception ex)
			{
				// The SQL text is logged next to the message so the failing statement is visible,
				// then the exception goes on to the caller.
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyEnv2015Dal", ex.Message, sqlCmd));
				throw ex;
			}
			List<StaGovBuyEnv2015Model> resultList = new List<StaGovBuyEnv2015Model>(dtbl.Rows.Count);
			foreach (DataRow dr in dtbl.Rows)
			{
				resultList.Add(DataRowToModel(dr));
			}
			return resultList;
		}
		
		#endregion
		
		
		#region SelectByCondation
		
		/// <summary>
		/// 根据条件查询
		/// </summary>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// An empty condition or an empty parameter collection throws before any SQL is built,
			// so a filter with at least one parameter is always required.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				throw new Exception("StaGovBuyEnv2015Dal->SelectByCondation[0]->查询条件不能为空。");
			}
			string sqlCmd = string.Empty;
			DataTable dtbl = null;
			try
			{
			if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
			// The condition is placed as raw text after WHERE; every @name it uses must have a
			// matching entry in pCollection.
			sqlCmd = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else
				{
					sqlCmd = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				
				// Returns the DataTable rather than models; callers convert rows with
				// DataRowToModel when needed.
				dtbl = DataAccess.ExecuteDataset(sqlCmd, pCollection).Tables[0];
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyEnv2015Dal", ex.Message, sqlCmd));
				throw ex;
			}
			return dtbl;
		}
		
		#endregion
		
		
		#region Insert
		/// <summary>
		/// 插入一条记录
		/// </summary>
		public bool Insert(StaGovBuyEnv2015Model pStaGovBuyEnv2015)
		{
			bool result = false;
			string sqlCmd = string.Empty;
			// Eleven parameters, one per column in ColNames and in the same order; ID is supplied
			// by the caller and is not generated here.
			string strParamName = "@ID,@PUR_STATISTICS_CODE,@PROJECT_NAME,@STATISTIC_TYPE,@SORT_INFO,@BUY_FUND,@ENV_BUY_FUND,@ENV_BUY_FUND_ROTIO,@BUY_COUNT,@ENV_BUY_COUNT,@ENV_BUY_COUNT_ROTIO";
			string strColumn = ColNames;
			try
			{
				
			if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
			sqlCmd = string.Format("insert into {0}({1}) values({2}) ", TableName, strColumn, strParamName);
				}
				else
				{
					sqlCmd = string.Format("insert into {0}({1}) values({2}) ", TableName, strColumn, strParamName);
				}
				
				QueryParameterCollection parameterCollection = new QueryParameterCollection();
				// The four text fields are turned from empty strings into null on the caller's
				// model before binding, so the passed object is changed.
				if (pStaGovBuyEnv2015.Id != null && pStaGovBuyEnv2015.Id.Length == 0)
				{
					pStaGovBuyEnv2015.Id = null;
				}
				parameterCollection.Add("@ID", pStaGovBuyEnv2015.Id);
				if (pStaGovBuyEnv2015.PurStatisticsCode != null && pStaGovBuyEnv2015.PurStatisticsCode.Length == 0)
				{
					pStaGovBuyEnv2015.PurStatisticsCode = null;
				}
				parameterCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyEnv2015.PurStatisticsCode);
				if (pStaGovBuyEnv2015.ProjectName != null && pStaGovBuyEnv2015.ProjectName.Length == 0)
				{
					pStaGovBuyEnv2015.ProjectName = null;
				}
				parameterCollection.Add("@PROJECT_NAME", pStaGovBuyEnv2015.ProjectName);
				if (pStaGovBuyEnv2015.StatisticType != null && pStaGovBuyEnv2015.StatisticType.Length == 0)
				{
					pStaGovBuyEnv2015.StatisticType = null;
				}
				parameterCollection.Add("@STATISTIC_TYPE", pStaGovBuyEnv2015.StatisticType);
				// The seven numeric fields are bound as they are, with no normalisation.
				parameterCollection.Add("@SORT_INFO", pStaGovBuyEnv2015.SortInfo);
				parameterCollection.Add("@BUY_FUND", pStaGovBuyEnv2015.BuyFund);
				parameterCollection.Add("@ENV_BUY_FUND", pStaGovBuyEnv2015.EnvBuyFund);
				parameterCollection.Add("@ENV_BUY_FUND_ROTIO", pStaGovBuyEnv2015.EnvBuyFundRotio);
				parameterCollection.Add("@BUY_COUNT", pStaGovBuyEnv2015.BuyCount);
				parameterCollection.Add("@ENV_BUY_COUNT", pStaGovBuyEnv2015.EnvBuyCount);
				parameterCollection.Add("@ENV_BUY_COUNT_ROTIO", pStaGovBuyEnv2015.EnvBuyCountRotio);
				
				
				// True when a row was inserted.
				result = (DataAccess.ExecuteNonQuery(sqlCmd, parameterCollection) > 0);
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyEnv2015Dal", ex.Message, sqlCmd));
				throw ex;
			}
			return result;
		}
		#endregion
		
		
		#region Update
		/// <summary>
		/// 修改一条记录
		/// </summary>
		public bool Update(StaGovBuyEnv2015Model pStaGovBuyEnv2015)
		{
			bool result = false;
			string sqlCmd = string.Empty;
			// The SET list also assigns ID from @ID, the same value used in the WHERE clause, so
			// the key is written back with its current value and every other column is overwritten
			// from the model.
			string strColumnValue = "[ID]=@ID,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[PROJECT_NAME]=@PROJECT_NAME,[STATISTIC_TYPE]=@STATISTIC_TYPE,[SORT_INFO]=@SORT_INFO,[BUY_FUND]=@BUY_FUND,[ENV_BUY_FUND]=@ENV_BUY_FUND,[ENV_BUY_FUND_ROTIO]=@ENV_BUY_FUND_ROTIO,[BUY_COUNT]=@BUY_COUNT,[ENV_BUY_COUNT]=@ENV_BUY_COUNT,[ENV_BUY_COUNT_ROTIO]=@ENV_BUY_COUNT_ROTIO";
			string strCondation = "[ID]=@ID";
			try
			{
				
			if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
			sqlCmd = string.Format("update {0} set {1} where {2}", TableName, strColumnValue, strCondation);
				}
				else
				{
					sqlCmd = string.Format("update {0} set {1} where {2}", TableName, strColumnValue, strCondation);
				}
				QueryParameterCollection parameterCollection = new QueryParameterCollection();
				// An empty Id becomes null before binding, and that null is what the WHERE clause
				// compares against.
				if (pStaGovBuyEnv2015.Id != null && pStaGovBuyEnv2015.Id.Length == 0)
				{
					pStaGovBuyEnv2015.Id = null;
				}
				parameterCollection.Add("@ID", pStaGovBuyEnv2015.Id);
				if (pStaGovBuyEnv2015.PurStatisticsCode != null && pStaGovBuyEnv2015.PurStatisticsCode.Length == 0)
				{
					pStaGovBuyEnv2015.PurStatisticsCode = null;
				}
				parameterCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyEnv2015.PurStatisticsCode);
				if (pStaGovBuyEnv2015.ProjectName != null && pStaGovBuyEnv2015.ProjectName.Length == 0)
				{
					pStaGovBuyEnv2015.ProjectName = null;
				}
				parameterCollection.Add("@PROJECT_NAME", pStaGovBuyEnv2015.ProjectName);
				if (pStaGovBuyEnv2015.StatisticType != null && pStaGovBuyEnv2015.StatisticType.Length == 0)
				{
					pStaGovBuyEnv2015.StatisticType = null;
				}
				parameterCollection.Add("@STATISTIC_TYPE", pStaGovBuyEnv2015.StatisticType);
				parameterCollection.Add("@SORT_INFO", pStaGovBuyEnv2015.SortInfo);
				parameterCollection.Add("@BUY_FUND", pStaGovBuyEnv2015.BuyFund);
				parameterCollection.Add("@ENV_BUY_FUND", pStaGovBuyEnv2015.EnvBuyFund);
				parameterCollection.Add("@ENV_BUY_FUND_ROTIO", pStaGovBuyEnv2015.EnvBuyFundRotio);
				parameterCollection.Add("@BUY_COUNT", pStaGovBuyEnv2015.BuyCount);
				parameterCollection.Add("@ENV_BUY_COUNT", pStaGovBuyEnv2015.EnvBuyCount);
				parameterCollection.Add("@ENV_BUY_COUNT_ROTIO", pStaGovBuyEnv2015.EnvBuyCountRotio);
				
				// False when no row has the given ID.
				result = DataAccess.ExecuteNonQuery(sqlCmd, parameterCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyEnv2015Dal", ex.Message, sqlCmd));
				throw ex;
			}
			return result;
		}
		#endregion
		
		
		#region DeleteByCondation
		/// <summary>
		/// 按条件删除记录
		/// </summary>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool result = false;
			// Same guard as SelectByCondation, so a delete without a condition or parameters is
			// refused instead of emptying the table.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("StaGovBuyEnv2015Dal->SelectByCondation[0]->删除条件不能为空。");
			}
			string sqlCmd = string.Empty;
			try
			{
				
			if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
			sqlCmd = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else
				{
					sqlCmd = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				
				// True if any row was deleted; a condition matching several rows removes all of
				// them.
				result = DataAccess.ExecuteNonQuery(sqlCmd, pCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyEnv2015Dal", ex.Message, sqlCmd));
				throw ex;
			}
			return result;
		}

		#endregion


        /// <summary>
        /// Copies each column only when the row's table has it and the value is neither null nor
        /// DBNull, so rows lacking some columns still map; text values are trimmed of surrounding
        /// spaces.
        /// </summary>
        public StaGovBuyEnv2015Model DataRowToModel(DataRow dr)
        {
            StaGovBuyEnv2015Model retStaGovBuyEnv2015 = new StaGovBuyEnv2015Model();

            if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && dr["ID"] != Convert.DBNull)
            {
                retStaGovBuyEnv2015.Id = dr["ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && dr["PUR_STATISTICS_CODE"] != Convert.DBNull)
            {
                retStaGovBuyEnv2015.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null && dr["PROJECT_NAME"] != Convert.DBNull)
            {
                retStaGovBuyEnv2015.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && dr["STATISTIC_TYPE"] != Convert.DBNull)
            {
                retStaGovBuyEnv2015.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
            }
            // dtxt and ddata are reused by all seven numeric blocks below.
            string dtxt; double ddata;

// Numeric columns go through text: the value is turned into a string, trimmed and parsed with
// double.TryParse, which follows the current culture's number format; " 12.5 " becomes 12.5, while
// empty or unparsable text leaves SortInfo at the model's default without raising an error.
if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && dr["SORT_INFO"] != Convert.DBNull)
{
    dtxt = dr["SORT_INFO"].ToString().Trim();
    if (!string.IsNullOrEmpty(dtxt))
    {
        if (double.TryParse(dtxt, out ddata))
        {
            retStaGovBuyEnv2015.SortInfo = ddata;
        }
    }
}
// BUY_FUND uses the same text round trip; a value that does not parse is skipped silently.
if (dr.Table.Columns.Contains("BUY_FUND") && dr["BUY_FUND"] != null && dr["BUY_FUND"] != Convert.DBNull)
{
    dtxt = dr["BUY_FUND"].ToString().Trim();
    if (!string.IsNullOrEmpty(dtxt))
    {
        if (double.TryParse(dtxt, out ddata))
        {
            retStaGovBuyEnv2015.BuyFund = ddata;
        }
    }
}
// ENV_BUY_FUND follows the same pattern and is copied as stored.
if (dr.Table.Columns.Contains("ENV_BUY_FUND") && dr["ENV_BUY_FUND"] != null && dr["ENV_BUY_FUND"] != Convert.DBNull)
{
    dtxt = dr["ENV_BUY_FUND"].ToString().Trim();
    if (!string.IsNullOrEmpty(dtxt))
    {
        if (double.TryParse(dtxt, out ddata))
        {
            retStaGovBuyEnv2015.EnvBuyFund = ddata;
        }
    }
}
// The ratio is read as stored and is not computed from ENV_BUY_FUND and BUY_FUND here.
if (dr.Table.Columns.Contains("ENV_BUY_FUND_ROTIO") && dr["ENV_BUY_FUND_ROTIO"] != null && dr["ENV_BUY_FUND_ROTIO"] != Convert.DBNull)
{
    dtxt = dr["ENV_BUY_FUND_ROTIO"].ToString().Trim();
    if (!string.IsNullOrEmpty(dtxt))
    {
        if (double.TryParse(dtxt, out ddata))
        {
            retStaGovBuyEnv2015.EnvBuyFundRotio = ddata;
        }
    }
}
// Counts are parsed as double too, so a stored integer such as 7 becomes 7.0.
if (dr.Table.Columns.Contains("BUY_COUNT") && dr["BUY_COUNT"] != null && dr["BUY_COUNT"] != Convert.DBNull)
{
    dtxt = dr["BUY_COUNT"].ToString().Trim();
    if (!string.IsNullOrEmpty(dtxt))
    {
        if (double.TryParse(dtxt, out ddata))
        {
            retStaGovBuyEnv2015.BuyCount = ddata;
        }
    }
}
// ENV_BUY_COUNT is parsed the same way as BUY_COUNT.
if (dr.Table.Columns.Contains("ENV_BUY_COUNT") && dr["ENV_BUY_COUNT"] != null && dr["ENV_BUY_COUNT"] != Convert.DBNull)
{
    dtxt = dr["ENV_BUY_COUNT"].ToString().Trim();
    if (!string.IsNullOrEmpty(dtxt))
    {
        if (double.TryParse(dtxt, out ddata))
        {
            retStaGovBuyEnv2015.EnvBuyCount = ddata;
        }
    }
}
// The count ratio is read as stored, not recomputed from ENV_BUY_COUNT and BUY_COUNT.
if (dr.Table.Columns.Contains("ENV_BUY_COUNT_ROTIO") && dr["ENV_BUY_COUNT_ROTIO"] != null && dr["ENV_BUY_COUNT_ROTIO"] != Convert.DBNull)
{
    dtxt = dr["ENV_BUY_COUNT_ROTIO"].ToString().Trim();
    if (!string.IsNullOrEmpty(dtxt))
    {
        if (double.TryParse(dtxt, out ddata))
        {
            retStaGovBuyEnv2015.EnvBuyCountRotio = ddata;
        }
    }
}


            // Properties whose columns were missing, null or unparsable keep the values a new
            // StaGovBuyEnv2015Model starts with.
            return retStaGovBuyEnv2015;
        }

	}
}
