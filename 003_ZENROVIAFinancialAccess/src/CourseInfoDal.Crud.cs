/*
 * Provides the generated create, read, update and delete operations for the COURSE_INFO table
 * through the DataAccess object that DalBase supplies. Each method formats an SQL string from the
 * TableName and ColNames constants declared in the other part of the class. Values travel as named
 * parameters in a QueryParameterCollection, and result rows come back as CourseInfoModel objects
 * through DataRowToModel. SelectOneByPrimary and DeleteOneByPrimary only build a COURSE_ID
 * parameter and delegate to SelectByCondation and DeleteByCondation. Each method that calls
 * DataAccess directly logs the error message and the SQL text on failure and then rethrows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
	/// <summary>
	///  数据访问类:CourseInfoDal
	///  @version 1.0
	///  @date 2013-12-17
	/// </summary>
	
	public partial class CourseInfoDal
	{ 

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public CourseInfoDal()
		{

		}

		/// <summary>
		/// Hands the caller's IDataAccess to the DalBase constructor, so every statement below runs
		/// through that object.
		/// </summary>
		public CourseInfoDal(IDataAccess pDataaccess) : base(pDataaccess){}


		#region 获取查询结果

		/// <summary>
		///  查询全部数据
		///  <returns>返回CourseInfo集合</returns>
		/// </summary>
		/// <remarks>
		///  date:2013-12-17
		/// </remarks>
		public List<CourseInfoModel> SelectAll()
		{
			// sql starts empty so that the catch block has something to log even when the failure
			// happens before the statement is formatted.
			string sql = string.Empty;
			DataTable dt = null;

			try
			{ 
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					sql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				else
				{
					sql = string.Format("select {0} from {1}", ColNames, TableName);
				}

				// Only the first table of the returned DataSet is read.
				dt = this.DataAccess.ExecuteDataset(sql).Tables[0];
			}
			catch (Exception ex)
			{
				// The log entry holds the method name, the exception message and the SQL text. The
				// exception is then rethrown, so callers still see the failure and never receive a
				// partial list.
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "CourseInfoDal", 
				ex.Message,sql));
				throw ex;
			}

			// The list is sized to the row count up front. Each row is mapped on its own by
			// DataRowToModel, so the list keeps the row order of the table.
			List<CourseInfoModel> resultList = new List<CourseInfoModel>(dt.Rows.Count);
			foreach (DataRow dr in dt.Rows)
			{
				resultList.Add(DataRowToModel(dr));
			}
			return resultList;
		}

		/// <summary>
		///  按照查询条件参数{pCondation}查询数据，如果要带参数携带TableName.ColumnName
		///  <returns>返回CourseInfo集合</returns>
		/// </summary>
		/// <remarks>
		///  date:2013-12-17
		/// </remarks>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// Both a condition and at least one parameter are required. A condition with no
			// parameters is rejected here even when it needs none, and a null pCollection fails on
			// Count before any SQL is built.
			if (string.IsNullOrEmpty(pCondation) ||pCollection.Count == 0)
			{
				throw new Exception("CourseInfoDal->SelectByCondation[0]->查询条件不能为空。");
			}

			string sql = string.Empty;
			DataTable dt = null;
			try
			{ 
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					// pCondation is placed verbatim after WHERE, so values belong in pCollection
					// and not in the text. For example, "COURSE_ID=@COURSE_ID" gives select
					// [COURSE_ID],...,[COURSE_REMARK] from COURSE_INFO where COURSE_ID=@COURSE_ID.
					sql = string.Format("select {0} from {1} where {2}", ColNames, TableName,pCondation);
				}
				else
				{
					sql = string.Format("select {0} from {1} where {2}", ColNames, TableName,pCondation);
				}

				dt = this.DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "CourseInfoDal", 
				ex.Message,sql));
				throw ex;
			}

			// Returns the raw table rather than models, leaving the mapping to callers such as
			// SelectOneByPrimary and the query methods in the other part of the class.
			return dt;
		}

		/// <summary>
		///  按照主键查询数据
		///  <returns>返回CourseInfo对象</returns>
		/// </summary>
		/// <remarks>
		///  date:2013-12-17
		/// </remarks>
		public CourseInfoModel SelectOneByPrimary(String pCourseId)
		{
			// 建立查询参数
			QueryParameterCollection conditionCollection = new QueryParameterCollection();
			conditionCollection.Add("@COURSE_ID",pCourseId);
			DataTable dt = SelectByCondation("COURSE_ID=@COURSE_ID", conditionCollection);

			// Only the first matching row is mapped. When no row matches, null is returned, so
			// callers must check for null.
			if (null != dt && dt.Rows.Count > 0)
			{
				return DataRowToModel(dt.Rows[0]);
			}
			return null;
		}

		#endregion

		#region 插入

		/// <summary>
		/// 按照给定的对象新加一行数据，空字符串的属性按null写入。
		/// <returns>指定插入是否成功。成功为True；否则为False。</returns>
		/// </summary>
		/// <remarks>
		///  date:2013-12-17
		/// </remarks>
		public bool Insert(CourseInfoModel pCourseInfo)
		{
			bool result = false;
			string sql	= string.Empty;
			// The eight placeholders follow the order of the eight bracketed columns in ColNames,
			// so the nth value fills the nth column. Adding a column means changing both strings
			// and adding one more parameter below.
			string values = @"@COURSE_ID,@COURSE_NAME,@COURSE_PARENT_ID,@COURSE_TYPE,@COURSE_YEAR,@COURSE_CODE,@COURSE_BACKUP,@COURSE_REMARK";
			string colName = ColNames;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					sql = string.Format(@"insert into {0}({1}) values({2}) ", TableName, colName, values);
				}
				else
				{
					sql = string.Format(@"insert into {0}({1}) values({2}) ", TableName, colName, values);
				}

				QueryParameterCollection conditionCollection = new QueryParameterCollection();
				// An empty string is set to null on pCourseInfo before it is added, so an empty
				// field is written as null rather than as "". A field that is already null passes
				// through unchanged. The same step repeats for every column.
				if (pCourseInfo.CourseId != null && pCourseInfo.CourseId.Length == 0)
				{
					pCourseInfo.CourseId = null;
				}
				conditionCollection.Add("@COURSE_ID", pCourseInfo.CourseId);
				if (pCourseInfo.CourseName != null && pCourseInfo.CourseName.Length == 0)
				{
					pCourseInfo.CourseName = null;
				}
				conditionCollection.Add("@COURSE_NAME", pCourseInfo.CourseName);
				if (pCourseInfo.CourseParentId != null && pCourseInfo.CourseParentId.Length == 0)
				{
					pCourseInfo.CourseParentId = null;
				}
				conditionCollection.Add("@COURSE_PARENT_ID", pCourseInfo.CourseParentId);
				if (pCourseInfo.CourseType != null && pCourseInfo.CourseType.Length == 0)
				{
					pCourseInfo.CourseType = null;
				}
				conditionCollection.Add("@COURSE_TYPE", pCourseInfo.CourseType);
				if (pCourseInfo.CourseYear != null && pCourseInfo.CourseYear.Length == 0)
				{
					pCourseInfo.CourseYear = null;
				}
				conditionCollection.Add("@COURSE_YEAR", pCourseInfo.CourseYear);
				if (pCourseInfo.CourseCode != null && pCourseInfo.CourseCode.Length == 0)
				{
					pCourseInfo.CourseCode = null;
				}
				conditionCollection.Add("@COURSE_CODE", pCourseInfo.CourseCode);
				if (pCourseInfo.CourseBackup != null && pCourseInfo.CourseBackup.Length == 0)
				{
					pCourseInfo.CourseBackup = null;
				}
				conditionCollection.Add("@COURSE_BACKUP", pCourseInfo.CourseBackup);
				if (pCourseInfo.CourseRemark != null && pCourseInfo.CourseRemark.Length == 0)
				{
					pCourseInfo.CourseRemark = null;
				}
				conditionCollection.Add("@COURSE_REMARK", pCourseInfo.CourseRemark);
				// Returns true only when the database reports at least one affected row. A zero
				// count gives false instead of an exception.
				result = this.DataAccess.ExecuteNonQuery(sql, conditionCollection) > 0 ? true : false;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "CourseInfoDal", 
				ex.Message, sql));
				throw ex;
			}

			return result;
		}

		#endregion

		#region 更新

		/// <summary>
		/// 按照主键更新对象。
		/// <returns>指定更新是否成功。成功为True；否则为False。</returns>
		/// </summary>
		/// <remarks>
		///  date:2013-12-17
		/// </remarks>
		public bool Update(CourseInfoModel pCourseInfo)
		{
			bool result = false;
			string sql = string.Empty;
			// COURSE_ID is left out of the SET list and appears only in the WHERE clause, so
			// Update can change every other column but never the key.
			string colName = @"[COURSE_NAME]=@COURSE_NAME,[COURSE_PARENT_ID]=@COURSE_PARENT_ID,[COURSE_TYPE]=@COURSE_TYPE,[COURSE_YEAR]=@COURSE_YEAR,[COURSE_CODE]=@COURSE_CODE,[COURSE_BACKUP]=@COURSE_BACKUP,[COURSE_REMARK]=@COURSE_REMARK";
			string pri = @"[COURSE_ID]=@COURSE_ID";
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					sql = string.Format(@"update {0} set {1} where {2}", TableName, colName, pri);
				}
				else
				{
					sql = string.Format(@"update {0} set {1} where {2}", TableName, colName, pri);
				}
				QueryParameterCollection conditionCollection = new QueryParameterCollection();

				// The same empty-to-null rule as Insert applies to every column except the key.
				if (pCourseInfo.CourseName != null && pCourseInfo.CourseName.Length == 0)
				{
					pCourseInfo.CourseName = null;
				}
				conditionCollection.Add("@COURSE_NAME", pCourseInfo.CourseName);
				if (pCourseInfo.CourseParentId != null && pCourseInfo.CourseParentId.Length == 0)
				{
					pCourseInfo.CourseParentId = null;
				}
				conditionCollection.Add("@COURSE_PARENT_ID", pCourseInfo.CourseParentId);
				if (pCourseInfo.CourseType != null && pCourseInfo.CourseType.Length == 0)
				{
					pCourseInfo.CourseType = null;
				}
				conditionCollection.Add("@COURSE_TYPE", pCourseInfo.CourseType);
				if (pCourseInfo.CourseYear != null && pCourseInfo.CourseYear.Length == 0)
				{
					pCourseInfo.CourseYear = null;
				}
				conditionCollection.Add("@COURSE_YEAR", pCourseInfo.CourseYear);
				if (pCourseInfo.CourseCode != null && pCourseInfo.CourseCode.Length == 0)
				{
					pCourseInfo.CourseCode = null;
				}
				conditionCollection.Add("@COURSE_CODE", pCourseInfo.CourseCode);
				if (pCourseInfo.CourseBackup != null && pCourseInfo.CourseBackup.Length == 0)
				{
					pCourseInfo.CourseBackup = null;
				}
				conditionCollection.Add("@COURSE_BACKUP", pCourseInfo.CourseBackup);
				if (pCourseInfo.CourseRemark != null && pCourseInfo.CourseRemark.Length == 0)
				{
					pCourseInfo.CourseRemark = null;
				}
				conditionCollection.Add("@COURSE_REMARK", pCourseInfo.CourseRemark);



				// The key is added as given, without the empty-to-null step, and it selects the
				// row to change. If no row has this id, nothing is affected and Update returns
				// false.
				conditionCollection.Add("@COURSE_ID",pCourseInfo.CourseId);
				result = this.DataAccess.ExecuteNonQuery(sql, conditionCollection) > 0 ? true : false;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "CourseInfoDal",
				ex.Message,sql));
				throw ex;
			}

			return result;
		}

		#endregion

		#region 删除

		/// <summary>
		/// 按照查询条件参数{pCondation}删除指定行，如果要带参数携带TableName.ColumnName
		/// <returns>指定删除是否成功。成功为True；否则为False。</returns>
		/// </summary>
		/// <remarks>
		///  date:2013-12-17
		/// </remarks>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool result = false;
 
 			// This is the same guard as in SelectByCondation. A delete needs both a condition and
 			// at least one parameter, so removing all rows requires a dummy parameter such as the
 			// one DeleteAll adds.
 			if (string.IsNullOrEmpty(pCondation) ||pCollection.Count <= 0)
			{
				throw new Exception("CourseInfoDal->SelectByCondation[0]->删除条件不能为空。");
			}

			string sql = string.Empty;
			try
			{ 
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					sql = string.Format("delete from {0} where {1}", TableName,pCondation);
				}
				else
				{
					sql = string.Format("delete from {0} where {1}",TableName,pCondation);
				}

				// Returns false when the condition matches no rows.
				result = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0 ? true : false;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "CourseInfoDal", 
				ex.Message,sql));
				throw ex;
			}
			return result;
		}

		/// <summary>
		///  按照主键删行
		///  <returns>指定删除是否成功。成功为True；否则为False。</returns>
		/// </summary>
		/// <remarks>
		///  date:2013-12-17
		/// </remarks>
		public bool DeleteOneByPrimary(String pCourseId)
		{
			QueryParameterCollection conditionCollection = new QueryParameterCollection();
			conditionCollection.Add("@COURSE_ID",pCourseId);
			// Deletes at most the rows whose COURSE_ID equals pCourseId. The result is false when
			// none exist.
			return DeleteByCondation("COURSE_ID=@COURSE_ID", conditionCollection);
		}

		#endregion

		/// <summary>
		/// 将数据集中的数据行转换为相应データ的对象
		/// <returns>返回对应的CourseInfo对象</returns>
		/// </summary>
		/// <remarks>
		///  date:2013-12-17
		/// </remarks>
		public CourseInfoModel DataRowToModel(DataRow dr)
		{
			CourseInfoModel pCourseInfo = new CourseInfoModel();
			// A value is copied only when the table has the column and the value is not DBNull. A
			// table built from fewer columns therefore maps without error, and missing or null
			// columns leave the property unassigned.
			if(dr.Table.Columns.Contains("COURSE_ID") && dr["COURSE_ID"]!=null && !Convert.IsDBNull(dr["COURSE_ID"]))
			{
				// Each value is converted with ToString and trimmed, so surrounding whitespace is
				// dropped: " 1001 " becomes "1001".
				pCourseInfo.CourseId=dr["COURSE_ID"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("COURSE_NAME") && dr["COURSE_NAME"]!=null && !Convert.IsDBNull(dr["COURSE_NAME"]))
			{
				pCourseInfo.CourseName=dr["COURSE_NAME"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("COURSE_PARENT_ID") && dr["COURSE_PARENT_ID"]!=null && !Convert.IsDBNull(dr["COURSE_PARENT_ID"]))
			{
				pCourseInfo.CourseParentId=dr["COURSE_PARENT_ID"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("COURSE_TYPE") && dr["COURSE_TYPE"]!=null && !Convert.IsDBNull(dr["COURSE_TYPE"]))
			{
				pCourseInfo.CourseType=dr["COURSE_TYPE"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("COURSE_YEAR") && dr["COURSE_YEAR"]!=null && !Convert.IsDBNull(dr["COURSE_YEAR"]))
			{
				pCourseInfo.CourseYear=dr["COURSE_YEAR"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("COURSE_CODE") && dr["COURSE_CODE"]!=null && !Convert.IsDBNull(dr["COURSE_CODE"]))
			{
				pCourseInfo.CourseCode=dr["COURSE_CODE"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("COURSE_BACKUP") && dr["COURSE_BACKUP"]!=null && !Convert.IsDBNull(dr["COURSE_BACKUP"]))
			{
				pCourseInfo.CourseBackup=dr["COURSE_BACKUP"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("COURSE_REMARK") && dr["COURSE_REMARK"]!=null && !Convert.IsDBNull(dr["COURSE_REMARK"]))
			{
				pCourseInfo.CourseRemark=dr["COURSE_REMARK"].ToString().Trim();
			}
			return pCourseInfo;
		}
	}
} 
