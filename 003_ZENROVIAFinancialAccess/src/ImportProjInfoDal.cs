/*
 * Reads and writes rows of the IMPORT_PROJ_INFO table and maps them to ImportProjInfoModel objects
 * keyed by PROJ_UUID. Queries build SQL text from the shared column list and table name and run it
 * through the inherited DataAccess object. Each result is either returned as a raw DataTable or
 * turned into models one row at a time by DataRowToModel. SelectOneByPrimary and
 * DeleteOneByPrimary wrap the condition-based select and delete with a single PROJ_UUID parameter,
 * while Insert and Update turn empty string fields into nulls before binding them. The two
 * purchase-plan methods reach proposals through the IMPORT_PROJ_PLAN_RELA link table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 数据访问类:进口项目审批建议书
	/// </summary>
	public class ImportProjInfoDal:DalBase
	{
		#region 常量定义
			/// <summary>
			/// Column list shared by SelectAll, SelectByCondation and Insert. Insert pairs these
			/// columns with its parameter list by position, so adding, removing or reordering a
			/// column here needs the same change in Insert's Parameters string, in Update's set
			/// clause and in DataRowToModel.
			/// </summary>
			private const string ColNames="[PROJ_UUID],[PROJ_NAME],[PUR_ITEM_CODE],[PUR_ITEM_NAME],[VERSION],[PRODUCT_NAME],[IS_HOME_PRES],[PERFORMANCE_INDEX],[FEATURE_AND_USE],[GPMS_YEAR],[IS_DISABLED],[ORGSIGN],[PUR_UNIT_ID],[PUR_UNIT_NAME],[REMARK],[APPLY_TYPE]";
			/// <summary>
			/// Table used by the CRUD methods below; SelectAllByUnitId and DeleteByPurchasePlanId
			/// write the table name into their SQL directly, so renaming it here does not reach
			/// them.
			/// </summary>
			private const string TableName="IMPORT_PROJ_INFO";
		#endregion

	    #region  构造函数
			
			public ImportProjInfoDal()
		{}
		/// <summary>
		/// Hands the given data access object to the base class; the methods here run every
		/// statement through the inherited DataAccess member.
		/// </summary>
		public ImportProjInfoDal(IDataAccess pDataaccess)
			: base(pDataaccess)
		{ }
		#endregion
				
		#region  Method

		/// <summary>
		/// Returns every row of the table as models, with no filter, because SelectByCondation
		/// refuses an empty condition. An empty table gives an empty list, not null.
		/// </summary>
		public List<ImportProjInfoModel> SelectAll()
		{
			string sql = string.Empty;
			DataTable dt = null;
			try
			{
				// Both branches build the same text, so the configured database type does not
				// change the statement here; the same pattern repeats in every method below.
				if(PersistenceProperty.DatabaseType==DatabaseType.Oracle)
				{
					sql =string.Format("select {0} from {1}",ColNames,TableName);
				}
				else
				{
					sql = string.Format("select {0} from {1}",ColNames,TableName);
				}
				// Only the first result set of the returned DataSet is read.
				dt = DataAccess.ExecuteDataset(sql).Tables[0];
			}
			catch (Exception ex)
			{
				// The log entry carries the class name, the method name, the exception message and
				// the SQL that failed. The exception is then rethrown, so callers still see the
				// failure.
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}","ImportProjInfoDal",ex.Message,sql));
				throw ex;
			}
			// The list is sized to the row count up front, and each row is mapped by
			// DataRowToModel in table order.
			List<ImportProjInfoModel> models = new List<ImportProjInfoModel>(dt.Rows.Count);
			foreach (DataRow dr in dt.Rows)
			{
				models.Add(DataRowToModel(dr));
			}
			return models;
		}
		
		/// <summary>
		/// 根据条件查询多条数据记录
		/// </summary>
		public System.Data.DataTable SelectByCondation(string pCondation,QueryParameterCollection pCollection)
		{
			// A condition with no parameters is rejected as well as an empty one, so a
			// literal-only filter such as "IS_DISABLED='1'" cannot be passed here. A null
			// pCollection throws NullReferenceException at the Count check before anything is
			// logged.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count==0)
			{
				throw new Exception("ImportProjInfoDal->SelectByCondation[0]->查询条件不能为空。");
			}
			string sql = string.Empty;
			DataTable dt = null;
			try
			{
				if(PersistenceProperty.DatabaseType==DatabaseType.Oracle)
				{
					sql = string.Format("select {0} from {1} where {2}",ColNames,TableName,pCondation);
				}
				else
				{
					sql = string.Format("select {0} from {1} where {2}",ColNames,TableName,pCondation);
				}
				// The parameters are bound by name to the placeholders inside pCondation.
				dt=DataAccess.ExecuteDataset(sql,pCollection).Tables[0];
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}","ImportProjInfoDal",ex.Message,sql));
				throw ex;
			}
			return dt;
		}
		/// <summary>
		/// 根据主键查询一条数据记录
		/// </summary>
		public ImportProjInfoModel SelectOneByPrimary(string pProjUuid)
		{
			QueryParameterCollection parameterCollection = new QueryParameterCollection();
					parameterCollection.Add("@PROJ_UUID",pProjUuid);			
			DataTable dt = SelectByCondation("PROJ_UUID=@PROJ_UUID",parameterCollection);
			// Returns null when nothing matches, so callers must check the result before using it.
			// If several rows share the key, only the first one is used.
			if(dt!=null&&dt.Rows.Count>0)
			{
				return DataRowToModel(dt.Rows[0]);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 新增一条数据
		/// </summary>
		/// <param name="pImportProjInfo">插入值</param>
		public bool Insert(ImportProjInfoModel pImportProjInfo)
		{
			bool result = false;
			string sql = string.Empty;
            // Placeholders in the same order as ColNames. The statement relies on this positional
            // match, so this string and ColNames must be kept in step.
            string Parameters = "@PROJ_UUID,@PROJ_NAME,@PUR_ITEM_CODE,@PUR_ITEM_NAME,@VERSION,@PRODUCT_NAME,@IS_HOME_PRES,@PERFORMANCE_INDEX,@FEATURE_AND_USE,@GPMS_YEAR,@IS_DISABLED,@ORGSIGN,@PUR_UNIT_ID,@PUR_UNIT_NAME,@REMARK,@APPLY_TYPE";
			string columns=ColNames;
			try
			{
				if(PersistenceProperty.DatabaseType==DatabaseType.Oracle)
				{
					sql =string.Format("insert into {0}({1}) values({2}) ",TableName,columns,Parameters);
				}
				else
				{
					sql = string.Format("insert into {0}({1}) values({2}) ",TableName,columns,Parameters);
				}

                QueryParameterCollection parameterCollection = new QueryParameterCollection();

                // An empty string is stored as NULL instead of ''. For example, Remark = "" is
                // written as NULL, and the model's Remark is null after the call returns. This
                // also applies to the key: an empty ProjUuid is sent as null.
                if (pImportProjInfo.ProjUuid != null && pImportProjInfo.ProjUuid.Length == 0)
                {
                    pImportProjInfo.ProjUuid = null;
                }
                parameterCollection.Add("@PROJ_UUID", pImportProjInfo.ProjUuid);

                if (pImportProjInfo.ProjName != null && pImportProjInfo.ProjName.Length == 0)
                {
                    pImportProjInfo.ProjName = null;
                }
                parameterCollection.Add("@PROJ_NAME", pImportProjInfo.ProjName);

                if (pImportProjInfo.PurItemCode != null && pImportProjInfo.PurItemCode.Length == 0)
                {
                    pImportProjInfo.PurItemCode = null;
                }
                parameterCollection.Add("@PUR_ITEM_CODE", pImportProjInfo.PurItemCode);

                if (pImportProjInfo.PurItemName != null && pImportProjInfo.PurItemName.Length == 0)
                {
                    pImportProjInfo.PurItemName = null;
                }
                parameterCollection.Add("@PUR_ITEM_NAME", pImportProjInfo.PurItemName);

                if (pImportProjInfo.Version != null && pImportProjInfo.Version.Length == 0)
                {
                    pImportProjInfo.Version = null;
                }
                parameterCollection.Add("@VERSION", pImportProjInfo.Version);

                if (pImportProjInfo.ProductName != null && pImportProjInfo.ProductName.Length == 0)
                {
                    pImportProjInfo.ProductName = null;
                }
                parameterCollection.Add("@PRODUCT_NAME", pImportProjInfo.ProductName);

                if (pImportProjInfo.IsHomePres != null && pImportProjInfo.IsHomePres.Length == 0)
                {
                    pImportProjInfo.IsHomePres = null;
                }
                parameterCollection.Add("@IS_HOME_PRES", pImportProjInfo.IsHomePres);

                if (pImportProjInfo.PerformanceIndex != null && pImportProjInfo.PerformanceIndex.Length == 0)
                {
                    pImportProjInfo.PerformanceIndex = null;
                }
                parameterCollection.Add("@PERFORMANCE_INDEX", pImportProjInfo.PerformanceIndex);

                if (pImportProjInfo.FeatureAndUse != null && pImportProjInfo.FeatureAndUse.Length == 0)
                {
                    pImportProjInfo.FeatureAndUse = null;
                }
                parameterCollection.Add("@FEATURE_AND_USE", pImportProjInfo.FeatureAndUse);

                if (pImportProjInfo.GpmsYear != null && pImportProjInfo.GpmsYear.Length == 0)
                {
                    pImportProjInfo.GpmsYear = null;
                }
                parameterCollection.Add("@GPMS_YEAR", pImportProjInfo.GpmsYear);

                if (pImportProjInfo.IsDisabled != null && pImportProjInfo.IsDisabled.Length == 0)
                {
                    pImportProjInfo.IsDisabled = null;
                }
                parameterCollection.Add("@IS_DISABLED", pImportProjInfo.IsDisabled);

                if (pImportProjInfo.Orgsign != null && pImportProjInfo.Orgsign.Length == 0)
                {
                    pImportProjInfo.Orgsign = null;
                }
                parameterCollection.Add("@ORGSIGN", pImportProjInfo.Orgsign);

                if (pImportProjInfo.PurUnitId != null && pImportProjInfo.PurUnitId.Length == 0)
                {
                    pImportProjInfo.PurUnitId = null;
                }
                parameterCollection.Add("@PUR_UNIT_ID", pImportProjInfo.PurUnitId);

                if (pImportProjInfo.PurUnitName != null && pImportProjInfo.PurUnitName.Length == 0)
                {
                    pImportProjInfo.PurUnitName = null;
                }
                parameterCollection.Add("@PUR_UNIT_NAME", pImportProjInfo.PurUnitName);

                if (pImportProjInfo.Remark != null && pImportProjInfo.Remark.Length == 0)
                {
                    pImportProjInfo.Remark = null;
                }
                parameterCollection.Add("@REMARK", pImportProjInfo.Remark);

                if (pImportProjInfo.ApplyType != null && pImportProjInfo.ApplyType.Length == 0)
                {
                    pImportProjInfo.ApplyType = null;
                }
                parameterCollection.Add("@APPLY_TYPE", pImportProjInfo.ApplyType);

				// ExecuteNonQuery returns the affected-row count; a count of 0 gives false without
				// throwing.
				result = DataAccess.ExecuteNonQuery(sql,parameterCollection)>0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}","ImportProjInfoDal",ex.Message,sql));
				throw ex;
			}
			return result;
		}		
		

		/// <summary>
		/// 根据主键进行更新
		/// </summary>
		/// <param name="pImportProjInfo">更新数据</param>
		public bool Update(ImportProjInfoModel pImportProjInfo)
		{	
			bool result = false;
			string sql = string.Empty;
			// PROJ_UUID is left out of the set list because it is used only in the where clause.
			string columns="[PROJ_NAME]=@PROJ_NAME,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[VERSION]=@VERSION,[PRODUCT_NAME]=@PRODUCT_NAME,[IS_HOME_PRES]=@IS_HOME_PRES,[PERFORMANCE_INDEX]=@PERFORMANCE_INDEX,[FEATURE_AND_USE]=@FEATURE_AND_USE,[GPMS_YEAR]=@GPMS_YEAR,[IS_DISABLED]=@IS_DISABLED,[ORGSIGN]=@ORGSIGN,[PUR_UNIT_ID]=@PUR_UNIT_ID,[PUR_UNIT_NAME]=@PUR_UNIT_NAME,[REMARK]=@REMARK,[APPLY_TYPE]=@APPLY_TYPE";
			string condation ="[PROJ_UUID]=@PROJ_UUID";
			try
			{
				if(PersistenceProperty.DatabaseType==DatabaseType.Oracle)
				{
					sql = string.Format("update {0} set {1} where {2}",TableName,columns,condation);
				}
				else
				{
					sql = string.Format("update {0} set {1} where {2}",TableName,columns,condation);
				}
				QueryParameterCollection parameterCollection = new QueryParameterCollection();

                // The same empty-to-null rule as Insert is applied to every column here, and it
                // also mutates the caller's model.
                if (pImportProjInfo.ProjName != null && pImportProjInfo.ProjName.Length == 0)
                {
                    pImportProjInfo.ProjName = null;
                }
                parameterCollection.Add("@PROJ_NAME", pImportProjInfo.ProjName);

                if (pImportProjInfo.PurItemCode != null && pImportProjInfo.PurItemCode.Length == 0)
                {
                    pImportProjInfo.PurItemCode = null;
                }
                parameterCollection.Add("@PUR_ITEM_CODE", pImportProjInfo.PurItemCode);

                if (pImportProjInfo.PurItemName != null && pImportProjInfo.PurItemName.Length == 0)
                {
                    pImportProjInfo.PurItemName = null;
                }
                parameterCollection.Add("@PUR_ITEM_NAME", pImportProjInfo.PurItemName);

                if (pImportProjInfo.Version != null && pImportProjInfo.Version.Length == 0)
                {
                    pImportProjInfo.Version = null;
                }
                parameterCollection.Add("@VERSION", pImportProjInfo.Version);

                if (pImportProjInfo.ProductName != null && pImportProjInfo.ProductName.Length == 0)
                {
                    pImportProjInfo.ProductName = null;
                }
                parameterCollection.Add("@PRODUCT_NAME", pImportProjInfo.ProductName);

                if (pImportProjInfo.IsHomePres != null && pImportProjInfo.IsHomePres.Length == 0)
                {
                    pImportProjInfo.IsHomePres = null;
                }
                parameterCollection.Add("@IS_HOME_PRES", pImportProjInfo.IsHomePres);

                if (pImportProjInfo.PerformanceIndex != null && pImportProjInfo.PerformanceIndex.Length == 0)
                {
                    pImportProjInfo.PerformanceIndex = null;
                }
                parameterCollection.Add("@PERFORMANCE_INDEX", pImportProjInfo.PerformanceIndex);

                if (pImportProjInfo.FeatureAndUse != null && pImportProjInfo.FeatureAndUse.Length == 0)
                {
                    pImportProjInfo.FeatureAndUse = null;
                }
                parameterCollection.Add("@FEATURE_AND_USE", pImportProjInfo.FeatureAndUse);

                if (pImportProjInfo.GpmsYear != null && pImportProjInfo.GpmsYear.Length == 0)
                {
                    pImportProjInfo.GpmsYear = null;
                }
                parameterCollection.Add("@GPMS_YEAR", pImportProjInfo.GpmsYear);

                if (pImportProjInfo.IsDisabled != null && pImportProjInfo.IsDisabled.Length == 0)
                {
                    pImportProjInfo.IsDisabled = null;
                }
                parameterCollection.Add("@IS_DISABLED", pImportProjInfo.IsDisabled);

                if (pImportProjInfo.Orgsign != null && pImportProjInfo.Orgsign.Length == 0)
                {
                    pImportProjInfo.Orgsign = null;
                }
                parameterCollection.Add("@ORGSIGN", pImportProjInfo.Orgsign);

                if (pImportProjInfo.PurUnitId != null && pImportProjInfo.PurUnitId.Length == 0)
                {
                    pImportProjInfo.PurUnitId = null;
                }
                parameterCollection.Add("@PUR_UNIT_ID", pImportProjInfo.PurUnitId);

                if (pImportProjInfo.PurUnitName != null && pImportProjInfo.PurUnitName.Length == 0)
                {
                    pImportProjInfo.PurUnitName = null;
                }
                parameterCollection.Add("@PUR_UNIT_NAME", pImportProjInfo.PurUnitName);

                if (pImportProjInfo.Remark != null && pImportProjInfo.Remark.Length == 0)
                {
                    pImportProjInfo.Remark = null;
                }
                parameterCollection.Add("@REMARK", pImportProjInfo.Remark);

                if (pImportProjInfo.ApplyType != null && pImportProjInfo.ApplyType.Length == 0)
                {
                    pImportProjInfo.ApplyType = null;
                }
                parameterCollection.Add("@APPLY_TYPE", pImportProjInfo.ApplyType);

					// The key is added last and is not normalised; it binds to @PROJ_UUID in the
					// where clause by name. An empty or unknown ProjUuid matches no row, so the
					// method returns false.
					parameterCollection.Add("@PROJ_UUID",pImportProjInfo.ProjUuid);

				result = DataAccess.ExecuteNonQuery(sql,parameterCollection)>0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}","ImportProjInfoDal",ex.Message,sql));
				throw ex;
			}
			return result;
		}

		/// <summary>
		/// 根据条件删除一条数据
		/// </summary>
		public bool DeleteByCondation(string pCondation,QueryParameterCollection pCollection)
		{
			bool result = false;
			// The text of the thrown message names SelectByCondation, so it cannot be used to tell
			// this rejection apart from a rejected select.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count<=0)
			{
				throw new Exception("ImportProjInfoDal->SelectByCondation[0]->删除条件不能为空。");
			}
			string sql = string.Empty;
			try
			{
				if(PersistenceProperty.DatabaseType==DatabaseType.Oracle)
				{
					sql = string.Format("delete from {0} where {1}",TableName,pCondation);
				}
				else
				{
					sql =string.Format("delete from {0} where {1}",TableName,pCondation);
				}
				result = DataAccess.ExecuteNonQuery(sql,pCollection)>0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}","ImportProjInfoDal",ex.Message,sql));
				throw ex;
			}
			return result;
		}
		/// <summary>
		/// 根据主键删除一条数据
		/// </summary>
		public bool DeleteOneByPrimary(string pProjUuid)
		{
			QueryParameterCollection parameterCollection = new QueryParameterCollection();
					parameterCollection.Add("@PROJ_UUID",pProjUuid);			
			return DeleteByCondation("PROJ_UUID=@PROJ_UUID",parameterCollection);
		}

		/// <summary>
		/// 将dataTable转换为Model实例
		/// </summary>
		/// <param name="dr">DataRow</param>
		/// <returns>ImportProjInfoModel</returns>
		public ImportProjInfoModel DataRowToModel(DataRow dr)
		{
			ImportProjInfoModel model = new ImportProjInfoModel();
			
			//PROJ_UUID
			if(dr.Table.Columns.Contains("PROJ_UUID") && dr["PROJ_UUID"]!=null && !Convert.IsDBNull(dr["PROJ_UUID"]))
			{
				model.ProjUuid=dr["PROJ_UUID"].ToString().Trim();
			}
			
			//PROJ_NAME
			if(dr.Table.Columns.Contains("PROJ_NAME") && dr["PROJ_NAME"]!=null && !Convert.IsDBNull(dr["PROJ_NAME"]))
			{
				model.ProjName=dr["PROJ_NAME"].ToString().Trim();
			}
			
			//PUR_ITEM_CODE
			if(dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"]!=null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
			{
				model.PurItemCode=dr["PUR_ITEM_CODE"].ToString().Trim();
			}
			
			//PUR_ITEM_NAME
			if(dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"]!=null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
			{
				model.PurItemName=dr["PUR_ITEM_NAME"].ToString().Trim();
			}
			
			//VERSION
			if(dr.Table.Columns.Contains("VERSION") && dr["VERSION"]!=null && !Convert.IsDBNull(dr["VERSION"]))
			{
				model.Version=dr["VERSION"].ToString().Trim();
			}
			
			//PRODUCT_NAME
			if(dr.Table.Columns.Contains("PRODUCT_NAME") && dr["PRODUCT_NAME"]!=null && !Convert.IsDBNull(dr["PRODUCT_NAME"]))
			{
				model.ProductName=dr["PRODUCT_NAME"].ToString().Trim();
			}
			
			//IS_HOME_PRES
			if(dr.Table.Columns.Contains("IS_HOME_PRES") && dr["IS_HOME_PRES"]!=null && !Convert.IsDBNull(dr["IS_HOME_PRES"]))
			{
				model.IsHomePres=dr["IS_HOME_PRES"].ToString().Trim();
			}
			
			//PERFORMANCE_INDEX
			if(dr.Table.Columns.Contains("PERFORMANCE_INDEX") && dr["PERFORMANCE_INDEX"]!=null && !Convert.IsDBNull(dr["PERFORMANCE_INDEX"]))
			{
				model.PerformanceIndex=dr["PERFORMANCE_INDEX"].ToString().Trim();
			}
			
			//FEATURE_AND_USE
			if(dr.Table.Columns.Contains("FEATURE_AND_USE") && dr["FEATURE_AND_USE"]!=null && !Convert.IsDBNull(dr["FEATURE_AND_USE"]))
			{
				model.FeatureAndUse=dr["FEATURE_AND_USE"].ToString().Trim();
			}
			
			//GPMS_YEAR
			if(dr.Table.Columns.Contains("GPMS_YEAR") && dr["GPMS_YEAR"]!=null && !Convert.IsDBNull(dr["GPMS_YEAR"]))
			{
				model.GpmsYear=dr["GPMS_YEAR"].ToString().Trim();
			}
			
			//IS_DISABLED
			if(dr.Table.Columns.Contains("IS_DISABLED") && dr["IS_DISABLED"]!=null && !Convert.IsDBNull(dr["IS_DISABLED"]))
			{
				model.IsDisabled=dr["IS_DISABLED"].ToString().Trim();
			}
			
			//ORGSIGN
			if(dr.Table.Columns.Contains("ORGSIGN") && dr["ORGSIGN"]!=null && !Convert.IsDBNull(dr["ORGSIGN"]))
			{
				model.Orgsign=dr["ORGSIGN"].ToString().Trim();
			}
			
			//PUR_UNIT_ID
			if(dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"]!=null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
			{
				model.PurUnitId=dr["PUR_UNIT_ID"].ToString().Trim();
			}
			
			//PUR_UNIT_NAME
			if(dr.Table.Columns.Contains("PUR_UNIT_NAME") && dr["PUR_UNIT_NAME"]!=null && !Convert.IsDBNull(dr["PUR_UNIT_NAME"]))
			{
				model.PurUnitName=dr["PUR_UNIT_NAME"].ToString().Trim();
			}
			
			//REMARK
			if(dr.Table.Columns.Contains("REMARK") && dr["REMARK"]!=null && !Convert.IsDBNull(dr["REMARK"]))
			{
				model.Remark=dr["REMARK"].ToString().Trim();
			}
			
			//APPLY_TYPE
			if(dr.Table.Columns.Contains("APPLY_TYPE") && dr["APPLY_TYPE"]!=null && !Convert.IsDBNull(dr["APPLY_TYPE"]))
			{
				model.ApplyType=dr["APPLY_TYPE"].ToString().Trim();
			}
			
			// The returned model is always a new instance, even when every column was missing or
			// DBNull.
			return model;
		}

		#endregion

        #region 根据提交计划获取进口审批信息

        /// <summary>
        /// 根据提交计划获取进口审批信息
        /// </summary>
        public DataTable SelectAllByUnitId(string purchasePlanId)
        {
            
            // The left join keeps relation rows that have no matching proposal, so a plan can
            // yield rows whose proposal columns are all DBNull; DataRowToModel would turn such a
            // row into an empty model. The parameter is matched against PURCHASE_PLAN_ID, so
            // callers pass a purchase plan id despite the method name.
            string sql = "select i.* from IMPORT_PROJ_PLAN_RELA r left join IMPORT_PROJ_INFO i on ";
            // Proposals are linked to purchase plans through PROJ_UUID in the relation table.
            sql+="r.PROJ_UUID=i.PROJ_UUID ";
            sql += "where PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID";
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            parameterCollection.Add("@PURCHASE_PLAN_ID", purchasePlanId);
            // Unlike the methods above, this call has no try/catch, so a database error propagates
            // without a log entry that includes the SQL.
            DataTable dt = DataAccess.ExecuteDataset(sql, parameterCollection).Tables[0];
            return dt;
        }
        #endregion


        /// <summary>
        /// Deletes every proposal linked to the given purchase plan through the relation table and
        /// returns true when at least one proposal row was removed. The statement deletes only from
        /// IMPORT_PROJ_INFO, so the IMPORT_PROJ_PLAN_RELA rows for the plan are left in place.
        /// </summary>
        public bool DeleteByPurchasePlanId(string purchasePlanId)
        {
            string strSql = "delete from IMPORT_PROJ_INFO where PROJ_UUID in (Select PROJ_UUID from " +
                            "IMPORT_PROJ_PLAN_RELA  where PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID)";
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            parameterCollection.Add("@PURCHASE_PLAN_ID", purchasePlanId);
            // No error logging wraps this call either; a plan with no linked proposals returns
            // false.
            return DataAccess.ExecuteNonQuery(strSql, parameterCollection) > 0;
        }
    }
}
