/*
 * Reads and writes rows of the CONTRACTINFO table and runs the contract list, search and
 * statistics queries that join it to execution situations, purchase units, orders, plans and
 * budgets. Each method builds SQL text, collects values in a QueryParameterCollection and passes
 * both to the inherited DataAccess, which returns a DataSet or an affected-row count.
 * DataRowToModel turns result rows into ContractinfoModel objects for the methods that return
 * lists or single models. The search methods share their pieces: sqlSelectListData or
 * ConstructSelectDataTableSql supplies the SELECT and FROM part, the caller writes WHERE with its
 * first condition, AppendSqlConditions or AppendCondition adds optional " AND ..." filters with
 * their parameters, and ExecuteSearch runs the text. A statistical quarter code is read from
 * BELONG_STAT_QUARTER or, when that is null, computed from SIGN_DATE inside the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using System.Data.OleDb;
using ZENROVIA.Comm.Enums;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// The SQL that runs uses bracketed names and iif, isnull and Last, so every statement here is
	/// written in that dialect; the Oracle checks build the same text or leave it empty.
	/// </summary>
	public class ContractinfoDal : DalBase
	{
		#region DalBase

		#region 字段声明
		/// <summary>
		/// 列名
		/// </summary>
		private const string ColNames = "[CONTRACT_CODE],[CONTRACT_NAME],[SUPPLIER_CODE],[SIGN_DATE],[PRE_COMPLETE_DATE],[CONTRACT_COMPLETE_DATE],[ENTRY_DATE],[ENTRY_MAN],[CONTRACT_MONEY],[CONTRACT_STATE],[SIGN_UNIT],[PROCUREMENT_MEMO],[BELONG_STAT_QUARTER],[STA_INFO_ID]";

		/// <summary>
		/// Table used by the generic select, insert, update and delete methods; ColNames lists its
		/// fourteen columns in the same order as the @-placeholders in Insert, and DataRowToModel
		/// reads the same column names.
		/// </summary>
		private const string TableName = "CONTRACTINFO";
		#endregion

		#region 构造函数
		public ContractinfoDal()
			: base()
		{

		}

		/// <summary>
		/// The IDataAccess given here is handed to DalBase, so the caller decides which data access
		/// object these statements run through; the parameterless form leaves that choice to
		/// DalBase.
		/// </summary>
		public ContractinfoDal(DBUtility.IDataAccess pDataaccess)
			: base(pDataaccess)
		{

		}
		#endregion

		#region	SELECT...
		/// <summary>
		/// 返回所有
		/// </summary>
		/// <returns></returns>
		public List<ContractinfoModel> SelectAll()
		{
			// No filter is applied, so every CONTRACTINFO row is loaded and converted; the cost
			// grows with the table.
			string strSql = string.Empty;
			DataTable dataTable = null;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					strSql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				else
				{
					strSql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				// Only the first table of the returned DataSet is read.
				dataTable = DataAccess.ExecuteDataset(strSql).Tables[0];
			}
			catch (Exception ex)
			{
				// The failing SQL text is logged together with the message before the exception is
				// rethrown, so callers still see the failure.
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ContractinfoDal", ex.Message, strSql));
				throw ex;
			}

			// The list capacity is preset to the row count; an empty table gives an empty list,
			// never null.
			List<ContractinfoModel> modelList = new List<ContractinfoModel>(dataTable.Rows.Count);
			foreach (DataRow dr in dataTable.Rows)
			{
				modelList.Add(DataRowToModel(dr));
			}
			return modelList;
		}

		/// <summary>
		/// 按条件查询数据
		/// </summary>
		/// <param name="pCondation">查询条件字符串。比如：DataCode=@DataCode。该参数不能为空，否则抛异常</param>
		/// <param name="pCollection">查询参数</param>
		/// <returns></returns>
			public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// A condition and at least one parameter are both required, so this method never runs
			// an unfiltered select; a null pCollection throws NullReferenceException on Count
			// before the message below is reached.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				throw new Exception("ContractinfoDal->SelectByCondation[0]->查询条件不能为空。");
			}

			string strSql = string.Empty;
			DataTable dataTable = null;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					// pCondation is pasted verbatim after WHERE, so every @name it contains must
					// have a matching entry in pCollection, added in the order the names appear.
					strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else
				{
					strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				// The parameterised overload is always used here, since the guard above guarantees
				// at least one parameter.
				dataTable = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ContractinfoDal", ex.Message, strSql));
				throw ex;
			}

			return dataTable;
		}

		/// <summary>
		/// 根据主键值查询一条记录
		/// </summary>
		/// <param name="pContractCode">主键值</param>
		/// <returns></returns>
		public ContractinfoModel SelectOneByPrimary(string pContractCode)
		{
			QueryParameterCollection paraColl = new QueryParameterCollection();
			// The parameter name matches the placeholder in the condition passed on the next line;
			// both must change together.
			paraColl.Add("@CONTRACT_CODE", pContractCode);
			DataTable dataTable = SelectByCondation("CONTRACT_CODE=@CONTRACT_CODE", paraColl);
			if (dataTable != null && dataTable.Rows.Count > 0)
			{
				// Only the first matching row is converted; null means no contract has this code.
				return DataRowToModel(dataTable.Rows[0]);
			}
			else
			{
				return null;
			}
		}


		#endregion

		#region Insert
		/// <summary>
		/// 添加
		/// </summary>
		/// <param name="pContractinfo"></param>
		/// <returns></returns>
		public bool Insert(ContractinfoModel pContractinfo)
		{
			bool result = false;
			string keys = string.Empty; ;
			// Placeholders follow ColNames column for column; adding a column means editing
			// ColNames, this list and the parameter sequence below in the same position.
			string values = "@CONTRACT_CODE,@CONTRACT_NAME,@SUPPLIER_CODE,@SIGN_DATE,@PRE_COMPLETE_DATE,@CONTRACT_COMPLETE_DATE,@ENTRY_DATE,@ENTRY_MAN,@CONTRACT_MONEY,@CONTRACT_STATE,@SIGN_UNIT,@PROCUREMENT_MEMO,@BELONG_STAT_QUARTER,@STA_INFO_ID";
			string cols = ColNames;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					keys = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, values);
				}
				else
				{
					keys = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, values);
				}

				QueryParameterCollection paraColl = new QueryParameterCollection();
				// An empty string is stored as NULL rather than an empty text value; the null is
				// written back into the caller's model, which stays changed after the call.
				if (pContractinfo.ContractCode != null && pContractinfo.ContractCode.Length == 0)
				{
					pContractinfo.ContractCode = null;
				}
				// Parameters are added in exactly the order their placeholders appear in the
				// values list.
				paraColl.Add("@CONTRACT_CODE", pContractinfo.ContractCode);
				if (pContractinfo.ContractName != null && pContractinfo.ContractName.Length == 0)
				{
					pContractinfo.ContractName = null;
				}
				paraColl.Add("@CONTRACT_NAME", pContractinfo.ContractName);
				if (pContractinfo.SupplierCode != null && pContractinfo.SupplierCode.Length == 0)
				{
					pContractinfo.SupplierCode = null;
				}
				paraColl.Add("@SUPPLIER_CODE", pContractinfo.SupplierCode);
				// Dates and the money value are passed unchanged, including whatever default value
				// the model holds.
				paraColl.Add("@SIGN_DATE", pContractinfo.SignDate);
				paraColl.Add("@PRE_COMPLETE_DATE", pContractinfo.PreCompleteDate);
				paraColl.Add("@CONTRACT_COMPLETE_DATE", pContractinfo.ContractCompleteDate);
				paraColl.Add("@ENTRY_DATE", pContractinfo.EntryDate);
				if (pContractinfo.EntryMan != null && pContractinfo.EntryMan.Length == 0)
				{
					pContractinfo.EntryMan = null;
				}
				paraColl.Add("@ENTRY_MAN", pContractinfo.EntryMan);
				paraColl.Add("@CONTRACT_MONEY", pContractinfo.ContractMoney);
				if (pContractinfo.ContractState != null && pContractinfo.ContractState.Length == 0)
				{
					pContractinfo.ContractState = null;
				}
				paraColl.Add("@CONTRACT_STATE", pContractinfo.ContractState);
				if (pContractinfo.SignUnit != null && pContractinfo.SignUnit.Length == 0)
				{
					pContractinfo.SignUnit = null;
				}
				paraColl.Add("@SIGN_UNIT", pContractinfo.SignUnit);
				if (pContractinfo.ProcurementMemo != null && pContractinfo.ProcurementMemo.Length == 0)
				{
					pContractinfo.ProcurementMemo = null;
				}
				paraColl.Add("@PROCUREMENT_MEMO", pContractinfo.ProcurementMemo);
				if (pContractinfo.BelongStatQuarter != null && pContractinfo.BelongStatQuarter.Length == 0)
				{
					pContractinfo.BelongStatQuarter = null;
				}
				paraColl.Add("@BELONG_STAT_QUARTER", pContractinfo.BelongStatQuarter);
				if (pContractinfo.StaInfoId != null && pContractinfo.StaInfoId.Length == 0)
				{
					pContractinfo.StaInfoId = null;
				}
				paraColl.Add("@STA_INFO_ID", pContractinfo.StaInfoId);

				// true when at least one row was inserted; database errors are logged and rethrown
				// rather than turned into false.
				result = DataAccess.ExecuteNonQuery(keys, paraColl) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ContractinfoDal", ex.Message, keys));
				throw ex;
			}

			return result;
		}

		#endregion

		#region Update
		/// <summary>
		/// 根据主键值更新
		/// </summary>
		/// <param name="pContractinfo"></param>
		/// <returns></returns>
		public bool Update(ContractinfoModel pContractinfo)
		{
			bool result = false;
			string strSql = string.Empty; ;
			// Every non-key column is overwritten with the model's current values, so fields the
			// caller never set are written as their null or default value.
			string cols = "[CONTRACT_NAME]=@CONTRACT_NAME,[SUPPLIER_CODE]=@SUPPLIER_CODE,[SIGN_DATE]=@SIGN_DATE,[PRE_COMPLETE_DATE]=@PRE_COMPLETE_DATE,[CONTRACT_COMPLETE_DATE]=@CONTRACT_COMPLETE_DATE,[ENTRY_DATE]=@ENTRY_DATE,[ENTRY_MAN]=@ENTRY_MAN,[CONTRACT_MONEY]=@CONTRACT_MONEY,[CONTRACT_STATE]=@CONTRACT_STATE,[SIGN_UNIT]=@SIGN_UNIT,[PROCUREMENT_MEMO]=@PROCUREMENT_MEMO,[BELONG_STAT_QUARTER]=@BELONG_STAT_QUARTER,[STA_INFO_ID]=@STA_INFO_ID";
			// The row is located only by CONTRACT_CODE; the key column itself is never changed by
			// this statement.
			string pks = "[CONTRACT_CODE]=@CONTRACT_CODE";
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					strSql = string.Format("update {0} set {1} where {2}", TableName, cols, pks);
				}
				else
				{
					strSql = string.Format("update {0} set {1} where {2}", TableName, cols, pks);
				}

				QueryParameterCollection paraColl = new QueryParameterCollection();
				// Same empty-to-null normalisation as Insert, again mutating the caller's model.
				if (pContractinfo.ContractName != null && pContractinfo.ContractName.Length == 0)
				{
					pContractinfo.ContractName = null;
				}
				paraColl.Add("@CONTRACT_NAME", pContractinfo.ContractName);
				if (pContractinfo.SupplierCode != null && pContractinfo.SupplierCode.Length == 0)
				{
					pContractinfo.SupplierCode = null;
				}
				paraColl.Add("@SUPPLIER_CODE", pContractinfo.SupplierCode);
				paraColl.Add("@SIGN_DATE", pContractinfo.SignDate);
				paraColl.Add("@PRE_COMPLETE_DATE", pContractinfo.PreCompleteDate);
				paraColl.Add("@CONTRACT_COMPLETE_DATE", pContractinfo.ContractCompleteDate);
				paraColl.Add("@ENTRY_DATE", pContractinfo.EntryDate);
				if (pContractinfo.EntryMan != null && pContractinfo.EntryMan.Length == 0)
				{
					pContractinfo.EntryMan = null;
				}
				paraColl.Add("@ENTRY_MAN", pContractinfo.EntryMan);
				paraColl.Add("@CONTRACT_MONEY", pContractinfo.ContractMoney);
				if (pContractinfo.ContractState != null && pContractinfo.ContractState.Length == 0)
				{
					pContractinfo.ContractState = null;
				}
				paraColl.Add("@CONTRACT_STATE", pContractinfo.ContractState);
				if (pContractinfo.SignUnit != null && pContractinfo.SignUnit.Length == 0)
				{
					pContractinfo.SignUnit = null;
				}
				paraColl.Add("@SIGN_UNIT", pContractinfo.SignUnit);
				if (pContractinfo.ProcurementMemo != null && pContractinfo.ProcurementMemo.Length == 0)
				{
					pContractinfo.ProcurementMemo = null;
				}
				paraColl.Add("@PROCUREMENT_MEMO", pContractinfo.ProcurementMemo);
				if (pContractinfo.BelongStatQuarter != null && pContractinfo.BelongStatQuarter.Length == 0)
				{
					pContractinfo.BelongStatQuarter = null;
				}
				paraColl.Add("@BELONG_STAT_QUARTER", pContractinfo.BelongStatQuarter);
				if (pContractinfo.StaInfoId != null && pContractinfo.StaInfoId.Length == 0)
				{
					pContractinfo.StaInfoId = null;
				}
				paraColl.Add("@STA_INFO_ID", pContractinfo.StaInfoId);
				// The key parameter is added last, matching the order of placeholders in the
				// statement: the SET list first, the WHERE clause last.
				paraColl.Add("@CONTRACT_CODE", pContractinfo.ContractCode);

				// false means no row has this ContractCode; errors are logged and rethrown.
				result = DataAccess.ExecuteNonQuery(strSql, paraColl) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ContractinfoDal", ex.Message, strSql));
				throw ex;
			}
			return result;
		}
		#endregion

		#region Delete
		/// <summary>
		/// 按条件删除。请注意pCondation和pCollection的一致性
		/// </summary>
		/// <param name="pCondation">查询条件字符串,比如：BudgetDetailId=@BudgetDetailId</param>
		/// <param name="pCollection">查询参数，比如：new QueryParameterCollection();}</param>
		/// <returns></returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool result = false;
			// The guard refuses an empty condition or an empty parameter set, so this method
			// cannot issue a DELETE that removes the whole table.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("ContractinfoDal->SelectByCondation[0]->删除条件不能为空。");
			}

			string strSql = string.Empty;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					// pCondation is used verbatim; its @names must match the entries in
					// pCollection.
					strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else
				{
					strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}

				// true when at least one row was deleted, false when the condition matched
				// nothing.
				result = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ContractinfoDal", ex.Message, strSql));
				throw ex;
			}
			return result;
		}

		/// <summary>
		/// 按主键删除某条记录
		/// </summary>
		/// <param name="pContractCode"></param>
		/// <returns></returns>
		public bool DeleteOneByPrimary(string pContractCode)
		{
			QueryParameterCollection paraColl = new QueryParameterCollection();
			paraColl.Add("@CONTRACT_CODE", pContractCode);
			// Delegates to DeleteByCondation, so the same logging, rethrow and true/false rules
			// apply.
			return DeleteByCondation("CONTRACT_CODE=@CONTRACT_CODE", paraColl);
		}
		#endregion

		/// <summary>
		/// DataRow转换为Model
		/// </summary>
		/// <param name="dr"></param>
		/// <returns></returns>
		public ContractinfoModel DataRowToModel(DataRow dr)
		{
			ContractinfoModel model = new ContractinfoModel();
			// Each column is copied only when the row's table has it and its value is not DBNull,
			// so rows from joins, SELECT t.* or narrower result sets convert without errors;
			// missing columns keep the model's defaults.
			if (dr.Table.Columns.Contains("CONTRACT_CODE") && dr["CONTRACT_CODE"] != null && !Convert.IsDBNull(dr["CONTRACT_CODE"]))
			{
				// Text values are trimmed, so padded values come back without their trailing
				// spaces.
				model.ContractCode = dr["CONTRACT_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("CONTRACT_NAME") && dr["CONTRACT_NAME"] != null && !Convert.IsDBNull(dr["CONTRACT_NAME"]))
			{
				model.ContractName = dr["CONTRACT_NAME"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("SUPPLIER_CODE") && dr["SUPPLIER_CODE"] != null && !Convert.IsDBNull(dr["SUPPLIER_CODE"]))
			{
				model.SupplierCode = dr["SUPPLIER_CODE"].ToString().Trim();
			}
			// strValue is reused for every date and number column below; each block overwrites it
			// before reading it.
			string strValue = string.Empty;
			if (dr.Table.Columns.Contains("SIGN_DATE") && dr["SIGN_DATE"] != null && !Convert.IsDBNull(dr["SIGN_DATE"]))
			{
				// Dates go through their string form and DateTime.TryParse with the current
				// culture; a value that does not parse is skipped silently and the property keeps
				// its default.
				strValue = dr["SIGN_DATE"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					DateTime val;
					if (DateTime.TryParse(strValue, out val))
					{
						model.SignDate = val;
					}
				}
			}
			if (dr.Table.Columns.Contains("PRE_COMPLETE_DATE") && dr["PRE_COMPLETE_DATE"] != null && !Convert.IsDBNull(dr["PRE_COMPLETE_DATE"]))
			{
				strValue = dr["PRE_COMPLETE_DATE"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					DateTime val;
					if (DateTime.TryParse(strValue, out val))
					{
						model.PreCompleteDate = val;
					}
				}
			}
			if (dr.Table.Columns.Contains("CONTRACT_COMPLETE_DATE") && dr["CONTRACT_COMPLETE_DATE"] != null && !Convert.IsDBNull(dr["CONTRACT_COMPLETE_DATE"]))
			{
				strValue = dr["CONTRACT_COMPLETE_DATE"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					DateTime val;
					if (DateTime.TryParse(strValue, out val))
					{
						model.ContractCompleteDate = val;
					}
				}
			}
			if (dr.Table.Columns.Contains("ENTRY_DATE") && dr["ENTRY_DATE"] != null && !Convert.IsDBNull(dr["ENTRY_DATE"]))
			{
				strValue = dr["ENTRY_DATE"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					DateTime val;
					if (DateTime.TryParse(strValue, out val))
					{
						model.EntryDate = val;
					}
				}
			}
			if (dr.Table.Columns.Contains("ENTRY_MAN") && dr["ENTRY_MAN"] != null && !Convert.IsDBNull(dr["ENTRY_MAN"]))
			{
				model.EntryMan = dr["ENTRY_MAN"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("CONTRACT_MONEY") && dr["CONTRACT_MONEY"] != null && !Convert.IsDBNull(dr["CONTRACT_MONEY"]))
			{
				// Money is parsed from text with Double.TryParse: a stored 1500.5 becomes the
				// double 1500.5, while text that does not parse leaves ContractMoney unchanged.
				strValue = dr["CONTRACT_MONEY"].ToString().Trim();
				if (!string.IsNullOrEmpty(strValue))
				{
					Double val;
					if (Double.TryParse(strValue, out val))
					{
						model.ContractMoney = val;
					}
				}
			}
			if (dr.Table.Columns.Contains("CONTRACT_STATE") && dr["CONTRACT_STATE"] != null && !Convert.IsDBNull(dr["CONTRACT_STATE"]))
			{
				model.ContractState = dr["CONTRACT_STATE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("SIGN_UNIT") && dr["SIGN_UNIT"] != null && !Convert.IsDBNull(dr["SIGN_UNIT"]))
			{
				model.SignUnit = dr["SIGN_UNIT"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PROCUREMENT_MEMO") && dr["PROCUREMENT_MEMO"] != null && !Convert.IsDBNull(dr["PROCUREMENT_MEMO"]))
			{
				model.ProcurementMemo = dr["PROCUREMENT_MEMO"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("BELONG_STAT_QUARTER") && dr["BELONG_STAT_QUARTER"] != null && !Convert.IsDBNull(dr["BELONG_STAT_QUARTER"]))
			{
				model.BelongStatQuarter = dr["BELONG_STAT_QUARTER"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("STA_INFO_ID") && dr["STA_INFO_ID"] != null && !Convert.IsDBNull(dr["STA_INFO_ID"]))
			{
				model.StaInfoId = dr["STA_INFO_ID"].ToString().Trim();
			}
			
			// The model is always returned, even when none of the columns were present.
			return model;
		}


		#endregion

		/// <summary>
		/// 更新导入的合同信息。
		/// </summary>
		/// <returns></returns>
		public bool UpdateImpContractInfo()
		{
			try
			{
				// Fills only rows whose quarter is null, computing year*100 plus the quarter
				// number from SIGN_DATE: a contract signed in month 5 of year Y falls in (4,5,6)
				// and gets Y*100+2; month 11 falls through to Y*100+4.
				string strSql = "update CONTRACTINFO set BELONG_STAT_QUARTER = iif(isnull(BELONG_STAT_QUARTER), IIf(month(SIGN_DATE) in (1,2,3),year(SIGN_DATE)*100+'01',IIf(month(SIGN_DATE) in (4,5,6),year(SIGN_DATE)*100+'02',IIf(month(SIGN_DATE) in (7,8,9),year(SIGN_DATE)*100+'03',year(SIGN_DATE)*100+'04'))) ,BELONG_STAT_QUARTER) where isnull(BELONG_STAT_QUARTER);";
				// true when at least one row was filled in, false when no row had a null quarter.
				if (DataAccess.ExecuteNonQuery(strSql) > 0)
				{
					return true;
				}
				return false;
			}
			catch (OleDbException e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 删除合同信息
		/// </summary>
		/// <param name="pContract_Code">合同编号</param>
		/// <returns></returns>
		public int DeleteContractInfoby(string pContract_Code)
		{
			// The placeholder name differs from the one used by DeleteOneByPrimary, but the effect
			// is the same single-key delete.
			string strSql = "DELETE FROM CONTRACTINFO WHERE CONTRACT_CODE = @ContractCode";
			QueryParameterCollection paraColl = new QueryParameterCollection();
			paraColl.Add("@ContractCode", pContract_Code);

			// Returns the number of rows deleted, 0 when no contract has this code; unlike
			// DeleteByCondation there is no logging.
			return DataAccess.ExecuteNonQuery(strSql, paraColl);
		}

		/// <summary>
		/// 返回合同名称编号表
		/// </summary>
		/// <param name="strTableName">表名</param> 
		/// <param name="strText">显示字段</param>
		/// <param name="strValue">值字段</param>
		/// <param name="strWhere">条件</param>
		/// <param name="strOrder">排序</param>
		/// <returns></returns>
		public DataTable ComboTable(string strTableName, string strText, string strValue, string strWhere, string strOrder)
		{
			// All five arguments go into the SQL text as given and are not parameterised; strWhere
			// must be non-empty because WHERE is always written, and DISTINCT drops repeated
			// text/value pairs.
			string sql = "SELECT distinct " + strText + "," + strValue + " FROM " + strTableName + " Where " + strWhere;
			// Only an empty string skips the ORDER BY clause.
			if (strOrder != "")
			{
				sql = sql + " Order By " + strOrder;
			}
			return DataAccess.ExecuteDataset(sql).Tables[0];
		}

		/// <summary>
		/// 方法名称：SelectReplyPupPlan（显示已批复未执行的采购计划信息）
		/// 说明：
		/// 功能：显示已批复未执行的采购计划信息
		/// 参数：pPUR_PLAN_PRO_NAME、pBeginDate、pEndDate、pOpur_met
		/// </summary>
		/// <returns></returns>
		public DataSet SelectReplyPupPlan(string pPUR_PLAN_PRO_NAME, string pBeginDate, string pEndDate, string pOpur_met)
		{
			try
			{
				StringBuilder sql = new StringBuilder();
				QueryParameterCollection paraColl = new QueryParameterCollection();
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					sql.ToString();
				}
				else
				{
					//执行状态：已批
					sql.Append("SELECT A.PURCHASE_PLAN_CODE, A.PURCHASE_TOTAL_AMOUNT,");
					// The select list takes plan columns from A, the item name from C, the index
					// file code from F and the organisation name from G.
					sql.Append(" A.UNIT_NAME, A.PUR_UNIT_ID,");
					sql.Append(" C.PUR_ITEM_NAME, A.PUR_ITEM_CODE, A.PURCHASE_AMOUNT,");
					sql.Append(" A.COMPILE_TIME, A.PLAN_PURCHASE_TIME,");
					sql.Append(" F.INDEX_FILE_CODE,");
					sql.Append(" A.ORG_FORM, G.ORG_NAME, A.PUR_MET,");
					// IS_LOCAL is turned into display text: '1' becomes the first literal,
					// anything else the second.
					sql.Append(" iif(a.IS_LOCAL='1','是','否') as IS_LOCAL");
					sql.AppendLine();
					// The parentheses nest the inner joins two at a time, as this dialect requires
					// when more than two tables are joined.
					sql.Append("FROM ((PURCHASE_PLAN A");
					sql.Append(" INNER JOIN PURCHASE_ITEMS C ON A.PUR_ITEM_CODE=C.PUR_ITEM_CODE)");
					sql.Append(" INNER JOIN SOCIAL_AGENCY G ON A.AGENCY_CODE=G.AGENCY_CODE)");
					sql.Append(" INNER JOIN BUDGET_PURPLAN F ON A.PURCHASE_PLAN_CODE=F.PURCHASE_PLAN_CODE");
					sql.AppendLine();
					// Only plans in the ProcurePlanState.Return state are listed; the enum's
					// integer value is written as quoted text.
					sql.AppendFormat("WHERE A.PUR_PLAN_STATE='{0}'", (int)ProcurePlanState.Return);

					//执行日期开始
					if (!string.IsNullOrEmpty(pBeginDate))
						sql.Append(" AND A.COMPILE_TIME>=" + PublicProcedure.GetAccessDate(pBeginDate));
					//执行日期结束
					if (!string.IsNullOrEmpty(pEndDate))
						sql.Append(" AND A.COMPILE_TIME<" + PublicProcedure.GetAccessDate(pEndDate));
					//购买方式
					if (!string.IsNullOrEmpty(pOpur_met))
					{
						// The purchase method is the only filter passed as a parameter.
						sql.Append(" AND A.PUR_MET=@PurMet");
						paraColl.Add("@PurMet", pOpur_met);
					}


				}
				// The parameterless overload runs when no purchase method was given, since the
				// collection is then empty.
				if (paraColl.Count > 0)
				{
					return DataAccess.ExecuteDataset(sql.ToString(), paraColl);
				}
				return DataAccess.ExecuteDataset(sql.ToString());
			}
			catch (OleDbException e)
			{
				throw e;
			}
		}


		#region 合同执行情况更改

		/// <summary>
		/// Shared runner for the search methods: picks the overload by parameter count, logs and
		/// rethrows failures, and returns the first result table or null when the DataSet has none.
		/// </summary>
		private DataTable ExecuteSearch(StringBuilder sql, QueryParameterCollection paraColl)
		{
			DataSet ds;
			try
			{
				if (paraColl.Count > 0)
				{
					ds = DataAccess.ExecuteDataset(sql.ToString(), paraColl);
				}
				else
				{
					ds = DataAccess.ExecuteDataset(sql.ToString());
				}
			}
			catch (Exception ex)
			{
				// The StringBuilder itself is formatted into the log, which writes out its full
				// SQL text.
				Log.Error(string.Format("{0}->ExecuteSearch:{1}\nSQL:{2}", "ContractinfoDal", ex.Message, sql));
				throw ex;
			}
			if (ds != null && ds.Tables.Count > 0)
			{
				return ds.Tables[0];
			}
			return null;
		}

		/// <summary>
		/// Appends only " AND ..." fragments, so the caller must already have written WHERE with at
		/// least one condition; each filter is skipped when its argument is null or empty and adds
		/// exactly one parameter, in the same order as its placeholder.
		/// </summary>
		private static void AppendSqlConditions(string Contract_Code, string Contract_Name, DateTime? Sign_Date_Begin, DateTime? Sign_Date_End, string pur_met, string org_form, string agency, QueryParameterCollection paraColl, StringBuilder sb)
		{
			//合同编号
			if (!string.IsNullOrEmpty(Contract_Code))
			{
				sb.Append(" AND CI.CONTRACT_CODE = @ContractCode");
				// Exact match on the contract code.
				paraColl.Add("@ContractCode", string.Format("{0}", Contract_Code));
			}
			//合同名称
			if (!string.IsNullOrEmpty(Contract_Name))
			{
				sb.Append(" AND CI.CONTRACT_NAME LIKE @ContractName");
				// Wrapped in % for a substring match: a search text of road becomes %road% and
				// matches any name containing it.
				paraColl.Add("@ContractName", string.Format("%{0}%", Contract_Name));
			}
			//签订日期开始
			if (Sign_Date_Begin != null)
			{
				// The begin date is compared as given, time part included.
				sb.Append(" AND CI.SIGN_DATE >= @StartData");
				paraColl.Add("@StartData", Sign_Date_Begin);
			}
			//签订日期结束
			if (Sign_Date_End != null)
			{
				sb.Append(" AND CI.SIGN_DATE < @EndData");
				// The end date is moved to midnight of the following day and compared with <, so
				// the whole end day is included: an end of day D at 15:30 becomes midnight
				// starting D+1.
				paraColl.Add("@EndData", Sign_Date_End.Value.AddDays(1).Date);
			}
			//采用方式(购买方式 ES.ORGAN_MODE)
			if (!string.IsNullOrEmpty(pur_met))
			{
				// The purchase method argument is compared with the execution situation's
				// ORGAN_MODE column.
				sb.Append(" AND ES.ORGAN_MODE = @OrganMode");
				paraColl.Add("@OrganMode", pur_met);
			}
			//组织形式
			if (!string.IsNullOrEmpty(org_form))
			{
				sb.Append(" AND ES.ORGAN_FORM = @OrganForm");
				paraColl.Add("@OrganForm", org_form);
			}
			//采购代理机构
			if (!string.IsNullOrEmpty(agency))
			{
				// The agency is an exact match on ES.PROCUREMENT_AGENCY.
				sb.Append(" AND ES.PROCUREMENT_AGENCY = @Agency");
				paraColl.Add("@Agency", agency);
			}
		}

		/// <summary>
		/// Base list query: contracts are inner-joined to execution situations, so contracts
		/// without one are dropped; the compiling unit is left-joined, and IPI sums
		/// BUDGET_MONEY_SUM per contract from ITEM_PROCINFO, so item rows of 100 and 250 give 350.
		/// It ends without WHERE so callers add their own.
		/// </summary>
		private const string sqlSelectListData = @"
SELECT CI.CONTRACT_CODE, CI.CONTRACT_NAME, CI.CONTRACT_MONEY, CI.ENTRY_DATE, CI.PROCUREMENT_MEMO,
	CI.SIGN_UNIT, CI.SIGN_DATE, ES.PROCUREMENT_AGENCY, ES.ORGAN_FORM, ES.ORGAN_MODE, ES.HAND_MAN,
	ES.PURCHASE_DATE, PU.ORG_CODE, PU.UNIT_NAME, PU.ORG_PROP, PU.ORG_GRADE, PU.HOST_ORG,
	IPI.BUDGET_MONEY_SUM, ES.REPORT_UNIT_ID, ES.RECEIVE_UNIT_ID, ES.STATE
FROM ((CONTRACTINFO CI INNER JOIN EXECUTESITUATION ES ON CI.CONTRACT_CODE = ES.CONTRACT_CODE)
	LEFT OUTER JOIN PURCHASE_UNIT PU ON ES.COMPILE_PUR_UNIT_ID = PU.PUR_UNIT_ID)
	LEFT OUTER JOIN
	(	SELECT IP.CONTRACT_CODE, SUM(IP.BUDGET_MONEY_SUM) AS BUDGET_MONEY_SUM
		FROM ITEM_PROCINFO IP
		GROUP BY CONTRACT_CODE
	) IPI ON CI.CONTRACT_CODE = IPI.CONTRACT_CODE
";

		/// <summary>
		/// 获取采购单位重点回访查询信息
		/// </summary>
		/// <returns></returns>
		public DataTable SelectListViewByOrderID(string orderID, bool isDirector, bool isReported, PurchaseUnitModel currentPurUnit)
		{
			StringBuilder sql = new StringBuilder();
			QueryParameterCollection paraColl = new QueryParameterCollection();
			sql.Append("SELECT lv.*, oes.STATE AS RELATIONSTATE ");
			// The list query is wrapped as lv and joined back to EXECUTESITUATION by contract code
			// to reach the order relation; a contract with several execution situations can yield
			// several rows per lv row.
			sql.AppendFormat("FROM ((({0}) lv INNER JOIN ExecuteSituation es ON lv.CONTRACT_CODE=es.CONTRACT_CODE)", sqlSelectListData);
			sql.Append(" INNER JOIN CONTRACTINFO ci ON lv.CONTRACT_CODE=ci.CONTRACT_CODE)");
			sql.AppendLine(" INNER JOIN ORDER_EXE_SIT oes ON es.EXECUTESITUATION_ID = oes.EXECUTESITUATION_ID");

			// The order filter is written first so the unit filter below can start with AND.
			sql.Append("WHERE oes.EXE_SIT_ORDERS_ID=@OrderID");
			paraColl.Add("@OrderID", orderID);
			//判断是否主管处（是，则为显示上报到此主管处的，反之，则为该单位上报的）
			if (isDirector)
			{
				// A director matches RECEIVE_UNIT_ID against currentPurUnit.ParentUnitId; any
				// other unit matches COMPILE_PUR_UNIT_ID against its own PurUnitId. currentPurUnit
				// must not be null in either case.
				sql.Append(" AND es.RECEIVE_UNIT_ID=@ReceiveUnitId");
				paraColl.Add("@ReceiveUnitId", currentPurUnit.ParentUnitId);
			}
			else
			{
				sql.Append(" AND es.COMPILE_PUR_UNIT_ID=@UnitId");
				paraColl.Add("@UnitId", currentPurUnit.PurUnitId);
			}
			sql.AppendLine();
			sql.Append("ORDER BY ci.SIGN_DATE");

			// Runs directly rather than through ExecuteSearch, so failures are not logged here;
			// the result is the first table or null.
			DataSet ds = DataAccess.ExecuteDataset(sql.ToString(), paraColl);
			if (ds != null && ds.Tables.Count > 0)
			{
				return ds.Tables[0];
			}
			return null;
		}

		/// <summary>
		/// 获取全部（未删除）合同信息
		/// </summary>
		/// <returns></returns>
		public DataTable SelectAllByValid(string Contract_Code, string Contract_Name, DateTime? Sign_Date_Begin, DateTime? Sign_Date_End, string pur_met, string org_form, string agency, string unitId, bool isDirector)
		{
			StringBuilder sql = new StringBuilder();
			QueryParameterCollection paraColl = new QueryParameterCollection();
			if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
			{
				sql.ToString();
			}
			else
			{
				sql.Append(sqlSelectListData);
				// Rows are always limited to contracts compiled by unitId, whatever else is
				// filtered.
				sql.Append("WHERE ES.COMPILE_PUR_UNIT_ID = @UnitId");
				paraColl.Add("@UnitId", unitId);
				//判断是否主管处
				if (isDirector)
				{
					// For a director, only rows that already have a receiving unit are kept.
					sql.Append(" AND ES.RECEIVE_UNIT_ID IS NOT NULL");
				}
				//组织sql语句条件
				AppendSqlConditions(Contract_Code, Contract_Name, Sign_Date_Begin, Sign_Date_End, pur_met, org_form, agency, paraColl, sql);

				sql.AppendLine();
				sql.Append("ORDER BY CI.SIGN_DATE");
			}
			return ExecuteSearch(sql, paraColl);
		}

		/// <summary>
		/// 获取编辑中合同信息
		/// </summary>
		/// <returns></returns>
		public DataTable SelectAllEditing(string Contract_Code, string Contract_Name, DateTime? Sign_Date_Begin, DateTime? Sign_Date_End, string pur_met, string org_form, string agency, string unitId)
		{
			StringBuilder sql = new StringBuilder();
			QueryParameterCollection paraColl = new QueryParameterCollection();
			if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
			{
				sql.ToString();
			}
			else
			{
				sql.Append(sqlSelectListData);
				// Only execution situations in the Editing state; the enum's integer value is
				// compared as quoted text.
				sql.AppendFormat("WHERE ES.STATE='{0}' AND ES.COMPILE_PUR_UNIT_ID = @UnitId", (int)ProcureExecuteState.Editing);
				paraColl.Add("@UnitId", unitId);
				//组织sql语句条件
				AppendSqlConditions(Contract_Code, Contract_Name, Sign_Date_Begin, Sign_Date_End, pur_met, org_form, agency, paraColl, sql);

				sql.AppendLine();
				sql.Append("ORDER BY CI.SIGN_DATE");
			}
			return ExecuteSearch(sql, paraColl);
		}

		/// <summary>
		/// 获取编辑完毕合同信息
		/// </summary>
		/// <returns></returns>
		public DataTable SelectAllEditFinished(string Contract_Code, string Contract_Name, DateTime? Sign_Date_Begin, DateTime? Sign_Date_End, string pur_met, string org_form, string agency, string unitId)
		{
			StringBuilder sql = new StringBuilder();
			QueryParameterCollection paraColl = new QueryParameterCollection();
			if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
			{
				sql.ToString();
			}
			else
			{
				sql.Append(sqlSelectListData);
				// Same query as SelectAllEditing but for the EditFinished state.
				sql.AppendFormat("WHERE ES.STATE='{0}' AND ES.COMPILE_PUR_UNIT_ID = @UnitId", (int)ProcureExecuteState.EditFinished);
				paraColl.Add("@UnitId", unitId);
				//组织sql语句条件
				AppendSqlConditions(Contract_Code, Contract_Name, Sign_Date_Begin, Sign_Date_End, pur_met, org_form, agency, paraColl, sql);

				sql.AppendLine();
				sql.Append("ORDER BY CI.SIGN_DATE");
			}
			return ExecuteSearch(sql, paraColl);
		}

		/// <summary>
		/// 获取待上报（本身主管处无主单位）合同信息
		/// </summary>
		/// <returns></returns>
		public DataTable SelectAllWaitingReport(string Contract_Code, string Contract_Name, DateTime? Sign_Date_Begin, DateTime? Sign_Date_End, string pur_met, string org_form, string agency, string orderCode, string unitCode)
		{
			StringBuilder sql = new StringBuilder();
			QueryParameterCollection paraColl = new QueryParameterCollection();
			if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
			{
				sql.ToString();
			}
			else
			{
				// The ESO subquery can link one execution situation to several orders, multiplying
				// rows; grouping by CONTRACT_CODE with Last() on every other column collapses them
				// to one row per contract.
				sql.Append(@"
SELECT CI.CONTRACT_CODE,
	Last(CI.CONTRACT_NAME) AS CONTRACT_NAME,
	Last(CI.CONTRACT_MONEY) AS CONTRACT_MONEY,
	Last(CI.ENTRY_DATE) AS ENTRY_DATE,
	Last(CI.PROCUREMENT_MEMO) AS PROCUREMENT_MEMO,
	Last(CI.SIGN_UNIT) AS SIGN_UNIT,
	Last(CI.SIGN_DATE) AS SIGN_DATE,
	Last(ES.PROCUREMENT_AGENCY) AS PROCUREMENT_AGENCY,
	Last(ES.ORGAN_FORM) AS ORGAN_FORM,
	Last(ES.ORGAN_MODE) AS ORGAN_MODE,
	Last(ES.HAND_MAN) AS HAND_MAN,
	Last(ES.PURCHASE_DATE) AS PURCHASE_DATE,
	Last(PU.ORG_CODE) AS ORG_CODE,
	Last(PU.UNIT_NAME) AS UNIT_NAME,
	Last(PU.ORG_PROP) AS ORG_PROP,
	Last(PU.ORG_GRADE) AS ORG_GRADE,
	Last(PU.HOST_ORG) AS HOST_ORG,
	Last(IPI.BUDGET_MONEY_SUM) AS BUDGET_MONEY_SUM,
	Last(ESO.EXE_SIT_ORDERS_CODE) AS EXE_SIT_ORDERS_CODE
FROM (((CONTRACTINFO CI INNER JOIN EXECUTESITUATION ES ON CI.CONTRACT_CODE = ES.CONTRACT_CODE)
	LEFT OUTER JOIN PURCHASE_UNIT PU ON ES.COMPILE_PUR_UNIT_ID = PU.PUR_UNIT_ID)
	LEFT OUTER JOIN
	(	SELECT IP.CONTRACT_CODE, SUM(IP.BUDGET_MONEY_SUM) AS BUDGET_MONEY_SUM
		FROM ITEM_PROCINFO IP
		GROUP BY CONTRACT_CODE
	) IPI ON CI.CONTRACT_CODE = IPI.CONTRACT_CODE)
	LEFT OUTER JOIN
	(
		SELECT ESO.EXE_SIT_ORDERS_CODE, ESO.REPORT_TIME, OES.EXECUTESITUATION_ID
		FROM EXE_SIT_ORDERS ESO INNER JOIN ORDER_EXE_SIT OES ON OES.EXE_SIT_ORDERS_ID = ESO.EXE_SIT_ORDERS_ID
		ORDER BY ESO.REPORT_TIME
	) ESO ON ES.EXECUTESITUATION_ID = ESO.EXECUTESITUATION_ID
");
				// Waiting-report rows addressed to unitCode as the receiving unit.
				sql.AppendFormat("WHERE ES.STATE='{0}' AND ES.RECEIVE_UNIT_ID=@ReceiveUnitId", (int)ProcureExecuteState.WaitingReport);
				paraColl.Add("@ReceiveUnitId", unitCode);
				//委托单
				if (!string.IsNullOrEmpty(orderCode))
				{
					// When an order code is given, only contracts linked to that order remain.
					sql.Append(" AND ESO.EXE_SIT_ORDERS_CODE = @OrderCode");
					paraColl.Add("@OrderCode", orderCode);
				}
				//组织sql语句条件
				AppendSqlConditions(Contract_Code, Contract_Name, Sign_Date_Begin, Sign_Date_End, pur_met, org_form, agency, paraColl, sql);

				sql.AppendLine();
				// GROUP BY must follow every WHERE fragment, which is why the condition helper
				// runs before it; ORDER BY uses Last(CI.SIGN_DATE) because an ungrouped column
				// cannot be referenced after grouping.
				sql.AppendLine("GROUP BY CI.CONTRACT_CODE");
				sql.Append("ORDER BY Last(CI.SIGN_DATE)");
			}
			return ExecuteSearch(sql, paraColl);
		}

		/// <summary>
		/// 获取已上报合同信息
		/// </summary>
		/// <returns></returns>
		public DataTable SelectAllReported(string Contract_Code, string Contract_Name, DateTime? Sign_Date_Begin, DateTime? Sign_Date_End, string pur_met, string org_form, string agency, bool isDirector, bool isGradeOne, PurchaseUnitModel currentPurUnit)
		{
			StringBuilder sql = new StringBuilder();
			QueryParameterCollection paraColl = new QueryParameterCollection();
			if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
			{
				sql.ToString();
			}
			else
			{
				sql.Append(sqlSelectListData);
				//判断是否为主管处
				if (isDirector)
				{
					//判断是否为一级主管处
					if (isGradeOne)
					{
						sql.AppendFormat("WHERE ES.STATE='{0}'", (int)ProcureExecuteState.OneGradeConfirmed);
					}
					else
					{
						sql.AppendFormat("WHERE ES.STATE='{0}'", (int)ProcureExecuteState.WaitingReport);
					}
					sql.Append(" AND ES.RECEIVE_UNIT_ID=@ReceiveUnitId");
					// Both director cases filter on currentPurUnit.ParentUnitId; currentPurUnit
					// must not be null.
					paraColl.Add("@ReceiveUnitId", currentPurUnit.ParentUnitId);
				}
				else
				{
					sql.AppendFormat("WHERE ES.STATE='{0}' AND ES.COMPILE_PUR_UNIT_ID=@UnitId", (int)ProcureExecuteState.WaitingReport);
					// A non-director matches the compiling unit against its own PurUnitId.
					paraColl.Add("@UnitId", currentPurUnit.PurUnitId);
				}
				//组织sql语句条件
				AppendSqlConditions(Contract_Code, Contract_Name, Sign_Date_Begin, Sign_Date_End, pur_met, org_form, agency, paraColl, sql);

				sql.AppendLine();
				sql.Append("ORDER BY CI.SIGN_DATE");
			}
			return ExecuteSearch(sql, paraColl);
		}

		/// <summary>
		///获取退回合同信息
		/// </summary>
		/// <returns></returns>
		public DataTable SelectAllSendBack(string Contract_Code, string Contract_Name, DateTime? Sign_Date_Begin, DateTime? Sign_Date_End, string pur_met, string org_form, string agency, string unitCode)
		{
			StringBuilder sql = new StringBuilder();
			QueryParameterCollection paraColl = new QueryParameterCollection();
			if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
			{
				sql.ToString();
			}
			else
			{
				sql.Append(sqlSelectListData);
				// Sent-back rows are selected by the receiving unit, not by the compiling unit.
				sql.AppendFormat("WHERE ES.STATE='{0}' AND ES.RECEIVE_UNIT_ID=@ReceiveUnitId", (int)ProcureExecuteState.SendBack);
				paraColl.Add("@ReceiveUnitId", unitCode);
				//组织sql语句条件
				AppendSqlConditions(Contract_Code, Contract_Name, Sign_Date_Begin, Sign_Date_End, pur_met, org_form, agency, paraColl, sql);

				sql.AppendLine();
				sql.Append("ORDER BY CI.SIGN_DATE");
			}
			return ExecuteSearch(sql, paraColl);
		}

		#endregion

		#region 合同信息自定义查询

		/// <summary>
		/// Returns only the SELECT and FROM lines; callers append WHERE next, then the AND helpers.
		/// The computed BELONG_STAT_QUARTER column uses the stored code when present and otherwise
		/// derives one from SIGN_DATE, as UpdateImpContractInfo does.
		/// </summary>
		private StringBuilder ConstructSelectDataTableSql(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, string contractCode, string contractName)
		{
			StringBuilder sqlstr = new StringBuilder();
			sqlstr.AppendLine("SELECT PU.UNIT_NAME, ES.PURCHASE_DATE, ES.EDIT_OR_IMPORT, CI.SIGN_DATE, CI.CONTRACT_CODE, CI.CONTRACT_NAME, CI.CONTRACT_MONEY, CI.ENTRY_DATE,ES.STATE,ES.BUG_RAL_TREE_CODE,iif(isnull(BELONG_STAT_QUARTER), IIf(month(SIGN_DATE) in (1,2,3),year(SIGN_DATE)*100+'01',IIf(month(SIGN_DATE) in (4,5,6),year(SIGN_DATE)*100+'02',IIf(month(SIGN_DATE) in (7,8,9),year(SIGN_DATE)*100+'03',year(SIGN_DATE)*100+'04'))) ,BELONG_STAT_QUARTER) as BELONG_STAT_QUARTER");
			sqlstr.AppendLine("FROM (CONTRACTINFO CI INNER JOIN EXECUTESITUATION ES ON CI.CONTRACT_CODE = ES.CONTRACT_CODE)");
			sqlstr.AppendLine("LEFT OUTER JOIN PURCHASE_UNIT PU ON ES.COMPILE_PUR_UNIT_ID = PU.PUR_UNIT_ID");

			return sqlstr;
		}

		/// <summary>
		/// 给查询拼加查询条件.
		/// </summary>
		/// <param name="purUnitName">代理单位名称</param>
		/// <param name="startPurDate">代理开始日期</param>
		/// <param name="endPurDate">代理接受日期</param>
		/// <param name="startDate">录入开始日期</param>
		/// <param name="endDate">录入截止日期</param>
		/// <param name="contractCode">合同编号</param>
		/// <param name="contractName">合同名称</param>

		/// <param name="pExecuteSituationType">执行情况单类型</param>
		/// <param name="sql"></param>
		/// <param name="queryParams"></param>
		private static void AppendCondition(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, int startDate, int endDate, string contractCode, string contractName,  string pExecuteSituationType, StringBuilder sql, QueryParameterCollection queryParams)
		{
			
				// The quarter range is inclusive at both ends: startDate Y*100+1 and endDate
				// Y*100+4 keep all four quarters of year Y.
				sql.Append(" AND BELONG_STAT_QUARTER >= @startDate");
				queryParams.Add("@startDate", startDate);
			
			
				sql.Append(" AND BELONG_STAT_QUARTER <= @endDate");
				queryParams.Add("@endDate", endDate);


			// The remaining filters come from the overload below, after the two quarter
			// parameters, keeping parameter order the same as placeholder order.
			AppendCondition(purUnitName, startPurDate, endPurDate, contractCode, contractName, pExecuteSituationType, sql, queryParams);
		}

		/// <summary>
		/// 给查询拼加查询条件.
		/// </summary>
		/// <param name="purUnitName">代理单位名称</param>
		/// <param name="startPurDate">代理开始日期</param>
		/// <param name="endPurDate">代理接受日期</param>

		/// <param name="contractCode">合同编号</param>
		/// <param name="contractName">合同名称</param>
		/// <param name="pExecuteSituationType">执行情况单类型</param>
		/// <param name="sql"></param>
		/// <param name="queryParams"></param>
		private static void AppendCondition(string purUnitName, DateTime? startPurDate, DateTime? endPurDate,  string contractCode, string contractName, string pExecuteSituationType, StringBuilder sql, QueryParameterCollection queryParams)
		{
			// Each filter is added only when its argument is set, and each adds one parameter
			// right after its placeholder.
			if (!string.IsNullOrEmpty(purUnitName))
			{
				sql.Append(" AND PU.UNIT_NAME LIKE @UnitName");
				queryParams.Add("@UnitName", string.Format("%{0}%", purUnitName));
			}
			if (startPurDate.HasValue)
			{
				sql.Append(" AND CI.SIGN_DATE >= @StartPurDate");
				// Only the date part of startPurDate is used, so the whole start day is included.
				queryParams.Add("@StartPurDate", startPurDate.Value.Date);
			}
			if (endPurDate.HasValue)
			{
				sql.Append(" AND CI.SIGN_DATE < @EndPurDate");
				// The end date is cut to midnight and compared with <, so contracts signed on the
				// end day itself are excluded.
				queryParams.Add("@EndPurDate", endPurDate.Value.Date);
			}
			if (!string.IsNullOrEmpty(contractCode))
			{
				// The contract code argument is matched by substring against ES.BUG_RAL_TREE_CODE,
				// not against CI.CONTRACT_CODE.
				sql.Append(" AND ES.BUG_RAL_TREE_CODE LIKE @ContractCode");
				queryParams.Add("@ContractCode", string.Format("%{0}%", contractCode));
			}
			if (!string.IsNullOrEmpty(contractName))
			{
				sql.Append(" AND CI.CONTRACT_NAME LIKE @ContractName");
				queryParams.Add("@ContractName", string.Format("%{0}%", contractName));
			}
			
			if (!string.IsNullOrEmpty(pExecuteSituationType))
			{
				// Execution situation type is an exact match on ES.TYPE.
				sql.Append(" AND ES.TYPE = @ExecuteSituationType");
				queryParams.Add("@ExecuteSituationType", pExecuteSituationType);
			}
		}

		/// <summary>
		/// 根据条件查询合同信息,返回datatable
		/// </summary>
		/// <param name="purUnitName">代理单位名称</param>
		/// <param name="startPurDate">代理开始日期</param>
		/// <param name="endPurDate">代理接受日期</param>
	
		/// <param name="contractCode">合同编号</param>
		/// <param name="contractName">合同名称</param>
		/// <param name="signUnitCode">单位代码</param>	
		/// <param name="pExecuteSituationType">执行情况单类型</param>
		/// <returns>合同信息的DataTable</returns>
		public DataTable SelectEditingTable(string purUnitName, DateTime? startPurDate, DateTime? endPurDate,  string contractCode, string contractName, string signUnitCode, string pExecuteSituationType)
		{
			// Delegates with no receiving-unit filter and the Editing state, so the state rules of
			// that overload apply.
			return SelectConractInfo(purUnitName, startPurDate, endPurDate, contractCode, contractName, signUnitCode, null,pExecuteSituationType,ProcureExecuteState.Editing);
		}

		/// <summary>
		/// 根据条件查询合同信息,返回datatable
		/// </summary>
		/// <param name="purUnitName">代理单位名称</param>
		/// <param name="startPurDate">代理开始日期</param>
		/// <param name="endPurDate">代理接受日期</param>
		/// <param name="startDate">录入开始日期</param>
		/// <param name="endDate">录入截止日期</param>
		/// <param name="contractCode">合同编号</param>
		/// <param name="contractName">合同名称</param>		/// <param name="signUnitCode">空，一级主管处自定义查询使用</param>	
		/// <param name="receiveUnitId">二级主管处id，一级主管处自定义查询使用</param>	
		/// <param name="pExecuteSituationType">执行情况单类型</param>
		/// <param name="State">合同状态</param>
		/// <returns>合同信息的DataTable</returns>
		public DataTable SelectConractInfo(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, int startDate, int endDate, string contractCode, string contractName, string signUnitCode, string receiveUnitId, string pExecuteSituationType, ProcureExecuteState? State)
		{
			StringBuilder sql = new StringBuilder();
			// The base query is wrapped in SELECT * from (...) so the outer WHERE can filter on
			// the computed BELONG_STAT_QUARTER alias, which the inner WHERE cannot reference.
			sql.AppendLine("SELECT * from (");
			sql.AppendLine("SELECT PU.UNIT_NAME, ES.PURCHASE_DATE, ES.EDIT_OR_IMPORT, CI.SIGN_DATE, CI.CONTRACT_CODE, CI.CONTRACT_NAME, CI.CONTRACT_MONEY, CI.ENTRY_DATE,ES.STATE,ES.BUG_RAL_TREE_CODE,iif(isnull(BELONG_STAT_QUARTER), IIf(month(SIGN_DATE) in (1,2,3),year(SIGN_DATE)*100+'01',IIf(month(SIGN_DATE) in (4,5,6),year(SIGN_DATE)*100+'02',IIf(month(SIGN_DATE) in (7,8,9),year(SIGN_DATE)*100+'03',year(SIGN_DATE)*100+'04'))) ,BELONG_STAT_QUARTER) as BELONG_STAT_QUARTER");
			sql.AppendLine("FROM (CONTRACTINFO CI INNER JOIN EXECUTESITUATION ES ON CI.CONTRACT_CODE = ES.CONTRACT_CODE)");
			sql.AppendLine("LEFT OUTER JOIN PURCHASE_UNIT PU ON ES.COMPILE_PUR_UNIT_ID = PU.PUR_UNIT_ID");
			// WHERE 1=1 lets every following filter start with AND, whichever of them are present.
			sql.Append(" WHERE 1=1 ");
			QueryParameterCollection paraColl = new QueryParameterCollection();
			// The unit filters are added only when ObjectExtra.IsNullOrDBNull reports that a value
			// was given.
			if (!ObjectExtra.IsNullOrDBNull(signUnitCode))
			{
				sql.Append(" AND ES.COMPILE_PUR_UNIT_ID = @COMPILE_PUR_UNIT_ID");
				paraColl.Add("COMPILE_PUR_UNIT_ID", signUnitCode);
			}
			if (!ObjectExtra.IsNullOrDBNull(receiveUnitId))
			{
				sql.Append(" AND ES.RECEIVE_UNIT_ID = @RECEIVE_UNIT_ID");
				paraColl.Add("RECEIVE_UNIT_ID", receiveUnitId);
			}
			if (!ObjectExtra.IsNullOrDBNull(State))
			{
				// Asking for WaitingReport also returns OneGradeConfirmed rows; that second state
				// is written into the text as a literal while the first is a parameter.
				if (State == ProcureExecuteState.WaitingReport)
				{
					sql.Append(" AND (ES.STATE= @State or ES.STATE= '" + ((int)ProcureExecuteState.OneGradeConfirmed).ToString() + "') ");
					// The state is passed as the text of the enum's integer value, matching the
					// quoted comparisons used elsewhere.
					paraColl.Add("State", ((int)State).ToString());

				}
				else
				{
					sql.Append(" AND ES.STATE= @State");
					paraColl.Add("State", ((int)State).ToString());

				}
			}
			AppendCondition(purUnitName, startPurDate, endPurDate, contractCode, contractName, pExecuteSituationType, sql, paraColl);
			sql.AppendLine();
			sql.AppendLine(" ORDER BY ES.PURCHASE_DATE DESC, CI.CONTRACT_CODE");
			// The quarter bounds are integers appended to the outer WHERE: startDate Y*100+2 and
			// endDate Y*100+3 keep rows whose stored or derived quarter is the second or third
			// quarter of year Y.
			sql.AppendLine(") where  BELONG_STAT_QUARTER <= " + endDate + " and BELONG_STAT_QUARTER >= " + startDate);
			return ExecuteSearch(sql, paraColl);
		}
		/// <summary>
		/// 根据条件查询合同信息,返回datatable
		/// </summary>
		/// <param name="purUnitName">代理单位名称</param>
		/// <param name="startPurDate">代理开始日期</param>
		/// <param name="endPurDate">代理接受日期</param>
		/// <param name="contractCode">合同编号</param>
		/// <param name="contractName">合同名称</param>
		/// <param name="signUnitCode">空，一级主管处自定义查询使用</param>	
		/// <param name="receiveUnitId">二级主管处id，一级主管处自定义查询使用</param>	
		/// <param name="pExecuteSituationType">执行情况单类型</param>
		/// <param name="State">合同状态</param>
		/// <returns>合同信息的DataTable</returns>
		public DataTable SelectConractInfo(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, string contractCode, string contractName, string signUnitCode, string receiveUnitId, string pExecuteSituationType, ProcureExecuteState? State)
		{
			// Same filters as the overload above but without the quarter wrapper; the builder's
			// arguments do not change the text it returns.
			StringBuilder sql = ConstructSelectDataTableSql(purUnitName, startPurDate, endPurDate, contractCode, contractName);
			sql.Append(" WHERE 1=1 ");
			QueryParameterCollection paraColl = new QueryParameterCollection();
			if (!ObjectExtra.IsNullOrDBNull(signUnitCode))
			{
				sql.Append(" AND ES.COMPILE_PUR_UNIT_ID = @COMPILE_PUR_UNIT_ID");
				paraColl.Add("COMPILE_PUR_UNIT_ID", signUnitCode);
			}
			if (!ObjectExtra.IsNullOrDBNull(receiveUnitId))
			{
				sql.Append(" AND ES.RECEIVE_UNIT_ID = @RECEIVE_UNIT_ID");
				paraColl.Add("RECEIVE_UNIT_ID", receiveUnitId);
			}
			if (!ObjectExtra.IsNullOrDBNull(State))
			{
				if (State == ProcureExecuteState.WaitingReport)
				{
					sql.Append(" AND (ES.STATE= @State or ES.STATE= '" + ((int)ProcureExecuteState.OneGradeConfirmed).ToString() + "') ");
					paraColl.Add("State", ((int)State).ToString());

				}
				else
				{
					sql.Append(" AND ES.STATE= @State");
					paraColl.Add("State", ((int)State).ToString());

				}
			}
				AppendCondition(purUnitName, startPurDate, endPurDate, contractCode, contractName, pExecuteSituationType, sql, paraColl);
				sql.AppendLine();
			sql.AppendLine(" ORDER BY ES.PURCHASE_DATE DESC, CI.CONTRACT_CODE");
			return ExecuteSearch(sql, paraColl);
		}

		/// <summary>
		/// 根据条件查询合同信息,返回datatable
		/// </summary>
		/// <param name="purUnitName">代理单位名称</param>
		/// <param name="startPurDate">代理开始日期</param>
		/// <param name="endPurDate">代理接受日期</param>
		/// <param name="contractCode">合同编号</param>
		/// <param name="contractName">合同名称</param>		/// <param name="signUnitCode">单位代码</param>	 null（一级主管处自定义查询使用）
		/// <param name="pExecuteSituationType">执行情况单类型</param>
		/// <returns>合同信息的DataTable</returns>
		public DataTable SelectEditFinishedTable(string purUnitName, DateTime? startPurDate, DateTime? endPurDate,  string contractCode, string contractName,string signUnitCode, string pExecuteSituationType)
		{
			// A blank signUnitCode returns null without querying; a null one throws on Trim.
			if (string.IsNullOrEmpty(signUnitCode.Trim())) return null;
			StringBuilder sql = ConstructSelectDataTableSql(purUnitName, startPurDate, endPurDate,  contractCode, contractName);
			// WHERE is written here before the helper adds AND filters; rows are matched on
			// CI.Sign_Unit, not on the compiling unit.
			sql.Append("WHERE CI.Sign_Unit = @UnitCode AND ES.STATE= @State");
			QueryParameterCollection paraColl = new QueryParameterCollection();
			paraColl.Add("UnitCode", signUnitCode);
			paraColl.Add("State", ((int)ProcureExecuteState.EditFinished).ToString());
			AppendCondition(purUnitName, startPurDate, endPurDate, contractCode, contractName, pExecuteSituationType, sql, paraColl);
			sql.AppendLine();
			sql.AppendLine("ORDER BY ES.PURCHASE_DATE DESC, CI.CONTRACT_CODE");
			return ExecuteSearch(sql, paraColl);
		}

		/// <summary>
		/// 获取待上报数据.
		/// </summary>
		/// <param name="purUnitName">代理单位名称</param>
		/// <param name="startPurDate">代理开始日期</param>
		/// <param name="endPurDate">代理接受日期</param>
		/// <param name="contractCode">合同编号</param>
		/// <param name="contractName">合同名称</param>
		/// <param name="receiveUnitCode">主管部门树结构编码</param>
		/// <param name="pExecuteSituationType">执行情况单类型</param>
		/// <returns></returns>
		public DataTable SelectWaitingReportTable(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, string contractCode, string contractName, string receiveUnitCode, string pExecuteSituationType)
		{
			// Only the WaitingReport state is matched here, unlike SelectConractInfo, which also
			// accepts OneGradeConfirmed.
			if (string.IsNullOrEmpty(receiveUnitCode.Trim())) return null;
			StringBuilder sql = ConstructSelectDataTableSql(purUnitName, startPurDate, endPurDate, contractCode, contractName);
			sql.Append("WHERE ES.RECEIVE_UNIT_ID = @ReciveUnitID AND ES.STATE= @State");
			QueryParameterCollection paraColl = new QueryParameterCollection();
			paraColl.Add("ReciveUnitID", receiveUnitCode);
			paraColl.Add("State", ((int)ProcureExecuteState.WaitingReport).ToString());
			AppendCondition(purUnitName, startPurDate, endPurDate, contractCode, contractName, pExecuteSituationType, sql, paraColl);
			sql.AppendLine();
			sql.AppendLine("ORDER BY ES.PURCHASE_DATE DESC, CI.CONTRACT_CODE");
			return ExecuteSearch(sql, paraColl);
		}
		/// <summary>
		///根据委托单ID，条件查询已上报的合同信息
		/// </summary>
		/// <param name="purUnitName"></param>
		/// <param name="startPurDate"></param>
		/// <param name="endPurDate"></param>
		/// <param name="contractCode"></param>
		/// <param name="contractName"></param>
		/// <param name="orderID">委托单ID</param>
		/// <param name="relationState"></param>
		/// <param name="pExecuteSituationType">执行情况单类型</param>
		/// <returns></returns>
		public DataTable SelectReportedOrderDetailesTable(string orderID, string purUnitName, DateTime? startPurDate, DateTime? endPurDate, string contractCode, string contractName, string relationState, string pExecuteSituationType)
		{
			// A blank orderID returns null without querying; a null one throws on Trim.
			if (string.IsNullOrEmpty(orderID.Trim())) return null;
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("SELECT PU.UNIT_NAME, ES.PURCHASE_DATE, ES.EDIT_OR_IMPORT, CI.CONTRACT_CODE, CI.CONTRACT_NAME, CI.CONTRACT_MONEY, CI.ENTRY_DATE,");
			// RELATIONSTATE is the state of the order relation row, and CurrentAccessUnit is the
			// receiving unit's name from the second PURCHASE_UNIT alias.
			sql.AppendLine("R.STATE AS RELATIONSTATE, CPU.UNIT_NAME AS CurrentAccessUnit");
			sql.AppendLine("FROM (((CONTRACTINFO CI INNER JOIN EXECUTESITUATION ES ON CI.CONTRACT_CODE = ES.CONTRACT_CODE)");
			sql.AppendLine("INNER JOIN ORDER_EXE_SIT R ON ES.EXECUTESITUATION_ID = R.EXECUTESITUATION_ID)");
			sql.AppendLine("LEFT OUTER JOIN PURCHASE_UNIT PU ON ES.COMPILE_PUR_UNIT_ID = PU.PUR_UNIT_ID)");
			sql.AppendLine("LEFT OUTER JOIN PURCHASE_UNIT CPU ON ES.RECEIVE_UNIT_ID = CPU.PUR_UNIT_ID");
			sql.Append("WHERE R.EXE_SIT_ORDERS_ID = @OrderID");
			QueryParameterCollection paraColl = new QueryParameterCollection();
			paraColl.Add("OrderID", orderID);
			if (!string.IsNullOrEmpty(relationState))
			{
				// Optional filter on the relation state, added before the shared conditions so
				// parameter order follows placeholder order.
				sql.Append(" AND R.STATE = @State");
				paraColl.Add("@State", relationState);
			}
			AppendCondition(purUnitName, startPurDate, endPurDate, contractCode, contractName, pExecuteSituationType, sql, paraColl);
			sql.AppendLine();
			sql.AppendLine("ORDER BY ES.PURCHASE_DATE DESC, CI.CONTRACT_CODE");
			return ExecuteSearch(sql, paraColl);
		}

		///	<summary>
		///获取退回合同信息.
		///</summary>
		///	<param name="purUnitName">代理单位名称</param>
		///	<param name="startPurDate">代理开始日期</param>
		///	<param name="endPurDate">代理接受日期</param>
		///	<param name="contractCode">合同编号</param>
		///	<param name="contractName">合同名称</param>
		///	<param name="receiveUnitCode">主管部门树结构编码</param>
		/// <param name="pExecuteSituationType">执行情况单类型</param>
		///	<returns></returns>
		public DataTable SelectReturnedTable(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, string contractCode, string contractName, string receiveUnitCode, string pExecuteSituationType)
		{
			// Sent-back contracts for the receiving unit; a blank receiveUnitCode returns null and
			// a null one throws on Trim.
			if (string.IsNullOrEmpty(receiveUnitCode.Trim())) return null;
			StringBuilder sql = ConstructSelectDataTableSql(purUnitName, startPurDate, endPurDate, contractCode, contractName);
			sql.Append("WHERE ES.RECEIVE_UNIT_ID = @ReciveUnitID AND ES.STATE= @State");
			QueryParameterCollection paraColl = new QueryParameterCollection();
			paraColl.Add("ReciveUnitID", receiveUnitCode);
			paraColl.Add("State", ((int)ProcureExecuteState.SendBack).ToString());
			AppendCondition(purUnitName, startPurDate, endPurDate, contractCode, contractName, pExecuteSituationType, sql, paraColl);
			sql.AppendLine();
			sql.AppendLine("ORDER BY ES.PURCHASE_DATE DESC, CI.CONTRACT_CODE");
			return ExecuteSearch(sql, paraColl);
		}

		/// <summary>
		/// 根据条件查询合同信息,返回datatable
		/// </summary>
		/// <param name="purUnitName">采购单位代码</param>
		/// <param name="startPurDate">执行开始日期</param>
		/// <param name="endPurDate">执行截止日期</param>
		/// <param name="contractCode">合同编号</param>
		/// <param name="contractName">合同名称</param>
		/// <param name="unitTreeCode">单位树结构编码</param>
		/// <param name="isDirector">是否主管部门</param>	
		/// <param name="State">合同状态</param>
		/// <param name="pExecuteSituationType">执行情况单类型</param>
		/// <returns>合同信息的DataTable</returns>
		public DataTable SelectComplexTable(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, string contractCode, string contractName, string unitTreeCode, bool isDirector, string pExecuteSituationType, ProcureExecuteState? State)
		{
			// A blank unitTreeCode returns null without querying; a null one throws on Trim.
			if (string.IsNullOrEmpty(unitTreeCode.Trim())) return null;
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("SELECT PU.UNIT_NAME, ES.PURCHASE_DATE, CI.SIGN_DATE, CI.CONTRACT_CODE, CI.CONTRACT_NAME, CI.CONTRACT_MONEY, CI.ENTRY_DATE, ES.STATE,ES.BUG_RAL_TREE_CODE,iif(isnull(BELONG_STAT_QUARTER), IIf(month(SIGN_DATE) in (1,2,3),year(SIGN_DATE)*100+'01',IIf(month(SIGN_DATE) in (4,5,6),year(SIGN_DATE)*100+'02',IIf(month(SIGN_DATE) in (7,8,9),year(SIGN_DATE)*100+'03',year(SIGN_DATE)*100+'04'))) ,BELONG_STAT_QUARTER) as BELONG_STAT_QUARTER");
			sql.AppendLine("FROM (CONTRACTINFO CI INNER JOIN EXECUTESITUATION ES ON CI.CONTRACT_CODE = ES.CONTRACT_CODE)");
			// The unit is joined on CI.SIGN_UNIT here, not on the compiling unit as in the other
			// searches.
			sql.AppendLine("LEFT OUTER JOIN PURCHASE_UNIT PU ON CI.SIGN_UNIT = PU.PUR_UNIT_ID");
			QueryParameterCollection paraColl = new QueryParameterCollection();
			if (isDirector)
			{
				//返回包括下属单位
				sql.Append("WHERE PU.BUG_RAL_TREE_CODE LIKE @UnitTreeCode ");
				// Prefix match on the unit tree code, so subordinate units are included: 0102
				// becomes 0102% and matches 0102 and 010203.
				paraColl.Add("UnitTreeCode", string.Format("{0}%", unitTreeCode));
			}
			else
			{
				// A non-director keeps rows whose compiling unit or signing unit is the joined
				// unit; this branch adds no parameter.
				sql.Append("WHERE  (ES.COMPILE_PUR_UNIT_ID = PU.PUR_UNIT_ID or CI.SIGN_UNIT = PU.PUR_UNIT_ID)");
			
			}
			//返回条件查询后的结果
			
				AppendCondition(purUnitName, startPurDate, endPurDate, contractCode, contractName, pExecuteSituationType, sql, paraColl);
				sql.AppendLine();

			//合同状态
			if (!ObjectExtra.IsNullOrDBNull(State))
			{
				// The state filter is appended after the shared conditions, and its parameter is
				// added after theirs, keeping the two orders aligned.
				sql.Append(" AND ES.STATE= @State ");
				paraColl.Add("State", ((int)State).ToString());
			}
				sql.AppendLine("ORDER BY ES.PURCHASE_DATE DESC, CI.CONTRACT_CODE");
				return ExecuteSearch(sql, paraColl);
		}
		/// <summary>
		/// 根据条件查询合同信息,返回datatable
		/// </summary>
		/// <param name="purUnitName">采购单位代码</param>
		/// <param name="startPurDate">执行开始日期</param>
		/// <param name="endPurDate">执行截止日期</param>
		/// <param name="startDate">起始统计季度</param>
		/// <param name="endDate">截止统计季度</param>
		/// <param name="contractCode">合同编号</param>
		/// <param name="contractName">合同名称</param>
		/// <param name="unitTreeCode">单位树结构编码</param>
		/// <param name="isDirector">是否主管部门</param>	
		/// <param name="State">合同状态</param>
		/// <param name="pExecuteSituationType">执行情况单类型</param>
		/// <returns>合同信息的DataTable</returns>
		public DataTable SelectComplexTable(string purUnitName, DateTime? startPurDate, DateTime? endPurDate,int startDate,int endDate,string contractCode, string contractName, string unitTreeCode, bool isDirector, string pExecuteSituationType, ProcureExecuteState? State)
		{
			if (string.IsNullOrEmpty(unitTreeCode.Trim())) return null;
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("SELECT * from (");
			// Same select list as the overload above plus EDIT_OR_IMPORT, with the quarter
			// computed from CI.BELONG_STAT_QUARTER so the outer query can filter on it.
			sql.AppendLine("SELECT PU.UNIT_NAME, ES.PURCHASE_DATE,ES.EDIT_OR_IMPORT, CI.SIGN_DATE, CI.CONTRACT_CODE, CI.CONTRACT_NAME, CI.CONTRACT_MONEY, CI.ENTRY_DATE, ES.STATE,ES.BUG_RAL_TREE_CODE,iif(isnull(CI.BELONG_STAT_QUARTER), IIf(month(SIGN_DATE) in (1,2,3),year(SIGN_DATE)*100+'01',IIf(month(SIGN_DATE) in (4,5,6),year(SIGN_DATE)*100+'02',IIf(month(SIGN_DATE) in (7,8,9),year(SIGN_DATE)*100+'03',year(SIGN_DATE)*100+'04'))),CI.BELONG_STAT_QUARTER) as BELONG_STAT_QUARTER");
			sql.AppendLine("FROM (CONTRACTINFO CI INNER JOIN EXECUTESITUATION ES ON CI.CONTRACT_CODE = ES.CONTRACT_CODE)");
			sql.AppendLine("LEFT OUTER JOIN PURCHASE_UNIT PU ON CI.SIGN_UNIT = PU.PUR_UNIT_ID");
			QueryParameterCollection paraColl = new QueryParameterCollection();
			if (isDirector)
			{
				//返回包括下属单位
				sql.Append("WHERE PU.BUG_RAL_TREE_CODE LIKE @UnitTreeCode ");
				paraColl.Add("UnitTreeCode", string.Format("{0}%", unitTreeCode));
			}
			else
			{
				sql.Append("WHERE  (ES.COMPILE_PUR_UNIT_ID = PU.PUR_UNIT_ID or CI.SIGN_UNIT = PU.PUR_UNIT_ID)");

			}
			//返回条件查询后的结果

				AppendCondition(purUnitName, startPurDate, endPurDate, contractCode, contractName, pExecuteSituationType, sql, paraColl);
				sql.AppendLine();

			//合同状态
			if (!ObjectExtra.IsNullOrDBNull(State))
			{
				sql.Append(" AND ES.STATE= @State ");
				paraColl.Add("State", ((int)State).ToString());
			}
				sql.AppendLine("ORDER BY ES.PURCHASE_DATE DESC, CI.CONTRACT_CODE");
				// Inclusive quarter range on the computed alias, with both integers written into
				// the text.
				sql.AppendLine(") where BELONG_STAT_QUARTER >= " + startDate+" AND BELONG_STAT_QUARTER <= "+endDate);
				return ExecuteSearch(sql, paraColl);
			
			
		}
		#endregion

		#region 统计查询
		/// <summary>
		/// 通过委托单ID查询合同信息
		/// </summary>
		/// <param name="orderID">委托单ID</param>
		/// <returns>合同信息集合</returns>
		public List<ContractinfoModel> SelectByOrderID(string orderID)
		{
			StringBuilder sql = new StringBuilder();
			QueryParameterCollection paraColl = new QueryParameterCollection();
			sql.Append("SELECT t.* ");
			// t.* returns only CONTRACTINFO columns, which is what DataRowToModel expects.
			sql.AppendFormat("FROM ({0} t INNER JOIN ExecuteSituation es ON t.CONTRACT_CODE = es.CONTRACT_CODE)", TableName);
			sql.AppendLine(" INNER JOIN ORDER_EXE_SIT oes on es.EXECUTESITUATION_ID = oes.EXECUTESITUATION_ID");
			// Only relation rows in the OrderConductState.Success state count; the enum's integer
			// value is written as quoted text.
			sql.AppendFormat("WHERE oes.EXE_SIT_ORDERS_ID=@OrderID AND oes.STATE='{0}'", (int)ConstantVar.OrderConductState.Success);
			paraColl.Add("@OrderID", orderID);

			List<ContractinfoModel> list = new List<ContractinfoModel>();
			DataSet ds = DataAccess.ExecuteDataset(sql.ToString(), paraColl);
			if (ds != null && ds.Tables.Count > 0)
			{
				DataTable dt = ds.Tables[0];
				foreach (DataRow dr in dt.Rows)
				{
					list.Add(DataRowToModel(dr));
				}
			}
			// An empty list, never null, is returned when nothing matches.
			return list;
		}

		/// <summary>
		/// 按照采购计划编码查询对应的预算品目及预算品目名称和计量单位
		/// </summary>
		/// <returns></returns>
		public DataSet SelectPurChaseCode(string PurchaseCode)
		{
			try
			{
				StringBuilder sql = new StringBuilder();
				QueryParameterCollection paraColl = new QueryParameterCollection();
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					sql.ToString();
				}
				else
				{

					// Returns the item code, item name and measure unit for the plan's item.
					sql.Append(" Select A.PUR_ITEM_CODE,B.PUR_ITEM_NAME,B.MEASURE_UNIT ");
					sql.Append(" from Purchase_Plan A INNER JOIN Purchase_Items B ");
					sql.Append(" On A.PUR_ITEM_CODE=B.PUR_ITEM_CODE ");
					sql.Append(" Where PURCHASE_PLAN_CODE=@PurchasePlanCode");
					// The plan code is trimmed before binding; a null PurchaseCode throws here.
					paraColl.Add("@PurchasePlanCode", PurchaseCode.Trim());
				}

				if (paraColl.Count > 0)
				{
					return DataAccess.ExecuteDataset(sql.ToString(), paraColl);
				}
				return DataAccess.ExecuteDataset(sql.ToString());
			}
			catch (OleDbException e)
			{
				throw e;
			}

		}
	
		/// <summary>
		/// 查询合同执行情况明细表
		/// </summary>
		/// <param name="begDate">签订开始日期</param>
		/// <param name="endDate">签订截止日期</param>
		/// <param name="MoneyLevel">金额单位</param>
		/// <returns></returns>
		public DataTable SelectExecuteStatusSearch(string begDate,string endDate, int MoneyLevel)
		{
			try
			{
				StringBuilder sql = new StringBuilder();
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					sql.ToString();
				}
				else
				{
                    sql.Append(" select C.PUR_UNIT_ID,C.UNIT_NAME,F.ORG_NAME, ");
                    // MoneyLevel scales the budget columns: 0 keeps raw amounts, 1 divides by
                    // 10000 rounded to 5 places, 2 divides by 1000000000 rounded to 10 places.
                    switch (MoneyLevel)
                    {
                        case 0:
                             // Each amount lands in the BASE column when budget_type is '1' and in
                             // the PPROJECT column when it is '2', and SUM adds the two; a row of
                             // type '2' with 30000 at level 1 gives BASE 0, PPROJECT 3 and SUM 3.
                             sql.Append(" iif(D.budget_type='1',D.budget_total_amount,0) as BUDGET_TOTAL_AMOUNT_BASE, ");
                             sql.Append(" iif(D.budget_type='2',D.budget_total_amount,0) as BUDGET_TOTAL_AMOUNT_PPROJECT, ");
                             sql.Append(" iif(D.budget_type='1',D.budget_total_amount,0)+iif(D.budget_type='2',D.budget_total_amount,0) as BUDGET_TOTAL_AMOUNT_SUM, ");
                             break;
                        case 1:
                             sql.Append(" Round(iif(D.budget_type='1',D.budget_total_amount,0)/10000,5) as BUDGET_TOTAL_AMOUNT_BASE,");
                             sql.Append(" Round(iif(D.budget_type='2',D.budget_total_amount,0)/10000,5) as BUDGET_TOTAL_AMOUNT_PPROJECT,");
                             sql.Append(" Round(iif(D.budget_type='1',D.budget_total_amount,0)/10000,5)+Round(iif(D.budget_type='2',D.budget_total_amount,0)/10000,5) as BUDGET_TOTAL_AMOUNT_SUM, ");
                             break;
                        case 2:
                             sql.Append(" Round(iif(D.budget_type='1',D.budget_total_amount,0)/1000000000,10) as BUDGET_TOTAL_AMOUNT_BASE,");
                             sql.Append(" Round(iif(D.budget_type='2',D.budget_total_amount,0)/1000000000,10) as BUDGET_TOTAL_AMOUNT_PPROJECT,");
                             sql.Append(" Round(iif(D.budget_type='1',D.budget_total_amount,0)/1000000000,10)+Round(iif(D.budget_type='2',D.budget_total_amount,0)/1000000000,10) as BUDGET_TOTAL_AMOUNT_SUM, ");
                             break;

                    }
                    
					// For a MoneyLevel other than 0, 1 or 2 no budget columns are appended and the
					// select list continues straight to these two.
					sql.Append(" C.GPMS_YEAR,C.DURING ");
					// A contract appears once for every item, plan, budget and agency combination
					// these inner joins produce; rows missing any link are dropped.
					sql.Append(" from (((((ContractInfo A INNER JOIN Item_ProcInfo B ");
					sql.Append(" On A.Contract_Code=B.Contract_Code) ");
					sql.Append(" INNER JOIN PURCHASE_PLAN C ");
					sql.Append(" On C.purchase_plan_code=B.purchase_plan_code)  ");
					sql.Append(" INNER JOIN BUDGET_PURPLAN D ");
					sql.Append(" On C.PURCHASE_PLAN_CODE=D.PURCHASE_PLAN_CODE)  ");
					sql.Append(" INNER JOIN BUDGET_INFO E ");
					sql.Append(" On D.budget_code=E.budget_code) ");
					sql.Append(" INNER JOIN SOCIAL_AGENCY F ");
					sql.Append(" On C.AGENCY_CODE=F.AGENCY_CODE) ");
					sql.Append(" where 1=1 ");
					// The begin date is inclusive and the end date exclusive; both are converted
					// by PublicProcedure.GetAccessDate and written as literals.
					if (!string.IsNullOrEmpty(begDate))
						sql.Append(" and A.SIGN_DATE>=" + PublicProcedure.GetAccessDate(begDate));
					if (!string.IsNullOrEmpty(endDate))
						sql.Append(" and A.SIGN_DATE<" + PublicProcedure.GetAccessDate(endDate));

				}
				DataSet ds = DataAccess.ExecuteDataset(sql.ToString());
				if (ds != null && ds.Tables.Count > 0)
				{
					return ds.Tables[0];
				}
				return null;
			}
			catch (OleDbException e)
			{
				throw e;
			}
		}
		#endregion

		/// <summary>
		/// 通过合同编码列表批量查询合同信息
		/// </summary>
		/// <param name="codes">合同编码列表</param>
		/// <returns>合同信息列表, 没有匹配项则返回空列表</returns>
		public List<ContractinfoModel> SelectByContractCodes(List<string> codes)
		{
			QueryParameterCollection paraColl = new QueryParameterCollection();
			StringBuilder sb = new StringBuilder();
			sb.Append("ci.CONTRACT_CODE in (");
			for (int i = 0; i < codes.Count; i++)
			{
				if (i > 0)
				{
					sb.Append(" , ");
				}
				// Each code is quoted with inner quotes doubled, so AB'C becomes 'AB''C'; a null
				// entry becomes an empty quoted string.
				sb.Append("'" + (codes[i] ?? string.Empty).Replace("'", "''") + "'");

			}
			sb.Append(" )");
			StringBuilder sql = new StringBuilder();
			sql.Append("SELECT * ");
			sql.AppendFormat("FROM {0} ci ", TableName);
			sql.AppendFormat("WHERE {0}", sb.ToString());
			List<ContractinfoModel> result = new List<ContractinfoModel>();
			// The codes are part of the text, so the parameterless overload runs.
			DataTable dt = DataAccess.ExecuteDataset(sql.ToString()).Tables[0];
			if (dt != null && dt.Rows.Count > 0)
			{
				ContractinfoModel infoModel;
				foreach (DataRow dr in dt.Rows)
				{
					infoModel = DataRowToModel(dr);
					result.Add(infoModel);
				}
			}
			return result;
		}
        
		/// <summary>
		/// 根据合同签订时间查询合同
		/// </summary>
		/// <param name="startTime">查询起始时间</param>
		/// <param name="endTime">查询终止时间</param>
		/// <returns>合同信息列表, 没有匹配项则返回空列表</returns>
		public List<ContractinfoModel> SelectByContractSignTimeRange(DateTime startTime, DateTime endTime)
		{
			QueryParameterCollection paraColl = new QueryParameterCollection();
			paraColl.Add("@StartTime", startTime);
			paraColl.Add("@EndTime", endTime);
			// Half-open range: startTime is included and endTime excluded, with both time parts
			// used as given.
			string condition = "SIGN_DATE>=@StartTime AND SIGN_DATE<@EndTime";
			List<ContractinfoModel> result = new List<ContractinfoModel>();
			// Goes through SelectByCondation, so failures are logged and rethrown there.
			DataTable dt = SelectByCondation(condition, paraColl);
			if (dt != null && dt.Rows.Count > 0)
			{
				ContractinfoModel infoModel;
				foreach (DataRow dr in dt.Rows)
				{
					infoModel = DataRowToModel(dr);
					result.Add(infoModel);
				}
			}
			return result;

		}

        /// <summary>
        /// 检查合同信息是否已存在
        /// </summary>
        /// <param name="CONTRACT_CODE"></param>
        /// <returns></returns>
		public bool IsExitContractInfo(string CONTRACT_CODE)
		{
			try
			{
				// Only the key column is selected, since existence is all that is tested.
				string strSql = "select CONTRACT_CODE from CONTRACTINFO where CONTRACT_CODE=@ContractCode";
				QueryParameterCollection paraColl = new QueryParameterCollection();
				paraColl.Add("ContractCode", CONTRACT_CODE);
				DataSet ds = DataAccess.ExecuteDataset(strSql, paraColl);
				if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					// true when at least one row has this code.
					return true;
				}
				return false;
			}
			catch (OleDbException e)
			{
				throw e;
			}
		}
        /// <summary>
        ///检查批量导入合同信息是否存在
        /// </summary>
        /// <returns></returns>
        public bool IsExitImpNullContractInfo()
        {
            try
            {
                // true when any contract still lacks a stored quarter, which is the set of rows
                // UpdateImpContractInfo fills in.
                string strSql = "select CONTRACT_CODE from CONTRACTINFO where BELONG_STAT_QUARTER is null";
                DataSet ds = DataAccess.ExecuteDataset(strSql);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (OleDbException e)
            {
                throw e;
            }
        }
		/// <summary>
		/// 从合同执行信息中查询出已排期的合同编号,如果已被排期，提示排期，则编辑中状态也提示，如果退回状态，则提示退回，则不提示
        /// SQL语句为in 表达式，每次只能执行20次,有可能合同编号很多，所以分批执行
        ///每次20个执行查询，然后放到返回合同编号的集合中
		/// </summary>
		/// <param name="contractCodes">合同编号集合</param>
		/// <returns>已排期的合同编号</returns>
		public List<string> GetConflictContractCodes(List<string> contractCodes)
		{
			List<string> Code = new List<string>();
			int currentIndex = 0;
			// Codes are checked in batches of at most 20: 45 codes give batches of 20, 20 and 5;
			// an empty list runs no query and returns an empty list.
			while (currentIndex < contractCodes.Count)
			{
				int rangeLength = 0;
				if ((contractCodes.Count - currentIndex) >= 20)
				{
					rangeLength = 20;
				}
				else
				{
					rangeLength = contractCodes.Count - currentIndex;
				}
				List<string> list = contractCodes.GetRange(currentIndex, rangeLength);
				StringBuilder sql = new StringBuilder();
				sql.Append("SELECT BUG_RAL_TREE_CODE FROM EXECUTESITUATION WHERE ");
				QueryParameterCollection paraColl = new QueryParameterCollection();
				// Execution situations in the SendBack state never count as conflicts.
				sql.AppendFormat(" STATE<>'{0}' AND (", (int)ProcureExecuteState.SendBack);
				for (int i = 0; i < list.Count; i++)
				{
					if (i > 0) sql.Append(" OR ");
					// Parameter names restart at @CODE0 in each batch because every batch gets a
					// new collection.
					string codeName = string.Format("@CODE{0}", i);
					sql.AppendFormat("CONTRACT_CODE={0}", codeName);
					paraColl.Add(codeName, list[i]);
				}
				sql.Append(")");
				DataSet ds = DataAccess.ExecuteDataset(sql.ToString(), paraColl);
				if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						// The first column, BUG_RAL_TREE_CODE, of every matching row is collected;
						// a code with several matching rows adds several entries.
						Code.Add(dr[0].ToString());
					}
				}
				// Advancing by the batch length ends the loop exactly after the last code.
				currentIndex = currentIndex + rangeLength;
			}

			return Code;

		}

	}
}
