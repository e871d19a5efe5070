/*
 * Reads, inserts, updates and deletes rows of the STA_GOV_BUY_ENERGY table as StaGovBuyEnergyModel
 * objects, running every statement through the DataAccess object that DalBase holds. Each
 * statement is built from the TableName and ColNames constants, so the column list, the parameter
 * lists in Insert and Update and the column checks in DataRowToModel must stay in step. SelectAll
 * maps each row through DataRowToModel, while SelectByCondation returns the raw DataTable. Insert
 * and Update turn empty strings on the model into null before binding. Each method that runs SQL
 * logs the exception message with the statement text, then rethrows.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 政府采购促进节能产品、环境标志产品明细表数据访问类
	/// </summary>
	public class StaGovBuyEnergyDal : DalBase
	{
		/// <summary>
		/// STA_GOV_BUY_ENERGY 的列名
		/// </summary>
		private const string ColNames = "[PUR_STATISTICS_CODE],[LINE_NUMBER],[PROJECT_TYPE],[PROJECT_NAME],[BUY_COUNT],[BUY_FUND],[ENV_BUY_COUNT],[ENV_BUY_FUND],[ENV_BUY_ROTIO],[PRO_PROPERTY],[STATISTIC_TYPE],[ENV_BUY_COUNT_ROTIO]";
		/// <summary>
		/// STA_GOV_BUY_ENERGY 的表名
		/// </summary>
		private const string TableName = "STA_GOV_BUY_ENERGY";
		
		/// <summary>
		/// 初始化一个新的{政府采购促进节能产品、环境标志产品明细表数据访问类}对象
		/// </summary>
		public StaGovBuyEnergyDal()
		{
		}

		public StaGovBuyEnergyDal(IDataAccess pDataaccess)
			: base(pDataaccess)
		{
		}

		/// <summary>
		/// 选择全部数据
		/// </summary>
		/// <returns>政府采购促进节能产品、环境标志产品明细列表</returns>
		public List<StaGovBuyEnergyModel> SelectAll()
		{
			// sql starts as an empty string so the catch block can still log it if the failure
			// comes before the statement is built.
			string sql = string.Empty;
			DataTable dt = null;
			try
			{
				if(PersistenceProperty.DatabaseType == DatabaseType.MSSql)
				{
					sql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				else
				{
					sql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				// Only the first table of the returned DataSet is read.
				dt = this.DataAccess.ExecuteDataset(sql).Tables[0];
			}
			catch(Exception ex)
			{
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyEnergyDal", ex.Message, sql));
				throw(ex);
			}

			// The list is sized to the row count up front, so an empty table yields an empty list,
			// never null.
			List<StaGovBuyEnergyModel> StaGovBuyEnergyList = new List<StaGovBuyEnergyModel>(dt.Rows.Count);
			foreach (DataRow dr in dt.Rows)
			{
				// Each row is mapped by DataRowToModel, so a column that is DBNull leaves that
				// model field at its default value.
				StaGovBuyEnergyList.Add(DataRowToModel(dr));
			}
			return StaGovBuyEnergyList;
		}

		/// <summary>
		/// 按条件选择数据
		/// </summary>
		/// <param name="pCondation">查询条件</param>
		/// <param name="pCollection">值集合</param>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// pCondation is pasted into the where clause as text, and pCollection supplies the
			// values for its parameters. A blank condition or an empty collection is rejected
			// before any SQL runs, so this method never returns the whole table. A null
			// pCollection with a non-empty condition fails with NullReferenceException on Count.
			if (string.IsNullOrEmpty(pCondation) || (pCollection.Count == 0))
			{
				throw new Exception("StaGovBuyEnergyDal->SelectByCondation[0]->查询条件不能为空。");
			}

			string sql = string.Empty;
			DataTable dt = null;
			try
			{
				if(PersistenceProperty.DatabaseType == DatabaseType.MSSql)
				{
					// Example: pCondation "[STATISTIC_TYPE]=@STATISTIC_TYPE" gives "select
					// [PUR_STATISTICS_CODE],...,[ENV_BUY_COUNT_ROTIO] from STA_GOV_BUY_ENERGY
					// where [STATISTIC_TYPE]=@STATISTIC_TYPE".
					sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else
				{
					sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				dt = this.DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
			}
			catch(Exception ex)
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyEnergyDal", ex.Message, sql));
				throw(ex);
			}
			// Rows come back unmapped, and callers can pass each one to DataRowToModel.
			return dt;
		}

		/// <summary>
		/// Inserts the specified p sta gov buy energy.
		/// </summary>
		/// <param name="pStaGovBuyEnergy">The p sta gov buy energy.</param>
		public bool Insert(StaGovBuyEnergyModel pStaGovBuyEnergy)
		{
			bool result = false;
			string sql = string.Empty;
			// Parameter names match ColNames one for one and in the same order. A column added to
			// ColNames needs a matching name here and a matching Add below.
			string paraValues = "@PUR_STATISTICS_CODE,@LINE_NUMBER,@PROJECT_TYPE,@PROJECT_NAME,@BUY_COUNT,@BUY_FUND,@ENV_BUY_COUNT,@ENV_BUY_FUND,@ENV_BUY_ROTIO,@PRO_PROPERTY,@STATISTIC_TYPE,@ENV_BUY_COUNT_ROTIO";
			string colNames = ColNames;

			try
			{
				if(PersistenceProperty.DatabaseType == DatabaseType.MSSql)
				{
					sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, paraValues);
				}
				else
				{
					sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, paraValues);
				}

				QueryParameterCollection pCollection = new QueryParameterCollection();
				
				// Empty strings are set to null on the passed model itself, so the caller's object
				// is changed and the parameter gets null rather than an empty string. The same
				// step is repeated for every string field.
				if (pStaGovBuyEnergy.PurStatisticsCode != null && pStaGovBuyEnergy.PurStatisticsCode.Length == 0)
				{
					pStaGovBuyEnergy.PurStatisticsCode = null;
				}
				pCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyEnergy.PurStatisticsCode);
				
				// Numeric fields are bound as they stand, with no conversion or range check.
				pCollection.Add("@LINE_NUMBER", pStaGovBuyEnergy.LineNumber);
				
				if (pStaGovBuyEnergy.ProjectType != null && pStaGovBuyEnergy.ProjectType.Length == 0)
				{
					pStaGovBuyEnergy.ProjectType = null;
				}
				pCollection.Add("@PROJECT_TYPE", pStaGovBuyEnergy.ProjectType);
				
				if (pStaGovBuyEnergy.ProjectName != null && pStaGovBuyEnergy.ProjectName.Length == 0)
				{
					pStaGovBuyEnergy.ProjectName = null;
				}
				pCollection.Add("@PROJECT_NAME", pStaGovBuyEnergy.ProjectName);
				
				pCollection.Add("@BUY_COUNT", pStaGovBuyEnergy.BuyCount);
				
				pCollection.Add("@BUY_FUND", pStaGovBuyEnergy.BuyFund);
				
				pCollection.Add("@ENV_BUY_COUNT", pStaGovBuyEnergy.EnvBuyCount);
				
				pCollection.Add("@ENV_BUY_FUND", pStaGovBuyEnergy.EnvBuyFund);
				
				pCollection.Add("@ENV_BUY_ROTIO", pStaGovBuyEnergy.EnvBuyRotio);
				
				if (pStaGovBuyEnergy.ProProperty != null && pStaGovBuyEnergy.ProProperty.Length == 0)
				{
					pStaGovBuyEnergy.ProProperty = null;
				}
				pCollection.Add("@PRO_PROPERTY", pStaGovBuyEnergy.ProProperty);
				
				if (pStaGovBuyEnergy.StatisticType != null && pStaGovBuyEnergy.StatisticType.Length == 0)
				{
					pStaGovBuyEnergy.StatisticType = null;
				}
				pCollection.Add("@STATISTIC_TYPE", pStaGovBuyEnergy.StatisticType);
				
				pCollection.Add("@ENV_BUY_COUNT_ROTIO", pStaGovBuyEnergy.EnvBuyCountRotio);
				// result is true when at least one row was inserted.
				result = (this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0);
			}
			catch(Exception ex)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyEnergyDal", ex.Message, sql));
				throw(ex);
			}
			return result;
		}

		/// <summary>
		/// 更新数据
		/// </summary>
		/// <param name="pStaGovBuyEnergy">政府采购促进节能产品、环境标志产品明细数据模型类</param>
		public bool Update(StaGovBuyEnergyModel pStaGovBuyEnergy)
		{
			bool result = false;
			string sql = string.Empty;
			// The set list also writes the three key columns. They are bound to the same
			// parameters as the where clause, so a matched row keeps its key values.
			string setValues = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[LINE_NUMBER]=@LINE_NUMBER,[PROJECT_TYPE]=@PROJECT_TYPE,[PROJECT_NAME]=@PROJECT_NAME,[BUY_COUNT]=@BUY_COUNT,[BUY_FUND]=@BUY_FUND,[ENV_BUY_COUNT]=@ENV_BUY_COUNT,[ENV_BUY_FUND]=@ENV_BUY_FUND,[ENV_BUY_ROTIO]=@ENV_BUY_ROTIO,[PRO_PROPERTY]=@PRO_PROPERTY,[STATISTIC_TYPE]=@STATISTIC_TYPE,[ENV_BUY_COUNT_ROTIO]=@ENV_BUY_COUNT_ROTIO";
			// Rows are matched on PUR_STATISTICS_CODE, STATISTIC_TYPE and LINE_NUMBER together, so
			// Update cannot move a row to a different key.
			string condation = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE and [STATISTIC_TYPE]=@STATISTIC_TYPE and [LINE_NUMBER]=@LINE_NUMBER";

			try
			{
				if(PersistenceProperty.DatabaseType == DatabaseType.MSSql)
				{
					sql = string.Format("update {0} set {1} where {2}", TableName, setValues, condation);
				}
				else
				{
					sql = string.Format("update {0} set {1} where {2}", TableName, setValues, condation);
				}

				QueryParameterCollection pCollection = new QueryParameterCollection();
				
				// The empty-to-null step runs before binding, so an empty PurStatisticsCode or
				// StatisticType makes the where clause compare a key with null. Under standard SQL
				// null rules that matches no row, and the method returns false.
				if (pStaGovBuyEnergy.PurStatisticsCode != null && pStaGovBuyEnergy.PurStatisticsCode.Length == 0)
				{
					pStaGovBuyEnergy.PurStatisticsCode = null;
				}
				pCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyEnergy.PurStatisticsCode);
				
				pCollection.Add("@LINE_NUMBER", pStaGovBuyEnergy.LineNumber);
				
				if (pStaGovBuyEnergy.ProjectType != null && pStaGovBuyEnergy.ProjectType.Length == 0)
				{
					pStaGovBuyEnergy.ProjectType = null;
				}
				pCollection.Add("@PROJECT_TYPE", pStaGovBuyEnergy.ProjectType);
				
				if (pStaGovBuyEnergy.ProjectName != null && pStaGovBuyEnergy.ProjectName.Length == 0)
				{
					pStaGovBuyEnergy.ProjectName = null;
				}
				pCollection.Add("@PROJECT_NAME", pStaGovBuyEnergy.ProjectName);
				
				pCollection.Add("@BUY_COUNT", pStaGovBuyEnergy.BuyCount);
				
				pCollection.Add("@BUY_FUND", pStaGovBuyEnergy.BuyFund);
				
				pCollection.Add("@ENV_BUY_COUNT", pStaGovBuyEnergy.EnvBuyCount);
				
				pCollection.Add("@ENV_BUY_FUND", pStaGovBuyEnergy.EnvBuyFund);
				
				pCollection.Add("@ENV_BUY_ROTIO", pStaGovBuyEnergy.EnvBuyRotio);
				
				if (pStaGovBuyEnergy.ProProperty != null && pStaGovBuyEnergy.ProProperty.Length == 0)
				{
					pStaGovBuyEnergy.ProProperty = null;
				}
				pCollection.Add("@PRO_PROPERTY", pStaGovBuyEnergy.ProProperty);
				
				if (pStaGovBuyEnergy.StatisticType != null && pStaGovBuyEnergy.StatisticType.Length == 0)
				{
					pStaGovBuyEnergy.StatisticType = null;
				}
				pCollection.Add("@STATISTIC_TYPE", pStaGovBuyEnergy.StatisticType);
				
				pCollection.Add("@ENV_BUY_COUNT_ROTIO", pStaGovBuyEnergy.EnvBuyCountRotio);
				// Returns false when no row has that key; no row is inserted here.
				result = (this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0);
			}
			catch(Exception ex)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyEnergyDal", ex.Message, sql));
				throw(ex);
			}
			return result;
		}

		/// <summary>
		/// 按条件删除数据
		/// </summary>
		/// <param name="pCondation">删除条件</param>
		/// <param name="pCollection">值集合</param>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool result = false;
			// Same guard as SelectByCondation, so the delete statement is never sent without a
			// where clause.
			if (string.IsNullOrEmpty(pCondation) || (pCollection.Count <= 0))
			{
				throw new Exception("StaGovBuyEnergyDal->SelectByCondation[0]->删除条件不能为空。");
			}

			string sql = string.Empty;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.MSSql)
				{
					sql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else
				{
					sql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}

				// result is true when at least one row was deleted. A condition that matches
				// nothing returns false without an error.
				result = (this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0);
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyEnergyDal", ex.Message, sql));
				throw (ex);
			}
			return result;
		}

		/// <summary>
		/// 将DataRow转换成对象
		/// </summary>
		public StaGovBuyEnergyModel DataRowToModel(DataRow dr)
		{
			// Starts from a new model, so any column that is absent from the row's table or holds
			// DBNull keeps the model's default value. This lets the method accept rows from
			// queries that select only some of the columns.
			StaGovBuyEnergyModel model=new StaGovBuyEnergyModel();
			
			// Columns.Contains is checked first because indexing a DataRow by a missing column
			// name throws. String values are trimmed, so padding spaces are dropped.
			if(dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && (dr["PUR_STATISTICS_CODE"] != null) && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
			{
				model.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
			}
			
			// tempValue and int_result are reused for every integer column below.
			string tempValue;
			int int_result;
			if(dr.Table.Columns.Contains("LINE_NUMBER") && (dr["LINE_NUMBER"] != null) && !Convert.IsDBNull(dr["LINE_NUMBER"]))
			{
				tempValue = dr["LINE_NUMBER"].ToString().Trim();
				if (!String.IsNullOrEmpty(tempValue))
				{
					// A failed TryParse leaves the field unchanged instead of throwing. For
					// example, a LINE_NUMBER of "3 " trims to "3" and sets 3, while "3.0" does not
					// parse as an int and leaves the default.
					if (int.TryParse(tempValue, out int_result))
					{
						model.LineNumber = int_result;
					}
				}
			}
			
			if(dr.Table.Columns.Contains("PROJECT_TYPE") && (dr["PROJECT_TYPE"] != null) && !Convert.IsDBNull(dr["PROJECT_TYPE"]))
			{
				model.ProjectType = dr["PROJECT_TYPE"].ToString().Trim();
			}
			
			if(dr.Table.Columns.Contains("PROJECT_NAME") && (dr["PROJECT_NAME"] != null) && !Convert.IsDBNull(dr["PROJECT_NAME"]))
			{
				model.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
			}
			
			if(dr.Table.Columns.Contains("BUY_COUNT") && (dr["BUY_COUNT"] != null) && !Convert.IsDBNull(dr["BUY_COUNT"]))
			{
				tempValue = dr["BUY_COUNT"].ToString().Trim();
				if (!String.IsNullOrEmpty(tempValue))
				{
					if (int.TryParse(tempValue, out int_result))
					{
						model.BuyCount = int_result;
					}
				}
			}
			
			// double_result is shared by BUY_FUND and the three other floating-point columns.
			double double_result;
			if(dr.Table.Columns.Contains("BUY_FUND") && (dr["BUY_FUND"] != null) && !Convert.IsDBNull(dr["BUY_FUND"]))
			{
				tempValue = dr["BUY_FUND"].ToString().Trim();
				if (!String.IsNullOrEmpty(tempValue))
				{
					// Both ToString and double.TryParse use the current culture, so the round trip
					// agrees; for example, 12.5 reads back as 12.5. A value that fails to parse
					// leaves BuyFund at its default.
					if (double.TryParse(tempValue, out double_result))
					{
						model.BuyFund = double_result;
					}
				}
			}
			
			if(dr.Table.Columns.Contains("ENV_BUY_COUNT") && (dr["ENV_BUY_COUNT"] != null) && !Convert.IsDBNull(dr["ENV_BUY_COUNT"]))
			{
				tempValue = dr["ENV_BUY_COUNT"].ToString().Trim();
				if (!String.IsNullOrEmpty(tempValue))
				{
					if (int.TryParse(tempValue, out int_result))
					{
						model.EnvBuyCount = int_result;
					}
				}
			}
			
			if(dr.Table.Columns.Contains("ENV_BUY_FUND") && (dr["ENV_BUY_FUND"] != null) && !Convert.IsDBNull(dr["ENV_BUY_FUND"]))
			{
				tempValue = dr["ENV_BUY_FUND"].ToString().Trim();
				if (!String.IsNullOrEmpty(tempValue))
				{
					if (double.TryParse(tempValue, out double_result))
					{
						model.EnvBuyFund = double_result;
					}
				}
			}
			
			if(dr.Table.Columns.Contains("ENV_BUY_ROTIO") && (dr["ENV_BUY_ROTIO"] != null) && !Convert.IsDBNull(dr["ENV_BUY_ROTIO"]))
			{
				tempValue = dr["ENV_BUY_ROTIO"].ToString().Trim();
				if (!String.IsNullOrEmpty(tempValue))
				{
					if (double.TryParse(tempValue, out double_result))
					{
						model.EnvBuyRotio = double_result;
					}
				}
			}
			
			if(dr.Table.Columns.Contains("PRO_PROPERTY") && (dr["PRO_PROPERTY"] != null) && !Convert.IsDBNull(dr["PRO_PROPERTY"]))
			{
				model.ProProperty = dr["PRO_PROPERTY"].ToString().Trim();
			}
			
			if(dr.Table.Columns.Contains("STATISTIC_TYPE") && (dr["STATISTIC_TYPE"] != null) && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
			{
				model.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
			}
			
			// ENV_BUY_COUNT_ROTIO is parsed as a double, like ENV_BUY_ROTIO above, even though it
			// sits last in ColNames.
			if(dr.Table.Columns.Contains("ENV_BUY_COUNT_ROTIO") && (dr["ENV_BUY_COUNT_ROTIO"] != null) && !Convert.IsDBNull(dr["ENV_BUY_COUNT_ROTIO"]))
			{
				tempValue = dr["ENV_BUY_COUNT_ROTIO"].ToString().Trim();
				if (!String.IsNullOrEmpty(tempValue))
				{
					if (double.TryParse(tempValue, out double_result))
					{
						model.EnvBuyCountRotio = double_result;
					}
				}
			}
			
			
			// The returned model is never null, even for a row where every column is DBNull.
			return model;
		}
	}
}
