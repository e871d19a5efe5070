/*
 * Reads and writes rows of the RECEIVE_STA_INFO table as ReceiveStaInfoModel objects, using
 * DataAccess, Log and PersistenceProperty members that this class uses but does not declare. Every
 * statement is built by formatting the shared ColNames and TableName constants into SQL text, with
 * values bound through a QueryParameterCollection. Each method logs the failing SQL and then
 * rethrows. SelectAll and SelectOneByPrimary turn result rows into models through DataRowToModel,
 * while SelectByCondation returns the raw DataTable. SelectOneByPrimary and DeleteOneByPrimary
 * only build an @ID parameter and delegate to the condition-based methods, which reject an empty
 * condition or an empty parameter set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access {
	/// <summary>
	/// 类名：ReceiveStaInfoDal
	/// 说明：此技术代码由代码自动生成器自动生成。
	/// </summary>
	public class ReceiveStaInfoDal: DalBase {
		#region 内部变量定义

		
		/// <summary>
		/// Twenty bracketed columns in a fixed order: ID, unit name, unit code, twelve month
		/// columns, four quarter columns and YEAR. Insert pairs this list by position with its own
		/// list of twenty placeholders. Adding, removing or reordering a column here therefore
		/// needs the same change in that list, in Update's SET text and in DataRowToModel.
		/// </summary>
		private const string ColNames =@"[ID],[UNITNAME],[UNITCODE],[FIRST_MONTH],[SECOND_MONTH],[THIRD_MONTH],[FOURTH_MONTH],[FIFTH_MONTH],[SEXTH_MOTH],[SEVENTH_MONTH],[EIGHTH_MONTH],[NINTH_MONTH],[TENTH_MONTH],[EVELENTH_MONTH],[TWELVE_MONTH],[FIRST_QUARTER],[SECOND_QUARTER],[THIRD_QUARTER],[FOURTH_QUARTER],[YEAR]";

		/// <summary>
		/// Target of every statement in this class; SelectOneByPrimary, Update and
		/// DeleteOneByPrimary all locate rows in it by the ID column.
		/// </summary>
		private const string TableName = "RECEIVE_STA_INFO";

		#endregion
		
		#region 构造函数

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public ReceiveStaInfoDal(): base() {
		}

		/// <summary>
		/// 设置数据访问对象的构造函数
		/// <param name="pDataaccess">DataAccess对象</param>
		/// </summary>
		public ReceiveStaInfoDal(IDataAccess pDataaccess): base(pDataaccess) {
		}
		#endregion

		#region 查询

		#region 查询所有记录

		/// <summary>
		/// 查询所有记录
		/// </summary>
		/// <returns>返回所有的应收报表BLL实体集合</returns>
		public List<ReceiveStaInfoModel> SelectAll() {
		  // Declared outside the try so the catch block can include whatever SQL text had been
		  // built when the failure happened.
		  string tStrSQL = string.Empty;
		  // Stays null if the query throws; in that case the exception is rethrown before the row
		  // loop is reached.
		  DataTable tDatatable = null;
          try
          {
              // Both branches format the same select of every ColNames column with no WHERE
              // clause, so the database type does not change the statement.
              if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Oracle)
              {
                  tStrSQL = string.Format("select {0} from {1}",
                      ColNames, TableName);
              }
              else
              {
                  tStrSQL = string.Format("select {0} from {1}",
                      ColNames, TableName);
              }

               // Only the first table of the returned DataSet is read; if the DataSet holds no
               // tables, the index throws and control goes to the catch below.
               tDatatable = DataAccess.ExecuteDataset(tStrSQL).Tables[0];
          }
          catch (Exception ex)
          {
              // The log line holds the class and method name, the exception message and the SQL,
              // and then the same exception object is rethrown, so callers still see the failure.
              Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", 
              "ReceiveStaInfoDal", ex.Message,tStrSQL));
              throw ex;
          }
		  // Sized to the row count up front; a table with no rows yields an empty list, not null.
		  List<ReceiveStaInfoModel> tList = new List<ReceiveStaInfoModel>(tDatatable.Rows.Count);
          foreach (DataRow dr in tDatatable.Rows)
          {
			  // Each row is converted on its own; a date cell that does not parse leaves only that
			  // property at the model's default and does not fail the select.
			  tList.Add(DataRowToModel(dr));
		  }
		  return tList;
		}

		#endregion

		/// <summary>
		/// 根据条件查询应收报表 
		/// </summary>
		/// <param name="pCondation">查询条件</param>
		/// <param name="pCollection">查询中需要使用的参数</param>
		/// <returns>返回表数据</returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection) {
			// A non-empty condition and at least one parameter are both required, so a literal
			// condition with no parameters is rejected here, before any SQL is built or run.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0) {
				throw new Exception("ReceiveStaInfoDal->SelectByCondation[0]->查询条件不能为空。");
			}
			string tStrSQL = string.Empty;
		    // Returned as is; rows are not converted to models here, unlike SelectAll.
		    DataTable tDatatable = null;

            
			//SQL查询语句后拼，执行查询
			try {
				if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Oracle) {
					// The caller's condition text follows WHERE verbatim, so it must use real
					// column names and @-prefixed names that match entries in pCollection; both
					// branches give identical text.
					tStrSQL = string.Format("select {0} from {1} where {2}",ColNames, TableName,pCondation);
				} else {
					tStrSQL = string.Format("select {0} from {1} where {2}",ColNames, TableName,pCondation);
				}

				// The parameters travel with the SQL, and the first table of the result is handed
				// back with the columns listed in ColNames.
				tDatatable = DataAccess.ExecuteDataset(tStrSQL, pCollection).Tables[0];
			} catch (Exception ex) {
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", 
				"ReceiveStaInfoDal", ex.Message,tStrSQL));
				throw ex;
			}    
			return tDatatable;
		}

		#region 根据主键查询

		/// <summary>
		/// 根据主键查询应收报表BLL实体 
		/// </summary>
		/// <param name="pId">应收表Id</param>
		/// <returns>返回对应的应收报表BLL实体，不存在时返回null</returns>
		public ReceiveStaInfoModel SelectOneByPrimary(string pId) {
			// Reuses SelectByCondation, so the same checks, logging and rethrow apply to a
			// single-key lookup.
			QueryParameterCollection tCollection = new QueryParameterCollection();
			// pId is bound exactly as given; it is not trimmed or checked here.
			tCollection.Add("@ID", pId);
            DataTable tDatatable = SelectByCondation("ID=@ID", tCollection);
			// If several rows share the ID, only the first row returned is converted; no matching
			// row gives null rather than an exception.
			if (tDatatable != null && tDatatable.Rows.Count > 0) {
                return DataRowToModel(tDatatable.Rows[0]);
			}
			return null;
		}

		#endregion

		#endregion

		#region 添加

		/// <summary>
		/// 添加一条应收报表记录。
		/// </summary>
		/// <param name="pReceiveStaInfo">应收报表实体类</param>
		/// <returns>返回成功或失败</returns>
		public bool Insert(ReceiveStaInfoModel pReceiveStaInfo) {
			// Stays false when the statement affects no rows; a database error propagates as an
			// exception instead of returning false.
			bool result = false;
			string tStrSQL = string.Empty;
			// Placeholders in the same order as ColNames, twenty of them, so the VALUES list lines
			// up column by column. ID is included, so the key value comes from the model rather
			// than being generated by this method.
			string tStrColumnName =  @"@ID,@UNITNAME,@UNITCODE,@FIRST_MONTH,@SECOND_MONTH,@THIRD_MONTH,@FOURTH_MONTH,@FIFTH_MONTH,@SEXTH_MOTH,@SEVENTH_MONTH,@EIGHTH_MONTH,@NINTH_MONTH,@TENTH_MONTH,@EVELENTH_MONTH,@TWELVE_MONTH,@FIRST_QUARTER,@SECOND_QUARTER,@THIRD_QUARTER,@FOURTH_QUARTER,@YEAR";			
            string tStrColName = ColNames;
			try {
				// Both branches produce the same insert text.
				if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Oracle) {
					tStrSQL = string.Format("insert into {0}({1}) values({2}) ",TableName, tStrColName, tStrColumnName);
				} else {
					tStrSQL = string.Format("insert into {0}({1}) values({2}) ", TableName,tStrColName, tStrColumnName);
				}

				QueryParameterCollection tCollection = new QueryParameterCollection();
				
				// An empty Id becomes null before binding, and this is written back onto the
				// caller's model, which still holds null after the call returns.
				if (pReceiveStaInfo.Id != null && pReceiveStaInfo.Id.Length == 0) {
					 pReceiveStaInfo.Id = null;
				}
				tCollection.Add("@ID", pReceiveStaInfo.Id);	              
				// Unitname and Unitcode get the same empty-to-null rewrite, which is also visible
				// to the caller afterwards.
				if (pReceiveStaInfo.Unitname != null && pReceiveStaInfo.Unitname.Length == 0) {
					 pReceiveStaInfo.Unitname = null;
				}
				tCollection.Add("@UNITNAME", pReceiveStaInfo.Unitname);	              
				if (pReceiveStaInfo.Unitcode != null && pReceiveStaInfo.Unitcode.Length == 0) {
					 pReceiveStaInfo.Unitcode = null;
				}
				tCollection.Add("@UNITCODE", pReceiveStaInfo.Unitcode);	              
	   
				// Month, quarter and year values are bound as the model holds them, with no
				// empty-value rewrite; these are the same properties that DataRowToModel fills
				// from parsed DateTime text.
				tCollection.Add("@FIRST_MONTH", pReceiveStaInfo.FirstMonth);	              
	   
				tCollection.Add("@SECOND_MONTH", pReceiveStaInfo.SecondMonth);	              
	   
				tCollection.Add("@THIRD_MONTH", pReceiveStaInfo.ThirdMonth);	              
	   
				tCollection.Add("@FOURTH_MONTH", pReceiveStaInfo.FourthMonth);	              
	   
				tCollection.Add("@FIFTH_MONTH", pReceiveStaInfo.FifthMonth);	              
	   
				// The parameter keeps the SEXTH_MOTH spelling of the column, which must match both
				// ColNames and the placeholder list above.
				tCollection.Add("@SEXTH_MOTH", pReceiveStaInfo.SexthMoth);	              
	   
				tCollection.Add("@SEVENTH_MONTH", pReceiveStaInfo.SeventhMonth);	              
	   
				tCollection.Add("@EIGHTH_MONTH", pReceiveStaInfo.EighthMonth);	              
	   
				tCollection.Add("@NINTH_MONTH", pReceiveStaInfo.NinthMonth);	              
	   
				tCollection.Add("@TENTH_MONTH", pReceiveStaInfo.TenthMonth);	              
	   
				tCollection.Add("@EVELENTH_MONTH", pReceiveStaInfo.EvelenthMonth);	              
	   
				tCollection.Add("@TWELVE_MONTH", pReceiveStaInfo.TwelveMonth);	              
	   
				tCollection.Add("@FIRST_QUARTER", pReceiveStaInfo.FirstQuarter);	              
	   
				tCollection.Add("@SECOND_QUARTER", pReceiveStaInfo.SecondQuarter);	              
	   
				tCollection.Add("@THIRD_QUARTER", pReceiveStaInfo.ThirdQuarter);	              
	   
				tCollection.Add("@FOURTH_QUARTER", pReceiveStaInfo.FourthQuarter);	              
	   
				// The last of the twenty parameters; the collection now holds one entry for each
				// placeholder in the statement.
				tCollection.Add("@YEAR", pReceiveStaInfo.Year);	              
	   

				// Success means at least one row was inserted; a result of zero affected rows
				// gives false.
				result = DataAccess.ExecuteNonQuery(tStrSQL, tCollection) > 0;
			} catch (Exception ex) {
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}",
				"ReceiveStaInfoDal",ex.Message, tStrSQL));
				throw ex;
			}
			return result;
		}

		#endregion

		#region 更新

		/// <summary>
		/// 修改根据实体主键的 条记录
		/// </summary>
		/// <param name="pReceiveStaInfo">应收报表实体类</param>
		/// <returns>返回成功或失败</returns>
		public bool Update(ReceiveStaInfoModel pReceiveStaInfo) {
			// False is returned when no row has the model's ID, so callers can tell a missed key
			// from a completed update.
			bool result = false;
			string tStrSQL = string.Empty;
			
			// Sets every column except ID; ID appears only in the WHERE condition, so an update
			// never changes a row's key.
			string tStrColumn =
			@"[UNITNAME]=@UNITNAME,[UNITCODE]=@UNITCODE,[FIRST_MONTH]=@FIRST_MONTH,[SECOND_MONTH]=@SECOND_MONTH,[THIRD_MONTH]=@THIRD_MONTH,[FOURTH_MONTH]=@FOURTH_MONTH,[FIFTH_MONTH]=@FIFTH_MONTH,[SEXTH_MOTH]=@SEXTH_MOTH,[SEVENTH_MONTH]=@SEVENTH_MONTH,[EIGHTH_MONTH]=@EIGHTH_MONTH,[NINTH_MONTH]=@NINTH_MONTH,[TENTH_MONTH]=@TENTH_MONTH,[EVELENTH_MONTH]=@EVELENTH_MONTH,[TWELVE_MONTH]=@TWELVE_MONTH,[FIRST_QUARTER]=@FIRST_QUARTER,[SECOND_QUARTER]=@SECOND_QUARTER,[THIRD_QUARTER]=@THIRD_QUARTER,[FOURTH_QUARTER]=@FOURTH_QUARTER,[YEAR]=@YEAR";
			// Matches rows by key alone; with no matching ID the statement changes nothing.
			string tStrCondation = @"[ID]=@ID";
			          
			try {
				// Both branches produce the same update text.
				if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Oracle) {
					tStrSQL = string.Format("update {0} set {1} where {2}",TableName,tStrColumn,tStrCondation);
				} else {
					tStrSQL = string.Format("update {0} set {1} where {2}",TableName,tStrColumn,tStrCondation);
				}

				// Unlike Insert, Id is not rewritten from empty to null here; only Unitname and
				// Unitcode are.
				QueryParameterCollection tCollection = new QueryParameterCollection();
				
				if (pReceiveStaInfo.Unitname != null && pReceiveStaInfo.Unitname.Length == 0) {
					 pReceiveStaInfo.Unitname = null;
				}
				tCollection.Add("@UNITNAME", pReceiveStaInfo.Unitname);	              
				if (pReceiveStaInfo.Unitcode != null && pReceiveStaInfo.Unitcode.Length == 0) {
					 pReceiveStaInfo.Unitcode = null;
				}
				tCollection.Add("@UNITCODE", pReceiveStaInfo.Unitcode);	              
	   
				// As in Insert, date-typed values pass through without checks, so a model built by
				// DataRowToModel writes back whatever it parsed.
				tCollection.Add("@FIRST_MONTH", pReceiveStaInfo.FirstMonth);	              
	   
				tCollection.Add("@SECOND_MONTH", pReceiveStaInfo.SecondMonth);	              
	   
				tCollection.Add("@THIRD_MONTH", pReceiveStaInfo.ThirdMonth);	              
	   
				tCollection.Add("@FOURTH_MONTH", pReceiveStaInfo.FourthMonth);	              
	   
				tCollection.Add("@FIFTH_MONTH", pReceiveStaInfo.FifthMonth);	              
	   
				tCollection.Add("@SEXTH_MOTH", pReceiveStaInfo.SexthMoth);	              
	   
				tCollection.Add("@SEVENTH_MONTH", pReceiveStaInfo.SeventhMonth);	              
	   
				tCollection.Add("@EIGHTH_MONTH", pReceiveStaInfo.EighthMonth);	              
	   
				tCollection.Add("@NINTH_MONTH", pReceiveStaInfo.NinthMonth);	              
	   
				tCollection.Add("@TENTH_MONTH", pReceiveStaInfo.TenthMonth);	              
	   
				tCollection.Add("@EVELENTH_MONTH", pReceiveStaInfo.EvelenthMonth);	              
	   
				tCollection.Add("@TWELVE_MONTH", pReceiveStaInfo.TwelveMonth);	              
	   
				tCollection.Add("@FIRST_QUARTER", pReceiveStaInfo.FirstQuarter);	              
	   
				tCollection.Add("@SECOND_QUARTER", pReceiveStaInfo.SecondQuarter);	              
	   
				tCollection.Add("@THIRD_QUARTER", pReceiveStaInfo.ThirdQuarter);	              
	   
				tCollection.Add("@FOURTH_QUARTER", pReceiveStaInfo.FourthQuarter);	              
	   
				tCollection.Add("@YEAR", pReceiveStaInfo.Year);	              	              
				// @ID is added after all the SET parameters, matching its place at the end of the
				// statement.
				tCollection.Add("@ID", pReceiveStaInfo.Id);	 
				   
				// True when at least one row with this ID was updated.
				result = DataAccess.ExecuteNonQuery(tStrSQL, tCollection) > 0;
			} catch (Exception ex) {
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}",
				"ReceiveStaInfoDal", ex.Message, tStrSQL));
				throw ex;
			}

			// Reached only when no exception was thrown; failures leave through the rethrow above.
			return result;
		}

		#endregion

		#region 删除应收报表

		/// <summary>
		/// 删除多个应收报表，根据查询条件
		/// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">删除中需要使用的条件参数</param>
		/// <returns>返回成功或失败</returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection) {
			bool result = false;
			// An empty condition or an empty parameter set throws before any SQL is built, so
			// every delete carries a WHERE clause and bound values.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0) {
				throw new Exception("ReceiveStaInfoDal->SelectByCondation[0]->删除条件不能为空。");
			}   
			string tStrSQL = string.Empty; 
			//SQL查询语句后拼，执行查询
			try {
				if (PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.Oracle) {
                    // The condition follows WHERE verbatim; both branches build the same text.
                    tStrSQL = string.Format("delete from {0} where {1}",  TableName, pCondation);
				} else {
                    tStrSQL = string.Format("delete from {0} where {1}",  TableName, pCondation);
				}

				// True if any row was deleted, false if the condition matched nothing.
				result = DataAccess.ExecuteNonQuery(tStrSQL, pCollection) > 0;
			} catch (Exception ex) {
				// Logged in the same format as the other methods, with the SQL that was about to
				// run.
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", 
				"ReceiveStaInfoDal", ex.Message,tStrSQL));
				throw ex;
			}

			return result;
		}

		/// <summary>
		/// 删除一个应收报表
		/// </summary>
        /// <param name="pId">应收表Id</param>
		/// <returns>返回成功或失败</returns>
		public bool DeleteOneByPrimary(string pId) {
			// Wraps DeleteByCondation with an ID=@ID condition, so one call removes every row
			// holding that ID and reports true if there was at least one.
			QueryParameterCollection tCollection = new QueryParameterCollection();
			tCollection.Add("@ID", pId);
			// The parameter set always has one entry, so the guard in DeleteByCondation passes and
			// only a database error can make this throw.
			return DeleteByCondation("ID=@ID", tCollection);
		}

		#endregion

		#region 转换

        /// <summary>
        /// 把DataRow转换为实体对象
        /// </summary>
        /// <param name="dr">DataRow的一行数据</param>
        /// <returns>表实体类</returns>
        public ReceiveStaInfoModel DataRowToModel(DataRow dr)
        {
		  // Starts from a new model, so any column that is absent, null or unparseable leaves its
		  // property at the model's default.
		  ReceiveStaInfoModel tReceiveStaInfo = new ReceiveStaInfoModel();
          //ID
          if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
          {
              // The column checks let this convert rows from queries that select only some
              // columns; ID, UNITNAME and UNITCODE text is trimmed of surrounding whitespace.
              tReceiveStaInfo.Id = dr["ID"].ToString().Trim();
          }
          //单位名称
          if (dr.Table.Columns.Contains("UNITNAME") && dr["UNITNAME"] != null && !Convert.IsDBNull(dr["UNITNAME"]))
          {
              tReceiveStaInfo.Unitname = dr["UNITNAME"].ToString().Trim();
          }
          //单位编码
          if (dr.Table.Columns.Contains("UNITCODE") && dr["UNITCODE"] != null && !Convert.IsDBNull(dr["UNITCODE"]))
          {
              tReceiveStaInfo.Unitcode = dr["UNITCODE"].ToString().Trim();
          }
          //第1月份
          if (dr.Table.Columns.Contains("FIRST_MONTH") && dr["FIRST_MONTH"] != null && !Convert.IsDBNull(dr["FIRST_MONTH"]))
          {
            // Date-typed columns go through text: the cell becomes a trimmed string that is parsed
            // again with DateTime.TryParse under the current culture, so text that does not parse
            // is skipped without an error.
            string strFromDateTime = dr["FIRST_MONTH"].ToString().Trim();
           // Text that is only whitespace trims to empty and is skipped before parsing.
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              // TryParse does not throw; a failed parse leaves FirstMonth at the model's default.
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.FirstMonth = dtmTemp;
              }
           }
          }
          //第2月份
          if (dr.Table.Columns.Contains("SECOND_MONTH") && dr["SECOND_MONTH"] != null && !Convert.IsDBNull(dr["SECOND_MONTH"]))
          {
            // Same convert, trim and parse sequence as the first month; each month and quarter
            // column is handled on its own, so one bad cell does not affect the others.
            string strFromDateTime = dr["SECOND_MONTH"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.SecondMonth = dtmTemp;
              }
           }
          }
          //第3月份
          if (dr.Table.Columns.Contains("THIRD_MONTH") && dr["THIRD_MONTH"] != null && !Convert.IsDBNull(dr["THIRD_MONTH"]))
          {
            string strFromDateTime = dr["THIRD_MONTH"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.ThirdMonth = dtmTemp;
              }
           }
          }
          //第4月份
          if (dr.Table.Columns.Contains("FOURTH_MONTH") && dr["FOURTH_MONTH"] != null && !Convert.IsDBNull(dr["FOURTH_MONTH"]))
          {
            string strFromDateTime = dr["FOURTH_MONTH"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.FourthMonth = dtmTemp;
              }
           }
          }
          //第5月份
          if (dr.Table.Columns.Contains("FIFTH_MONTH") && dr["FIFTH_MONTH"] != null && !Convert.IsDBNull(dr["FIFTH_MONTH"]))
          {
            string strFromDateTime = dr["FIFTH_MONTH"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.FifthMonth = dtmTemp;
              }
           }
          }
          //第6月份
          if (dr.Table.Columns.Contains("SEXTH_MOTH") && dr["SEXTH_MOTH"] != null && !Convert.IsDBNull(dr["SEXTH_MOTH"]))
          {
            // Column and property both keep the SEXTH_MOTH spelling used throughout this class.
            string strFromDateTime = dr["SEXTH_MOTH"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.SexthMoth = dtmTemp;
              }
           }
          }
          //第7月份
          if (dr.Table.Columns.Contains("SEVENTH_MONTH") && dr["SEVENTH_MONTH"] != null && !Convert.IsDBNull(dr["SEVENTH_MONTH"]))
          {
            string strFromDateTime = dr["SEVENTH_MONTH"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.SeventhMonth = dtmTemp;
              }
           }
          }
          //第8月份
          if (dr.Table.Columns.Contains("EIGHTH_MONTH") && dr["EIGHTH_MONTH"] != null && !Convert.IsDBNull(dr["EIGHTH_MONTH"]))
          {
            string strFromDateTime = dr["EIGHTH_MONTH"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.EighthMonth = dtmTemp;
              }
           }
          }
          //第9月份
          if (dr.Table.Columns.Contains("NINTH_MONTH") && dr["NINTH_MONTH"] != null && !Convert.IsDBNull(dr["NINTH_MONTH"]))
          {
            string strFromDateTime = dr["NINTH_MONTH"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.NinthMonth = dtmTemp;
              }
           }
          }
          //第10月份
          if (dr.Table.Columns.Contains("TENTH_MONTH") && dr["TENTH_MONTH"] != null && !Convert.IsDBNull(dr["TENTH_MONTH"]))
          {
            string strFromDateTime = dr["TENTH_MONTH"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.TenthMonth = dtmTemp;
              }
           }
          }
          //第11月份
          if (dr.Table.Columns.Contains("EVELENTH_MONTH") && dr["EVELENTH_MONTH"] != null && !Convert.IsDBNull(dr["EVELENTH_MONTH"]))
          {
            // EVELENTH_MONTH is the spelling used in ColNames and in both statements, so the
            // lookup must use it as written.
            string strFromDateTime = dr["EVELENTH_MONTH"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.EvelenthMonth = dtmTemp;
              }
           }
          }
          //第12月份
          if (dr.Table.Columns.Contains("TWELVE_MONTH") && dr["TWELVE_MONTH"] != null && !Convert.IsDBNull(dr["TWELVE_MONTH"]))
          {
            string strFromDateTime = dr["TWELVE_MONTH"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.TwelveMonth = dtmTemp;
              }
           }
          }
          //第1季度
          if (dr.Table.Columns.Contains("FIRST_QUARTER") && dr["FIRST_QUARTER"] != null && !Convert.IsDBNull(dr["FIRST_QUARTER"]))
          {
            // Quarter columns are parsed as DateTime values in the same way as the month columns.
            string strFromDateTime = dr["FIRST_QUARTER"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.FirstQuarter = dtmTemp;
              }
           }
          }
          //第2季度
          if (dr.Table.Columns.Contains("SECOND_QUARTER") && dr["SECOND_QUARTER"] != null && !Convert.IsDBNull(dr["SECOND_QUARTER"]))
          {
            string strFromDateTime = dr["SECOND_QUARTER"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.SecondQuarter = dtmTemp;
              }
           }
          }
          //第3季度
          if (dr.Table.Columns.Contains("THIRD_QUARTER") && dr["THIRD_QUARTER"] != null && !Convert.IsDBNull(dr["THIRD_QUARTER"]))
          {
            string strFromDateTime = dr["THIRD_QUARTER"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.ThirdQuarter = dtmTemp;
              }
           }
          }
          //第4季度
          if (dr.Table.Columns.Contains("FOURTH_QUARTER") && dr["FOURTH_QUARTER"] != null && !Convert.IsDBNull(dr["FOURTH_QUARTER"]))
          {
            string strFromDateTime = dr["FOURTH_QUARTER"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.FourthQuarter = dtmTemp;
              }
           }
          }
          //年度
          if (dr.Table.Columns.Contains("YEAR") && dr["YEAR"] != null && !Convert.IsDBNull(dr["YEAR"]))
          {
            // YEAR is handled like the month and quarter columns and parsed as a DateTime, not as
            // a number.
            string strFromDateTime = dr["YEAR"].ToString().Trim();
           if (!string.IsNullOrEmpty(strFromDateTime))
           {
              DateTime dtmTemp;
              if (DateTime.TryParse(strFromDateTime, out dtmTemp))
              {
                 tReceiveStaInfo.Year = dtmTemp;
              }
           }
          }
		  // A model is always returned, even when no column matched, so callers cannot test for
		  // null to find an empty row.
		  return tReceiveStaInfo;
		}  
		#endregion
	}
}
