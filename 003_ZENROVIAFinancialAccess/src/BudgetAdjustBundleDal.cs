/*
 * Reads and writes rows of the BUDGET_ADJUST_BUNDLE table through the DataAccess object inherited
 * from DalBase, passing values as named parameters in a QueryParameterCollection. A search method
 * builds a filtered listing joined with unit names and an attachment flag. The standard methods
 * select, insert, update and delete by a caller-supplied condition or by the primary key.
 * SelectOneByPrimary and DeleteOneByPrimary only wrap the condition-based methods with a key
 * predicate, and rows read back as models pass through DataRowToModel. Failures in the database
 * calls are logged with the generated SQL and then rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;
namespace ZENROVIA.Financial.Access
{
	// <summary>
	///BUDGET_ADJUST_BUNDLE数据层操作类
	/// </summary>
	public class BudgetAdjustBundleDal : DalBase
	{
        /// <summary>
        /// 查询预算调整包
        /// </summary>
        /// <param name="bundleName"></param>
        /// <param name="dtS"></param>
        /// <param name="dtE"></param>
        /// <returns></returns>
        public DataTable SelectBudgetAdjustByModel(string bundleName, DateTime? dtS, DateTime? dtE)
        {
            // Both joins are left joins, so bundles without a matching unit or attachment still
            // appear. The computed column gets the second label only when some T_2_ATTACH_FILES
            // row matches the bundle ID. Because the attachment ID itself is not selected, a
            // bundle with two attachments yields two identical rows, which the outer distinct
            // merges into one.
            StringBuilder sql = new StringBuilder("select distinct * from (select BUDGET_ADJUST_BUNDLE_ID,BUNDLE_NAME,BUNDLE_TIME,PURCHASE_UNIT.UNIT_NAME,ADJUST_COUNT,ADJUST_MONEY,BUNDLE_STATE,REMARKS,iif(isnull(T_2_ATTACH_FILES.ID),'未上传','已上传') as 部委说明附件 from (BUDGET_ADJUST_BUNDLE ");
            sql.Append(@" left join PURCHASE_UNIT on BUDGET_ADJUST_BUNDLE.TRANSACT_UNIT=PURCHASE_UNIT.PUR_UNIT_ID) ");
            sql.Append(@" left join T_2_ATTACH_FILES on BUDGET_ADJUST_BUNDLE.BUDGET_ADJUST_BUNDLE_ID=T_2_ATTACH_FILES.APP_INFO_CODE ");
            // The constant true predicate lets every optional filter below start with and,
            // whichever of them are added.
            sql.Append(@" where 1=1 ");
            QueryParameterCollection collection = new QueryParameterCollection();
            if (!string.IsNullOrEmpty(bundleName))
            {
                // Wildcards go into the parameter value rather than the SQL text, so a name of ab
                // matches any bundle name containing ab.
                collection.Add(new QueryParameter("@BUNDLE_NAME", "%" + bundleName + "%"));
                sql.Append(@" and BUDGET_ADJUST_BUNDLE.BUNDLE_NAME like @BUNDLE_NAME ");
            }
            // Shared by both bounds; each bound is cut to its date part, so any time of day on dtS
            // or dtE is dropped.
            String dtFormatted = "";
            if (!dtS.IsNullOrDBNull())
            {
                dtFormatted = dtS.Value.ToString("yyyy-MM-dd");
                collection.Add(new QueryParameter("@BUNDLE_TIME_DATE_START", dtFormatted));
                sql.Append(@" and BUDGET_ADJUST_BUNDLE.BUNDLE_TIME >= @BUNDLE_TIME_DATE_START ");
            }
            if (!dtE.IsNullOrDBNull())
            {
                dtFormatted = dtE.Value.ToString("yyyy-MM-dd");
                collection.Add(new QueryParameter("@BUNDLE_TIME_DATE_END", dtFormatted));
                // The end bound is exclusive and truncated to midnight: day D at 15:00 becomes D
                // at 00:00, so bundles timed on day D itself are not returned. A caller who wants
                // day D included passes the following day.
                sql.Append(@" and BUDGET_ADJUST_BUNDLE.BUNDLE_TIME < @BUNDLE_TIME_DATE_END ");
            }
            sql.Append(@" order by BUDGET_ADJUST_BUNDLE.BUNDLE_TIME desc)");
            // Only the first table of the returned data set is used.
            DataTable dt = DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
            if (dt != null)
                return dt;
            else
                return null;
        }
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public BudgetAdjustBundleDal()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="pDataaccess">数据库访问对象</param>
		public BudgetAdjustBundleDal(IDataAccess pDataaccess): base(pDataaccess)
		{
		}
		#endregion
		#region ColNames和TableName

		/// <summary>
		/// 表名
		/// </summary>
		private const string TableName = "BUDGET_ADJUST_BUNDLE";

		/// <summary>
		/// 所有列名
		/// </summary>
		private const string ColNames = "[BUDGET_ADJUST_BUNDLE_ID],[BUNDLE_NAME],[BUNDLE_TIME],[OPERATOR_ID],[OPERATOR_ROLE],[TRANSACT_UNIT],[REPORT_DATE],[ATTACH_FILE],[BUNDLE_STATE],[BUNDLE_EXPORT_FILE],[ADJUST_MONEY],[ADJUST_COUNT],[REMARKS]";
		#endregion
		#region 常用IDAL方法

		/// <summary>
		/// 获取BUDGET_ADJUST_BUNDLE所有对象
		/// </summary>
		/// <returns>BudgetAdjustBundleModel 列表</returns>
		public List<BudgetAdjustBundleModel> SelectAll()
		{
			// sql is declared outside the try so the catch block can log the statement that
			// failed.
			string sql = string.Empty;
			DataTable dt = null;
			try
			{
				// Both branches build the same unfiltered select of all listed columns, so every
				// row of the table is read.
				if (PersistenceProperty.DatabaseType == DatabaseType.SQLSERVER)
				{
				  sql = string.Format("select {0} from {1}" , ColNames, TableName);
				  dt = DataAccess.ExecuteDataset(sql).Tables[0];
				}
				else
				{
					sql = string.Format("select {0} from {1}" , ColNames, TableName);				
					dt = DataAccess.ExecuteDataset(sql).Tables[0];
				}
			}
			catch (Exception ex)
			{
				Log.Error(String.Format("{0}->SelectAll:{1}\nSQL:{2}", "BudgetAdjustBundleDal", ex.Message, sql));
				// The exception is rethrown after logging, so callers still see the failure, and
				// the list below is built only on success.
				throw ex;
			}

			// Capacity is set to the row count; an empty table yields an empty list, not null.
			List<BudgetAdjustBundleModel> objList = new List<BudgetAdjustBundleModel>(dt.Rows.Count);
			foreach (DataRow dr in dt.Rows)
			{
				objList.Add(DataRowToModel(dr));
			}

			return objList;
		}
		/// <summary>
		///根据查询条件获取BUDGET_ADJUST_BUNDLE对象数据
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			//AAA->SelectByCondation[0]-> 查询条件不能为空
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				// Both a condition and at least one parameter are required, so a condition that
				// uses no parameter is rejected. If pCondation is present but pCollection is null,
				// the Count check raises NullReferenceException before this throw is reached.
				throw new Exception("BudgetAdjustBundleDal->SelectByCondation[0]->查询条件不能为空。");
			}

			string sql = string.Empty;
			DataTable dt = null;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SQLSERVER)
				{
				  // pCondation is placed verbatim after where; values must arrive through
				  // pCollection under names that match the placeholders in the condition text.
				  sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				  dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
				}
				else
				{
					sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);					
					dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
				}
			}
			catch (Exception ex)
			{
				Log.Error(String.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BudgetAdjustBundleDal", ex.Message, sql));
				throw ex;
			}

			// Returns the raw table, possibly with zero rows; mapping to models is left to the
			// caller.
			return dt;
		}
		/// <summary>
		///根据主键查询BUDGET_ADJUST_BUNDLE数据对象实体
		/// </summary>
		/// <returns>BudgetAdjustBundleModel</returns>
		public BudgetAdjustBundleModel SelectOneByPrimary(string pBudgetAdjustBundleId)
		{
			QueryParameterCollection collection = new QueryParameterCollection();
			 // The key goes in as a named parameter, which satisfies the non-empty checks in
			 // SelectByCondation.
			 collection.Add("@BUDGET_ADJUST_BUNDLE_ID" , pBudgetAdjustBundleId);

			DataTable dt = SelectByCondation("BUDGET_ADJUST_BUNDLE_ID=@BUDGET_ADJUST_BUNDLE_ID", collection);

			if (dt != null && dt.Rows.Count > 0)
			{
				// Only the first matching row is mapped; null means no row had that key.
				return DataRowToModel(dt.Rows[0]);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		///插入BUDGET_ADJUST_BUNDLE对象数据
		/// </summary>
		/// <returns>成功与否</returns>
		public bool Insert(BudgetAdjustBundleModel pBudgetAdjustBundle)
		{
			bool result = false;

			string sql = string.Empty;
			// Placeholder order follows ColNames one for one, so a column added to ColNames needs
			// a matching placeholder here and a matching parameter below.
			string colParam = "@BUDGET_ADJUST_BUNDLE_ID,@BUNDLE_NAME,@BUNDLE_TIME,@OPERATOR_ID,@OPERATOR_ROLE,@TRANSACT_UNIT,@REPORT_DATE,@ATTACH_FILE,@BUNDLE_STATE,@BUNDLE_EXPORT_FILE,@ADJUST_MONEY,@ADJUST_COUNT,@REMARKS";
			string colNames = ColNames;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SQLSERVER)
				{
					sql = string.Format("insert into {0}({1}) values({2}) " , TableName, colNames, colParam);
				}
				else
				{
					sql = string.Format("insert into {0}({1}) values({2}) " , TableName, colNames, colParam);
				}

				QueryParameterCollection collection = new QueryParameterCollection();
				// Empty strings become null before binding, so blank text is stored as null. The
				// passed model is changed in place, so the caller also sees null afterwards.
				if (pBudgetAdjustBundle.BudgetAdjustBundleId != null && pBudgetAdjustBundle.BudgetAdjustBundleId.Length == 0)
					pBudgetAdjustBundle.BudgetAdjustBundleId = null;
				collection.Add("@BUDGET_ADJUST_BUNDLE_ID", pBudgetAdjustBundle.BudgetAdjustBundleId);
				if (pBudgetAdjustBundle.BundleName != null && pBudgetAdjustBundle.BundleName.Length == 0)
					pBudgetAdjustBundle.BundleName = null;
				collection.Add("@BUNDLE_NAME", pBudgetAdjustBundle.BundleName);
				// Date and number properties are bound unchanged, without the empty check used for
				// strings.
				collection.Add("@BUNDLE_TIME", pBudgetAdjustBundle.BundleTime);
				if (pBudgetAdjustBundle.OperatorId != null && pBudgetAdjustBundle.OperatorId.Length == 0)
					pBudgetAdjustBundle.OperatorId = null;
				collection.Add("@OPERATOR_ID", pBudgetAdjustBundle.OperatorId);
				if (pBudgetAdjustBundle.OperatorRole != null && pBudgetAdjustBundle.OperatorRole.Length == 0)
					pBudgetAdjustBundle.OperatorRole = null;
				collection.Add("@OPERATOR_ROLE", pBudgetAdjustBundle.OperatorRole);
				if (pBudgetAdjustBundle.TransactUnit != null && pBudgetAdjustBundle.TransactUnit.Length == 0)
					pBudgetAdjustBundle.TransactUnit = null;
				collection.Add("@TRANSACT_UNIT", pBudgetAdjustBundle.TransactUnit);
				collection.Add("@REPORT_DATE", pBudgetAdjustBundle.ReportDate);
				if (pBudgetAdjustBundle.AttachFile != null && pBudgetAdjustBundle.AttachFile.Length == 0)
					pBudgetAdjustBundle.AttachFile = null;
				collection.Add("@ATTACH_FILE", pBudgetAdjustBundle.AttachFile);
				if (pBudgetAdjustBundle.BundleState != null && pBudgetAdjustBundle.BundleState.Length == 0)
					pBudgetAdjustBundle.BundleState = null;
				collection.Add("@BUNDLE_STATE", pBudgetAdjustBundle.BundleState);
				if (pBudgetAdjustBundle.BundleExportFile != null && pBudgetAdjustBundle.BundleExportFile.Length == 0)
					pBudgetAdjustBundle.BundleExportFile = null;
				collection.Add("@BUNDLE_EXPORT_FILE", pBudgetAdjustBundle.BundleExportFile);
				collection.Add("@ADJUST_MONEY", pBudgetAdjustBundle.AdjustMoney);
				collection.Add("@ADJUST_COUNT", pBudgetAdjustBundle.AdjustCount);
				if (pBudgetAdjustBundle.Remarks != null && pBudgetAdjustBundle.Remarks.Length == 0)
					pBudgetAdjustBundle.Remarks = null;
				collection.Add("@REMARKS", pBudgetAdjustBundle.Remarks);

				// Reports success when at least one row was inserted. Database errors go to the
				// catch block and are rethrown rather than producing false.
				result = DataAccess.ExecuteNonQuery(sql, collection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(String.Format("{0}->Insert:{1}\nSQL:{2}", "BudgetAdjustBundleDal", ex.Message, sql));
				throw ex;
			}
			return result;
		}
		/// <summary>
		///更新BUDGET_ADJUST_BUNDLE对象数据
		/// </summary>
		/// <returns>成功与否</returns>
		public bool Update(BudgetAdjustBundleModel pBudgetAdjustBundle)
		{
			bool result = false;

			string sql = string.Empty;
			// The key column is left out of the set list and used only in the where clause, so
			// Update cannot change a bundle's ID.
			string setClause = "[BUNDLE_NAME]=@BUNDLE_NAME,[BUNDLE_TIME]=@BUNDLE_TIME,[OPERATOR_ID]=@OPERATOR_ID,[OPERATOR_ROLE]=@OPERATOR_ROLE,[TRANSACT_UNIT]=@TRANSACT_UNIT,[REPORT_DATE]=@REPORT_DATE,[ATTACH_FILE]=@ATTACH_FILE,[BUNDLE_STATE]=@BUNDLE_STATE,[BUNDLE_EXPORT_FILE]=@BUNDLE_EXPORT_FILE,[ADJUST_MONEY]=@ADJUST_MONEY,[ADJUST_COUNT]=@ADJUST_COUNT,[REMARKS]=@REMARKS";
			string whereClause = "[BUDGET_ADJUST_BUNDLE_ID]=@BUDGET_ADJUST_BUNDLE_ID";
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SQLSERVER)
				{
					sql = string.Format("update {0} set {1} where {2}", TableName, setClause, whereClause);
				}
				else
				{
					sql = string.Format("update {0} set {1} where {2}", TableName, setClause, whereClause);
				}

				QueryParameterCollection collection = new QueryParameterCollection();
				// Same empty-to-null normalisation as Insert, also applied to the caller's model.
				if (pBudgetAdjustBundle.BundleName != null && pBudgetAdjustBundle.BundleName.Length == 0)
					pBudgetAdjustBundle.BundleName = null;
				collection.Add("@BUNDLE_NAME", pBudgetAdjustBundle.BundleName);
				collection.Add("@BUNDLE_TIME", pBudgetAdjustBundle.BundleTime);
				if (pBudgetAdjustBundle.OperatorId != null && pBudgetAdjustBundle.OperatorId.Length == 0)
					pBudgetAdjustBundle.OperatorId = null;
				collection.Add("@OPERATOR_ID", pBudgetAdjustBundle.OperatorId);
				if (pBudgetAdjustBundle.OperatorRole != null && pBudgetAdjustBundle.OperatorRole.Length == 0)
					pBudgetAdjustBundle.OperatorRole = null;
				collection.Add("@OPERATOR_ROLE", pBudgetAdjustBundle.OperatorRole);
				if (pBudgetAdjustBundle.TransactUnit != null && pBudgetAdjustBundle.TransactUnit.Length == 0)
					pBudgetAdjustBundle.TransactUnit = null;
				collection.Add("@TRANSACT_UNIT", pBudgetAdjustBundle.TransactUnit);
				collection.Add("@REPORT_DATE", pBudgetAdjustBundle.ReportDate);
				if (pBudgetAdjustBundle.AttachFile != null && pBudgetAdjustBundle.AttachFile.Length == 0)
					pBudgetAdjustBundle.AttachFile = null;
				collection.Add("@ATTACH_FILE", pBudgetAdjustBundle.AttachFile);
				if (pBudgetAdjustBundle.BundleState != null && pBudgetAdjustBundle.BundleState.Length == 0)
					pBudgetAdjustBundle.BundleState = null;
				collection.Add("@BUNDLE_STATE", pBudgetAdjustBundle.BundleState);
				if (pBudgetAdjustBundle.BundleExportFile != null && pBudgetAdjustBundle.BundleExportFile.Length == 0)
					pBudgetAdjustBundle.BundleExportFile = null;
				collection.Add("@BUNDLE_EXPORT_FILE", pBudgetAdjustBundle.BundleExportFile);
				collection.Add("@ADJUST_MONEY", pBudgetAdjustBundle.AdjustMoney);
				collection.Add("@ADJUST_COUNT", pBudgetAdjustBundle.AdjustCount);
				if (pBudgetAdjustBundle.Remarks != null && pBudgetAdjustBundle.Remarks.Length == 0)
					pBudgetAdjustBundle.Remarks = null;
				collection.Add("@REMARKS", pBudgetAdjustBundle.Remarks);
				// The key is bound as given, without the empty-to-null step. If no row has that
				// key, nothing changes and the method returns false.
				collection.Add("@BUDGET_ADJUST_BUNDLE_ID", pBudgetAdjustBundle.BudgetAdjustBundleId);
				result = DataAccess.ExecuteNonQuery(sql, collection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(String.Format("{0}->Update:{1}\nSQL:{2}", "BudgetAdjustBundleDal", ex.Message, sql));
				throw ex;
			}
			return result;
		}
		/// <summary>
		/// 按指定条件删除BUDGET_ADJUST_BUNDLE对象数据
		/// </summary>
		/// <param name="pCondation">查询条件</param>
		/// <param name="pCollection">查询参数</param>
		/// <returns>成功与否</returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool result = false;
			
			//AAA->DeleteByCondation[0] 参数不能为空
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				// As with selection, a condition and at least one parameter are both required, so
				// an empty condition never reaches the delete statement.
				throw new Exception("BudgetAdjustBundleDal->SelectByCondation[0]->删除条件不能为空。");
			}

			string sql = string.Empty;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SQLSERVER)
				{
				sql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else
				{
					sql = string.Format("delete from {0} where {1}", TableName, pCondation);										
				}

				// True when at least one row was deleted; a condition matching several rows
				// deletes all of them.
				result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BudgetAdjustBundleDal", ex.Message, sql));
				throw ex;
			}
			return result;
		}
		/// <summary>
		///删除单个对象数据
		/// </summary>
		/// <returns>成功与否</returns>
		public bool DeleteOneByPrimary(string pBudgetAdjustBundleId)
		{
			QueryParameterCollection collection = new QueryParameterCollection();
			 collection.Add("@BUDGET_ADJUST_BUNDLE_ID" , pBudgetAdjustBundleId);
			// Deletes the row whose key equals the given ID; returns false when none matched.
			return DeleteByCondation("BUDGET_ADJUST_BUNDLE_ID=@BUDGET_ADJUST_BUNDLE_ID", collection);
		}

		/// <summary>
		/// Maps one row to a model. A property is set only when its column exists in the row's
		/// table and holds a non-null value, so rows from queries with fewer columns, such as the
		/// search listing, map without errors and the absent properties keep their defaults. String
		/// values are trimmed.
		/// </summary>
		public BudgetAdjustBundleModel DataRowToModel(DataRow dr)
		{
			BudgetAdjustBundleModel objBudgetAdjustBundle = new BudgetAdjustBundleModel();
            if (dr.Table.Columns.Contains("BUDGET_ADJUST_BUNDLE_ID") && dr["BUDGET_ADJUST_BUNDLE_ID"] != null && !Convert.IsDBNull(dr["BUDGET_ADJUST_BUNDLE_ID"]))
            {
				objBudgetAdjustBundle.BudgetAdjustBundleId = dr["BUDGET_ADJUST_BUNDLE_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUNDLE_NAME") && dr["BUNDLE_NAME"] != null && !Convert.IsDBNull(dr["BUNDLE_NAME"]))
            {
				objBudgetAdjustBundle.BundleName = dr["BUNDLE_NAME"].ToString().Trim();
            }
            string tempdt;
            DateTime tempDt;
            if (dr.Table.Columns.Contains("BUNDLE_TIME") && dr["BUNDLE_TIME"] != null && !Convert.IsDBNull(dr["BUNDLE_TIME"]))
            {
                // Dates pass through text and DateTime.TryParse; a value that fails to parse
                // leaves BundleTime unset instead of throwing.
                tempdt = dr["BUNDLE_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempdt))
                {
                    if (DateTime.TryParse(tempdt, out tempDt))
                    {
                        objBudgetAdjustBundle.BundleTime = tempDt;
                    }
                }
            }
            if (dr.Table.Columns.Contains("OPERATOR_ID") && dr["OPERATOR_ID"] != null && !Convert.IsDBNull(dr["OPERATOR_ID"]))
            {
				objBudgetAdjustBundle.OperatorId = dr["OPERATOR_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("OPERATOR_ROLE") && dr["OPERATOR_ROLE"] != null && !Convert.IsDBNull(dr["OPERATOR_ROLE"]))
            {
				objBudgetAdjustBundle.OperatorRole = dr["OPERATOR_ROLE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TRANSACT_UNIT") && dr["TRANSACT_UNIT"] != null && !Convert.IsDBNull(dr["TRANSACT_UNIT"]))
            {
				objBudgetAdjustBundle.TransactUnit = dr["TRANSACT_UNIT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("REPORT_DATE") && dr["REPORT_DATE"] != null && !Convert.IsDBNull(dr["REPORT_DATE"]))
            {
                // Same text-then-TryParse route as BUNDLE_TIME; unparseable text leaves ReportDate
                // at its default.
                tempdt = dr["REPORT_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempdt))
                {
                    if (DateTime.TryParse(tempdt, out tempDt))
                    {
                        objBudgetAdjustBundle.ReportDate = tempDt;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ATTACH_FILE") && dr["ATTACH_FILE"] != null && !Convert.IsDBNull(dr["ATTACH_FILE"]))
            {
				objBudgetAdjustBundle.AttachFile = dr["ATTACH_FILE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUNDLE_STATE") && dr["BUNDLE_STATE"] != null && !Convert.IsDBNull(dr["BUNDLE_STATE"]))
            {
				objBudgetAdjustBundle.BundleState = dr["BUNDLE_STATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUNDLE_EXPORT_FILE") && dr["BUNDLE_EXPORT_FILE"] != null && !Convert.IsDBNull(dr["BUNDLE_EXPORT_FILE"]))
            {
				objBudgetAdjustBundle.BundleExportFile = dr["BUNDLE_EXPORT_FILE"].ToString().Trim();
            }
            // Money and count are both parsed from text as double, so a stored 12 becomes 12.0.
            // Text that fails to parse leaves the property at its default.
            double tempNum;
            if (dr.Table.Columns.Contains("ADJUST_MONEY") && dr["ADJUST_MONEY"] != null && !Convert.IsDBNull(dr["ADJUST_MONEY"]))
            {
                tempdt = dr["ADJUST_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempdt))
                {
                    if (double.TryParse(tempdt, out tempNum))
                    {
                        objBudgetAdjustBundle.AdjustMoney = tempNum;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ADJUST_COUNT") && dr["ADJUST_COUNT"] != null && !Convert.IsDBNull(dr["ADJUST_COUNT"]))
            {
                tempdt = dr["ADJUST_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempdt))
                {
                    if (double.TryParse(tempdt, out tempNum))
                    {
                        objBudgetAdjustBundle.AdjustCount = tempNum;
                    }
                }
            }
            if (dr.Table.Columns.Contains("REMARKS") && dr["REMARKS"] != null && !Convert.IsDBNull(dr["REMARKS"]))
            {
				objBudgetAdjustBundle.Remarks = dr["REMARKS"].ToString().Trim();
            }

			// A model is returned even when no column matched, in which case every property keeps
			// its default.
			return objBudgetAdjustBundle;
		}
		#endregion
	}
}
