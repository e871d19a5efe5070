/*
 * Reads and writes rows of the BUDGET_PURPLAN_TEMPORARY table through the DataAccess object
 * inherited from DalBase, and maps each row to a BudgetPurplanTemporaryModel. Queries build SQL
 * from the shared ColNames and TableName constants plus a WHERE fragment supplied by the caller,
 * run it with named parameters, and pass each returned DataRow through DataRowToModel. Insert and
 * Update bind all eleven columns from the model, but first they turn empty strings into null. Each
 * database call logs the failing SQL with Log.Error and rethrows the exception. The purchase-plan
 * helpers select or delete every row that shares one PURCHASE_PLAN_ID.
 */
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace ZENROVIA.Financial.Access
{
	///<summary>
	/// 表BUDGET_PURPLAN_TEMPORARY数据访问类。
	///</summary>
	public class BudgetPurplanTemporaryDal : DalBase
	{

		#region 构造函数
		public BudgetPurplanTemporaryDal()
			: base()
		{
		}

		/// <summary>
		/// Passes the given IDataAccess to DalBase, so every statement below runs through that
		/// object instead of the default one.
		/// </summary>
		public BudgetPurplanTemporaryDal(IDataAccess pDataaccess)
			: base(pDataaccess)
		{
		}
		#endregion
		
		/// <summary>
		/// The bracketed column list is shared by every SELECT and by Insert, and its order must
		/// match the placeholder order in Insert's values list, because SQL pairs the columns and
		/// values by position.
		/// </summary>
		private const String ColNames = "[relation_code],[budget_code],[purchase_plan_id],[fund_type],[make_amount],[pur_plan_type],[make_project_type],[make_goods_type],[make_service_type],[is_over_budget],[index_count]";
		private const String TableName = "BUDGET_PURPLAN_TEMPORARY";

		#region 采购计划相关方法

		#region SelectByPurchasePlanId 根据采购计划查询记录
		/// <summary>
		/// 根据采购计划查询记录。
		/// </summary>
		/// <param name="pPurchasePlanId">采购计划ID</param>
		/// <returns>返回集合，无记录时返回null。</returns>
		public List<BudgetPurplanTemporaryModel> SelectByPurchasePlanId(string pPurchasePlanId)
		{
			// Stays null when no row matches, so callers must check for null here, unlike
			// SelectAll, which returns an empty list.
			List<BudgetPurplanTemporaryModel> models = null;
			QueryParameterCollection paraCollection = new QueryParameterCollection();
			paraCollection.Add(new QueryParameter("@PURCHASE_PLAN_ID", pPurchasePlanId));
			// Goes through SelectByCondation, which throws on an empty condition or an empty
			// parameter collection; both are always set here, so that guard never fires for this
			// call.
			DataTable dt = SelectByCondation(" PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID", paraCollection);
			if(dt != null && dt.Rows.Count > 0)
			{
				models = new List<BudgetPurplanTemporaryModel>();
				foreach(DataRow dr in dt.Rows)
				{
					models.Add(DataRowToModel(dr));
				}
			}
			return models;
		}
		#endregion

		#region DeleteByPurchasePlanId 根据采购计划删除记录
		/// <summary>
		/// 根据采购计划删除记录。
		/// </summary>
		/// <param name="purPlanId">采购计划ID</param>
		public void DeleteByPurchasePlanId(string purPlanId)
		{
			// Removes every row for the plan at once. The affected-row count from ExecuteNonQuery
			// is discarded, so the caller cannot tell whether any rows existed.
			string sql = "delete * from BUDGET_PURPLAN_TEMPORARY where PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID";
			QueryParameterCollection paras = new QueryParameterCollection();
			paras.Add("@PURCHASE_PLAN_ID", purPlanId);
			DataAccess.ExecuteNonQuery(sql, paras);
		}
		#endregion
		#endregion

		#region 操作集合业务方法

		#region SelectAll 获取所有数据
		/// <summary>
		/// 获取所有数据。
		/// </summary>
		/// <returns>返回集合</returns>
		public List<BudgetPurplanTemporaryModel> SelectAll()
		{
			string sql = string.Empty;

			DataTable dt = null;
			try
			{
				// Both database types receive the same statement text.
				if(PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					sql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				else // Access
				{
					sql = string.Format("select {0} from {1}", ColNames, TableName);
				}

				// Only the first table of the returned DataSet is read.
				dt = DataAccess.ExecuteDataset(sql).Tables[0];
			}
			catch(Exception ex)
			{
				// The SQL text is logged next to the message so the failing statement can be seen;
				// it is still empty if the failure happened before the string was formatted.
				Log.Error(String.Format("{0}->SelectAll:{1}\nSQL:{2}", nameof(BudgetPurplanTemporaryDal), ex.Message, sql));
				throw ex;
			}

			// The list's capacity is set to the row count, and an empty table yields an empty
			// list, never null.
			List<BudgetPurplanTemporaryModel> models = new List<BudgetPurplanTemporaryModel>(dt.Rows.Count);
			foreach(DataRow dr in dt.Rows)
			{
				models.Add(DataRowToModel(dr));
			}
			return models;
		}
		#endregion

		#region SelectByCondation 根据条件查询记录
		/// <summary>
		/// 根据条件查询记录。
		/// </summary>
		/// <param name="pCondation">查询条件</param>
		/// <param name="pCollection">参数集合</param>
		/// <returns>返回集合</returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// pCollection must be non-null. A condition with no parameters is rejected, so a
			// fragment such as "1=1" with an empty collection throws before any SQL is built. The
			// condition text is spliced verbatim after "where".
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				throw new Exception("BudgetPurplanTemporaryDal->SelectByCondation[0]->查询条件不能为空。");
			}
			string sql = string.Empty;
			DataTable dt = null;
			try
			{
				if(PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					// For example, the fragment " PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID" gives
					// "select [relation_code],…,[index_count] from BUDGET_PURPLAN_TEMPORARY where
					// PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID".
					sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else // Access
				{
					sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
			}
			catch(Exception ex)
			{
				Log.Error(String.Format("{0}->SelectByCondation:{1}\nSQL:{2}", nameof(BudgetPurplanTemporaryDal), ex.Message, sql));
				throw ex;
			}
			// Returns the raw DataTable; turning rows into models is left to the caller, as in
			// SelectByPurchasePlanId.
			return dt;
		}
		#endregion
		#endregion

		#region 基本操作业务方法

		#region Insert 插入记录
		/// <summary>
		/// 插入记录。
		/// </summary>
		/// <param name="pBudgetPurplanTemporary">实体对象</param>
		/// <returns>如果插入记录成功，返回true。</returns>
		public bool Insert(BudgetPurplanTemporaryModel pBudgetPurplanTemporary)
		{
				bool result = false;
			string sql = string.Empty;
			#region column and param
// The placeholders follow the column order in ColNames, so the Nth value lands in the Nth column.
string colName = "@relation_code,@budget_code,@purchase_plan_id,@fund_type,@make_amount,@pur_plan_type,@make_project_type,@make_goods_type,@make_service_type,@is_over_budget,@index_count";
			string colNames = ColNames;
			#endregion

			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colName);
				}
				else // Access
				{
					sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colName);
				}

				QueryParameterCollection paras = new QueryParameterCollection();
		// An empty string is written to the database as NULL. The null is also assigned back to
		// the caller's model, so after the call its empty fields read null. The same rule is
		// applied to each string field below.
		if(pBudgetPurplanTemporary.RelationCode != null && pBudgetPurplanTemporary.RelationCode.Length == 0) {pBudgetPurplanTemporary.RelationCode = null; }
			paras.Add("@relation_code", pBudgetPurplanTemporary.RelationCode);
		if(pBudgetPurplanTemporary.BudgetCode != null && pBudgetPurplanTemporary.BudgetCode.Length == 0) {pBudgetPurplanTemporary.BudgetCode = null; }
			paras.Add("@budget_code", pBudgetPurplanTemporary.BudgetCode);
		if(pBudgetPurplanTemporary.PurchasePlanId != null && pBudgetPurplanTemporary.PurchasePlanId.Length == 0) {pBudgetPurplanTemporary.PurchasePlanId = null; }
			paras.Add("@purchase_plan_id", pBudgetPurplanTemporary.PurchasePlanId);
		if(pBudgetPurplanTemporary.FundType != null && pBudgetPurplanTemporary.FundType.Length == 0) {pBudgetPurplanTemporary.FundType = null; }
			paras.Add("@fund_type", pBudgetPurplanTemporary.FundType);
			// Numeric fields are bound as they are, without normalization.
			paras.Add("@make_amount", pBudgetPurplanTemporary.MakeAmount);
		if(pBudgetPurplanTemporary.PurPlanType != null && pBudgetPurplanTemporary.PurPlanType.Length == 0) {pBudgetPurplanTemporary.PurPlanType = null; }
			paras.Add("@pur_plan_type", pBudgetPurplanTemporary.PurPlanType);
			paras.Add("@make_project_type", pBudgetPurplanTemporary.MakeProjectType);
			paras.Add("@make_goods_type", pBudgetPurplanTemporary.MakeGoodsType);
			paras.Add("@make_service_type", pBudgetPurplanTemporary.MakeServiceType);
		if(pBudgetPurplanTemporary.IsOverBudget != null && pBudgetPurplanTemporary.IsOverBudget.Length == 0) {pBudgetPurplanTemporary.IsOverBudget = null; }
			paras.Add("@is_over_budget", pBudgetPurplanTemporary.IsOverBudget);
			paras.Add("@index_count", pBudgetPurplanTemporary.IndexCount);

				// Returns true when at least one row was inserted.
				result = DataAccess.ExecuteNonQuery(sql, paras) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(String.Format("{0}->Insert:{1}\nSQL:{2}", nameof(BudgetPurplanTemporaryDal), ex.Message, sql));
				throw ex;
			}

			return result;
		}
		#endregion

		#region Update 更新
		/// <summary>
		/// 更新操作。
		/// </summary>
		/// <param name="pBudgetPurplanTemporary">实体对象</param>
		/// <returns>如果更新成功，返回true。</returns>
		public bool Update(BudgetPurplanTemporaryModel pBudgetPurplanTemporary)
		{
			bool result = false;
			string sql = string.Empty;
			#region column and param
			string colName = "[relation_code]=@relation_code,[budget_code]=@budget_code,[purchase_plan_id]=@purchase_plan_id,[fund_type]=@fund_type,[make_amount]=@make_amount,[pur_plan_type]=@pur_plan_type,[make_project_type]=@make_project_type,[make_goods_type]=@make_goods_type,[make_service_type]=@make_service_type,[is_over_budget]=@is_over_budget,[index_count]=@index_count";
			// Rows are identified by relation_code together with index_count. The same
			// @relation_code and @index_count values feed both the SET and the WHERE, so those two
			// columns are rewritten with their current values, and this method cannot change a
			// row's key.
			string colPK = "[relation_code]=@relation_code and [index_count]=@index_count";
			#endregion
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					sql = string.Format("update {0} set {1} where {2}", TableName, colName, colPK);
				}
				else // Access
				{
					sql = string.Format("update {0} set {1} where {2}", TableName, colName, colPK);
				}

				QueryParameterCollection paras = new QueryParameterCollection();
		if(pBudgetPurplanTemporary.RelationCode != null && pBudgetPurplanTemporary.RelationCode.Length == 0) {pBudgetPurplanTemporary.RelationCode = null; }
			paras.Add("@relation_code", pBudgetPurplanTemporary.RelationCode);
		if(pBudgetPurplanTemporary.BudgetCode != null && pBudgetPurplanTemporary.BudgetCode.Length == 0) {pBudgetPurplanTemporary.BudgetCode = null; }
			paras.Add("@budget_code", pBudgetPurplanTemporary.BudgetCode);
		if(pBudgetPurplanTemporary.PurchasePlanId != null && pBudgetPurplanTemporary.PurchasePlanId.Length == 0) {pBudgetPurplanTemporary.PurchasePlanId = null; }
			paras.Add("@purchase_plan_id", pBudgetPurplanTemporary.PurchasePlanId);
		if(pBudgetPurplanTemporary.FundType != null && pBudgetPurplanTemporary.FundType.Length == 0) {pBudgetPurplanTemporary.FundType = null; }
			paras.Add("@fund_type", pBudgetPurplanTemporary.FundType);
			paras.Add("@make_amount", pBudgetPurplanTemporary.MakeAmount);
		if(pBudgetPurplanTemporary.PurPlanType != null && pBudgetPurplanTemporary.PurPlanType.Length == 0) {pBudgetPurplanTemporary.PurPlanType = null; }
			paras.Add("@pur_plan_type", pBudgetPurplanTemporary.PurPlanType);
			paras.Add("@make_project_type", pBudgetPurplanTemporary.MakeProjectType);
			paras.Add("@make_goods_type", pBudgetPurplanTemporary.MakeGoodsType);
			paras.Add("@make_service_type", pBudgetPurplanTemporary.MakeServiceType);
		if(pBudgetPurplanTemporary.IsOverBudget != null && pBudgetPurplanTemporary.IsOverBudget.Length == 0) {pBudgetPurplanTemporary.IsOverBudget = null; }
			paras.Add("@is_over_budget", pBudgetPurplanTemporary.IsOverBudget);
			paras.Add("@index_count", pBudgetPurplanTemporary.IndexCount);

				// Returns false when no row matched the relation_code and index_count pair.
				result = DataAccess.ExecuteNonQuery(sql, paras) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(String.Format("{0}->Update:{1}\nSQL:{2}", nameof(BudgetPurplanTemporaryDal), ex.Message, sql));
				throw ex;
			}

			return result;
		}
		#endregion

		#region DeleteByCondation 根据条件删除记录
		/// <summary>
		/// 根据条件删除记录。
		/// </summary>
		/// <param name="pCondation">删除条件</param>
		/// <param name="pCollection">参数集合</param>
		/// <returns>根据条件删除记录成功，返回true。</returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool result = false;
			// Same guard as SelectByCondation: it refuses an empty condition or empty parameters,
			// so this method never issues a delete without a WHERE clause.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("BudgetPurplanTemporaryDal->SelectByCondation[0]->删除条件不能为空。");
			}
			string sql = string.Empty;
			try
			{
				if(PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					sql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else // Access
				{
					sql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				// Returns true if at least one row was deleted.
				result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
			}
			catch(Exception ex)
			{
				Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", nameof(BudgetPurplanTemporaryDal), ex.Message, sql));
				throw ex;
			}

			return result;
		}
		#endregion
		#endregion
		
		#region DataRowToModel 从DataRow中创建BudgetPurplanTemporaryModel实体对象
		/// <summary>
		/// 从DataRow中创建BudgetPurplanTemporaryModel实体对象
		/// </summary>
		/// <param name="dr">DataRow对象</param>
		/// <returns>BudgetPurplanTemporaryModel</returns>
		public BudgetPurplanTemporaryModel DataRowToModel(DataRow dr)
		{
			BudgetPurplanTemporaryModel pBudgetPurplanTemporary = new BudgetPurplanTemporaryModel();
		// A column is read only if it exists in the row's table and is not DBNull, so rows from
		// partial selects still map, and absent or null columns leave the property at its default.
		// Strings are trimmed, so a value of "B01  " becomes "B01".
		if(dr.Table.Columns.Contains("relation_code") && dr["relation_code"] != null && !Convert.IsDBNull(dr["relation_code"]))
			{
				pBudgetPurplanTemporary.RelationCode = dr["relation_code"].ToString().Trim();
			}
		if(dr.Table.Columns.Contains("budget_code") && dr["budget_code"] != null && !Convert.IsDBNull(dr["budget_code"]))
			{
				pBudgetPurplanTemporary.BudgetCode = dr["budget_code"].ToString().Trim();
			}
		if(dr.Table.Columns.Contains("purchase_plan_id") && dr["purchase_plan_id"] != null && !Convert.IsDBNull(dr["purchase_plan_id"]))
			{
				pBudgetPurplanTemporary.PurchasePlanId = dr["purchase_plan_id"].ToString().Trim();
			}
		if(dr.Table.Columns.Contains("fund_type") && dr["fund_type"] != null && !Convert.IsDBNull(dr["fund_type"]))
			{
				pBudgetPurplanTemporary.FundType = dr["fund_type"].ToString().Trim();
			}
		if(dr.Table.Columns.Contains("make_amount") && dr["make_amount"] != null && !Convert.IsDBNull(dr["make_amount"]))
			{
				// Numeric columns go through text and double.TryParse with the current culture, so
				// "12.50" becomes 12.5. Empty, whitespace-only or non-numeric text leaves the
				// property unset instead of throwing.
				string tempValue = dr["make_amount"].ToString().Trim();
				if(!string.IsNullOrEmpty(tempValue))
				{
					double res;
					bool isConvert=double.TryParse(tempValue,out res);
					if(isConvert)
					{
						pBudgetPurplanTemporary.MakeAmount = res;
					}
				}
			}
		if(dr.Table.Columns.Contains("pur_plan_type") && dr["pur_plan_type"] != null && !Convert.IsDBNull(dr["pur_plan_type"]))
			{
				pBudgetPurplanTemporary.PurPlanType = dr["pur_plan_type"].ToString().Trim();
			}
		if(dr.Table.Columns.Contains("make_project_type") && dr["make_project_type"] != null && !Convert.IsDBNull(dr["make_project_type"]))
			{
				string tempValue = dr["make_project_type"].ToString().Trim();
				if(!string.IsNullOrEmpty(tempValue))
				{
					double res;
					bool isConvert=double.TryParse(tempValue,out res);
					if(isConvert)
					{
						pBudgetPurplanTemporary.MakeProjectType = res;
					}
				}
			}
		if(dr.Table.Columns.Contains("make_goods_type") && dr["make_goods_type"] != null && !Convert.IsDBNull(dr["make_goods_type"]))
			{
				string tempValue = dr["make_goods_type"].ToString().Trim();
				if(!string.IsNullOrEmpty(tempValue))
				{
					double res;
					bool isConvert=double.TryParse(tempValue,out res);
					if(isConvert)
					{
						pBudgetPurplanTemporary.MakeGoodsType = res;
					}
				}
			}
		if(dr.Table.Columns.Contains("make_service_type") && dr["make_service_type"] != null && !Convert.IsDBNull(dr["make_service_type"]))
			{
				string tempValue = dr["make_service_type"].ToString().Trim();
				if(!string.IsNullOrEmpty(tempValue))
				{
					double res;
					bool isConvert=double.TryParse(tempValue,out res);
					if(isConvert)
					{
						pBudgetPurplanTemporary.MakeServiceType = res;
					}
				}
			}
		if(dr.Table.Columns.Contains("is_over_budget") && dr["is_over_budget"] != null && !Convert.IsDBNull(dr["is_over_budget"]))
			{
				pBudgetPurplanTemporary.IsOverBudget = dr["is_over_budget"].ToString().Trim();
			}
		if(dr.Table.Columns.Contains("index_count") && dr["index_count"] != null && !Convert.IsDBNull(dr["index_count"]))
			{
				// index_count is parsed to a double like the other numbers, and Update uses it
				// with relation_code as the row key.
				string tempValue = dr["index_count"].ToString().Trim();
				if(!string.IsNullOrEmpty(tempValue))
				{
					double res;
					bool isConvert=double.TryParse(tempValue,out res);
					if(isConvert)
					{
						pBudgetPurplanTemporary.IndexCount = res;
					}
				}
			}
			return pBudgetPurplanTemporary;
		}
		#endregion
	}
}
