/*
 * Reads and writes rows of the LIMIT_CONDITION_RESULT table and maps them to
 * LimitConditionResultModel objects. Every statement runs through base.DataAccess with named
 * parameters. The narrow lookups build a WHERE clause and a parameter collection, hand both to
 * SelectByCondation, then turn the rows into models with DataRowToModel. DeleteOneByPrimary
 * likewise delegates to DeleteByCondation. Insert and Update turn empty strings on the model into
 * null before binding, which also changes the caller's object. A failing statement is logged with
 * its SQL text and rethrown, so errors still reach the caller.
 */
using System; 
using System.Collections.Generic;
using System.Linq;
using ZENROVIA.Financial.DBUtility; 
using System.Data; 
using ZENROVIA.Financial.Model;
using System.Windows.Forms; 

namespace ZENROVIA.Financial.Access
{ 
	/// <summary>
	/// Data access for one table; it derives from DalBase, whose DataAccess property runs every
	/// statement built here.
	/// </summary>
	public class LimitConditionResultDal : DalBase
	{ 
		/// <summary>
		/// Bracketed column list shared by SELECT and INSERT. Its order must match the placeholder
		/// list in Insert, because the values pair with the columns by position.
		/// </summary>
		const string ColNames = "[LCR_ID],[TYPE],[ORGSIGN],[YEAR],[TOTAL_NUMBER],[USED_NUMBER],[EXEC_NUMBER],[PUR_ITEM_CODE],[ITEM_VERSION],[PUR_ITEM_NAME],[OPERTIME]";
		const string TableName = "LIMIT_CONDITION_RESULT"; 
		public LimitConditionResultDal()
		{ 
		} 
		public LimitConditionResultDal(IDataAccess pDataaccess) : base(pDataaccess) 
		{ 
		}
		///<summary> 
		///查询表所有数据 
		///</summary> 
		///<returns></returns>
		public List<LimitConditionResultModel> SelectAll()
		{
            string strSQL = string.Empty;
            DataTable dataTable = null;
			try
			{

                // Both branches build the same statement, so the SQL text is identical whatever
                // database type is configured.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
				// Only the first table of the returned dataset is read.
				dataTable = base.DataAccess.ExecuteDataset(strSQL).Tables[0]; 
			}
			catch ( Exception ex)
			{
				// The log entry names the class and method and includes the SQL text, which is
				// still empty if the failure came before it was assigned.
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}","LimitConditionResultDal", ex.Message,strSQL));
				// The exception is rethrown after logging, so the failure still reaches the
				// caller.
				throw ex; 
			}
			// Capacity is preset to the row count and each row becomes one model, so an empty
			// table yields an empty list, never null.
			List< LimitConditionResultModel > lstData = new List< LimitConditionResultModel>(dataTable.Rows.Count) ; 
			foreach ( DataRow row in dataTable.Rows)
			{
				lstData.Add(DataRowToModel(row)); 
			} 
			return lstData; 
		} 

		///<summary> 
		///根据条件查询 
		///</summary> 
		///<param name="pCondation"></param>
		///<param name="pCollection"></param> 
		///<returns></returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{ 
			// Refuses an empty condition, or a condition with no parameters, so every filtered
			// query binds at least one value. For example, SelectOneByPrimary passes one parameter
			// and clears this check.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0) 
			{ 
				throw new Exception("LimitConditionResultDal->SelectByCondation[0]->查询条件不能为空。"); 
			} 
			
            string strSQL = string.Empty;
            DataTable dataTable = null;
			try
			{

                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The caller's condition text is placed verbatim after WHERE. Parameter names
                    // inside it must match the names in pCollection.
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The parameter collection travels with the statement, so the named placeholders
                // in the condition get bound.
                dataTable = base.DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0]; 
			}
			catch ( Exception ex)
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}","LimitConditionResultDal", ex.Message,strSQL));
				throw ex; 
			}
			// Returns the raw table rather than models; the wrappers below convert rows with
			// DataRowToModel.
			return dataTable; 
		}
		///<summary> 
		///根据主键查询 
		///</summary> 
		///<returns></returns>
		public LimitConditionResultModel SelectOneByPrimary(string pLcrId)
		{ 
			QueryParameterCollection param = new QueryParameterCollection(); 
			param.Add("@LCR_ID", pLcrId); 
			// Matches on LCR_ID; if several rows share the id, only the first returned row is
			// mapped, and null is returned when none match.
			DataTable dataTable = SelectByCondation("LCR_ID=@LCR_ID", param);
			if (dataTable != null && dataTable.Rows.Count > 0)
			{   
				return DataRowToModel(dataTable.Rows[0]);
			} 
			return null;
		} 
		///<summary> 
		///插入
		///</summary> 
		///<param name="pLimitConditionResult"></param> 
		///<returns></returns>
		public bool Insert(LimitConditionResultModel pLimitConditionResult)
		{ 
			bool bResult = false;
            string strSQL = string.Empty; 
			// Placeholders in the same order as ColNames, so adding a column means editing both
			// lists.
			string parameters = "@LCR_ID,@TYPE,@ORGSIGN,@YEAR,@TOTAL_NUMBER,@USED_NUMBER,@EXEC_NUMBER,@PUR_ITEM_CODE,@ITEM_VERSION,@PUR_ITEM_NAME,@OPERTIME"; 
			string names = ColNames; 
			try
			{

                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, names, parameters);
                }
                else
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, names, parameters);
                } 
				QueryParameterCollection param = new QueryParameterCollection(); 
				// An empty string becomes null both in the parameter and on the caller's model.
				// For example, an LcrId of "" is stored as null and reads null afterwards. The
				// same rule is applied to every string field below.
				if(pLimitConditionResult.LcrId != null && pLimitConditionResult.LcrId.Length == 0)
				{
					pLimitConditionResult.LcrId = null;
				}
				param.Add("@LCR_ID", pLimitConditionResult.LcrId); 
				if(pLimitConditionResult.Type != null && pLimitConditionResult.Type.Length == 0)
				{
					pLimitConditionResult.Type = null;
				}
				param.Add("@TYPE", pLimitConditionResult.Type); 
				if(pLimitConditionResult.Orgsign != null && pLimitConditionResult.Orgsign.Length == 0)
				{
					pLimitConditionResult.Orgsign = null;
				}
				param.Add("@ORGSIGN", pLimitConditionResult.Orgsign); 
				if(pLimitConditionResult.Year != null && pLimitConditionResult.Year.Length == 0)
				{
					pLimitConditionResult.Year = null;
				}
				param.Add("@YEAR", pLimitConditionResult.Year); 
				// Numeric and date fields are bound as they are, with no empty-to-null step.
				param.Add("@TOTAL_NUMBER", pLimitConditionResult.TotalNumber); 
				param.Add("@USED_NUMBER", pLimitConditionResult.UsedNumber); 
				param.Add("@EXEC_NUMBER", pLimitConditionResult.ExecNumber); 
				if(pLimitConditionResult.PurItemCode != null && pLimitConditionResult.PurItemCode.Length == 0)
				{
					pLimitConditionResult.PurItemCode = null;
				}
				param.Add("@PUR_ITEM_CODE", pLimitConditionResult.PurItemCode); 
				if(pLimitConditionResult.ItemVersion != null && pLimitConditionResult.ItemVersion.Length == 0)
				{
					pLimitConditionResult.ItemVersion = null;
				}
				param.Add("@ITEM_VERSION", pLimitConditionResult.ItemVersion); 
				if(pLimitConditionResult.PurItemName != null && pLimitConditionResult.PurItemName.Length == 0)
				{
					pLimitConditionResult.PurItemName = null;
				}
				param.Add("@PUR_ITEM_NAME", pLimitConditionResult.PurItemName); 
				param.Add("@OPERTIME", pLimitConditionResult.Opertime); 
				// True when the insert affected at least one row.
				bResult = base.DataAccess.ExecuteNonQuery(strSQL, param) > 0; 
			}
			catch ( Exception ex)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}","LimitConditionResultDal", ex.Message,strSQL));
				throw ex; 
			} 
			return bResult; 
		} 
		///<summary> 
		///根据主键修改
		///</summary> 
		///<returns></returns>
		public bool Update(LimitConditionResultModel pLimitConditionResult)
		{ 
			bool bResult = false;
            string strSQL = string.Empty; 
			// LCR_ID is absent from the SET list because it only selects the row in the WHERE
			// clause, so Update never changes the key.
			string colSetValue = "[TYPE]=@TYPE,[ORGSIGN]=@ORGSIGN,[YEAR]=@YEAR,[TOTAL_NUMBER]=@TOTAL_NUMBER,[USED_NUMBER]=@USED_NUMBER,[EXEC_NUMBER]=@EXEC_NUMBER,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[ITEM_VERSION]=@ITEM_VERSION,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[OPERTIME]=@OPERTIME"; 
			string pram = "[LCR_ID]=@LCR_ID"; 
			try
			{

                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, colSetValue, pram);
                }
                else
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, colSetValue, pram);
                }
				QueryParameterCollection param = new QueryParameterCollection(); 
				// Same empty-to-null rule as Insert, again writing null back into the caller's
				// model.
				if(pLimitConditionResult.Type != null && pLimitConditionResult.Type.Length == 0)
				{
					pLimitConditionResult.Type = null;
				}
				param.Add("@TYPE", pLimitConditionResult.Type); 
				if(pLimitConditionResult.Orgsign != null && pLimitConditionResult.Orgsign.Length == 0)
				{
					pLimitConditionResult.Orgsign = null;
				}
				param.Add("@ORGSIGN", pLimitConditionResult.Orgsign); 
				if(pLimitConditionResult.Year != null && pLimitConditionResult.Year.Length == 0)
				{
					pLimitConditionResult.Year = null;
				}
				param.Add("@YEAR", pLimitConditionResult.Year); 
				param.Add("@TOTAL_NUMBER", pLimitConditionResult.TotalNumber); 
				param.Add("@USED_NUMBER", pLimitConditionResult.UsedNumber); 
				param.Add("@EXEC_NUMBER", pLimitConditionResult.ExecNumber); 
				if(pLimitConditionResult.PurItemCode != null && pLimitConditionResult.PurItemCode.Length == 0)
				{
					pLimitConditionResult.PurItemCode = null;
				}
				param.Add("@PUR_ITEM_CODE", pLimitConditionResult.PurItemCode); 
				if(pLimitConditionResult.ItemVersion != null && pLimitConditionResult.ItemVersion.Length == 0)
				{
					pLimitConditionResult.ItemVersion = null;
				}
				param.Add("@ITEM_VERSION", pLimitConditionResult.ItemVersion); 
				if(pLimitConditionResult.PurItemName != null && pLimitConditionResult.PurItemName.Length == 0)
				{
					pLimitConditionResult.PurItemName = null;
				}
				param.Add("@PUR_ITEM_NAME", pLimitConditionResult.PurItemName); 
				param.Add("@OPERTIME", pLimitConditionResult.Opertime); 
				// The key parameter is added last, after all the SET values.
				param.Add("@LCR_ID", pLimitConditionResult.LcrId); 
				// False when no row has this LCR_ID, since zero rows are affected; no exception is
				// raised in that case.
				bResult = base.DataAccess.ExecuteNonQuery(strSQL, param) > 0; 
			}
			catch ( Exception ex)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}","LimitConditionResultDal", ex.Message,strSQL));
				throw ex; 
			} 
			return bResult; 
		}
		///<summary> 
		///根据条件删除 
		///</summary> 
		///<param name="pCondation"></param>
		///<param name="pCollection"></param> 
		///<returns></returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{ 
			bool bResult = false; 
			// Same guard as the select: an empty condition or an empty parameter collection throws
			// before any SQL runs, so this method never deletes with an empty WHERE clause.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0) 
			{ 
				throw new Exception("LimitConditionResultDal->SelectByCondation[0]->删除条件不能为空。"); 
			} 
			
            string strSQL = string.Empty; 
			try
			{

                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True if at least one row was deleted. Deleting three matching rows also just
                // returns true; the count is not exposed.
                bResult = base.DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0; 
			}
			catch ( Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}","LimitConditionResultDal", ex.Message,strSQL));
				throw ex; 
			}
			return bResult; 
		}
		///<summary> 
		///根据主键删除 
		///</summary> 
		///<returns></returns>
		public bool DeleteOneByPrimary(string pLcrId)
		{ 
			QueryParameterCollection param = new QueryParameterCollection(); 
			param.Add("@LCR_ID", pLcrId); 
			// Delegates with the single key parameter, which is enough to pass the guard in
			// DeleteByCondation.
			return DeleteByCondation("LCR_ID=@LCR_ID", param);
		}

		/// <summary>
		/// Copies each column only if the row's table has it and the value is not DBNull. A row
		/// from a narrower SELECT therefore maps only the columns present and leaves the rest at
		/// the model's defaults.
		/// </summary>
		public LimitConditionResultModel DataRowToModel(DataRow dr)
		{ 
			LimitConditionResultModel obj = new LimitConditionResultModel(); 
            if (dr.Table.Columns.Contains("LCR_ID") && dr["LCR_ID"] != null && !Convert.IsDBNull(dr["LCR_ID"])) 
			{ 
				// String columns are trimmed, so a padded value such as " A01 " becomes "A01".
				obj.LcrId = dr["LCR_ID"].ToString().Trim(); 
			} 
            if (dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"])) 
			{ 
				obj.Type = dr["TYPE"].ToString().Trim(); 
			} 
            if (dr.Table.Columns.Contains("ORGSIGN") && dr["ORGSIGN"] != null && !Convert.IsDBNull(dr["ORGSIGN"])) 
			{ 
				obj.Orgsign = dr["ORGSIGN"].ToString().Trim(); 
			} 
            if (dr.Table.Columns.Contains("YEAR") && dr["YEAR"] != null && !Convert.IsDBNull(dr["YEAR"])) 
			{ 
				obj.Year = dr["YEAR"].ToString().Trim(); 
			}
			// Shared output variable for the three numeric parses below.
			double dValue;
            if (dr.Table.Columns.Contains("TOTAL_NUMBER") && dr["TOTAL_NUMBER"] != null && !Convert.IsDBNull(dr["TOTAL_NUMBER"])) 
			{ 
				// Numbers pass through their string form and double.TryParse, which uses the
				// current culture. For example, "12.5" becomes 12.5, while text that fails to
				// parse leaves the property unchanged instead of throwing.
				string temp = dr["TOTAL_NUMBER"].ToString().Trim(); 
				if(!string.IsNullOrEmpty(temp))
				{ 
					if(double.TryParse(temp, out dValue))
					{ 
						obj.TotalNumber = dValue; 
					} 
				} 
			}
            if (dr.Table.Columns.Contains("USED_NUMBER") && dr["USED_NUMBER"] != null && !Convert.IsDBNull(dr["USED_NUMBER"])) 
			{ 
				string temp = dr["USED_NUMBER"].ToString().Trim(); 
				if(!string.IsNullOrEmpty(temp))
				{ 
					if(double.TryParse(temp, out dValue))
					{ 
						obj.UsedNumber = dValue; 
					} 
				} 
			}
            if (dr.Table.Columns.Contains("EXEC_NUMBER") && dr["EXEC_NUMBER"] != null && !Convert.IsDBNull(dr["EXEC_NUMBER"])) 
			{ 
				string temp = dr["EXEC_NUMBER"].ToString().Trim(); 
				if(!string.IsNullOrEmpty(temp))
				{ 
					if(double.TryParse(temp, out dValue))
					{ 
						obj.ExecNumber = dValue; 
					} 
				} 
			} 
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"])) 
			{ 
				obj.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim(); 
			} 
            if (dr.Table.Columns.Contains("ITEM_VERSION") && dr["ITEM_VERSION"] != null && !Convert.IsDBNull(dr["ITEM_VERSION"])) 
			{ 
				obj.ItemVersion = dr["ITEM_VERSION"].ToString().Trim(); 
			} 
            if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"])) 
			{ 
				obj.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim(); 
			}
            if (dr.Table.Columns.Contains("OPERTIME") && dr["OPERTIME"] != null && !Convert.IsDBNull(dr["OPERTIME"])) 
			{ 
				// The timestamp is also read through its string form. A value DateTime.TryParse
				// cannot read leaves Opertime at its default.
				string temp = dr["OPERTIME"].ToString().Trim(); 
				if(!string.IsNullOrEmpty(temp))
				{ 
					DateTime dtValue;
					if(DateTime.TryParse(temp, out dtValue))
					{ 
						obj.Opertime = dtValue; 
					} 
				} 
			} 
			return obj; 
		}


        /// <summary>
        /// Looks up by organization sign, year, item code, item version and type, all equality
        /// tests joined by AND. The first matching row is mapped, or null is returned when none
        /// match.
        /// </summary>
        public LimitConditionResultModel SelectOneByDeptYearPurItem(string pDeptId, string pYear, string pPurItemCode, string pPurItemVer, string pType)
        {
            // These parameter names must match the placeholders written in the condition string
            // below.
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@ORGSIGN", pDeptId);
            param.Add("@YEAR", pYear);
            param.Add("@PUR_ITEM_CODE", pPurItemCode);
            param.Add("@ITEM_VERSION", pPurItemVer);
            param.Add("@TYPE", pType);

            DataTable dataTable = SelectByCondation("ORGSIGN=@ORGSIGN AND YEAR=@YEAR AND PUR_ITEM_CODE=@PUR_ITEM_CODE AND ITEM_VERSION=@ITEM_VERSION AND TYPE=@TYPE", param);

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                return DataRowToModel(dataTable.Rows[0]);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 从限额表获取
        /// </summary>
        /// <returns></returns>
        public LimitConditionResultModel SelectOneByYearPurItem(string pYear, string pPurItemCode, string pPurItemVer, string pType)
        {
            // Same lookup as SelectOneByDeptYearPurItem without the ORGSIGN filter, so rows from
            // any organization can match and only the first one returned is mapped.
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@YEAR", pYear);
            param.Add("@PUR_ITEM_CODE", pPurItemCode);
            param.Add("@ITEM_VERSION", pPurItemVer);
            param.Add("@TYPE", pType);

            DataTable dataTable = SelectByCondation("YEAR=@YEAR AND PUR_ITEM_CODE=@PUR_ITEM_CODE AND ITEM_VERSION=@ITEM_VERSION AND TYPE=@TYPE", param);

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                return DataRowToModel(dataTable.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike SelectAll, returns null rather than an empty list when no row matches the year
        /// and type, so callers must check for null before iterating.
        /// </summary>
        public List<LimitConditionResultModel> SelectAllByYear(string pYear, string pType)
        {
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@YEAR", pYear);
            param.Add("@TYPE", pType);

            DataTable dt = SelectByCondation("YEAR=@YEAR AND TYPE=@TYPE", param);

            if (dt != null && dt.Rows.Count > 0)
            {
                List<LimitConditionResultModel> lstResults = new List<LimitConditionResultModel>();

                foreach(DataRow row in dt.Rows)
                {
                    lstResults.Add(DataRowToModel(row));
                }
                return lstResults;
            }
            else
            {
                return null;
            }
        }
    } 
} 
