/*
 * Reads and writes rows of the STA_BASE_DATA_TYPE_2015 table through the inherited DataAccess
 * object, and converts rows into StaBaseDataType2015Model instances. SelectAll reads the whole
 * table and maps each row with DataRowToModel. SelectByCondation and DeleteByCondation splice a
 * caller's where clause into the SQL and bind the caller's parameters. Insert and Update bind the
 * four model properties by name, replacing empty strings with null on the passed model first.
 * Failures are logged with their SQL text through DalBase.Log and then rethrown to the caller.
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
	/// 数据类型：STA_BASE_DATA_TYPE_2015Dal数据访问类
	/// </summary>
	public class StaBaseDataType2015Dal : DalBase
	{
		/// <summary>
		/// The four columns here appear in the same order as the placeholders in Insert, and both
		/// lists must change together.
		/// </summary>
		private const string ColNames="[STA_BASE_DATA_TYPE_ID],[STA_BASE_DATA_TYPE_NAME],[STA_BASE_DATA_TYPE_CODE],[REMARK_INFO]";
		private const string TableName="STA_BASE_DATA_TYPE_2015";
		
		/// <summary>
		/// 构造数据访问对象,用于系统初始化。
		/// </summary>
		public StaBaseDataType2015Dal()
		{
		}
	
		/// <summary>
		/// 构造数据访问对象,用于参数注入。
		/// </summary>
		/// <param name="pDataaccess"></param>
		public StaBaseDataType2015Dal(IDataAccess pDataaccess)
			:base(pDataaccess)
		{
		}
		
		/// <summary>
		/// 查询所有列表
		/// </summary>
		public List<StaBaseDataType2015Model> SelectAll()
		{
			// The SQL stays visible to the catch block, so a failed call is logged with the exact
			// text that was run.
			string sql=string.Empty;
			DataTable dt=null;
			try
			{
				// The Access branch and the other branch produce identical SQL.
				if (PersistenceProperty.DatabaseType == DatabaseType.Access)
				{
					sql = string.Format("select {0} from {1}",ColNames,TableName);
				}
				else
				{
					sql = string.Format("select {0} from {1}",ColNames,TableName);
				}
				// Only Tables[0] of the dataset is used.
				dt = DataAccess.ExecuteDataset(sql).Tables[0];

			}
			catch(Exception ex)
			{
				DalBase.Log.Error(string.Format("{0}->SelectAll:{1}"
                    + "\nSQL:{2}", "StaBaseDataType2015Dal", ex.Message, sql));
				throw ex;
			}
			
			// When the table has no rows the loop does not run, and an empty list is returned.
			List<StaBaseDataType2015Model> list = new List<StaBaseDataType2015Model> (dt.Rows.Count);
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
			// An empty condition or an empty parameter collection throws before any SQL is built.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count==0)
			{
				throw new Exception("StaBaseDataType2015Dal->SelectByCondation[0]->查询条件不能为空。");
			}
			
			string sql=string.Empty;
			DataTable dt=null;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Access)
				{
					// The condition text is appended verbatim, so any placeholder in it must have
					// a matching entry in pCollection.
					sql = string.Format("select {0} from {1} where {2}",ColNames,TableName,pCondation);
				}
				else
				{
					sql = string.Format("select {0} from {1} where {2}",ColNames,TableName,pCondation);
				}

				// The table is returned without mapping. Callers can pass its rows to
				// DataRowToModel to get models.
				dt = DataAccess.ExecuteDataset(sql,pCollection).Tables[0];

			}
			catch(Exception ex)
			{
				DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}"
                    + "\nSQL:{2}", "StaBaseDataType2015Dal", ex.Message, sql));
				throw ex;
			}
			
			return dt;
		}
		
		
		/// <summary>
		/// 新增方法
		/// </summary>
		public bool Insert(StaBaseDataType2015Model pStaBaseDataType2015)
		{
			bool rv = false;
			string sql = string.Empty;
			// The placeholder order follows ColNames exactly.
			string paraVar = "@STA_BASE_DATA_TYPE_ID,@STA_BASE_DATA_TYPE_NAME,@STA_BASE_DATA_TYPE_CODE,@REMARK_INFO";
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
				// Each empty string on the passed model is replaced with null before binding, so
				// blank input is stored as null and the caller's object keeps that change.
				if (pStaBaseDataType2015.StaBaseDataTypeId != null && pStaBaseDataType2015.StaBaseDataTypeId.Length == 0)
				{
					pStaBaseDataType2015.StaBaseDataTypeId = null;
				}
				cmm.Add("@STA_BASE_DATA_TYPE_ID", pStaBaseDataType2015.StaBaseDataTypeId);
				if (pStaBaseDataType2015.StaBaseDataTypeName != null && pStaBaseDataType2015.StaBaseDataTypeName.Length == 0)
				{
					pStaBaseDataType2015.StaBaseDataTypeName = null;
				}
				cmm.Add("@STA_BASE_DATA_TYPE_NAME", pStaBaseDataType2015.StaBaseDataTypeName);
				if (pStaBaseDataType2015.StaBaseDataTypeCode != null && pStaBaseDataType2015.StaBaseDataTypeCode.Length == 0)
				{
					pStaBaseDataType2015.StaBaseDataTypeCode = null;
				}
				cmm.Add("@STA_BASE_DATA_TYPE_CODE", pStaBaseDataType2015.StaBaseDataTypeCode);
				if (pStaBaseDataType2015.RemarkInfo != null && pStaBaseDataType2015.RemarkInfo.Length == 0)
				{
					pStaBaseDataType2015.RemarkInfo = null;
				}
				cmm.Add("@REMARK_INFO", pStaBaseDataType2015.RemarkInfo);

				// The method returns true if the statement affected at least one row.
				rv = DataAccess.ExecuteNonQuery(sql,cmm) > 0;
			}
			catch (Exception ex)
			{
				DalBase.Log.Error(string.Format("{0}->Insert:{1}"
                    + "\nSQL:{2}", "StaBaseDataType2015Dal", ex.Message, sql));
				throw ex;
			}
			
			return rv;
		}

		/// <summary>
		/// 修改方法
		/// </summary>
		public bool Update(StaBaseDataType2015Model pStaBaseDataType2015)
		{
			bool rv = false;
			string sql = string.Empty;
			string colSet = "[STA_BASE_DATA_TYPE_ID]=@STA_BASE_DATA_TYPE_ID,[STA_BASE_DATA_TYPE_NAME]=@STA_BASE_DATA_TYPE_NAME,[STA_BASE_DATA_TYPE_CODE]=@STA_BASE_DATA_TYPE_CODE,[REMARK_INFO]=@REMARK_INFO";
			// The row is located by its own type id, which also appears in the set list, so only
			// the name, code and remark are actually changed. When the id is null or empty, no row
			// matches and false is returned without an exception.
			string sqlCondition = "[STA_BASE_DATA_TYPE_ID]=@STA_BASE_DATA_TYPE_ID";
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
				if (pStaBaseDataType2015.StaBaseDataTypeId != null && pStaBaseDataType2015.StaBaseDataTypeId.Length == 0)
				{
					pStaBaseDataType2015.StaBaseDataTypeId = null;
				}
				cmm.Add("@STA_BASE_DATA_TYPE_ID", pStaBaseDataType2015.StaBaseDataTypeId);
				if (pStaBaseDataType2015.StaBaseDataTypeName != null && pStaBaseDataType2015.StaBaseDataTypeName.Length == 0)
				{
					pStaBaseDataType2015.StaBaseDataTypeName = null;
				}
				cmm.Add("@STA_BASE_DATA_TYPE_NAME", pStaBaseDataType2015.StaBaseDataTypeName);
				if (pStaBaseDataType2015.StaBaseDataTypeCode != null && pStaBaseDataType2015.StaBaseDataTypeCode.Length == 0)
				{
					pStaBaseDataType2015.StaBaseDataTypeCode = null;
				}
				cmm.Add("@STA_BASE_DATA_TYPE_CODE", pStaBaseDataType2015.StaBaseDataTypeCode);
				if (pStaBaseDataType2015.RemarkInfo != null && pStaBaseDataType2015.RemarkInfo.Length == 0)
				{
					pStaBaseDataType2015.RemarkInfo = null;
				}
				cmm.Add("@REMARK_INFO", pStaBaseDataType2015.RemarkInfo);

				rv = DataAccess.ExecuteNonQuery(sql,cmm) > 0;
			}
			catch (Exception ex)
			{
				DalBase.Log.Error(string.Format("{0}->Update:{1}"
                    + "\nSQL:{2}", "StaBaseDataType2015Dal", ex.Message, sql));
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
			// A delete needs a non-empty condition and at least one parameter.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count<=0)
			{
				throw new Exception("StaBaseDataType2015Dal->SelectByCondation[0]->删除条件不能为空。");
			}
			
			string sql = string.Empty;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.Access)
				{
					// The deleted rows are those matching pCondation. For example,
					// "[STA_BASE_DATA_TYPE_CODE]=@STA_BASE_DATA_TYPE_CODE" removes every type with
					// that code.
					sql = string.Format("delete from {0} where {1}",TableName,pCondation);
				}
				else
				{
					sql = string.Format("delete from {0} where {1}",TableName,pCondation);
				}

				// The result is false when nothing matched and true when one or more rows were
				// removed.
				rv = DataAccess.ExecuteNonQuery(sql,pCollection) > 0;
			}
			catch (Exception ex)
			{
				DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}"
                    + "\nSQL:{2}", "StaBaseDataType2015Dal", ex.Message, sql));
				throw ex;
			}
			
			return rv;
		}
	
		/// <summary>
		/// 根据表查询结果集构造实体对象
		/// </summary>
		public StaBaseDataType2015Model DataRowToModel(DataRow dr)
		{
			StaBaseDataType2015Model model = new StaBaseDataType2015Model();
						// A property is filled only if its column is present and not DBNull, so a
						// partial select leaves the other properties untouched.
						if (dr.Table.Columns.Contains("STA_BASE_DATA_TYPE_ID") && dr["STA_BASE_DATA_TYPE_ID"] != null && !Convert.IsDBNull(dr["STA_BASE_DATA_TYPE_ID"]))
			{
				// Values are converted with ToString and then trimmed of outer whitespace.
				model.StaBaseDataTypeId = dr["STA_BASE_DATA_TYPE_ID"].ToString().Trim();
			}
						if (dr.Table.Columns.Contains("STA_BASE_DATA_TYPE_NAME") && dr["STA_BASE_DATA_TYPE_NAME"] != null && !Convert.IsDBNull(dr["STA_BASE_DATA_TYPE_NAME"]))
			{
				model.StaBaseDataTypeName = dr["STA_BASE_DATA_TYPE_NAME"].ToString().Trim();
			}
						if (dr.Table.Columns.Contains("STA_BASE_DATA_TYPE_CODE") && dr["STA_BASE_DATA_TYPE_CODE"] != null && !Convert.IsDBNull(dr["STA_BASE_DATA_TYPE_CODE"]))
			{
				model.StaBaseDataTypeCode = dr["STA_BASE_DATA_TYPE_CODE"].ToString().Trim();
			}
						if (dr.Table.Columns.Contains("REMARK_INFO") && dr["REMARK_INFO"] != null && !Convert.IsDBNull(dr["REMARK_INFO"]))
			{
				model.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
			}
						
			return model;
		}
	}
}
