/*
 * Maps rows of the GOV_PRODUCT_DIR table to and from GovProductDirModel objects. It builds SQL
 * text from the shared column list and table name and runs it through the inherited DataAccess
 * with named parameters. Every read path turns rows into models through DataRowToModel. The two
 * primary-key helpers delegate to the condition-based select and delete, which reject an empty
 * condition or an empty parameter set. Most methods log the failing SQL through Log and rethrow;
 * SelectByDirName and SelectByDirType do neither.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 货物基础数据DAL
	/// </summary>
	public class GovProductDirDal:DalBaseComm
	{
		#region 字段名定义
		/// <summary>
		/// Bracket-quoted column list shared by SelectAll, SelectByCondation and Insert; its order
		/// must match the parameter list in Insert position for position.
		/// </summary>
		private const string ColNames="[DIR_UUID],[DIR_CODE],[DIR_NAME],[DIR_TYPE],[VALID_START_DATE],[VALID_END_DATE],[ISSUE_DATE],[IS_AVAILABLE],[GPMS_YEAR],[REMARK]";
		#endregion
		#region 表名定义
		private const string TableName="GOV_PRODUCT_DIR";
		#endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		public GovProductDirDal()
		{
        }
        /// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="pDataaccess">DataAccess 数据访问基类实例</param>
		public GovProductDirDal(IDataAccess pDataaccess):base(pDataaccess)
		{
        }
		#region 查询实体集合
		/// <summary>
		/// 查询表的全部数据
		/// </summary>
		/// <returns>表的全部数据</returns>
		public List <GovProductDirModel> SelectAll()
		{
			// Declared outside the try so the catch block can log the SQL that failed.
			string vSql=string.Empty;
			DataTable dt=null;
			try
			{
				// Both branches build the same statement, so the database type does not change the
				// SQL here.
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					vSql=string.Format("select {0} from {1}", ColNames, TableName);
				}
				else
				{
					vSql=string.Format("select {0} from {1}", ColNames, TableName);
				}
				// Only the first table of the returned DataSet is read.
				dt = DataAccess.ExecuteDataset(vSql).Tables[0];
			}
			catch (Exception m)
			{
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", this.GetType().Name,m.Message,vSql));
				throw m;
			}
			// Reached only when the query succeeded, because the catch always rethrows; the list
			// is pre-sized to the row count.
			List <GovProductDirModel> list=new List <GovProductDirModel>(dt.Rows.Count);
			foreach (DataRow dr in  dt.Rows)
			{
				list.Add(DataRowToModel(dr));
			}
			return list;
		}
		#endregion
		#region 按照条件查询
		/// <summary>
		/// 按条件查询数据记录
		/// </summary>
		/// <param name="pCondation">条件</param>
		/// <param name="pCollection">参数集对象</param>
		/// <returns>符合条件的数据DataTable</returns>
		public DataTable SelectByCondation(String pCondation, QueryParameterCollection pCollection)
		{
			// Guards against a query with no filter: an empty condition, or a condition with zero
			// parameters, throws before any SQL runs. If the condition is non-empty, a null
			// pCollection fails at the Count check.
			if(string.IsNullOrEmpty(pCondation)||pCollection.Count==0)
			{
				throw new Exception("GovProductDirDal->SelectByCondation[0]->查询条件不能为空。");			}
			string vSql=string.Empty;
			DataTable dt=null;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					// pCondation is inserted verbatim after WHERE, so it must be SQL text whose
					// parameter names match the keys in pCollection.
					vSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else
				{
					vSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				dt = DataAccess.ExecuteDataset(vSql, pCollection).Tables[0];
			}
			catch (Exception m)
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", this.GetType().Name,m.Message,vSql));
				throw m;
			}
			// Returns the raw DataTable rather than models; callers such as SelectOneByPrimary
			// convert rows themselves.
			return dt;
		}
		#endregion
		#region 选择一条数据
		/// <summary>
		/// 选择一条数据
		/// </summary>
		/// <param name="pDirUuid">DIR_UUID(Primary key)</param>
		/// <returns>is not null: 符合条件的数据实体;  is null:未找到对应的数据 </returns>
		public GovProductDirModel SelectOneByPrimary(string pDirUuid)
		{
			// Reuses SelectByCondation so the query gets the same non-empty-condition guard and
			// error logging.
			QueryParameterCollection pCollection = new QueryParameterCollection();
			pCollection.Add("@DIR_UUID", pDirUuid);
			DataTable dt = SelectByCondation("DIR_UUID=@DIR_UUID", pCollection);
			// If several rows share the key, only the first row is mapped; no match yields null
			// rather than an exception.
			if (dt != null &&dt.Rows.Count>0)
				return DataRowToModel(dt.Rows[0]);
			else
				return null;
		}
		#endregion
		#region 按条件查询
		/// <summary>
		/// 按名称模糊查询
		/// </summary>
		/// <param name="dirName">名称</param>
		/// <returns></returns>
        public List<GovProductDirModel> SelectByDirName(string dirName)
        {
            List <GovProductDirModel> result = new List<GovProductDirModel>();
            // Uses select *, which works because DataRowToModel checks each column's presence
            // before reading it.
            string sql = "select * from GOV_PRODUCT_DIR where DIR_NAME like @DIR_NAME";
            QueryParameterCollection pCollection = new QueryParameterCollection();
            // Wraps the input for a contains match, e.g. "pipe" becomes "%pipe%". A null dirName
            // concatenates as an empty string, giving "%%", which matches every row with a
            // non-null DIR_NAME. Any % or _ inside dirName act as LIKE wildcards.
            pCollection.Add("@DIR_NAME", "%" + dirName + "%");
            DataSet ds = DataAccess.ExecuteDataset(sql, pCollection);
            // No try/catch here, so database errors propagate without being logged.
            if (ds != null && ds.Tables[0] != null)
            {
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    result.Add(DataRowToModel(item));
                }
            }
            return result;
        }
        public List<GovProductDirModel> SelectByDirType(string dirType)
        {
            List <GovProductDirModel> result = new List<GovProductDirModel>();
            string sql = "";
            QueryParameterCollection pCollection = new QueryParameterCollection();
            // An empty string drops the type filter and returns all available rows. A null dirType
            // throws at this Equals call.
            if (dirType.Equals(""))
                sql = "select * from GOV_PRODUCT_DIR where IS_AVAILABLE='1' ";
            else
            {
                // Both variants return only rows whose IS_AVAILABLE is '1'.
                sql = "select * from GOV_PRODUCT_DIR where DIR_TYPE = @DIR_TYPE and IS_AVAILABLE='1'";
                pCollection.Add("@DIR_TYPE", dirType);
            }
            DataSet ds = DataAccess.ExecuteDataset(sql, pCollection);
            if (ds != null && ds.Tables[0] != null)
            {
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    result.Add(DataRowToModel(item));
                }
            }
            return result;
        }
		#endregion
		#region 插入数据记录
		/// <summary>
		/// 插入数据记录
		/// </summary>
		/// <param name="pGovProductDir">实体</param>
		/// <returns>Return true if succeeds, false otherwise</returns>
		public bool Insert(GovProductDirModel pGovProductDir)
		{
			bool bResult = false;
			string vSql=string.Empty;
			// Parameter placeholders in the same order as ColNames, so each value lands in its
			// matching column.
			string vSqlParam = "@DIR_UUID,@DIR_CODE,@DIR_NAME,@DIR_TYPE,@VALID_START_DATE,@VALID_END_DATE,@ISSUE_DATE,@IS_AVAILABLE,@GPMS_YEAR,@REMARK";
			string vSqlCol = ColNames;

			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					vSql= string.Format("insert into {0}({1}) values({2}) ", TableName, vSqlCol, vSqlParam);
				}
				else
				{
					vSql= string.Format("insert into {0}({1}) values({2}) ", TableName, vSqlCol, vSqlParam);
				}
				QueryParameterCollection pCollection = new QueryParameterCollection();
				// Empty strings are turned into null on the caller's model object itself, so after
				// Insert the caller sees null where it passed "". The same rule is applied to each
				// string field below.
				if (pGovProductDir.DirUuid != null && pGovProductDir.DirUuid.Length==0)
				{
					pGovProductDir.DirUuid = null;
				}
				pCollection.Add("@DIR_UUID", pGovProductDir.DirUuid);
				if (pGovProductDir.DirCode != null && pGovProductDir.DirCode.Length==0)
				{
					pGovProductDir.DirCode = null;
				}
				pCollection.Add("@DIR_CODE", pGovProductDir.DirCode);
				if (pGovProductDir.DirName != null && pGovProductDir.DirName.Length==0)
				{
					pGovProductDir.DirName = null;
				}
				pCollection.Add("@DIR_NAME", pGovProductDir.DirName);
				if (pGovProductDir.DirType != null && pGovProductDir.DirType.Length==0)
				{
					pGovProductDir.DirType = null;
				}
				pCollection.Add("@DIR_TYPE", pGovProductDir.DirType);
				// Date fields are passed as they are, without the empty-to-null conversion used
				// for strings.
				pCollection.Add("@VALID_START_DATE", pGovProductDir.ValidStartDate);
				pCollection.Add("@VALID_END_DATE", pGovProductDir.ValidEndDate);
				pCollection.Add("@ISSUE_DATE", pGovProductDir.IssueDate);
				if (pGovProductDir.IsAvailable != null && pGovProductDir.IsAvailable.Length==0)
				{
					pGovProductDir.IsAvailable = null;
				}
				pCollection.Add("@IS_AVAILABLE", pGovProductDir.IsAvailable);
				if (pGovProductDir.GpmsYear != null && pGovProductDir.GpmsYear.Length==0)
				{
					pGovProductDir.GpmsYear = null;
				}
				pCollection.Add("@GPMS_YEAR", pGovProductDir.GpmsYear);
				if (pGovProductDir.Remark != null && pGovProductDir.Remark.Length==0)
				{
					pGovProductDir.Remark = null;
				}
				pCollection.Add("@REMARK", pGovProductDir.Remark);
				// True only when the driver reports at least one affected row.
				bResult= DataAccess.ExecuteNonQuery(vSql, pCollection) > 0;
			}
			catch (Exception m)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", this.GetType().Name,m.Message,vSql));
				throw m;
			}
			return bResult;
		}
		#endregion
		#region 更新数据记录
		/// <summary>
		/// 更新数据
		/// </summary>
		/// <param name="pGovProductDir">实体</param>
		/// <returns>Return true if succeeds, false otherwise</returns>
		public bool Update(GovProductDirModel pGovProductDir)
		{
			bool bResult = false;
			string vSql= string.Empty;
			// DIR_UUID is absent from the SET list, so Update never changes the key; it only
			// selects the row.
			string vSqlSet = "[DIR_CODE]=@DIR_CODE,[DIR_NAME]=@DIR_NAME,[DIR_TYPE]=@DIR_TYPE,[VALID_START_DATE]=@VALID_START_DATE,[VALID_END_DATE]=@VALID_END_DATE,[ISSUE_DATE]=@ISSUE_DATE,[IS_AVAILABLE]=@IS_AVAILABLE,[GPMS_YEAR]=@GPMS_YEAR,[REMARK]=@REMARK";
			string vSqlWhere = "[DIR_UUID]=@DIR_UUID";

			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					vSql=string.Format("update {0} set {1} where {2}", TableName,vSqlSet, vSqlWhere);
				}
				else
				{
					vSql=string.Format("update {0} set {1} where {2}", TableName, vSqlSet, vSqlWhere);
				}
				QueryParameterCollection pCollection = new QueryParameterCollection();
				// Like Insert, this mutates the passed model by replacing empty strings with null.
				if (pGovProductDir.DirCode != null && pGovProductDir.DirCode.Length==0)
				{
					pGovProductDir.DirCode = null;
				}
				pCollection.Add("@DIR_CODE", pGovProductDir.DirCode);
				if (pGovProductDir.DirName != null && pGovProductDir.DirName.Length==0)
				{
					pGovProductDir.DirName = null;
				}
				pCollection.Add("@DIR_NAME", pGovProductDir.DirName);
				if (pGovProductDir.DirType != null && pGovProductDir.DirType.Length==0)
				{
					pGovProductDir.DirType = null;
				}
				pCollection.Add("@DIR_TYPE", pGovProductDir.DirType);
				pCollection.Add("@VALID_START_DATE", pGovProductDir.ValidStartDate);
				pCollection.Add("@VALID_END_DATE", pGovProductDir.ValidEndDate);
				pCollection.Add("@ISSUE_DATE", pGovProductDir.IssueDate);
				if (pGovProductDir.IsAvailable != null && pGovProductDir.IsAvailable.Length==0)
				{
					pGovProductDir.IsAvailable = null;
				}
				pCollection.Add("@IS_AVAILABLE", pGovProductDir.IsAvailable);
				if (pGovProductDir.GpmsYear != null && pGovProductDir.GpmsYear.Length==0)
				{
					pGovProductDir.GpmsYear = null;
				}
				pCollection.Add("@GPMS_YEAR", pGovProductDir.GpmsYear);
				if (pGovProductDir.Remark != null && pGovProductDir.Remark.Length==0)
				{
					pGovProductDir.Remark = null;
				}
				pCollection.Add("@REMARK", pGovProductDir.Remark);
				// The key is added last, matching its place at the end of the statement. Unlike
				// the other string fields, it is not converted from empty to null.
				pCollection.Add("@DIR_UUID", pGovProductDir.DirUuid);
				// Returns false when no row has the given DIR_UUID, because zero rows are
				// affected.
				bResult= DataAccess.ExecuteNonQuery(vSql, pCollection)>0;
			}
			catch (Exception m)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", this.GetType().Name,m.Message,vSql));
				throw m;
			}
			return bResult;
		}
		#endregion
		#region 按条件删除数据记录
		/// <summary>
		/// 按条件删除数据记录
		/// </summary>
		/// <param name="pCondation">删除的条件(不包含'Where')</param>
		/// <returns>Return true if succeeds, false otherwise</returns>
		public bool DeleteByCondation(String pCondation, QueryParameterCollection pCollection)
		{
			bool bResult = false;
			// Refuses to run without a condition and at least one parameter, so an unfiltered
			// delete of the whole table cannot be built here.
			if(string.IsNullOrEmpty(pCondation)|| pCollection.Count <=0)
			{
				throw new Exception("GovProductDirDal->SelectByCondation[0]->删除条件不能为空。");
			}
			string vSql=string.Empty;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					// pCondation is inserted verbatim after WHERE and must not include the WHERE
					// keyword itself.
					vSql= string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else
				{
					vSql= string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				bResult = DataAccess.ExecuteNonQuery(vSql, pCollection) > 0;
			}
			catch (Exception m)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", this.GetType().Name,m.Message,vSql));
				throw m;
			}
			return bResult;
		}
		#endregion
		#region 按照主键删除一条数据
		/// <summary>
		/// 删除一条数据
		/// </summary>
		/// <param name="pDirUuid">DIR_UUID(Primary key)</param>
		/// <returns>Return true if succeeds, false otherwise</returns>
		public bool DeleteOneByPrimary(string pDirUuid)
		{
			QueryParameterCollection pCollection = new QueryParameterCollection();
			pCollection.Add("@DIR_UUID", pDirUuid);
			// Returns false when no row has this key, because zero affected rows gives false.
			return DeleteByCondation("DIR_UUID=@DIR_UUID",pCollection);
		}
		#endregion
		#region 将一行数据记录绑定到实体
		/// <summary>
		/// 将DataRow绑定到实体GovProductDir
		/// </summary>
		/// <param name="dr">查询获得的行数据DataRow</param>
		/// <returns>实体 GovProductDir</returns>
		public GovProductDirModel DataRowToModel(DataRow dr)
		{
			GovProductDirModel pGovProductDir = new GovProductDirModel();
			// Each field is read only when the column exists in the row's table and holds a
			// non-DBNull value. This lets the method map both the explicit column list and select
			// * results; missing or null columns leave the model's default value.
			if(dr.Table.Columns.Contains("DIR_UUID")&& dr["DIR_UUID"] != null && !Convert.IsDBNull(dr["DIR_UUID"]))
			{
				// String values are trimmed, so leading and trailing spaces stored in the column
				// do not reach the model.
				pGovProductDir.DirUuid = dr["DIR_UUID"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("DIR_CODE")&& dr["DIR_CODE"] != null && !Convert.IsDBNull(dr["DIR_CODE"]))
			{
				pGovProductDir.DirCode = dr["DIR_CODE"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("DIR_NAME")&& dr["DIR_NAME"] != null && !Convert.IsDBNull(dr["DIR_NAME"]))
			{
				pGovProductDir.DirName = dr["DIR_NAME"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("DIR_TYPE")&& dr["DIR_TYPE"] != null && !Convert.IsDBNull(dr["DIR_TYPE"]))
			{
				pGovProductDir.DirType = dr["DIR_TYPE"].ToString().Trim();
			}
			// Shared scratch variables reused by the three date columns below.
			string sTemp;
            DateTime tempDate;
			if(dr.Table.Columns.Contains("VALID_START_DATE")&& dr["VALID_START_DATE"] != null && !Convert.IsDBNull(dr["VALID_START_DATE"]))
			{
				// Each date goes through its string form and DateTime.TryParse. A value that fails
				// to parse is silently skipped and leaves the property at its default instead of
				// throwing.
				sTemp=dr["VALID_START_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(sTemp) && DateTime.TryParse(sTemp, out tempDate))
                {
                    pGovProductDir.ValidStartDate = tempDate;
                }
			}
			if(dr.Table.Columns.Contains("VALID_END_DATE")&& dr["VALID_END_DATE"] != null && !Convert.IsDBNull(dr["VALID_END_DATE"]))
			{
				sTemp=dr["VALID_END_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(sTemp) && DateTime.TryParse(sTemp, out tempDate))
                {
                    pGovProductDir.ValidEndDate = tempDate;
                }
			}
			if(dr.Table.Columns.Contains("ISSUE_DATE")&& dr["ISSUE_DATE"] != null && !Convert.IsDBNull(dr["ISSUE_DATE"]))
			{
				sTemp=dr["ISSUE_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(sTemp) && DateTime.TryParse(sTemp, out tempDate))
                {
                    pGovProductDir.IssueDate = tempDate;
                }
			}
			// IS_AVAILABLE is kept as trimmed text; SelectByDirType filters on the value '1'.
			if(dr.Table.Columns.Contains("IS_AVAILABLE")&& dr["IS_AVAILABLE"] != null && !Convert.IsDBNull(dr["IS_AVAILABLE"]))
			{
				pGovProductDir.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("GPMS_YEAR")&& dr["GPMS_YEAR"] != null && !Convert.IsDBNull(dr["GPMS_YEAR"]))
			{
				pGovProductDir.GpmsYear = dr["GPMS_YEAR"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("REMARK")&& dr["REMARK"] != null && !Convert.IsDBNull(dr["REMARK"]))
			{
				pGovProductDir.Remark = dr["REMARK"].ToString().Trim();
			}
		    return pGovProductDir;
		}
		#endregion
	}
}
