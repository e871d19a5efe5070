/*
 * Reads and writes rows of the STA_GOV_BUY_COMPUTER table. Every method builds its SQL from the
 * ColNames and TableName constants and runs it through the DataAccess inherited from DalBase. On
 * failure it logs the message with the command text and then rethrows. SelectAll turns each row
 * into a StaGovBuyComputerModel through DataRowToModel, while SelectByCondation and
 * DeleteByCondation take a caller-written where clause plus its parameters. Insert and Update bind
 * the same fourteen parameters from a model, turning empty strings into null.
 */
using System;
using System.Collections.Generic;
using System.Data ;
using System.Data.SqlClient ;
using ZENROVIA.Financial.Model ;
using ZENROVIA.Financial.DBUtility ;

namespace ZENROVIA.Financial.Access
{
	public class StaGovBuyComputerDal : DalBase
	{
		#region const

		/// <summary>
		/// The column order must match the placeholder order in Insert's colValues, and the names
		/// must match the ones DataRowToModel looks up; a column left out here is simply skipped
		/// when rows are mapped.
		/// </summary>
		private const string ColNames = "[PUR_STATISTICS_CODE],[LINE_NUMBER],[BRAND_ZH_NAME],[COMPUTER_COUNT],[COMPUTER_FUND],[SERVER_COUNT],[SERVER_FUND],[PERSON_COUNT],[PERSON_FUND],[MINI_COUNT],[MINI_FUND],[TOTAL_COUNT],[TOTAL_FUND],[STATISTIC_TYPE]";
		private const string TableName = "STA_GOV_BUY_COMPUTER";

		#endregion

		#region 构造函数 构造函数 构造函数

		public StaGovBuyComputerDal()
			: base()
		{

		}

		/// <summary>
		/// Hands the given IDataAccess to DalBase rather than using the parameterless base setup.
		/// </summary>
		public StaGovBuyComputerDal(IDataAccess pDataaccess)
			: base(pDataaccess)
		{

		}
		#endregion

		#region   ****************增删改查*****************

		/// <summary>
		/// Returns one model per row in table order; an empty table gives an empty list, never
		/// null.
		/// </summary>
		public List<StaGovBuyComputerModel> SelectAll()
		{
			string commandText = string.Empty;
			DataTable dataTable = null;

			try
			{
				// Both branches produce the same text, so the database type does not change the
				// query.
				switch (PersistenceProperty.DatabaseType)
				{
					case DatabaseType.Sql:
						commandText = String.Format("select {0} from {1}", ColNames, TableName);
						break;
					default:
						commandText = String.Format("select {0} from {1}", ColNames, TableName);
						break;
				}
				// ExecuteDataset returns a DataSet, and its first table holds the select result.
				dataTable = DataAccess.ExecuteDataset(commandText).Tables[0];
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyComputerDal", ex.Message, commandText));
				throw ex;
			}

			// This point is reached only after a successful query, because the catch block
			// rethrows.
			List<StaGovBuyComputerModel> lstRet = new List<StaGovBuyComputerModel>(dataTable.Rows.Count);
			foreach (DataRow row in dataTable.Rows)
			{
				lstRet.Add(DataRowToModel(row));
			}
			return lstRet;
		}

		/// <summary>
		/// 按条件查询数据表
		/// </summary>
		/// <param name="pCondation"></param>
		/// <returns></returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// A condition and at least one parameter are both required, so an unfiltered select is
			// refused. A null pCollection with a non-empty condition throws NullReferenceException
			// here instead of the message below.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				throw new Exception("StaGovBuyComputerDal->SelectByCondation[0]->查询条件不能为空。");
			}
			string commandText = string.Empty;
			DataTable dataTable = null;

			try
			{
				switch (PersistenceProperty.DatabaseType)
				{
					case DatabaseType.Sql:
						// pCondation goes into the where clause exactly as written, so values
						// should reach it through pCollection, e.g. a condition of
						// [LINE_NUMBER]=@LINE_NUMBER with that parameter added.
						commandText = String.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
						break;
					default:
						commandText = String.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
						break;
				}
				dataTable = DataAccess.ExecuteDataset(commandText, pCollection).Tables[0];
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyComputerDal", ex.Message, commandText));
				throw ex;
			}
			// Unlike SelectAll, this returns the raw table; callers can map its rows with
			// DataRowToModel.
			return dataTable;
		}


		public bool Insert(StaGovBuyComputerModel pStaGovBuyComputer)
		{
			bool blRet = false;
			string commandText = string.Empty;
			// Placeholders follow the same order as ColNames, column for column.
			string colValues = "@PUR_STATISTICS_CODE,@LINE_NUMBER,@BRAND_ZH_NAME,@COMPUTER_COUNT,@COMPUTER_FUND,@SERVER_COUNT,@SERVER_FUND,@PERSON_COUNT,@PERSON_FUND,@MINI_COUNT,@MINI_FUND,@TOTAL_COUNT,@TOTAL_FUND,@STATISTIC_TYPE";
			string colNames = ColNames;
			try
			{
				switch (PersistenceProperty.DatabaseType)
				{
					case DatabaseType.Sql:
						commandText = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
						break;
					default:
						commandText = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
						break;
				}
				QueryParameterCollection parameterCollection = new QueryParameterCollection();
				// An empty string is stored as NULL rather than ''. The change is made on the
				// caller's model, so the caller also sees null afterwards.
				if (pStaGovBuyComputer.PurStatisticsCode != null && pStaGovBuyComputer.PurStatisticsCode.Length == 0)
				{
					pStaGovBuyComputer.PurStatisticsCode = null;
				}
				parameterCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyComputer.PurStatisticsCode);

				parameterCollection.Add("@LINE_NUMBER", pStaGovBuyComputer.LineNumber);
				// The same empty-to-null rule applies to the brand name and statistic type;
				// numeric fields are passed as they are.
				if (pStaGovBuyComputer.BrandZhName != null && pStaGovBuyComputer.BrandZhName.Length == 0)
				{
					pStaGovBuyComputer.BrandZhName = null;
				}
				parameterCollection.Add("@BRAND_ZH_NAME", pStaGovBuyComputer.BrandZhName);

				parameterCollection.Add("@COMPUTER_COUNT", pStaGovBuyComputer.ComputerCount);

				parameterCollection.Add("@COMPUTER_FUND", pStaGovBuyComputer.ComputerFund);

				parameterCollection.Add("@SERVER_COUNT", pStaGovBuyComputer.ServerCount);

				parameterCollection.Add("@SERVER_FUND", pStaGovBuyComputer.ServerFund);

				parameterCollection.Add("@PERSON_COUNT", pStaGovBuyComputer.PersonCount);

				parameterCollection.Add("@PERSON_FUND", pStaGovBuyComputer.PersonFund);

				parameterCollection.Add("@MINI_COUNT", pStaGovBuyComputer.MiniCount);

				parameterCollection.Add("@MINI_FUND", pStaGovBuyComputer.MiniFund);

				parameterCollection.Add("@TOTAL_COUNT", pStaGovBuyComputer.TotalCount);

				parameterCollection.Add("@TOTAL_FUND", pStaGovBuyComputer.TotalFund);
				if (pStaGovBuyComputer.StatisticType != null && pStaGovBuyComputer.StatisticType.Length == 0)
				{
					pStaGovBuyComputer.StatisticType = null;
				}
				parameterCollection.Add("@STATISTIC_TYPE", pStaGovBuyComputer.StatisticType);


				// True when the insert affected at least one row.
				blRet = DataAccess.ExecuteNonQuery(commandText, parameterCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyComputerDal", ex.Message, commandText));
				throw ex;
			}
			return blRet;

		}

		public bool Update(StaGovBuyComputerModel pStaGovBuyComputer)
		{
			bool blRet = false;
			string commandText = string.Empty;
			string colNameAndValue = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[LINE_NUMBER]=@LINE_NUMBER,[BRAND_ZH_NAME]=@BRAND_ZH_NAME,[COMPUTER_COUNT]=@COMPUTER_COUNT,[COMPUTER_FUND]=@COMPUTER_FUND,[SERVER_COUNT]=@SERVER_COUNT,[SERVER_FUND]=@SERVER_FUND,[PERSON_COUNT]=@PERSON_COUNT,[PERSON_FUND]=@PERSON_FUND,[MINI_COUNT]=@MINI_COUNT,[MINI_FUND]=@MINI_FUND,[TOTAL_COUNT]=@TOTAL_COUNT,[TOTAL_FUND]=@TOTAL_FUND,[STATISTIC_TYPE]=@STATISTIC_TYPE";
			// The where clause reuses the same parameters as the set list. A row is therefore
			// found only if its code, type and line number already equal the model's, and those
			// columns are rewritten with their own values. An empty PurStatisticsCode or
			// StatisticType is turned into null below, and an equality test against NULL matches
			// no row, so such an update changes nothing and returns false.
			string condation = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE and [STATISTIC_TYPE]=@STATISTIC_TYPE and [LINE_NUMBER]=@LINE_NUMBER";
			try
			{
				switch (PersistenceProperty.DatabaseType)
				{
					case DatabaseType.Sql:
						commandText = string.Format("update {0} set {1} where {2}", TableName, colNameAndValue, condation);
						break;
					default:
						commandText = string.Format("update {0} set {1} where {2}", TableName, colNameAndValue, condation);
						break;
				}
				QueryParameterCollection parameterCollection = new QueryParameterCollection();
				if (pStaGovBuyComputer.PurStatisticsCode != null && pStaGovBuyComputer.PurStatisticsCode.Length == 0)
				{
					pStaGovBuyComputer.PurStatisticsCode = null;
				}
				parameterCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyComputer.PurStatisticsCode);

				parameterCollection.Add("@LINE_NUMBER", pStaGovBuyComputer.LineNumber);
				if (pStaGovBuyComputer.BrandZhName != null && pStaGovBuyComputer.BrandZhName.Length == 0)
				{
					pStaGovBuyComputer.BrandZhName = null;
				}
				parameterCollection.Add("@BRAND_ZH_NAME", pStaGovBuyComputer.BrandZhName);

				parameterCollection.Add("@COMPUTER_COUNT", pStaGovBuyComputer.ComputerCount);

				parameterCollection.Add("@COMPUTER_FUND", pStaGovBuyComputer.ComputerFund);

				parameterCollection.Add("@SERVER_COUNT", pStaGovBuyComputer.ServerCount);

				parameterCollection.Add("@SERVER_FUND", pStaGovBuyComputer.ServerFund);

				parameterCollection.Add("@PERSON_COUNT", pStaGovBuyComputer.PersonCount);

				parameterCollection.Add("@PERSON_FUND", pStaGovBuyComputer.PersonFund);

				parameterCollection.Add("@MINI_COUNT", pStaGovBuyComputer.MiniCount);

				parameterCollection.Add("@MINI_FUND", pStaGovBuyComputer.MiniFund);

				parameterCollection.Add("@TOTAL_COUNT", pStaGovBuyComputer.TotalCount);

				parameterCollection.Add("@TOTAL_FUND", pStaGovBuyComputer.TotalFund);
				if (pStaGovBuyComputer.StatisticType != null && pStaGovBuyComputer.StatisticType.Length == 0)
				{
					pStaGovBuyComputer.StatisticType = null;
				}
				parameterCollection.Add("@STATISTIC_TYPE", pStaGovBuyComputer.StatisticType);


				// False means no row matched the three key columns.
				blRet = DataAccess.ExecuteNonQuery(commandText, parameterCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyComputerDal", ex.Message, commandText));
				throw ex;
			}
			return blRet;

		}
		/// <summary>
		/// 按条件删除数据
		/// </summary>
		/// <param name="pCondation"></param>
		/// <returns></returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool blRet = false;
			// Same guard as SelectByCondation, so deleting the whole table without a condition is
			// refused.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("StaGovBuyComputerDal->SelectByCondation[0]->删除条件不能为空。");
			}
			string commandText = string.Empty;
			try
			{
				switch (PersistenceProperty.DatabaseType)
				{
					case DatabaseType.Sql:
						commandText = string.Format("delete from {0} where {1}", TableName, pCondation);
						break;
					default:
						commandText = string.Format("delete from {0} where {1}", TableName, pCondation);
						break;
				}
				// False when no row matched the condition.
				blRet = DataAccess.ExecuteNonQuery(commandText, pCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyComputerDal", ex.Message, commandText));
				throw ex;
			}
			return blRet;
		}
		#endregion

		#region  实体转换

		/// <summary>
		/// Each column is read only if the row's table has it and the value is not DBNull, so a row
		/// from a partial select leaves the other properties at their defaults. Numeric values go
		/// through ToString and Trim, then TryParse, and a value that fails to parse is skipped
		/// without error. For example, a COMPUTER_COUNT of "12" gives 12, while "12.5" fails
		/// Int32.TryParse and leaves ComputerCount unchanged.
		/// </summary>
		public StaGovBuyComputerModel DataRowToModel(DataRow dr)
		{
			StaGovBuyComputerModel model = new StaGovBuyComputerModel();
			if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
			{
				model.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
			}
			// Scratch variables shared by all numeric columns; each is reassigned before use, so
			// nothing from one column carries into the next.
			string strOne;
			int intOne;
			double doubleTwo;
			if (dr.Table.Columns.Contains("LINE_NUMBER") && dr["LINE_NUMBER"] != null && !Convert.IsDBNull(dr["LINE_NUMBER"]))
			{
				strOne = dr["LINE_NUMBER"].ToString().Trim();
				if (!string.IsNullOrEmpty(strOne))
				{
					if (Int32.TryParse(strOne, out intOne))
					{
						model.LineNumber = intOne;
					}
				}
			}
			if (dr.Table.Columns.Contains("BRAND_ZH_NAME") && dr["BRAND_ZH_NAME"] != null && !Convert.IsDBNull(dr["BRAND_ZH_NAME"]))
			{
				model.BrandZhName = dr["BRAND_ZH_NAME"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("COMPUTER_COUNT") && dr["COMPUTER_COUNT"] != null && !Convert.IsDBNull(dr["COMPUTER_COUNT"]))
			{
				strOne = dr["COMPUTER_COUNT"].ToString().Trim();
				if (!string.IsNullOrEmpty(strOne))
				{
					if (Int32.TryParse(strOne, out intOne))
					{
						model.ComputerCount = intOne;
					}
				}
			}
			if (dr.Table.Columns.Contains("COMPUTER_FUND") && dr["COMPUTER_FUND"] != null && !Convert.IsDBNull(dr["COMPUTER_FUND"]))
			{
				strOne = dr["COMPUTER_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strOne))
				{
					if (Double.TryParse(strOne, out doubleTwo))
					{
						model.ComputerFund = doubleTwo;
					}
				}
			}
			if (dr.Table.Columns.Contains("SERVER_COUNT") && dr["SERVER_COUNT"] != null && !Convert.IsDBNull(dr["SERVER_COUNT"]))
			{
				strOne = dr["SERVER_COUNT"].ToString().Trim();
				if (!string.IsNullOrEmpty(strOne))
				{
					if (Int32.TryParse(strOne, out intOne))
					{
						model.ServerCount = intOne;
					}
				}
			}
			if (dr.Table.Columns.Contains("SERVER_FUND") && dr["SERVER_FUND"] != null && !Convert.IsDBNull(dr["SERVER_FUND"]))
			{
				strOne = dr["SERVER_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strOne))
				{
					if (Double.TryParse(strOne, out doubleTwo))
					{
						model.ServerFund = doubleTwo;
					}
				}
			}
			if (dr.Table.Columns.Contains("PERSON_COUNT") && dr["PERSON_COUNT"] != null && !Convert.IsDBNull(dr["PERSON_COUNT"]))
			{
				strOne = dr["PERSON_COUNT"].ToString().Trim();
				if (!string.IsNullOrEmpty(strOne))
				{
					if (Int32.TryParse(strOne, out intOne))
					{
						model.PersonCount = intOne;
					}
				}
			}
			if (dr.Table.Columns.Contains("PERSON_FUND") && dr["PERSON_FUND"] != null && !Convert.IsDBNull(dr["PERSON_FUND"]))
			{
				strOne = dr["PERSON_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strOne))
				{
					if (Double.TryParse(strOne, out doubleTwo))
					{
						model.PersonFund = doubleTwo;
					}
				}
			}
			if (dr.Table.Columns.Contains("MINI_COUNT") && dr["MINI_COUNT"] != null && !Convert.IsDBNull(dr["MINI_COUNT"]))
			{
				strOne = dr["MINI_COUNT"].ToString().Trim();
				if (!string.IsNullOrEmpty(strOne))
				{
					// MINI_COUNT is parsed as a double, unlike the other count columns, which go
					// through Int32.TryParse.
					if (Double.TryParse(strOne, out doubleTwo))
					{
						model.MiniCount = doubleTwo;
					}
				}
			}
			if (dr.Table.Columns.Contains("MINI_FUND") && dr["MINI_FUND"] != null && !Convert.IsDBNull(dr["MINI_FUND"]))
			{
				strOne = dr["MINI_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strOne))
				{
					if (Double.TryParse(strOne, out doubleTwo))
					{
						model.MiniFund = doubleTwo;
					}
				}
			}
			if (dr.Table.Columns.Contains("TOTAL_COUNT") && dr["TOTAL_COUNT"] != null && !Convert.IsDBNull(dr["TOTAL_COUNT"]))
			{
				strOne = dr["TOTAL_COUNT"].ToString().Trim();
				if (!string.IsNullOrEmpty(strOne))
				{
					if (Int32.TryParse(strOne, out intOne))
					{
						model.TotalCount = intOne;
					}
				}
			}
			if (dr.Table.Columns.Contains("TOTAL_FUND") && dr["TOTAL_FUND"] != null && !Convert.IsDBNull(dr["TOTAL_FUND"]))
			{
				strOne = dr["TOTAL_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strOne))
				{
					if (Double.TryParse(strOne, out doubleTwo))
					{
						model.TotalFund = doubleTwo;
					}
				}
			}
			// Text columns are trimmed, so leading or trailing spaces stored in the table do not
			// reach the model.
			if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
			{
				model.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
			}
			return model;
		}
		#endregion
	}
}
