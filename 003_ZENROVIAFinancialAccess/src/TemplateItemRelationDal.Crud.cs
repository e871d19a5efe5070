/*
 * Provides the generated create, read, update and delete operations for the TEMPLATE_ITEM_RELATION
 * table, in the same pattern as the course data access. SQL is formatted from the TableName and
 * ColNames constants, values travel in a QueryParameterCollection through the DataAccess object
 * from DalBase, and rows return through DataRowToModel. The custom section adds a lookup by
 * template code that sorts the rows and maps them with TableToModelList. Each method that calls
 * DataAccess directly logs the message and the SQL text on failure and then rethrows.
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
	///  数据访问类:TemplateItemRelationDal
	///  @version 1.0
	///  @date 2013-12-24
	/// </summary>
	
	public partial class TemplateItemRelationDal
	{ 

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public TemplateItemRelationDal()
		{

		}

        /// <summary>
        /// Passes the caller's IDataAccess to DalBase, so every statement in this class runs
        /// through it.
        /// </summary>
        public TemplateItemRelationDal(IDataAccess pDataaccess)
            : base(pDataaccess) { }


		#region 获取查询结果

		/// <summary>
		///  查询全部数据
		///  <returns>返回TemplateItemRelation集合</returns>
		/// </summary>
		/// <remarks>
		///  date:2013-12-24
		/// </remarks>
		public List<TemplateItemRelationModel> SelectAll()
		{
			// sql starts empty so that the catch block can log it even when the failure comes
			// before formatting.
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

				// Only the first table of the returned DataSet is used.
				dt = this.DataAccess.ExecuteDataset(sql).Tables[0];
			}
			catch (Exception ex)
			{
				// The method name, the message and the SQL text are logged, and then the exception
				// is rethrown, so callers never get a partial list.
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "TemplateItemRelationDal", 
				ex.Message,sql));
				throw ex;
			}

			// The list is sized to the row count, and each row is mapped in table order.
			List<TemplateItemRelationModel> resultList = new List<TemplateItemRelationModel>(dt.Rows.Count);
			foreach (DataRow dr in dt.Rows)
			{
				resultList.Add(DataRowToModel(dr));
			}
			return resultList;
		}

		/// <summary>
		///  按照查询条件参数{pCondation}查询数据，如果要带参数携带TableName.ColumnName
		///  <returns>返回TemplateItemRelation集合</returns>
		/// </summary>
		/// <remarks>
		///  date:2013-12-24
		/// </remarks>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// Both a condition and at least one parameter are required. A null pCollection fails
			// on Count before any SQL is built.
			if (string.IsNullOrEmpty(pCondation) ||pCollection.Count == 0)
			{
				throw new Exception("TemplateItemRelationDal->SelectByCondation[0]->查询条件不能为空。");
			}

			string sql = string.Empty;
			DataTable dt = null;
			try
			{ 
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					// pCondation is appended verbatim after WHERE, so it can also carry trailing
					// clauses, as SelectAllByTemplateCode does with ORDER BY. For example,
					// "ID=@ID" gives select [ID],...,[REMARK] from TEMPLATE_ITEM_RELATION where
					// ID=@ID.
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
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "TemplateItemRelationDal", 
				ex.Message,sql));
				throw ex;
			}

			// Returns the raw table, which callers map with DataRowToModel or TableToModelList.
			return dt;
		}

		/// <summary>
		///  按照主键查询数据
		///  <returns>返回TemplateItemRelation对象</returns>
		/// </summary>
		/// <remarks>
		///  date:2013-12-24
		/// </remarks>
		public TemplateItemRelationModel SelectOneByPrimary(String pId)
		{
			// 建立查询参数
			QueryParameterCollection conditionCollection = new QueryParameterCollection();
			conditionCollection.Add("@ID",pId);
			DataTable dt = SelectByCondation("ID=@ID", conditionCollection);

			// Only the first row is mapped. Null is returned when the id matches nothing.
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
		///  date:2013-12-24
		/// </remarks>
		public bool Insert(TemplateItemRelationModel pTemplateItemRelation)
		{
			bool result = false;
			string sql	= string.Empty;
			// The six placeholders follow the column order of ColNames, and each name must match
			// the column spelling exactly as written here, since the parameters below are added
			// under these same names.
			string values = @"@ID,@ITME_CODE_REASION,@ITEM_CODE_ATTACH,@TEMPLAT_CODE,@IS_REQUIRED,@REMARK";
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
				// An empty string is set to null on the model before it is added, so an empty
				// field is stored as null. The step repeats for each column.
				if (pTemplateItemRelation.Id != null && pTemplateItemRelation.Id.Length == 0)
				{
					pTemplateItemRelation.Id = null;
				}
				conditionCollection.Add("@ID", pTemplateItemRelation.Id);
				if (pTemplateItemRelation.ItmeCodeReasion != null && pTemplateItemRelation.ItmeCodeReasion.Length == 0)
				{
					pTemplateItemRelation.ItmeCodeReasion = null;
				}
				conditionCollection.Add("@ITME_CODE_REASION", pTemplateItemRelation.ItmeCodeReasion);
				if (pTemplateItemRelation.ItemCodeAttach != null && pTemplateItemRelation.ItemCodeAttach.Length == 0)
				{
					pTemplateItemRelation.ItemCodeAttach = null;
				}
				conditionCollection.Add("@ITEM_CODE_ATTACH", pTemplateItemRelation.ItemCodeAttach);
				if (pTemplateItemRelation.TemplatCode != null && pTemplateItemRelation.TemplatCode.Length == 0)
				{
					pTemplateItemRelation.TemplatCode = null;
				}
				conditionCollection.Add("@TEMPLAT_CODE", pTemplateItemRelation.TemplatCode);
				if (pTemplateItemRelation.IsRequired != null && pTemplateItemRelation.IsRequired.Length == 0)
				{
					pTemplateItemRelation.IsRequired = null;
				}
				conditionCollection.Add("@IS_REQUIRED", pTemplateItemRelation.IsRequired);
				if (pTemplateItemRelation.Remark != null && pTemplateItemRelation.Remark.Length == 0)
				{
					pTemplateItemRelation.Remark = null;
				}
				conditionCollection.Add("@REMARK", pTemplateItemRelation.Remark);
				// True only when at least one row was inserted.
				result = this.DataAccess.ExecuteNonQuery(sql, conditionCollection) > 0 ? true : false;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "TemplateItemRelationDal", 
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
		///  date:2013-12-24
		/// </remarks>
		public bool Update(TemplateItemRelationModel pTemplateItemRelation)
		{
			bool result = false;
			string sql = string.Empty;
			// ID is excluded from the SET list and used only in the WHERE clause, so Update never
			// changes the key.
			string colName = @"[ITME_CODE_REASION]=@ITME_CODE_REASION,[ITEM_CODE_ATTACH]=@ITEM_CODE_ATTACH,[TEMPLAT_CODE]=@TEMPLAT_CODE,[IS_REQUIRED]=@IS_REQUIRED,[REMARK]=@REMARK";
			string pri = @"[ID]=@ID";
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

				// The empty-to-null rule from Insert applies to every column except ID.
				if (pTemplateItemRelation.ItmeCodeReasion != null && pTemplateItemRelation.ItmeCodeReasion.Length == 0)
				{
					pTemplateItemRelation.ItmeCodeReasion = null;
				}
				conditionCollection.Add("@ITME_CODE_REASION", pTemplateItemRelation.ItmeCodeReasion);
				if (pTemplateItemRelation.ItemCodeAttach != null && pTemplateItemRelation.ItemCodeAttach.Length == 0)
				{
					pTemplateItemRelation.ItemCodeAttach = null;
				}
				conditionCollection.Add("@ITEM_CODE_ATTACH", pTemplateItemRelation.ItemCodeAttach);
				if (pTemplateItemRelation.TemplatCode != null && pTemplateItemRelation.TemplatCode.Length == 0)
				{
					pTemplateItemRelation.TemplatCode = null;
				}
				conditionCollection.Add("@TEMPLAT_CODE", pTemplateItemRelation.TemplatCode);
				if (pTemplateItemRelation.IsRequired != null && pTemplateItemRelation.IsRequired.Length == 0)
				{
					pTemplateItemRelation.IsRequired = null;
				}
				conditionCollection.Add("@IS_REQUIRED", pTemplateItemRelation.IsRequired);
				if (pTemplateItemRelation.Remark != null && pTemplateItemRelation.Remark.Length == 0)
				{
					pTemplateItemRelation.Remark = null;
				}
				conditionCollection.Add("@REMARK", pTemplateItemRelation.Remark);



				// The key is added as given and chooses the row to change. An unknown id affects
				// no row and gives false.
				conditionCollection.Add("@ID",pTemplateItemRelation.Id);
				result = this.DataAccess.ExecuteNonQuery(sql, conditionCollection) > 0 ? true : false;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "TemplateItemRelationDal",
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
		///  date:2013-12-24
		/// </remarks>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool result = false;
 
 			// A delete needs a condition and at least one parameter, so an unfiltered delete is
 			// not possible without a dummy parameter.
 			if (string.IsNullOrEmpty(pCondation) ||pCollection.Count <= 0)
			{
				throw new Exception("TemplateItemRelationDal->SelectByCondation[0]->删除条件不能为空。");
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

				// Returns false when nothing matched the condition.
				result = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0 ? true : false;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "TemplateItemRelationDal", 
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
		///  date:2013-12-24
		/// </remarks>
		public bool DeleteOneByPrimary(String pId)
		{
			QueryParameterCollection conditionCollection = new QueryParameterCollection();
			conditionCollection.Add("@ID",pId);
			return DeleteByCondation("ID=@ID", conditionCollection);
		}

		#endregion

		/// <summary>
		/// 将数据集中的数据行转换为相应データ的对象
		/// <returns>返回对应的TemplateItemRelation对象</returns>
		/// </summary>
		/// <remarks>
		///  date:2013-12-24
		/// </remarks>
		public TemplateItemRelationModel DataRowToModel(DataRow dr)
		{
			TemplateItemRelationModel pTemplateItemRelation = new TemplateItemRelationModel();
			// A column is copied only when it exists in the table and is not DBNull, so partial
			// column sets map without error and leave the other properties unassigned.
			if(dr.Table.Columns.Contains("ID") && dr["ID"]!=null && !Convert.IsDBNull(dr["ID"]))
			{
				// Each value is converted with ToString and trimmed, so " 5 " becomes "5".
				pTemplateItemRelation.Id=dr["ID"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ITME_CODE_REASION") && dr["ITME_CODE_REASION"]!=null && !Convert.IsDBNull(dr["ITME_CODE_REASION"]))
			{
				pTemplateItemRelation.ItmeCodeReasion=dr["ITME_CODE_REASION"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("ITEM_CODE_ATTACH") && dr["ITEM_CODE_ATTACH"]!=null && !Convert.IsDBNull(dr["ITEM_CODE_ATTACH"]))
			{
				pTemplateItemRelation.ItemCodeAttach=dr["ITEM_CODE_ATTACH"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("TEMPLAT_CODE") && dr["TEMPLAT_CODE"]!=null && !Convert.IsDBNull(dr["TEMPLAT_CODE"]))
			{
				pTemplateItemRelation.TemplatCode=dr["TEMPLAT_CODE"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("IS_REQUIRED") && dr["IS_REQUIRED"]!=null && !Convert.IsDBNull(dr["IS_REQUIRED"]))
			{
				pTemplateItemRelation.IsRequired=dr["IS_REQUIRED"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("REMARK") && dr["REMARK"]!=null && !Convert.IsDBNull(dr["REMARK"]))
			{
				pTemplateItemRelation.Remark=dr["REMARK"].ToString().Trim();
			}
			return pTemplateItemRelation;
		}
		#region 自定义Sql

        /// <summary>
        /// 根据凭证模板编码查询对应的科目关系
        /// </summary>
        /// <param name="pTemplateCode"></param>
        /// <returns></returns>
        public List<TemplateItemRelationModel> SelectAllByTemplateCode(string pTemplateCode)
        {
            QueryParameterCollection paras = new QueryParameterCollection();
            paras.Add(new QueryParameter("@TEMPLAT_CODE", pTemplateCode));
            // The ORDER BY is passed inside the condition text and ends up after WHERE, so rows
            // are sorted by IS_REQUIRED descending and then by TEMPLAT_CODE. No match yields null
            // from TableToModelList, not an empty list.
            return TableToModelList(SelectByCondation(" TEMPLAT_CODE=@TEMPLAT_CODE  order by IS_REQUIRED desc, TEMPLAT_CODE  ", paras));
        }

        /// <summary>
        /// Returns null for a null table or a table with no rows, unlike SelectAll, which returns
        /// an empty list. Callers must test for null before iterating.
        /// </summary>
        public List<TemplateItemRelationModel> TableToModelList(DataTable pTable)
        {
            List<TemplateItemRelationModel> result = null;
            if (pTable != null && pTable.Rows.Count > 0)
            {
                result = new List<TemplateItemRelationModel>(pTable.Rows.Count);
                foreach (DataRow row in pTable.Rows)
                {
                    result.Add(DataRowToModel(row));
                }
            }
            return result;
        }

		#endregion
	}
} 
