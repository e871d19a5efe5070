/*
 * Reads and writes rows of the STA_BASE_DATA_2015 table through the DataAccess object inherited
 * from DalBase, and maps each row to a StaBaseData2015Model. SelectAll passes every row it reads
 * through DataRowToModel to build a typed list. SelectByCondation returns the raw DataTable for a
 * caller-supplied where clause and its parameters. Insert and Update bind each model property as a
 * named parameter, after turning empty strings into null on the model that was passed in. Every
 * method writes the SQL it built to DalBase.Log before rethrowing, and no state is kept between
 * calls apart from the inherited data access object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access
{
		/// <summary>
	/// 基础数据表：STA_BASE_DATA_2015Dal数据访问类
	/// </summary>
	public class StaBaseData2015Dal : DalBase
	{
		/// <summary>
		/// This column list is shared by the select and insert statements, so its order must match
		/// the placeholder list in Insert. The brackets quote each column name.
		/// </summary>
		private const string ColNames="[STA_BASE_DATA_ID],[STA_BASE_DATA_TYPE_ID],[DATA_NAME],[DATA_CODE],[IS_AVAILABLE]";
		private const string TableName="STA_BASE_DATA_2015";
		
		/// <summary>
		/// 构造数据访问对象,用于系统初始化。
		/// </summary>
		public StaBaseData2015Dal()
		{
		}
	
		/// <summary>
		/// 构造数据访问对象,用于参数注入。
		/// </summary>
		/// <param name="pDataaccess"></param>
		public StaBaseData2015Dal(IDataAccess pDataaccess)
			:base(pDataaccess)
		{
		}
		
		/// <summary>
		/// 查询所有列表
		/// </summary>
		public List<StaBaseData2015Model> SelectAll()
		{
			// The SQL variable is declared before the try so the catch block can log whatever text
			// was already built.
			string sql=string.Empty;
			DataTable dt=null;
			try
			{
				// Both branches build the same statement, so the database type set in
				// PersistenceProperty does not change the query text.
				if (PersistenceProperty.DatabaseType == DatabaseType.Access)
				{
					sql = string.Format("select {0} from {1}",ColNames,TableName);
				}
				else
				{
					sql = string.Format("select {0} from {1}",ColNames,TableName);
				}
				dt = DataAccess.ExecuteDataset(sql).Tables[0];

			}
			catch(Exception ex)
			{
				// The log entry holds the method name, the exception text and the SQL. The
				// exception is then rethrown, so dt is never null once this block is passed.
				DalBase.Log.Error(string.Format("{0}->SelectAll:{1}"
                    + "\nSQL:{2}", "StaBaseData2015Dal", ex.Message, sql));
				throw ex;
			}
			
			// The list capacity comes from the row count, so an empty table gives an empty list,
			// not null.
			List<StaBaseData2015Model> list = new List<StaBaseData2015Model> (dt.Rows.Count);
			foreach(DataRow dr in dt.Rows)
			{
				list.Add(this.DataRowToModel(dr));
			}
			
			return list;
		}
		
		/// <summary>
		/// 根据条件查询列表
		/// </summary>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// The method needs both a non-empty condition and at least one parameter, so a
			// condition without placeholders is rejected here.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count==0)
			{
				throw new Exception("StaBaseData2015Dal->SelectByCondation[0]->查询条件不能为空。");
			}
			
			string sql=string.Empty;
			DataTable dt=null;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Access)
				{
					// pCondation is placed as raw text after where, so its placeholder names must
					// match the entries in pCollection. For example, "[DATA_CODE]=@DATA_CODE"
					// needs @DATA_CODE to have been added.
					sql = string.Format("select {0} from {1} where {2}",ColNames,TableName,pCondation);
				}
				else
				{
					sql = string.Format("select {0} from {1} where {2}",ColNames,TableName,pCondation);
				}

				dt = DataAccess.ExecuteDataset(sql,pCollection).Tables[0];

			}
			catch(Exception ex)
			{
				DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}"
                    + "\nSQL:{2}", "StaBaseData2015Dal", ex.Message, sql));
				throw ex;
			}
			
			return dt;
		}
		
		
		/// <summary>
		/// 新增方法
		/// </summary>
		public bool Insert(StaBaseData2015Model pStaBaseData2015)
		{
			bool rv = false;
			string sql = string.Empty;
			// The placeholders line up one for one with ColNames. Adding a column means changing
			// both strings and the bindings below.
			string paraVar = "@STA_BASE_DATA_ID,@STA_BASE_DATA_TYPE_ID,@DATA_NAME,@DATA_CODE,@IS_AVAILABLE";
			string colName = ColNames;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Access)
				{
					sql = string.Format("insert into {0}({1}) values({2}) ",TableName,colName,paraVar);
				}
				else
				{
					sql = string.Format("insert into {0}({1}) values({2}) ",TableName,colName,paraVar);
				}
				
				QueryParameterCollection cmm = new QueryParameterCollection();
				// An empty string is set to null on the caller's own model, so the column is
				// stored as null and the caller sees the changed object afterwards.
				if (pStaBaseData2015.StaBaseDataId != null && pStaBaseData2015.StaBaseDataId.Length == 0)
				{
					pStaBaseData2015.StaBaseDataId = null;
				}
				cmm.Add("@STA_BASE_DATA_ID", pStaBaseData2015.StaBaseDataId);
				if (pStaBaseData2015.StaBaseDataTypeId != null && pStaBaseData2015.StaBaseDataTypeId.Length == 0)
				{
					pStaBaseData2015.StaBaseDataTypeId = null;
				}
				cmm.Add("@STA_BASE_DATA_TYPE_ID", pStaBaseData2015.StaBaseDataTypeId);
				if (pStaBaseData2015.DataName != null && pStaBaseData2015.DataName.Length == 0)
				{
					pStaBaseData2015.DataName = null;
				}
				cmm.Add("@DATA_NAME", pStaBaseData2015.DataName);
				if (pStaBaseData2015.DataCode != null && pStaBaseData2015.DataCode.Length == 0)
				{
					pStaBaseData2015.DataCode = null;
				}
				cmm.Add("@DATA_CODE", pStaBaseData2015.DataCode);
				if (pStaBaseData2015.IsAvailable != null && pStaBaseData2015.IsAvailable.Length == 0)
				{
					pStaBaseData2015.IsAvailable = null;
				}
				cmm.Add("@IS_AVAILABLE", pStaBaseData2015.IsAvailable);

				// The result is true when at least one row was inserted.
				rv = DataAccess.ExecuteNonQuery(sql,cmm) > 0;
			}
			catch (Exception ex)
			{
				DalBase.Log.Error(string.Format("{0}->Insert:{1}"
                    + "\nSQL:{2}", "StaBaseData2015Dal", ex.Message, sql));
				throw ex;
			}
			
			return rv;
		}

		/// <summary>
		/// 修改方法
		/// </summary>
		public bool Update(StaBaseData2015Model pStaBaseData2015)
		{
			bool rv = false;
			string sql = string.Empty;
			string colSet = "[STA_BASE_DATA_ID]=@STA_BASE_DATA_ID,[STA_BASE_DATA_TYPE_ID]=@STA_BASE_DATA_TYPE_ID,[DATA_NAME]=@DATA_NAME,[DATA_CODE]=@DATA_CODE,[IS_AVAILABLE]=@IS_AVAILABLE";
			// The key parameter serves both in the set list and as the match, so the id is written
			// back unchanged and only the other four columns change. An empty id becomes null, and
			// under standard SQL a comparison with null matches nothing, so the method returns
			// false.
			string sqlCondition = "[STA_BASE_DATA_ID]=@STA_BASE_DATA_ID";
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Access)
				{
					sql = string.Format("update {0} set {1} where {2}",TableName,colSet,sqlCondition);
				}
				else
				{
					sql = string.Format("update {0} set {1} where {2}",TableName,colSet,sqlCondition);
				}
				
				QueryParameterCollection cmm = new QueryParameterCollection();
				if (pStaBaseData2015.StaBaseDataId != null && pStaBaseData2015.StaBaseDataId.Length == 0)
				{
					pStaBaseData2015.StaBaseDataId = null;
				}
				cmm.Add("@STA_BASE_DATA_ID", pStaBaseData2015.StaBaseDataId);
				if (pStaBaseData2015.StaBaseDataTypeId != null && pStaBaseData2015.StaBaseDataTypeId.Length == 0)
				{
					pStaBaseData2015.StaBaseDataTypeId = null;
				}
				cmm.Add("@STA_BASE_DATA_TYPE_ID", pStaBaseData2015.StaBaseDataTypeId);
				if (pStaBaseData2015.DataName != null && pStaBaseData2015.DataName.Length == 0)
				{
					pStaBaseData2015.DataName = null;
				}
				cmm.Add("@DATA_NAME", pStaBaseData2015.DataName);
				if (pStaBaseData2015.DataCode != null && pStaBaseData2015.DataCode.Length == 0)
				{
					pStaBaseData2015.DataCode = null;
				}
				cmm.Add("@DATA_CODE", pStaBaseData2015.DataCode);
				if (pStaBaseData2015.IsAvailable != null && pStaBaseData2015.IsAvailable.Length == 0)
				{
					pStaBaseData2015.IsAvailable = null;
				}
				cmm.Add("@IS_AVAILABLE", pStaBaseData2015.IsAvailable);

				rv = DataAccess.ExecuteNonQuery(sql,cmm) > 0;
			}
			catch (Exception ex)
			{
				DalBase.Log.Error(string.Format("{0}->Update:{1}"
                    + "\nSQL:{2}", "StaBaseData2015Dal", ex.Message, sql));
				throw ex;
			}
			
			return rv;
		}
		
		// <summary>
		/// 根据条件删除
		/// </summary>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool rv = false;
			// This is the same guard as in SelectByCondation, so an empty condition is rejected
			// before any SQL is built.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count<=0)
			{
				throw new Exception("StaBaseData2015Dal->SelectByCondation[0]->删除条件不能为空。");
			}
			
			string sql = string.Empty;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Access)
				{
					sql = string.Format("delete from {0} where {1}",TableName,pCondation);
				}
				else
				{
					sql = string.Format("delete from {0} where {1}",TableName,pCondation);
				}

				// For example, the condition "[DATA_CODE]=@DATA_CODE" with one parameter deletes
				// every matching row. Three rows removed gives true, and none gives false.
				rv = DataAccess.ExecuteNonQuery(sql,pCollection) > 0;
			}
			catch (Exception ex)
			{
				DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}"
                    + "\nSQL:{2}", "StaBaseData2015Dal", ex.Message, sql));
				throw ex;
			}
			
			return rv;
		}
	
		/// <summary>
		/// 根据表查询结果集构造实体对象
		/// </summary>
		public StaBaseData2015Model DataRowToModel(DataRow dr)
		{
			StaBaseData2015Model model = new StaBaseData2015Model();
						// A value is copied only when its column exists in the row's table and is
						// not DBNull. A row from a narrower select therefore leaves the missing
						// properties as the model's constructor set them.
						if (dr.Table.Columns.Contains("STA_BASE_DATA_ID") && dr["STA_BASE_DATA_ID"] != null && !Convert.IsDBNull(dr["STA_BASE_DATA_ID"]))
			{
				// Values go through ToString and then Trim, so leading and trailing spaces are
				// removed.
				model.StaBaseDataId = dr["STA_BASE_DATA_ID"].ToString().Trim();
			}
						if (dr.Table.Columns.Contains("STA_BASE_DATA_TYPE_ID") && dr["STA_BASE_DATA_TYPE_ID"] != null && !Convert.IsDBNull(dr["STA_BASE_DATA_TYPE_ID"]))
			{
				model.StaBaseDataTypeId = dr["STA_BASE_DATA_TYPE_ID"].ToString().Trim();
			}
						if (dr.Table.Columns.Contains("DATA_NAME") && dr["DATA_NAME"] != null && !Convert.IsDBNull(dr["DATA_NAME"]))
			{
				model.DataName = dr["DATA_NAME"].ToString().Trim();
			}
						if (dr.Table.Columns.Contains("DATA_CODE") && dr["DATA_CODE"] != null && !Convert.IsDBNull(dr["DATA_CODE"]))
			{
				model.DataCode = dr["DATA_CODE"].ToString().Trim();
			}
						if (dr.Table.Columns.Contains("IS_AVAILABLE") && dr["IS_AVAILABLE"] != null && !Convert.IsDBNull(dr["IS_AVAILABLE"]))
			{
				model.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
			}
						
			return model;
		}
	}
}
