/*
 * Maps rows of the STA_GOV_BUY_ENERGY_2015 table to and from StaGovBuyEnergy2015Model objects
 * through parameterised SQL run on the inherited DataAccess object. SelectAll reads every row and
 * converts each one through DataRowToModel. SelectByCondation and DeleteByCondation append a
 * caller-supplied where clause and pass the caller's parameters through unchanged. Insert and
 * Update build their own parameter collection from the model, in the same column order as
 * ColNames. On any failure, each query method logs the method name, error message and SQL text,
 * then rethrows, so callers still see the exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
 	

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// StaGovBuyEnergy2015表数据访问类
	/// </summary>
	public class StaGovBuyEnergy2015Dal : DalBase
	{
		#region "构造函数"

		public StaGovBuyEnergy2015Dal():base()
		{
		}
		
		public StaGovBuyEnergy2015Dal( DBUtility.IDataAccess pDataaccess )
		:base( pDataaccess )
		{
		}
		
		#endregion

		#region "基本方法"

		/// <summary>
		/// Shared column list for the select and insert statements; its order must match the
		/// placeholder list in Insert and the parameter adds there, so a new column means editing
		/// this string, those lists, Update's set list and DataRowToModel together.
		/// </summary>
		private const string ColNames = "[ID],[PUR_STATISTICS_CODE],[PROJECT_TYPE],[PROJECT_NAME],[BUY_FUND],[ENV_BUY_FUND],[ENV_BUY_FUND_ROTIO],[STATISTIC_TYPE],[SORT_INFO],[BUY_COUNT],[ENV_BUY_COUNT],[ENV_BUY_COUNT_ROTIO]";		//列名
		private const string TableName = "STA_GOV_BUY_ENERGY_2015";		//表名
            
		/// <summary>
		///查询所有数据 
		/// </summary>
		public List<StaGovBuyEnergy2015Model> SelectAll()
		{
			string mySql = string.Empty;
			DataTable dt = null;

			try
			{
				#region "SQL语句"
				// Both branches build the same SQL text, so the database type does not change the
				// statement here.
				if ( PersistenceProperty.DatabaseType == DatabaseType.Oracle )
				{
					mySql = string.Format( "select {0} from {1}", ColNames, TableName);
				}
				else
                    {
					mySql = string.Format( "select {0} from {1}", ColNames, TableName );
                    }
				#endregion

				// Only the first result table of the returned DataSet is read.
				dt = DataAccess.ExecuteDataset( mySql ).Tables[0];
			}
			catch ( Exception ex)
			{
				// If the failure happens before the SQL is built, mySql is still empty and the log
				// shows a blank SQL line.
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyEnergy2015Dal", ex.Message, mySql));
				throw ex;
			}
			// The rethrow above means dt is non-null here; an empty table yields an empty list,
			// not null, and the capacity is pre-sized to the row count.
			List<StaGovBuyEnergy2015Model> myList = new List<StaGovBuyEnergy2015Model>( dt.Rows.Count );
			foreach ( DataRow dr in dt.Rows )
			{
				myList.Add(DataRowToModel(dr));
			}
			return myList;
		}
	
		/// <summary>
		///根据指定条件查询数据 
		/// </summary>
		/// <param name="pCondation">查询条件，例："[ID]=@ID",不能为空</param>
		/// <param name="pCollection">查询参数集合，不能为空</param>
		public DataTable SelectByCondation( string pCondation, QueryParameterCollection pCollection )
		{
			// Rejects a null or empty condition or an empty parameter collection before any SQL is
			// built; a null collection fails at .Count with a NullReferenceException instead of
			// this message.
			if ( string.IsNullOrEmpty( pCondation ) || pCollection.Count == 0 )
			{
				throw new Exception( "StaGovBuyEnergy2015Dal->SelectByCondation[0]->查询条件不能为空。" );
			}

			string mySql = string.Empty;
			DataTable dt = null;
			
			try
			{
				#region "SQL语句"
				if ( PersistenceProperty.DatabaseType == DatabaseType.Oracle )
				{
					// The condition text is placed verbatim after where; values are meant to be
					// supplied through the parameter names it mentions, e.g. "[ID]=@ID" with @ID
					// in pCollection.
					mySql = string.Format( "select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else
					{
					mySql = string.Format( "select {0} from {1} where {2}", ColNames, TableName, pCondation );
                    }
                #endregion

				// Returns the raw DataTable rather than models; callers can map each row with
				// DataRowToModel, which tolerates tables with only some of the columns.
				dt = DataAccess.ExecuteDataset( mySql, pCollection ).Tables[0];
			}
			catch ( Exception ex)
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyEnergy2015Dal", ex.Message, mySql));
				throw ex;
			}
			
			return dt;
		}

		/// <summary>
		/// 插入一条数据
		/// </summary>
		public bool Insert(StaGovBuyEnergy2015Model pStaGovBuyEnergy2015)
		{
			bool myResult = false;

			string mySql = string.Empty;
			// Placeholders pair one to one, by position, with the column names in ColNames.
			string v_SqlValues = "@ID,@PUR_STATISTICS_CODE,@PROJECT_TYPE,@PROJECT_NAME,@BUY_FUND,@ENV_BUY_FUND,@ENV_BUY_FUND_ROTIO,@STATISTIC_TYPE,@SORT_INFO,@BUY_COUNT,@ENV_BUY_COUNT,@ENV_BUY_COUNT_ROTIO";
			string v_SqlNames = ColNames;

			try
			{
				#region "SQL语句"
				if ( PersistenceProperty.DatabaseType == DatabaseType.Oracle )
				{
					mySql = string.Format( "insert into {0}({1}) values({2}) ", TableName, v_SqlNames, v_SqlValues );
				}
				else
					{
					mySql = string.Format( "insert into {0}({1}) values({2}) ", TableName, v_SqlNames, v_SqlValues );
                    }
                #endregion
				
				QueryParameterCollection myCol = new QueryParameterCollection();				
				// Empty strings are replaced by null on the caller's model itself, so after Insert
				// returns, the model shows null where it held "".
				if ( pStaGovBuyEnergy2015.Id != null && pStaGovBuyEnergy2015.Id.Length == 0 ) pStaGovBuyEnergy2015.Id = null;
				myCol.Add("@ID", pStaGovBuyEnergy2015.Id);
				if ( pStaGovBuyEnergy2015.PurStatisticsCode != null && pStaGovBuyEnergy2015.PurStatisticsCode.Length == 0 ) pStaGovBuyEnergy2015.PurStatisticsCode = null;
				myCol.Add("@PUR_STATISTICS_CODE", pStaGovBuyEnergy2015.PurStatisticsCode);
				if ( pStaGovBuyEnergy2015.ProjectType != null && pStaGovBuyEnergy2015.ProjectType.Length == 0 ) pStaGovBuyEnergy2015.ProjectType = null;
				myCol.Add("@PROJECT_TYPE", pStaGovBuyEnergy2015.ProjectType);
				if ( pStaGovBuyEnergy2015.ProjectName != null && pStaGovBuyEnergy2015.ProjectName.Length == 0 ) pStaGovBuyEnergy2015.ProjectName = null;
				myCol.Add("@PROJECT_NAME", pStaGovBuyEnergy2015.ProjectName);
				// Numeric fields are passed as they stand, with no normalisation.
				myCol.Add("@BUY_FUND", pStaGovBuyEnergy2015.BuyFund);
				myCol.Add("@ENV_BUY_FUND", pStaGovBuyEnergy2015.EnvBuyFund);
				myCol.Add("@ENV_BUY_FUND_ROTIO", pStaGovBuyEnergy2015.EnvBuyFundRotio);
				if ( pStaGovBuyEnergy2015.StatisticType != null && pStaGovBuyEnergy2015.StatisticType.Length == 0 ) pStaGovBuyEnergy2015.StatisticType = null;
				myCol.Add("@STATISTIC_TYPE", pStaGovBuyEnergy2015.StatisticType);
				myCol.Add("@SORT_INFO", pStaGovBuyEnergy2015.SortInfo);
				myCol.Add("@BUY_COUNT", pStaGovBuyEnergy2015.BuyCount);
				myCol.Add("@ENV_BUY_COUNT", pStaGovBuyEnergy2015.EnvBuyCount);
				myCol.Add("@ENV_BUY_COUNT_ROTIO", pStaGovBuyEnergy2015.EnvBuyCountRotio);
				
				// True when at least one row was inserted.
				myResult = DataAccess.ExecuteNonQuery( mySql, myCol ) > 0 ? true : false;
			}
			catch ( Exception ex)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyEnergy2015Dal", ex.Message, mySql));
				throw ex;
			}
			return myResult;
		}

		/// <summary>
		/// 修改一行数据
		/// </summary>
		public bool Update(StaGovBuyEnergy2015Model pStaGovBuyEnergy2015)
		{
			bool myResult = false;
			string mySql = string.Empty;
			// [ID] is assigned @ID, the same value the where clause matches on, so the key of the
			// updated row does not change.
			string v_Values = "[ID]=@ID,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[PROJECT_TYPE]=@PROJECT_TYPE,[PROJECT_NAME]=@PROJECT_NAME,[BUY_FUND]=@BUY_FUND,[ENV_BUY_FUND]=@ENV_BUY_FUND,[ENV_BUY_FUND_ROTIO]=@ENV_BUY_FUND_ROTIO,[STATISTIC_TYPE]=@STATISTIC_TYPE,[SORT_INFO]=@SORT_INFO,[BUY_COUNT]=@BUY_COUNT,[ENV_BUY_COUNT]=@ENV_BUY_COUNT,[ENV_BUY_COUNT_ROTIO]=@ENV_BUY_COUNT_ROTIO";
			// The row is found by ID alone; an empty Id is turned into null below, and under
			// standard SQL "[ID]=NULL" matches no row, so the update then affects nothing and
			// returns false.
			string v_Condition = "[ID]=@ID";
			
			try
			{
				#region "生成SQL语句"

				if ( PersistenceProperty.DatabaseType == DatabaseType.Oracle )
				{
					mySql = string.Format("update {0} set {1} where {2}", TableName, v_Values, v_Condition);
				}
				else
					{
					mySql = string.Format("update {0} set {1} where {2}", TableName, v_Values, v_Condition);
                    }
                #endregion
				
				QueryParameterCollection myCol = new QueryParameterCollection();
				// Same empty-to-null normalisation as Insert, also changing the caller's model.
				if ( pStaGovBuyEnergy2015.Id != null && pStaGovBuyEnergy2015.Id.Length == 0 ) pStaGovBuyEnergy2015.Id = null;
				myCol.Add("@ID", pStaGovBuyEnergy2015.Id);
				if ( pStaGovBuyEnergy2015.PurStatisticsCode != null && pStaGovBuyEnergy2015.PurStatisticsCode.Length == 0 ) pStaGovBuyEnergy2015.PurStatisticsCode = null;
				myCol.Add("@PUR_STATISTICS_CODE", pStaGovBuyEnergy2015.PurStatisticsCode);
				if ( pStaGovBuyEnergy2015.ProjectType != null && pStaGovBuyEnergy2015.ProjectType.Length == 0 ) pStaGovBuyEnergy2015.ProjectType = null;
				myCol.Add("@PROJECT_TYPE", pStaGovBuyEnergy2015.ProjectType);
				if ( pStaGovBuyEnergy2015.ProjectName != null && pStaGovBuyEnergy2015.ProjectName.Length == 0 ) pStaGovBuyEnergy2015.ProjectName = null;
				myCol.Add("@PROJECT_NAME", pStaGovBuyEnergy2015.ProjectName);
				myCol.Add("@BUY_FUND", pStaGovBuyEnergy2015.BuyFund);
				myCol.Add("@ENV_BUY_FUND", pStaGovBuyEnergy2015.EnvBuyFund);
				myCol.Add("@ENV_BUY_FUND_ROTIO", pStaGovBuyEnergy2015.EnvBuyFundRotio);
				if ( pStaGovBuyEnergy2015.StatisticType != null && pStaGovBuyEnergy2015.StatisticType.Length == 0 ) pStaGovBuyEnergy2015.StatisticType = null;
				myCol.Add("@STATISTIC_TYPE", pStaGovBuyEnergy2015.StatisticType);
				myCol.Add("@SORT_INFO", pStaGovBuyEnergy2015.SortInfo);
				myCol.Add("@BUY_COUNT", pStaGovBuyEnergy2015.BuyCount);
				myCol.Add("@ENV_BUY_COUNT", pStaGovBuyEnergy2015.EnvBuyCount);
				myCol.Add("@ENV_BUY_COUNT_ROTIO", pStaGovBuyEnergy2015.EnvBuyCountRotio);
				
				// False when no row has the given ID.
				myResult = DataAccess.ExecuteNonQuery( mySql, myCol ) > 0 ? true : false;
			}
			catch ( Exception ex)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyEnergy2015Dal", ex.Message, mySql));
				throw ex;
			}
			
			return myResult;
		}

		/// <summary>
		/// 按条件删除数据
		/// </summary>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool myResult = false;
			// Same guard as SelectByCondation, so a delete can never run without a where clause
			// and at least one parameter.
			if ( string.IsNullOrEmpty( pCondation ) || pCollection.Count <= 0 )
			{
				throw new Exception( "StaGovBuyEnergy2015Dal->SelectByCondation[0]->删除条件不能为空。" );
			}

			string mySql = string.Empty;
			
			try
			{
				#region "生成SQL语句"

				if ( PersistenceProperty.DatabaseType == DatabaseType.Oracle )
				{
					// Every row matching the condition is removed, possibly many; the result is
					// true if any row was deleted.
					mySql = string.Format( "delete from {0} where {1}", TableName, pCondation );
				}
				else
					{
					mySql = string.Format( "delete from {0} where {1}", TableName, pCondation );
                    }
                #endregion

				myResult = DataAccess.ExecuteNonQuery( mySql, pCollection ) > 0 ? true : false;
			}
			catch ( Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyEnergy2015Dal", ex.Message, mySql));
				throw ex;
			}
			
			return myResult;
		}

		/// <summary>
		/// DataRow转为Model对象
		/// </summary>
		public StaGovBuyEnergy2015Model DataRowToModel(DataRow dr)
		{
			// Properties whose column is missing, null, DBNull or unparseable keep whatever the
			// model's constructor gives them.
			StaGovBuyEnergy2015Model myStaGovBuyEnergy2015 = new StaGovBuyEnergy2015Model();

			// The Columns.Contains check lets rows from partial selects be mapped; without it, the
			// indexer would throw for an absent column. Text values are trimmed, so "  A01 "
			// becomes "A01".
			if ( dr.Table.Columns.Contains("ID") && dr["ID"]!=null && !Convert.IsDBNull( dr["ID"] ) )
				myStaGovBuyEnergy2015.Id = dr["ID"].ToString().Trim();
			if ( dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"]!=null && !Convert.IsDBNull( dr["PUR_STATISTICS_CODE"] ) )
				myStaGovBuyEnergy2015.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
			if ( dr.Table.Columns.Contains("PROJECT_TYPE") && dr["PROJECT_TYPE"]!=null && !Convert.IsDBNull( dr["PROJECT_TYPE"] ) )
				myStaGovBuyEnergy2015.ProjectType = dr["PROJECT_TYPE"].ToString().Trim();
			if ( dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"]!=null && !Convert.IsDBNull( dr["PROJECT_NAME"] ) )
				myStaGovBuyEnergy2015.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
			if ( dr.Table.Columns.Contains("BUY_FUND") && dr["BUY_FUND"]!=null && !Convert.IsDBNull( dr["BUY_FUND"] ) )
			{
				// Numeric columns go through their string form and double.TryParse, which uses the
				// current culture. For example, " 12.5 " is trimmed to "12.5" and stored as 12.5.
				// A whitespace-only or unparseable value is skipped silently, so no exception is
				// raised.
				string v_Value = dr["BUY_FUND"].ToString().Trim();
				if ( !string.IsNullOrEmpty( v_Value ) )
				{
					double v_Dou;
					if ( double.TryParse( v_Value, out v_Dou ) )
					{
						myStaGovBuyEnergy2015.BuyFund = v_Dou;
					}
				}
			}	                
			// Same string-then-parse rule as BUY_FUND.
			if ( dr.Table.Columns.Contains("ENV_BUY_FUND") && dr["ENV_BUY_FUND"]!=null && !Convert.IsDBNull( dr["ENV_BUY_FUND"] ) )
			{
				string v_Value = dr["ENV_BUY_FUND"].ToString().Trim();
				if ( !string.IsNullOrEmpty( v_Value ) )
				{
					double v_Dou;
					if ( double.TryParse( v_Value, out v_Dou ) )
					{
						myStaGovBuyEnergy2015.EnvBuyFund = v_Dou;
					}
				}
			}	                
			// The ratio is taken as stored, with no scaling or check against ENV_BUY_FUND and
			// BUY_FUND.
			if ( dr.Table.Columns.Contains("ENV_BUY_FUND_ROTIO") && dr["ENV_BUY_FUND_ROTIO"]!=null && !Convert.IsDBNull( dr["ENV_BUY_FUND_ROTIO"] ) )
			{
				string v_Value = dr["ENV_BUY_FUND_ROTIO"].ToString().Trim();
				if ( !string.IsNullOrEmpty( v_Value ) )
				{
					double v_Dou;
					if ( double.TryParse( v_Value, out v_Dou ) )
					{
						myStaGovBuyEnergy2015.EnvBuyFundRotio = v_Dou;
					}
				}
			}	                
			// Text column, trimmed like the other string fields.
			if ( dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"]!=null && !Convert.IsDBNull( dr["STATISTIC_TYPE"] ) )
				myStaGovBuyEnergy2015.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
			// SORT_INFO is numeric in the model and is parsed as a double like the amount columns.
			if ( dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"]!=null && !Convert.IsDBNull( dr["SORT_INFO"] ) )
			{
				string v_Value = dr["SORT_INFO"].ToString().Trim();
				if ( !string.IsNullOrEmpty( v_Value ) )
				{
					double v_Dou;
					if ( double.TryParse( v_Value, out v_Dou ) )
					{
						myStaGovBuyEnergy2015.SortInfo = v_Dou;
					}
				}
			}	                
			// Counts are parsed as doubles too, so a fractional value in the table is kept rather
			// than truncated.
			if ( dr.Table.Columns.Contains("BUY_COUNT") && dr["BUY_COUNT"]!=null && !Convert.IsDBNull( dr["BUY_COUNT"] ) )
			{
				string v_Value = dr["BUY_COUNT"].ToString().Trim();
				if ( !string.IsNullOrEmpty( v_Value ) )
				{
					double v_Dou;
					if ( double.TryParse( v_Value, out v_Dou ) )
					{
						myStaGovBuyEnergy2015.BuyCount = v_Dou;
					}
				}
			}	                
			if ( dr.Table.Columns.Contains("ENV_BUY_COUNT") && dr["ENV_BUY_COUNT"]!=null && !Convert.IsDBNull( dr["ENV_BUY_COUNT"] ) )
			{
				string v_Value = dr["ENV_BUY_COUNT"].ToString().Trim();
				if ( !string.IsNullOrEmpty( v_Value ) )
				{
					double v_Dou;
					if ( double.TryParse( v_Value, out v_Dou ) )
					{
						myStaGovBuyEnergy2015.EnvBuyCount = v_Dou;
					}
				}
			}	                
			// Last mapped column; like ENV_BUY_FUND_ROTIO, its value is taken as stored.
			if ( dr.Table.Columns.Contains("ENV_BUY_COUNT_ROTIO") && dr["ENV_BUY_COUNT_ROTIO"]!=null && !Convert.IsDBNull( dr["ENV_BUY_COUNT_ROTIO"] ) )
			{
				string v_Value = dr["ENV_BUY_COUNT_ROTIO"].ToString().Trim();
				if ( !string.IsNullOrEmpty( v_Value ) )
				{
					double v_Dou;
					if ( double.TryParse( v_Value, out v_Dou ) )
					{
						myStaGovBuyEnergy2015.EnvBuyCountRotio = v_Dou;
					}
				}
			}	                

			// The model is always returned, even when no column matched, in which case it holds
			// only constructor defaults.
			return myStaGovBuyEnergy2015; 
		}
		#endregion
	}
}
