/*
 * Reads and writes rows of the MB_AREA table, mapping each row's CODE, NAME and LEVEL columns to
 * an MbAreaModel. Every query and command runs through the DataAccess object inherited from
 * DalBase, and every row read is turned into a model by DataRowToModel, which copies only the
 * columns a result actually contains. SelectByCondation and DeleteByCondation are the shared entry
 * points for filtered work: SelectOneByPrimary, SelectAllData, SelectDataByName and
 * DeleteOneByPrimary only build a parameter collection and a WHERE fragment and hand them on.
 * Failures are logged with the method name, message and SQL text and then rethrown, except in
 * SelectDataByCodeOrName, which logs and returns null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
	public class MbAreaDal : DalBase
	{
	 	/// <summary>
	 	/// Bracketed column list shared by SelectAll, SelectByCondation and Insert; its order must
	 	/// match the parameter names Insert places in its VALUES clause, since each column pairs
	 	/// with the parameter in the same position.
	 	/// </summary>
	 	private const string ColNames = "[CODE],[NAME],[LEVEL]";
		/// <summary>
		/// Table name formatted into every generated statement except SelectDataByCodeOrName, which
		/// writes MB_AREA directly into its SQL.
		/// </summary>
		private const string TableName = "MB_AREA";
		
		#region Constructor
		
		/// <summary>
		/// Leaves all setup to DalBase's parameterless constructor.
		/// </summary>
		public MbAreaDal()
		{
			
		}
		
		/// <summary>
		/// Hands the supplied IDataAccess to DalBase's constructor.
		/// </summary>
		public MbAreaDal(IDataAccess pDataaccess)
        : base(pDataaccess)
		{
			
		}
		
		#endregion
		
		
		#region SelectAll

		/// <summary>
		/// 查询全部数据
		/// </summary>
		public List<MbAreaModel> SelectAll()
		{
			string sqlCmd = string.Empty;
			DataTable dtbl = null;
			try
			{
				// Both branches format the same statement, so the database type does not change
				// the SQL text here; the same holds for the Oracle checks in the other methods
				// except SelectDataByCodeOrName.
				if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
					 sqlCmd = string.Format("select {0} from {1}" ,ColNames, TableName);
				}
				else
				{
					sqlCmd = string.Format("select {0} from {1}", ColNames, TableName);
				}
				// Only the first table of the returned DataSet is read.
				dtbl = DataAccess.ExecuteDataset(sqlCmd).Tables[0];
			}
			catch (Exception ex)
			{
				// The SQL text is logged next to the message so the failing statement is visible,
				// and the exception is then passed on to the caller.
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "MbAreaDal", ex.Message, sqlCmd));
				throw ex;
			}
			// Sized to the row count; an empty table yields an empty list, not null, unlike
			// SelectAllData.
			List<MbAreaModel> resultList = new List<MbAreaModel>(dtbl.Rows.Count);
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
			// A filter is required: an empty condition or an empty parameter collection throws
			// before any SQL is built, so the whole table cannot be read through here without at
			// least one parameter (SelectAllData gets around this with 1=@ONE).
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				throw new Exception("MbAreaDal->SelectByCondation[0]->查询条件不能为空。");
			}
			string sqlCmd = string.Empty;
			DataTable dtbl = null;
			try
			{
			if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
				{
			// The condition is inserted as raw text after WHERE; every @name it uses must have a
			// matching entry in pCollection.
			sqlCmd = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else
				{
					sqlCmd = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				
				// Returns the DataTable itself rather than models; callers convert rows with
				// DataRowToModel when they need objects.
				dtbl = DataAccess.ExecuteDataset(sqlCmd, pCollection).Tables[0];
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "MbAreaDal", ex.Message, sqlCmd));
				throw ex;
			}
			return dtbl;
		}
		
		#endregion
		
		
		#region SelectOneByPrimary
		/// <summary>
		/// 按主键查询一条记录
		/// </summary>
		public MbAreaModel SelectOneByPrimary(string pCode)
		{
			QueryParameterCollection parameterCollection = new QueryParameterCollection();
			parameterCollection.Add("@CODE", pCode);
			// Reuses SelectByCondation with a one-parameter key filter on CODE.
			DataTable dtbl = SelectByCondation("CODE=@CODE", parameterCollection);
			
			// Only the first row is converted, so if several rows share the code the rest are
			// ignored; no match returns null.
			if (dtbl != null && dtbl.Rows.Count > 0)
			{
				return DataRowToModel(dtbl.Rows[0]);
			}
			else
			{
				return null;
			}
		}
		#endregion
		
		
		#region Insert
		/// <summary>
		/// 插入一条记录
		/// </summary>
		public bool Insert(MbAreaModel pMbArea)
		{
			bool result = false;
			string sqlCmd = string.Empty;
			string strParamName = "@CODE,@NAME,@LEVEL";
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
				// Empty strings are replaced by null on the caller's model itself, so the passed
				// object is changed and the parameter receives null instead of an empty string.
				if (pMbArea.Code != null && pMbArea.Code.Length == 0)
				{
					pMbArea.Code = null;
				}
				parameterCollection.Add("@CODE", pMbArea.Code);
				if (pMbArea.Name != null && pMbArea.Name.Length == 0)
				{
					pMbArea.Name = null;
				}
				parameterCollection.Add("@NAME", pMbArea.Name);
				if (pMbArea.Level != null && pMbArea.Level.Length == 0)
				{
					pMbArea.Level = null;
				}
				parameterCollection.Add("@LEVEL", pMbArea.Level);
				
				// True when at least one row was inserted.
				result = (DataAccess.ExecuteNonQuery(sqlCmd, parameterCollection) > 0);
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "MbAreaDal", ex.Message, sqlCmd));
				throw ex;
			}
			return result;
		}
		#endregion
		
		
		#region Update
		/// <summary>
		/// 修改一条记录
		/// </summary>
		public bool Update(MbAreaModel pMbArea)
		{
			bool result = false;
			string sqlCmd = string.Empty;
			// CODE is the key and is never changed: only NAME and LEVEL are set, on the row
			// matched by CODE.
			string strColumnValue = "[NAME]=@NAME,[LEVEL]=@LEVEL";
			string strCondation = "[CODE]=@CODE";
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
				if (pMbArea.Name != null && pMbArea.Name.Length == 0)
				{
					pMbArea.Name = null;
				}
				parameterCollection.Add("@NAME", pMbArea.Name);
				if (pMbArea.Level != null && pMbArea.Level.Length == 0)
				{
					pMbArea.Level = null;
				}
				parameterCollection.Add("@LEVEL", pMbArea.Level);
				// Code is passed unchanged, without the empty-to-null step applied to the other
				// fields.
				parameterCollection.Add("@CODE", pMbArea.Code);
				// False when no row has that CODE.
				result = DataAccess.ExecuteNonQuery(sqlCmd, parameterCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "MbAreaDal", ex.Message, sqlCmd));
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
			// Same guard as SelectByCondation, so a delete with no condition or no parameters is
			// refused instead of emptying the table.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("MbAreaDal->SelectByCondation[0]->删除条件不能为空。");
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
				
				// True if any row was deleted; a condition matching several rows deletes all of
				// them.
				result = DataAccess.ExecuteNonQuery(sqlCmd, pCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "MbAreaDal", ex.Message, sqlCmd));
				throw ex;
			}
			return result;
		}

		#endregion
		
		
		#region DeleteOneByPrimary
		/// <summary>
		/// 按主键删除一条记录
		/// </summary>
		public bool DeleteOneByPrimary(string pCode)
		{
			QueryParameterCollection parameterCollection = new QueryParameterCollection();
			parameterCollection.Add("@CODE", pCode);
			// Deletes every row whose CODE equals pCode, returning false when none exists.
			return DeleteByCondation("CODE=@CODE", parameterCollection);
		}
		#endregion


        /// <summary>
        /// Builds a model from any row, copying only columns the row's table contains and skipping
        /// null or DBNull values, so those properties keep the model's defaults; copied values are
        /// trimmed, so surrounding spaces stored in the column are dropped.
        /// </summary>
        public MbAreaModel DataRowToModel(DataRow dr)
        {
            MbAreaModel retMbArea = new MbAreaModel();

            if (dr.Table.Columns.Contains("CODE") && dr["CODE"] != null && dr["CODE"] != Convert.DBNull)
            {
                retMbArea.Code = dr["CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("NAME") && dr["NAME"] != null && dr["NAME"] != Convert.DBNull)
            {
                retMbArea.Name = dr["NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("LEVEL") && dr["LEVEL"] != null && dr["LEVEL"] != Convert.DBNull)
            {
                retMbArea.Level = dr["LEVEL"].ToString().Trim();
            }


            return retMbArea;
        }




		      #region  验证基础数据（程序中需要用到验证信息）
        public List<MbAreaModel> SelectAllData()
        {
            List<MbAreaModel> returnMbArea = null;
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            parameterCollection.Add(new QueryParameter("@ONE", "1"));
            DataTable dtbl = SelectByCondation(" 1=@ONE ", parameterCollection);
            if (dtbl != null && dtbl.Rows.Count > 0)
            {
                returnMbArea = new List<MbAreaModel>(dtbl.Rows.Count);

                for (int i = 0; i < dtbl.Rows.Count; i++)
                {
                    returnMbArea.Add(DataRowToModel(dtbl.Rows[i]));
                }
            }


            return returnMbArea;
        }

        /// <summary>
        /// 根据名称或编码模糊查询所有
        /// </summary>
        public List<MbAreaModel> SelectDataByCodeOrName(string pAreaNameOrCode)
        {
            List<MbAreaModel> returnMbArea = null;
            DataTable dtbl = null;
           
            string sqlCmd = string.Empty;
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            // No query is defined for Oracle, so callers receive null there without any database
            // call.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
               sqlCmd = "select CODE, NAME from MB_AREA where CODE like @CODE or NAME like @NAME";
               // Prefix match on either column: an input of "11" becomes "11%" and matches codes
               // or names starting with 11; a null input becomes "%" and matches every non-null
               // value.
               parameterCollection.Add("@CODE", pAreaNameOrCode + "%");
               parameterCollection.Add("@NAME", pAreaNameOrCode + "%");
            }
          
            try
            {
                // Only CODE and NAME are selected, so DataRowToModel leaves Level unset on these
                // models.
                dtbl = DataAccess.ExecuteDataset(sqlCmd, parameterCollection).Tables[0];
                
                if (dtbl != null && dtbl.Rows.Count > 0)
                {
                    returnMbArea = new List<MbAreaModel>(dtbl.Rows.Count);

                    for (int i = 0; i < dtbl.Rows.Count; i++)
                    {
                        returnMbArea.Add(DataRowToModel(dtbl.Rows[i]));
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged but not rethrown, so a failed query and an empty result
                // both come back as null.
                Log.Error(string.Format("{0}->SelectDataByCodeOrName:{1}\nSQL:{2}", "MbAreaDal", ex.Message, sqlCmd));
            }
            finally
            {
            }
            return returnMbArea;
        }

        /// <summary>
        /// 根据名称查询
        /// </summary>
        public DataTable SelectDataByName(string pAreaName)
        {
            
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            parameterCollection.Add(new QueryParameter("@NAME", pAreaName));
            // Exact match on NAME; returns the raw DataTable, which holds several rows if names
            // repeat.
            DataTable dtbl = SelectByCondation(" NAME=@NAME ", parameterCollection);

            return dtbl;
        }
        #endregion

	}
}
