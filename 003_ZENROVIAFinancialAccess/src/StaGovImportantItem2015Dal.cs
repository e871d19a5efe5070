/*
 * Reads, inserts, updates and deletes rows of STA_GOV_IMPORTANT_ITEM_2015 and maps them to and
 * from StaGovImportantItem2015Model. Every SQL statement is assembled with string.Format from the
 * ColNames and TableName constants and run through base.DataAccess, which comes from DalBase.
 * SelectAll passes each returned row to DataRowToModel, while SelectByCondation returns the raw
 * DataTable so the caller can pass rows to DataRowToModel itself. Insert and Update bind one
 * parameter per column, in the same order as ColNames, and rewrite empty strings on the caller's
 * model to null before binding. Every method logs the error message together with the SQL text and
 * then rethrows, so failures always reach the caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
///////////////////////////////////////////////////
///文件描述：StaGovImportantItem2015数据库操作类
///创建时间：2015/12/18 14:16:44
namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// Inherits DalBase, which supplies both DataAccess and Log. The parameterless constructor
	/// relies on whatever DalBase sets up by default, and the second constructor hands an explicit
	/// IDataAccess to the base class.
	/// </summary>
	public class StaGovImportantItem2015Dal:DalBase
	{
		/// <summary>
		/// 表字段。按照表中字段顺序排列，包括所有。
		/// </summary>
		private const string ColNames =  "[ID],[PUR_STATISTICS_CODE],[BIG_ITEM_NAME],[SMALL_ITEM_NAME],[PUR_ITEM_NAME],[MEASURE_UNIT],[STATISTIC_TYPE],[SORT_INFO],[BUY_COUNT],[BUY_MONEY],[CENTRALIZED_PUR],[DEP_CENTRALIZED_PUR],[DISPERSION_PUR],[PUB_TENDER],[INVITE_TENDER],[COMPETE_NEGO],[COMPETE_TALK],[SINGLE_SOURCE],[OTHER_PURCHASE],[INQUIRY_PRICE],[AGREE_ONLINE_BIND],[FIX_POIN_TPUR],[HOME],[IMPORT1]";
		/// <summary>
		/// 数据库表名
		/// </summary>
		private const string TableName = "STA_GOV_IMPORTANT_ITEM_2015";
		/// <summary>
		/// 默认构造函数
		/// </summary>
		public StaGovImportantItem2015Dal()
		{
		}
		/// <summary>
		/// 带数据库操作参数构造函数
		/// </summary>
		/// <param name="pDataaccess">传入数据库操作参数</param>
		public StaGovImportantItem2015Dal(IDataAccess pDataaccess):base(pDataaccess)
		{
		}

		/// <summary>
		/// 查询表STA_GOV_IMPORTANT_ITEM_2015中的全部数据，以实体类列表形式返回查询结果。
		/// </summary>
		/// <returns>返回StaGovImportantItem2015Model的列表，如果无结果，则返回为List(0)</returns>
		public List<StaGovImportantItem2015Model> SelectAll()
		{
			// strSql is declared outside the try block so the catch block can write the exact
			// statement that failed into the log.
			string strSql= string.Empty;
			DataTable myDataTable = null;

			try
			{
                // Both branches build identical SQL, so the result is the same on SQL Server and
                // on any other DatabaseType; a dialect-specific change has to be made in the
                // matching branch.
                if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)	// 数据库连接是SQLSERVER
				{
				    strSql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				else	// 数据库连接是ORACLE
				{
					strSql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				// Only the first table of the returned DataSet is used.
				myDataTable = base.DataAccess.ExecuteDataset(strSql).Tables[0];
			}
			catch (Exception ex)
			{
				// 捕获异常･
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovImportantItem2015Dal", ex.Message, strSql));
				// The exception is logged and then rethrown. The code below is therefore reached
				// only after a successful query, and myDataTable is never null there.
				throw ex;
			}
			// The list capacity is preset to the row count, so a table with zero rows yields an
			// empty list and never null.
			List<StaGovImportantItem2015Model> myList = new List<StaGovImportantItem2015Model>(myDataTable.Rows.Count);
			//遍历DataTable，加入自定义Model
			foreach (DataRow dr in myDataTable.Rows)
			{
				// Each row goes through DataRowToModel, so columns holding NULL or non-numeric
				// text leave the matching model properties at their defaults rather than raising
				// an error.
				myList.Add(DataRowToModel(dr));
			}
			return myList;
		}
	
		/// <summary>
		/// 查询表STA_GOV_IMPORTANT_ITEM_2015中自定义查询条件的语句，以DataTable形式返回查询结果。
		/// </summary>
		/// <param name="pCondation">自定义查询条件语句</param>
		/// <param name="pCollection">查询条件中的参数，类型为QueryParameterCollection</param>
		/// <returns>返回查询结果</returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// The condition must be non-empty and must come with at least one parameter. A
			// parameterless filter such as "1=1" is therefore rejected, and a null pCollection
			// paired with a non-empty condition raises NullReferenceException at the Count check.
			if(String.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				// This validation error is thrown before the try block, so it is neither logged
				// nor wrapped.
				throw( new Exception("StaGovImportantItem2015Dal->SelectByCondation[0]->查询条件不能为空。"));
			}
			string strSql= string.Empty;
			DataTable myDataTable = null;

			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)	// 数据库连接是SQLSERVER
				{
				    // pCondation is pasted verbatim after "where". It must use parameter names
				    // that appear in pCollection, for example "[ID]=@ID" with an "@ID" entry, so
				    // that values are bound rather than concatenated into the text.
				    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName,pCondation);
				}
				else	// 数据库连接是ORACLE
				{
					strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName,pCondation);
				}
				// This overload passes pCollection so the placeholders in the condition are bound
				// when the query runs.
				myDataTable = base.DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
			}
			catch (Exception ex)
			{
				// 捕获异常･
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovImportantItem2015Dal", ex.Message, strSql));
				throw ex;
			}
			// The DataTable is returned without mapping. It holds every column in ColNames, which
			// is the set DataRowToModel looks up by name.
			return myDataTable;
		}

		/// <summary>
		/// 插入数据到表STA_GOV_IMPORTANT_ITEM_2015。
		/// </summary>
		/// <param name="pStaGovImportantItem2015">表中对应的实体类</param>
		/// <returns>true成功，其他为失败</returns>
		public bool Insert( StaGovImportantItem2015Model pStaGovImportantItem2015)
		{
			// isSuccess stays false unless the statement runs and reports at least one affected
			// row.
			bool isSuccess = false;
			string strSql = string.Empty;

			// The placeholder list must line up position by position with ColNames. Adding or
			// removing a column means changing both strings, the parameter list below and
			// DataRowToModel.
			string valCol = "@ID,@PUR_STATISTICS_CODE,@BIG_ITEM_NAME,@SMALL_ITEM_NAME,@PUR_ITEM_NAME,@MEASURE_UNIT,@STATISTIC_TYPE,@SORT_INFO,@BUY_COUNT,@BUY_MONEY,@CENTRALIZED_PUR,@DEP_CENTRALIZED_PUR,@DISPERSION_PUR,@PUB_TENDER,@INVITE_TENDER,@COMPETE_NEGO,@COMPETE_TALK,@SINGLE_SOURCE,@OTHER_PURCHASE,@INQUIRY_PRICE,@AGREE_ONLINE_BIND,@FIX_POIN_TPUR,@HOME,@IMPORT1";
			// The constant is copied into a local only to build the column list. The insert always
			// writes all 24 columns, ID included, so the caller must supply the key.
			string colNames = ColNames;

			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)	// 数据库连接是SQLSERVER
				{

				    // The result looks like "insert into STA_GOV_IMPORTANT_ITEM_2015([ID],...)
				    // values(@ID,...)". ID is never omitted, so the database cannot generate it
				    // through this statement.
				    strSql = string.Format("insert into {0}({1}) values({2}) ",  TableName, colNames.ToString(), valCol);
				}
				else
				{
 				    strSql = string.Format("insert into {0}({1}) values({2}) ",  TableName, colNames.ToString(), valCol);
				}
				// Parameters are added in the same order as the placeholders, which matters if the
				// underlying provider binds by position instead of by name.
				QueryParameterCollection qParamCollection = new QueryParameterCollection();
				// An empty string is turned into null on the caller's own model object, so the
				// change is still visible after the call. For example, an Id of "" is stored as a
				// database NULL.
				if(pStaGovImportantItem2015.Id != null && pStaGovImportantItem2015.Id.Length==0)
				{
					pStaGovImportantItem2015.Id = null;
				}
				qParamCollection.Add("@ID", pStaGovImportantItem2015.Id);
				if(pStaGovImportantItem2015.PurStatisticsCode != null && pStaGovImportantItem2015.PurStatisticsCode.Length==0)
				{
					pStaGovImportantItem2015.PurStatisticsCode = null;
				}
				qParamCollection.Add("@PUR_STATISTICS_CODE", pStaGovImportantItem2015.PurStatisticsCode);
				if(pStaGovImportantItem2015.BigItemName != null && pStaGovImportantItem2015.BigItemName.Length==0)
				{
					pStaGovImportantItem2015.BigItemName = null;
				}
				qParamCollection.Add("@BIG_ITEM_NAME", pStaGovImportantItem2015.BigItemName);
				if(pStaGovImportantItem2015.SmallItemName != null && pStaGovImportantItem2015.SmallItemName.Length==0)
				{
					pStaGovImportantItem2015.SmallItemName = null;
				}
				qParamCollection.Add("@SMALL_ITEM_NAME", pStaGovImportantItem2015.SmallItemName);
				if(pStaGovImportantItem2015.PurItemName != null && pStaGovImportantItem2015.PurItemName.Length==0)
				{
					pStaGovImportantItem2015.PurItemName = null;
				}
				qParamCollection.Add("@PUR_ITEM_NAME", pStaGovImportantItem2015.PurItemName);
				if(pStaGovImportantItem2015.MeasureUnit != null && pStaGovImportantItem2015.MeasureUnit.Length==0)
				{
					pStaGovImportantItem2015.MeasureUnit = null;
				}
				qParamCollection.Add("@MEASURE_UNIT", pStaGovImportantItem2015.MeasureUnit);
				if(pStaGovImportantItem2015.StatisticType != null && pStaGovImportantItem2015.StatisticType.Length==0)
				{
					pStaGovImportantItem2015.StatisticType = null;
				}
				qParamCollection.Add("@STATISTIC_TYPE", pStaGovImportantItem2015.StatisticType);
				// The numeric properties are bound as they are, with no empty-to-null step, so
				// whatever value the model holds is written.
				qParamCollection.Add("@SORT_INFO", pStaGovImportantItem2015.SortInfo);
				qParamCollection.Add("@BUY_COUNT", pStaGovImportantItem2015.BuyCount);
				qParamCollection.Add("@BUY_MONEY", pStaGovImportantItem2015.BuyMoney);
				qParamCollection.Add("@CENTRALIZED_PUR", pStaGovImportantItem2015.CentralizedPur);
				qParamCollection.Add("@DEP_CENTRALIZED_PUR", pStaGovImportantItem2015.DepCentralizedPur);
				qParamCollection.Add("@DISPERSION_PUR", pStaGovImportantItem2015.DispersionPur);
				qParamCollection.Add("@PUB_TENDER", pStaGovImportantItem2015.PubTender);
				qParamCollection.Add("@INVITE_TENDER", pStaGovImportantItem2015.InviteTender);
				qParamCollection.Add("@COMPETE_NEGO", pStaGovImportantItem2015.CompeteNego);
				qParamCollection.Add("@COMPETE_TALK", pStaGovImportantItem2015.CompeteTalk);
				qParamCollection.Add("@SINGLE_SOURCE", pStaGovImportantItem2015.SingleSource);
				qParamCollection.Add("@OTHER_PURCHASE", pStaGovImportantItem2015.OtherPurchase);
				qParamCollection.Add("@INQUIRY_PRICE", pStaGovImportantItem2015.InquiryPrice);
				qParamCollection.Add("@AGREE_ONLINE_BIND", pStaGovImportantItem2015.AgreeOnlineBind);
				qParamCollection.Add("@FIX_POIN_TPUR", pStaGovImportantItem2015.FixPoinTpur);
				qParamCollection.Add("@HOME", pStaGovImportantItem2015.Home);
				qParamCollection.Add("@IMPORT1", pStaGovImportantItem2015.Import1);
				// Success means the returned count is greater than zero. A constraint or driver
				// error surfaces as an exception, not as false.
				isSuccess = (base.DataAccess.ExecuteNonQuery(strSql, qParamCollection) > 0);
			}
			catch (Exception ex)
			{
				// 捕获异常･
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovImportantItem2015Dal", ex.Message, strSql));
				throw ex;
			}
			return isSuccess;
		}
		/// <summary>
		/// 更新表STA_GOV_IMPORTANT_ITEM_2015中的数据。
		/// </summary>
		/// <param name="pStaGovImportantItem2015">表中对应的实体类</param>
		/// <returns>true成功，其他为失败</returns>
		public bool Update(StaGovImportantItem2015Model pStaGovImportantItem2015)
		{
			// As in Insert, false is the default and stays false unless some row is reported as
			// changed.
			bool isSuccess = false;
			string strSql = string.Empty;
			// The SET list also assigns [ID]=@ID. Because the WHERE clause uses the same @ID, the
			// key is rewritten with its own value, and an Update can never change a row's ID.
			string setStr = "[ID]=@ID,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[BIG_ITEM_NAME]=@BIG_ITEM_NAME,[SMALL_ITEM_NAME]=@SMALL_ITEM_NAME,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[MEASURE_UNIT]=@MEASURE_UNIT,[STATISTIC_TYPE]=@STATISTIC_TYPE,[SORT_INFO]=@SORT_INFO,[BUY_COUNT]=@BUY_COUNT,[BUY_MONEY]=@BUY_MONEY,[CENTRALIZED_PUR]=@CENTRALIZED_PUR,[DEP_CENTRALIZED_PUR]=@DEP_CENTRALIZED_PUR,[DISPERSION_PUR]=@DISPERSION_PUR,[PUB_TENDER]=@PUB_TENDER,[INVITE_TENDER]=@INVITE_TENDER,[COMPETE_NEGO]=@COMPETE_NEGO,[COMPETE_TALK]=@COMPETE_TALK,[SINGLE_SOURCE]=@SINGLE_SOURCE,[OTHER_PURCHASE]=@OTHER_PURCHASE,[INQUIRY_PRICE]=@INQUIRY_PRICE,[AGREE_ONLINE_BIND]=@AGREE_ONLINE_BIND,[FIX_POIN_TPUR]=@FIX_POIN_TPUR,[HOME]=@HOME,[IMPORT1]=@IMPORT1";
			// Rows are found only by ID. If Id is empty it becomes null, "[ID]=NULL" matches no
			// row under SQL null comparison, and the method returns false.
			string conStr = "[ID]=@ID";

			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)	// 数据库连接是SQLSERVER
				{
					strSql = string.Format("update {0} set {1} where {2}", TableName, setStr.ToString(), conStr);
				}
				else
				{
  					strSql = string.Format("update {0} set {1} where {2}", TableName, setStr.ToString(), conStr);
				}
				QueryParameterCollection qParamCollection = new QueryParameterCollection();
				// The empty-to-null rewriting for string fields matches Insert, so both methods
				// write blanks the same way.
				if(pStaGovImportantItem2015.Id != null && pStaGovImportantItem2015.Id.Length==0)
				{
					pStaGovImportantItem2015.Id = null;
				}
				qParamCollection.Add("@ID", pStaGovImportantItem2015.Id);
				if(pStaGovImportantItem2015.PurStatisticsCode != null && pStaGovImportantItem2015.PurStatisticsCode.Length==0)
				{
					pStaGovImportantItem2015.PurStatisticsCode = null;
				}
				qParamCollection.Add("@PUR_STATISTICS_CODE", pStaGovImportantItem2015.PurStatisticsCode);
				if(pStaGovImportantItem2015.BigItemName != null && pStaGovImportantItem2015.BigItemName.Length==0)
				{
					pStaGovImportantItem2015.BigItemName = null;
				}
				qParamCollection.Add("@BIG_ITEM_NAME", pStaGovImportantItem2015.BigItemName);
				if(pStaGovImportantItem2015.SmallItemName != null && pStaGovImportantItem2015.SmallItemName.Length==0)
				{
					pStaGovImportantItem2015.SmallItemName = null;
				}
				qParamCollection.Add("@SMALL_ITEM_NAME", pStaGovImportantItem2015.SmallItemName);
				if(pStaGovImportantItem2015.PurItemName != null && pStaGovImportantItem2015.PurItemName.Length==0)
				{
					pStaGovImportantItem2015.PurItemName = null;
				}
				qParamCollection.Add("@PUR_ITEM_NAME", pStaGovImportantItem2015.PurItemName);
				if(pStaGovImportantItem2015.MeasureUnit != null && pStaGovImportantItem2015.MeasureUnit.Length==0)
				{
					pStaGovImportantItem2015.MeasureUnit = null;
				}
				qParamCollection.Add("@MEASURE_UNIT", pStaGovImportantItem2015.MeasureUnit);
				if(pStaGovImportantItem2015.StatisticType != null && pStaGovImportantItem2015.StatisticType.Length==0)
				{
					pStaGovImportantItem2015.StatisticType = null;
				}
				qParamCollection.Add("@STATISTIC_TYPE", pStaGovImportantItem2015.StatisticType);
				// The numeric fields follow in ColNames order, just as in Insert.
				qParamCollection.Add("@SORT_INFO", pStaGovImportantItem2015.SortInfo);
				qParamCollection.Add("@BUY_COUNT", pStaGovImportantItem2015.BuyCount);
				qParamCollection.Add("@BUY_MONEY", pStaGovImportantItem2015.BuyMoney);
				qParamCollection.Add("@CENTRALIZED_PUR", pStaGovImportantItem2015.CentralizedPur);
				qParamCollection.Add("@DEP_CENTRALIZED_PUR", pStaGovImportantItem2015.DepCentralizedPur);
				qParamCollection.Add("@DISPERSION_PUR", pStaGovImportantItem2015.DispersionPur);
				qParamCollection.Add("@PUB_TENDER", pStaGovImportantItem2015.PubTender);
				qParamCollection.Add("@INVITE_TENDER", pStaGovImportantItem2015.InviteTender);
				qParamCollection.Add("@COMPETE_NEGO", pStaGovImportantItem2015.CompeteNego);
				qParamCollection.Add("@COMPETE_TALK", pStaGovImportantItem2015.CompeteTalk);
				qParamCollection.Add("@SINGLE_SOURCE", pStaGovImportantItem2015.SingleSource);
				qParamCollection.Add("@OTHER_PURCHASE", pStaGovImportantItem2015.OtherPurchase);
				qParamCollection.Add("@INQUIRY_PRICE", pStaGovImportantItem2015.InquiryPrice);
				qParamCollection.Add("@AGREE_ONLINE_BIND", pStaGovImportantItem2015.AgreeOnlineBind);
				qParamCollection.Add("@FIX_POIN_TPUR", pStaGovImportantItem2015.FixPoinTpur);
				qParamCollection.Add("@HOME", pStaGovImportantItem2015.Home);
				qParamCollection.Add("@IMPORT1", pStaGovImportantItem2015.Import1);
				// If several rows share the same ID, all of them are overwritten and the call
				// still returns true.
				isSuccess = (base.DataAccess.ExecuteNonQuery(strSql, qParamCollection) > 0);
			}
			catch (Exception ex)
			{
				// 捕获异常･
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovImportantItem2015Dal", ex.Message, strSql));
				throw ex;
			}
			return isSuccess;
		}
	
		/// <summary>
		/// 删除表STA_GOV_IMPORTANT_ITEM_2015中指定条件的语句。
		/// </summary>
		/// <param name="pCondation">自定义查询条件语句</param>
		/// <param name="pCollection">查询条件中的参数，类型为QueryParameterCollection</param>
		/// <returns>true成功，其他为失败</returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// Unlike the select methods, this one reports a bool built from the affected-row
			// count.
			bool isSuccess = false;

			// The same guard as SelectByCondation applies: a non-empty condition and at least one
			// parameter are both required, so an unfiltered delete cannot be issued through this
			// method.
			if( String.IsNullOrEmpty(pCondation) || pCollection.Count<=0)
			{
				throw( new Exception("StaGovImportantItem2015Dal->SelectByCondation[0]->删除条件不能为空。"));
			}
			string strSql= string.Empty;

			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)	// 数据库连接是SQLSERVER
				{
				    // The condition text is inserted unchanged, and its placeholders are bound
				    // from pCollection on the next call.
				    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else	// 数据库连接是ORACLE
				{
					strSql = string.Format("delete from {0} where {1}",TableName,pCondation);
				}
				// true means at least one row was deleted. A condition that matches nothing
				// returns false without throwing.
				isSuccess =  (base.DataAccess.ExecuteNonQuery(strSql, pCollection) > 0);
			}
			catch (Exception ex)
			{
				// 捕获异常･
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovImportantItem2015Dal", ex.Message, strSql));
				throw ex;
			}
			return isSuccess;
		}
		
		/// <summary>
		/// 根据表STA_GOV_IMPORTANT_ITEM_2015行，填充model。
		/// </summary>
		/// <param name="dr">一行DataRow</param>
		/// <returns>包含数据的StaGovImportantItem2015Model对象。</returns>
		public StaGovImportantItem2015Model DataRowToModel(DataRow dr)
		{
			// Properties whose columns are missing, NULL, blank or unparseable keep whatever
			// default the new model gives them.
			StaGovImportantItem2015Model returnModel = new StaGovImportantItem2015Model();
			
			// The Columns.Contains check lets this method map tables that carry only some of the
			// columns, such as a custom query result. A column that is absent is skipped instead
			// of raising an ArgumentException from the indexer.
			if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
			{
				// String values are trimmed, so a stored "A01   " becomes "A01" in the model.
				returnModel.Id = dr["ID"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
			{
				returnModel.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("BIG_ITEM_NAME") && dr["BIG_ITEM_NAME"] != null && !Convert.IsDBNull(dr["BIG_ITEM_NAME"]))
			{
				returnModel.BigItemName = dr["BIG_ITEM_NAME"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("SMALL_ITEM_NAME") && dr["SMALL_ITEM_NAME"] != null && !Convert.IsDBNull(dr["SMALL_ITEM_NAME"]))
			{
				returnModel.SmallItemName = dr["SMALL_ITEM_NAME"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
			{
				returnModel.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("MEASURE_UNIT") && dr["MEASURE_UNIT"] != null && !Convert.IsDBNull(dr["MEASURE_UNIT"]))
			{
				returnModel.MeasureUnit = dr["MEASURE_UNIT"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
			{
				returnModel.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
			}
			// These two locals are reused by every numeric column below. Each block overwrites
			// strValue before reading it, and TryParse always assigns dblValue, so no value leaks
			// from one column to the next.
			string strValue;
			double dblValue;
			// Numeric columns go through text and double.TryParse under the current culture. For
			// example, a stored 12.50 becomes "12.50" and then 12.5, while text that does not
			// parse leaves the property unchanged.
			if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
			{
				strValue = dr["SORT_INFO"].ToString().Trim();
				// A value that is only whitespace trims to empty and is skipped before parsing is
				// attempted.
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.SortInfo = dblValue;
					}
				}
			}
			// The count is also parsed as a double, so a fractional stored value keeps its
			// fraction, for example 3.5 stays 3.5.
			if (dr.Table.Columns.Contains("BUY_COUNT") && dr["BUY_COUNT"] != null && !Convert.IsDBNull(dr["BUY_COUNT"]))
			{
				strValue = dr["BUY_COUNT"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.BuyCount = dblValue;
					}
				}
			}
			// The money amount is parsed as a double like the other numeric columns.
			if (dr.Table.Columns.Contains("BUY_MONEY") && dr["BUY_MONEY"] != null && !Convert.IsDBNull(dr["BUY_MONEY"]))
			{
				strValue = dr["BUY_MONEY"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.BuyMoney = dblValue;
					}
				}
			}
			// The remaining numeric columns repeat the same pattern: check that the column exists,
			// skip NULL, trim, skip empty, then parse.
			if (dr.Table.Columns.Contains("CENTRALIZED_PUR") && dr["CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["CENTRALIZED_PUR"]))
			{
				strValue = dr["CENTRALIZED_PUR"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.CentralizedPur = dblValue;
					}
				}
			}
			if (dr.Table.Columns.Contains("DEP_CENTRALIZED_PUR") && dr["DEP_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["DEP_CENTRALIZED_PUR"]))
			{
				strValue = dr["DEP_CENTRALIZED_PUR"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.DepCentralizedPur = dblValue;
					}
				}
			}
			if (dr.Table.Columns.Contains("DISPERSION_PUR") && dr["DISPERSION_PUR"] != null && !Convert.IsDBNull(dr["DISPERSION_PUR"]))
			{
				strValue = dr["DISPERSION_PUR"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.DispersionPur = dblValue;
					}
				}
			}
			if (dr.Table.Columns.Contains("PUB_TENDER") && dr["PUB_TENDER"] != null && !Convert.IsDBNull(dr["PUB_TENDER"]))
			{
				strValue = dr["PUB_TENDER"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.PubTender = dblValue;
					}
				}
			}
			if (dr.Table.Columns.Contains("INVITE_TENDER") && dr["INVITE_TENDER"] != null && !Convert.IsDBNull(dr["INVITE_TENDER"]))
			{
				strValue = dr["INVITE_TENDER"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.InviteTender = dblValue;
					}
				}
			}
			if (dr.Table.Columns.Contains("COMPETE_NEGO") && dr["COMPETE_NEGO"] != null && !Convert.IsDBNull(dr["COMPETE_NEGO"]))
			{
				strValue = dr["COMPETE_NEGO"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.CompeteNego = dblValue;
					}
				}
			}
			if (dr.Table.Columns.Contains("COMPETE_TALK") && dr["COMPETE_TALK"] != null && !Convert.IsDBNull(dr["COMPETE_TALK"]))
			{
				strValue = dr["COMPETE_TALK"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.CompeteTalk = dblValue;
					}
				}
			}
			if (dr.Table.Columns.Contains("SINGLE_SOURCE") && dr["SINGLE_SOURCE"] != null && !Convert.IsDBNull(dr["SINGLE_SOURCE"]))
			{
				strValue = dr["SINGLE_SOURCE"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.SingleSource = dblValue;
					}
				}
			}
			if (dr.Table.Columns.Contains("OTHER_PURCHASE") && dr["OTHER_PURCHASE"] != null && !Convert.IsDBNull(dr["OTHER_PURCHASE"]))
			{
				strValue = dr["OTHER_PURCHASE"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.OtherPurchase = dblValue;
					}
				}
			}
			if (dr.Table.Columns.Contains("INQUIRY_PRICE") && dr["INQUIRY_PRICE"] != null && !Convert.IsDBNull(dr["INQUIRY_PRICE"]))
			{
				strValue = dr["INQUIRY_PRICE"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.InquiryPrice = dblValue;
					}
				}
			}
			if (dr.Table.Columns.Contains("AGREE_ONLINE_BIND") && dr["AGREE_ONLINE_BIND"] != null && !Convert.IsDBNull(dr["AGREE_ONLINE_BIND"]))
			{
				strValue = dr["AGREE_ONLINE_BIND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.AgreeOnlineBind = dblValue;
					}
				}
			}
			if (dr.Table.Columns.Contains("FIX_POIN_TPUR") && dr["FIX_POIN_TPUR"] != null && !Convert.IsDBNull(dr["FIX_POIN_TPUR"]))
			{
				strValue = dr["FIX_POIN_TPUR"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.FixPoinTpur = dblValue;
					}
				}
			}
			if (dr.Table.Columns.Contains("HOME") && dr["HOME"] != null && !Convert.IsDBNull(dr["HOME"]))
			{
				strValue = dr["HOME"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.Home = dblValue;
					}
				}
			}
			// IMPORT1 is the last column in ColNames, so any new column added after it needs its
			// own block here to be read back.
			if (dr.Table.Columns.Contains("IMPORT1") && dr["IMPORT1"] != null && !Convert.IsDBNull(dr["IMPORT1"]))
			{
				strValue = dr["IMPORT1"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					if (double.TryParse(strValue, out dblValue))
					{
						returnModel.Import1 = dblValue;
					}
				}
			}
			// The model is returned even when no column could be mapped, so callers never receive
			// null from this method.
			return returnModel;
		}
	}
}
