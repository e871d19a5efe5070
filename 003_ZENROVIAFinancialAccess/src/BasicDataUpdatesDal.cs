/*
 * Maps the BASIC_DATA_UPDATES table to BasicDataUpdatesModel objects and back, running SQL through
 * the DataAccess object inherited from DalBase. Reads go through SelectByCondation, which builds a
 * parameterized select, and then through DataRowToModel, which turns each row into a model; the
 * primary-key, organisation and state lookups all delegate to SelectByCondation. Writes build
 * insert, update or delete statements with named parameters and report success as at least one
 * affected row. Each database call logs the failing SQL through Log and then rethrows, so callers
 * still receive the exception.
 */
#region Using

using System;
using System.Data;
using System.Collections.Generic;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

#endregion

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 基本数据更新包表(BASIC_DATA_UPDATES)；数据访问类:BasicDataUpdatesDal
	/// </summary>
	public class BasicDataUpdatesDal : DalBase
	{
		/// <summary>
		/// Column list shared by the select and insert statements. Its order must match the
		/// placeholder list in Insert, because the insert statement pairs values with columns by
		/// position.
		/// </summary>
		private const string ColNames = "[UPDATES_ID],[UPDATES_NAME],[UPDATES_STATE],[UPDATES_VERSION],[ORGSIGN],[CREAT_DATE],[IMPORT_DATE],[UPDATES_PATH],[REMARK_INFO],[PREVIOUS_UPDATES_ID]";
		private const string TableName = "BASIC_DATA_UPDATES";

		#region 构造函数

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public BasicDataUpdatesDal()
		{ 
		}

		/// <summary>
		/// 构造函数(带数据访问对象)
		/// </summary>
		public BasicDataUpdatesDal(IDataAccess pDataaccess) : base(pDataaccess)
		{
		}

		#endregion
		
		#region SelectAll(查询所有数据)
		
		/// <summary>
		/// 查询所有数据
		/// </summary>
		/// <returns>List基本数据更新包表(BASIC_DATA_UPDATES)Model集合</returns>
		public List<BasicDataUpdatesModel> SelectAll()
		{
			// Reads every row with no filter and converts each one through DataRowToModel. Unlike
			// ConvertTableToModel, an empty table yields an empty list rather than null.
			string sql = string.Empty;
			DataTable  dtResult = null;

			try 
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.INFORMIX)
				{
					sql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				else
				{
					sql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				// Only the first table of the returned DataSet is used.
				dtResult = this.DataAccess.ExecuteDataset(sql).Tables[0];
			} 
			catch(Exception ex) 
			{
				// The message and the statement text are logged together so the failing SQL can be
				// seen. The exception is then rethrown to the caller.
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BasicDataUpdatesDal", ex.Message, sql));
				throw ex;
			}

			// The list is pre-sized to the row count, since exactly one model is added per row.
			List<BasicDataUpdatesModel> list = new List<BasicDataUpdatesModel>(dtResult.Rows.Count);
			foreach (DataRow dr in dtResult.Rows)
			{
				list.Add(DataRowToModel(dr));
			}
			return list;
		}
		
		#endregion 查询所有数据代码结束
		
		#region SelectByCondation(按条件查询)

		/// <summary>
		/// 按条件查询数据
		/// </summary>
		/// <param name="pCondation">条件语句(不含Where关键字)</param>
		/// <param name="pCollection">查询参数集</param>
		/// <returns>满足条件的表</returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// A condition and at least one parameter are both required, so this method cannot run
			// an unfiltered select; SelectAll covers that case. A null pCollection fails here with
			// a NullReferenceException before any SQL runs.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
			   	throw new Exception("BasicDataUpdatesDal->SelectByCondation[0]->查询条件不能为空。");
			}

			string sql = string.Empty;
			DataTable  dtResult = null;

			try 
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.INFORMIX)
				{
					// pCondation is appended verbatim after where, so it may carry trailing
					// clauses; SelectAllByOrgSign relies on this to add ORDER BY. Parameter names
					// in pCollection must match the placeholders used in the condition.
					sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else
				{
					sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				dtResult = this.DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
			} 
			catch(Exception ex) 
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BasicDataUpdatesDal", ex.Message, sql));
				throw ex;
			}

			// Returns the raw table so callers can use DataRowToModel, ConvertTableToModel or
			// their own row handling.
			return dtResult;
		}
	
		#endregion 按条件查询代码结束
		
		#region SelectOneByPrimary 按主键查询数据

		/// <summary>
		/// 按主键查询数据
		/// </summary>
		/// <returns>基本数据更新包表(BASIC_DATA_UPDATES)Model;否则返回null</returns>
		public BasicDataUpdatesModel SelectOneByPrimary(string pUpdatesId)
		{
			// Looks up a row by UPDATES_ID through SelectByCondation. If several rows match, only
			// the first is converted; if none match, null is returned.
			QueryParameterCollection para = new QueryParameterCollection();
			para.Add("@UPDATES_ID", pUpdatesId);

			DataTable dtResult = this.SelectByCondation("UPDATES_ID=@UPDATES_ID", para);
			if (dtResult != null && dtResult.Rows.Count > 0)
			{
				return DataRowToModel(dtResult.Rows[0]);
			}
			return null;
		} 
		
		#endregion 按主键查询数据代码结束
		
		#region Insert(数据插入)代码

		/// <summary>
		/// 插入数据
		/// </summary>
        /// <param name="pBasicDataUpdates">基本数据更新包表(BASIC_DATA_UPDATES)Model</param>
		/// <returns>bool</returns>
		public bool Insert(BasicDataUpdatesModel pBasicDataUpdates)
		{
			// Inserts all ten columns in one statement and returns true when at least one row was
			// affected.
			bool isSuccess = false;
			string sql = string.Empty;
			// The placeholders are listed in the same order as ColNames.
			string strValues = "@UPDATES_ID,@UPDATES_NAME,@UPDATES_STATE,@UPDATES_VERSION,@ORGSIGN,@CREAT_DATE,@IMPORT_DATE,@UPDATES_PATH,@REMARK_INFO,@PREVIOUS_UPDATES_ID";
			string strColNames = ColNames;
			
			try 
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.INFORMIX)
				{
					sql = string.Format("insert into {0}({1}) values({2}) ", TableName, strColNames, strValues);
				}
				else
				{
					sql = string.Format("insert into {0}({1}) values({2}) ",  TableName, strColNames, strValues);
				}

				QueryParameterCollection pc = new QueryParameterCollection();
				
				// Empty strings are turned into null before binding, so an empty field is sent as
				// null rather than ''. This also changes the caller's model: an UpdatesName of ""
				// is null on the passed instance after the call.
				if (pBasicDataUpdates.UpdatesId != null && pBasicDataUpdates.UpdatesId.Length == 0)
				{
					pBasicDataUpdates.UpdatesId = null;
				}
				pc.Add("@UPDATES_ID", pBasicDataUpdates.UpdatesId);
				
				if (pBasicDataUpdates.UpdatesName != null && pBasicDataUpdates.UpdatesName.Length == 0)
				{
					pBasicDataUpdates.UpdatesName = null;
				}
				pc.Add("@UPDATES_NAME", pBasicDataUpdates.UpdatesName);
				
				if (pBasicDataUpdates.UpdatesState != null && pBasicDataUpdates.UpdatesState.Length == 0)
				{
					pBasicDataUpdates.UpdatesState = null;
				}
				pc.Add("@UPDATES_STATE", pBasicDataUpdates.UpdatesState);
				
				if (pBasicDataUpdates.UpdatesVersion != null && pBasicDataUpdates.UpdatesVersion.Length == 0)
				{
					pBasicDataUpdates.UpdatesVersion = null;
				}
				pc.Add("@UPDATES_VERSION", pBasicDataUpdates.UpdatesVersion);
				
				if (pBasicDataUpdates.Orgsign != null && pBasicDataUpdates.Orgsign.Length == 0)
				{
					pBasicDataUpdates.Orgsign = null;
				}
				pc.Add("@ORGSIGN", pBasicDataUpdates.Orgsign);
				
				// Date fields are bound as they are, with no empty-to-null conversion.
				pc.Add("@CREAT_DATE", pBasicDataUpdates.CreatDate);
				
				pc.Add("@IMPORT_DATE", pBasicDataUpdates.ImportDate);
				
				if (pBasicDataUpdates.UpdatesPath != null && pBasicDataUpdates.UpdatesPath.Length == 0)
				{
					pBasicDataUpdates.UpdatesPath = null;
				}
				pc.Add("@UPDATES_PATH", pBasicDataUpdates.UpdatesPath);
				
				if (pBasicDataUpdates.RemarkInfo != null && pBasicDataUpdates.RemarkInfo.Length == 0)
				{
					pBasicDataUpdates.RemarkInfo = null;
				}
				pc.Add("@REMARK_INFO", pBasicDataUpdates.RemarkInfo);
				
				if (pBasicDataUpdates.PreviousUpdatesId != null && pBasicDataUpdates.PreviousUpdatesId.Length == 0)
				{
					pBasicDataUpdates.PreviousUpdatesId = null;
				}
				pc.Add("@PREVIOUS_UPDATES_ID", pBasicDataUpdates.PreviousUpdatesId);

				// The affected-row count from ExecuteNonQuery becomes the result: 1 gives true and
				// 0 gives false.
				isSuccess = this.DataAccess.ExecuteNonQuery(sql, pc) > 0;
			}
			catch (Exception ex) 
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BasicDataUpdatesDal", ex.Message, sql));
				throw ex;
			}
			return isSuccess;
		} 
		
		#endregion Insert(数据插入)代码结束
		
		#region Update(更新数据)代码

		/// <summary>
		/// 更新数据
		/// </summary>
        /// <param name="pBasicDataUpdates">基本数据更新包表(BASIC_DATA_UPDATES)Model</param>
		/// <returns>bool</returns>
		public bool Update(BasicDataUpdatesModel pBasicDataUpdates)
		{
			// Rewrites every non-key column of the row whose UPDATES_ID matches the model's. All
			// nine set columns are bound from the model, so a field left null or empty is sent as
			// null instead of being skipped.
			bool isSuccess = false;
			string sql = string.Empty;
			string strSet = "[UPDATES_NAME]=@UPDATES_NAME,[UPDATES_STATE]=@UPDATES_STATE,[UPDATES_VERSION]=@UPDATES_VERSION,[ORGSIGN]=@ORGSIGN,[CREAT_DATE]=@CREAT_DATE,[IMPORT_DATE]=@IMPORT_DATE,[UPDATES_PATH]=@UPDATES_PATH,[REMARK_INFO]=@REMARK_INFO,[PREVIOUS_UPDATES_ID]=@PREVIOUS_UPDATES_ID";
			// The key appears only in the where clause, so this method never changes UPDATES_ID
			// itself.
			string strWhere = "[UPDATES_ID]=@UPDATES_ID";
			
			try 
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.INFORMIX)
				{
					sql = string.Format("update {0} set {1} where {2}", TableName, strSet, strWhere);
				}
				else
				{
					sql = string.Format("update {0} set {1} where {2}", TableName, strSet, strWhere);
				}

				QueryParameterCollection pc = new QueryParameterCollection();
				
				// Applies the same empty-to-null normalisation as Insert, again modifying the
				// caller's model.
				if (pBasicDataUpdates.UpdatesName != null && pBasicDataUpdates.UpdatesName.Length == 0)
				{
					pBasicDataUpdates.UpdatesName = null;
				}
				pc.Add("@UPDATES_NAME", pBasicDataUpdates.UpdatesName);
				
				if (pBasicDataUpdates.UpdatesState != null && pBasicDataUpdates.UpdatesState.Length == 0)
				{
					pBasicDataUpdates.UpdatesState = null;
				}
				pc.Add("@UPDATES_STATE", pBasicDataUpdates.UpdatesState);
				
				if (pBasicDataUpdates.UpdatesVersion != null && pBasicDataUpdates.UpdatesVersion.Length == 0)
				{
					pBasicDataUpdates.UpdatesVersion = null;
				}
				pc.Add("@UPDATES_VERSION", pBasicDataUpdates.UpdatesVersion);
				
				if (pBasicDataUpdates.Orgsign != null && pBasicDataUpdates.Orgsign.Length == 0)
				{
					pBasicDataUpdates.Orgsign = null;
				}
				pc.Add("@ORGSIGN", pBasicDataUpdates.Orgsign);
				
				pc.Add("@CREAT_DATE", pBasicDataUpdates.CreatDate);
				
				pc.Add("@IMPORT_DATE", pBasicDataUpdates.ImportDate);
				
				if (pBasicDataUpdates.UpdatesPath != null && pBasicDataUpdates.UpdatesPath.Length == 0)
				{
					pBasicDataUpdates.UpdatesPath = null;
				}
				pc.Add("@UPDATES_PATH", pBasicDataUpdates.UpdatesPath);
				
				if (pBasicDataUpdates.RemarkInfo != null && pBasicDataUpdates.RemarkInfo.Length == 0)
				{
					pBasicDataUpdates.RemarkInfo = null;
				}
				pc.Add("@REMARK_INFO", pBasicDataUpdates.RemarkInfo);
				
				if (pBasicDataUpdates.PreviousUpdatesId != null && pBasicDataUpdates.PreviousUpdatesId.Length == 0)
				{
					pBasicDataUpdates.PreviousUpdatesId = null;
				}
				pc.Add("@PREVIOUS_UPDATES_ID", pBasicDataUpdates.PreviousUpdatesId);

				// The key parameter is added last, after all the set parameters, following the
				// order in which the placeholders appear in the statement. Unlike the other
				// strings, it is not normalised from empty to null.
				pc.Add("@UPDATES_ID", pBasicDataUpdates.UpdatesId);

				// False means no row had that UPDATES_ID; this method never inserts a missing row.
				isSuccess = this.DataAccess.ExecuteNonQuery(sql, pc) > 0;
			}
			catch (Exception ex) 
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BasicDataUpdatesDal", ex.Message, sql));
				throw ex;
			}
			return isSuccess;
		} 
		
		#endregion Update(更新数据)代码结束
		
		#region DeleteByCondation(按条件删除)

		/// <summary>
		/// 按条件删除
		/// </summary>
		/// <param name="pCondation">条件语句(不含Where关键字)</param>
		/// <param name="pCollection">查询参数集</param>
		/// <returns>bool</returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// Deletes every row matching pCondation, which is placed after where exactly as in
			// SelectByCondation. The check below refuses an empty condition or an empty parameter
			// set, so this method cannot issue a whole-table delete.
			bool isSuccess = false;
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
			   	throw new Exception("BasicDataUpdatesDal->SelectByCondation[0]->删除条件不能为空。");
			}

			string sql = string.Empty;

			try 
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.INFORMIX)
				{
					sql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else
				{
					sql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}

				// Returns true when at least one row was removed. A condition that matches several
				// rows deletes all of them and still returns true.
				isSuccess = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
			} 
			catch(Exception ex) 
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BasicDataUpdatesDal", ex.Message, sql));
				throw ex;
			}

			return isSuccess;
		}
	
		#endregion 按条件删除代码结束
		
		#region DeleteOneByPrimary(按主键删除)

		/// <summary>
		/// 按主键删除数据
		/// </summary>
        /// <param name="pUpdatesId">更新包编号</param>
		/// <returns>bool</returns>
		public bool DeleteOneByPrimary(string pUpdatesId)
		{
			// Deletes by UPDATES_ID through DeleteByCondation and returns false when no row has
			// that key.
			QueryParameterCollection para = new QueryParameterCollection();
			para.Add("@UPDATES_ID", pUpdatesId);
			return this.DeleteByCondation("UPDATES_ID=@UPDATES_ID", para);
		} 
		
		#endregion 按主键删除代码结束
		
		#region DataRowToModel(数据行转换成Model)

		/// <summary>
		/// 将数据行转换成Model
		/// </summary>
		/// <param name="dr">数据行</param>
		/// <returns>符合数据行结构的基本数据更新包表(BASIC_DATA_UPDATES)Model</returns>
		public BasicDataUpdatesModel DataRowToModel(DataRow dr)
		{
			// Builds a model from a row, copying only columns that exist in the row's table and
			// hold a non-null value. Rows from narrower selects therefore convert without error,
			// and missing fields keep the model's defaults.
			BasicDataUpdatesModel model = new BasicDataUpdatesModel();
			string strTemp = string.Empty;
			DateTime temp;

            if (dr.Table.Columns.Contains("UPDATES_ID") && null != dr["UPDATES_ID"] && !Convert.IsDBNull(dr["UPDATES_ID"]))
			{
				// Strings are trimmed, so a padded value such as "A01  " becomes "A01".
				model.UpdatesId = dr["UPDATES_ID"].ToString().Trim();
			}	
			
			if (dr.Table.Columns.Contains("UPDATES_NAME") && null != dr["UPDATES_NAME"] && !Convert.IsDBNull(dr["UPDATES_NAME"]))
			{
				model.UpdatesName = dr["UPDATES_NAME"].ToString().Trim();
			}	
			
			if (dr.Table.Columns.Contains("UPDATES_STATE") && null != dr["UPDATES_STATE"] && !Convert.IsDBNull(dr["UPDATES_STATE"]))
			{
				model.UpdatesState = dr["UPDATES_STATE"].ToString().Trim();
			}	
			
			if (dr.Table.Columns.Contains("UPDATES_VERSION") && null != dr["UPDATES_VERSION"] && !Convert.IsDBNull(dr["UPDATES_VERSION"]))
			{
				model.UpdatesVersion = dr["UPDATES_VERSION"].ToString().Trim();
			}	
			
			if (dr.Table.Columns.Contains("ORGSIGN") && null != dr["ORGSIGN"] && !Convert.IsDBNull(dr["ORGSIGN"]))
			{
				model.Orgsign = dr["ORGSIGN"].ToString().Trim();
			}	
			
			if (dr.Table.Columns.Contains("CREAT_DATE") && null != dr["CREAT_DATE"] && !Convert.IsDBNull(dr["CREAT_DATE"]))
			{
			   	// Dates are read through their string form and DateTime.TryParse. A blank or
			   	// unparsable value leaves CreatDate at the model's default instead of throwing.
			   	strTemp = dr["CREAT_DATE"].ToString().Trim();
				if (strTemp.Length > 0)
				{
					if (DateTime.TryParse(strTemp, out temp))
					{
						model.CreatDate = temp;
					}
				}
			}	
			
			if (dr.Table.Columns.Contains("IMPORT_DATE") && null != dr["IMPORT_DATE"] && !Convert.IsDBNull(dr["IMPORT_DATE"]))
			{
			   	// Parsed the same way as CREAT_DATE, so a bad value leaves ImportDate at its
			   	// default.
			   	strTemp = dr["IMPORT_DATE"].ToString().Trim();
				if (strTemp.Length > 0)
				{
					if (DateTime.TryParse(strTemp, out temp))
					{
						model.ImportDate = temp;
					}
				}
			}	
			
			if (dr.Table.Columns.Contains("UPDATES_PATH") && null != dr["UPDATES_PATH"] && !Convert.IsDBNull(dr["UPDATES_PATH"]))
			{
				model.UpdatesPath = dr["UPDATES_PATH"].ToString().Trim();
			}	
			
			if (dr.Table.Columns.Contains("REMARK_INFO") && null != dr["REMARK_INFO"] && !Convert.IsDBNull(dr["REMARK_INFO"]))
			{
				model.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
			}	
			
			if (dr.Table.Columns.Contains("PREVIOUS_UPDATES_ID") && null != dr["PREVIOUS_UPDATES_ID"] && !Convert.IsDBNull(dr["PREVIOUS_UPDATES_ID"]))
			{
				model.PreviousUpdatesId = dr["PREVIOUS_UPDATES_ID"].ToString().Trim();
			}	
			
			return model;
		}

		#endregion DataRowToModel(数据行转换成Model 结束)

        #region ConvertTableToModel(基本数据更新包转换)

        public DataTable SelectAllByOrgSignAndState(string pOrgSign, string pState)
        {
            // Selects rows that match both an organisation code and an exact UPDATES_STATE value,
            // with both passed as parameters.
            QueryParameterCollection pc = new QueryParameterCollection();
            pc.Add(new QueryParameter("@ORGSIGN", pOrgSign));
            pc.Add(new QueryParameter("@UPDATES_STATE", pState));

            return this.SelectByCondation("ORGSIGN=@ORGSIGN AND UPDATES_STATE=@UPDATES_STATE", pc);
        }

        public List<BasicDataUpdatesModel> SelectAllByOrgSignAndStateList(string pOrgSign, string pState)
        {
            // Returns null rather than an empty list when nothing matches, because that is what
            // ConvertTableToModel returns for an empty table.
            DataTable dtResult=this.SelectAllByOrgSignAndState(pOrgSign,pState);
            return ConvertTableToModel(dtResult);

        }


        /// <summary>
        /// Table 转 Model
        /// </summary>
        public List<BasicDataUpdatesModel> ConvertTableToModel(DataTable pTable)
        {
            // Returns null for a null or empty table, and otherwise one model per row in table
            // order. Callers must check for null before iterating.
            List<BasicDataUpdatesModel> list = null;

            if (pTable != null && pTable.Rows.Count > 0)
            {
                list = new List<BasicDataUpdatesModel>(pTable.Rows.Count);
                foreach (DataRow dr in pTable.Rows)
                {
                    list.Add(this.DataRowToModel(dr));
                }
            }

            return list;

        } 
        #endregion

        #region SelectAllByIsDepList 按部门查询数据

        /// <summary>
        /// 按机构编码查询数据
        /// </summary>
        /// <returns>满足条件的表</returns>
        public DataTable SelectAllByOrgSign(string pOrgSign,bool pIsHaveDraft)
        {
            // Selects an organisation's rows, newest CREAT_DATE first. With pIsHaveDraft true,
            // rows in every state are included; with false, rows whose UPDATES_STATE is '9' are
            // left out. The ORDER BY is carried inside the condition text because
            // SelectByCondation places that text directly after where.
            QueryParameterCollection para = new QueryParameterCollection();
            para.Add(new QueryParameter("@ORGSIGN", pOrgSign));
            if (pIsHaveDraft)
            {
                return this.SelectByCondation("ORGSIGN=@ORGSIGN ORDER BY CREAT_DATE DESC", para);
            }
            else
            {
                // The '9' is a literal in the SQL, not a parameter, so only @ORGSIGN is bound.
                return this.SelectByCondation("ORGSIGN=@ORGSIGN and UPDATES_STATE<>'9' ORDER BY CREAT_DATE DESC ", para);
            }
        }


        public List<BasicDataUpdatesModel> SelectAllByIsDepList(string pOrgSign, bool pIsHaveDraft)
        {
            // Runs the same query as SelectAllByOrgSign and converts the rows to models. An empty
            // result gives null rather than an empty list.
            return this.ConvertTableToModel(this.SelectAllByOrgSign(pOrgSign, pIsHaveDraft));
        }
        #endregion 按部门查询数据代码结束

	}
}
