/*
 * Maps rows of the STA_GOV_BUY_STATISTICS_2015 table to and from StaGovBuyStatistics2015Model
 * objects, running all SQL through the DataAccess object held by the DalBase base class. Each
 * public method builds its SQL text from the shared ColNames and TableName constants and runs it.
 * On failure it logs the method name, the error message and the SQL text, then rethrows. SelectAll
 * turns its rows into models through DataRowToModel, while SelectByCondation returns the raw
 * DataTable. Insert and Update bind every model property to a named parameter, and like
 * DeleteByCondation they report success when at least one row was affected.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// Inherits DataAccess, the connection object every query in this class runs through, from
	/// DalBase; PersistenceProperty and Log are used here without being declared in this class.
	/// </summary>
	public class StaGovBuyStatistics2015Dal:DalBase
	{
        #region 列族定义
        /// <summary>
        /// The column order here matches the parameter list in Insert and the SET list in Update.
        /// Because both selects use this list, every column DataRowToModel looks for is present in
        /// their results. Adding a column means changing this list, those two lists, the parameter
        /// bindings and DataRowToModel together.
        /// </summary>
        private const string ColNames = "[ID],[PUR_STATISTICS_CODE],[PROJECT_NAME],[PROJECT_TYPE],[STATISTIC_TYPE],[SORT_INFO],[GOODS_FUND],[ENGINEERING_FUND],[SERVE_FUND],[GOODS_COUNT],[ENGINEERING_COUNT],[SERVE_COUNT]";
        private const string TableName = "STA_GOV_BUY_STATISTICS_2015";
        #endregion
		#region 构造
		public StaGovBuyStatistics2015Dal()
		{
		}
		/// <summary>
		/// The IDataAccess passed here is handed to DalBase and becomes the DataAccess used by
		/// every method below.
		/// </summary>
		public StaGovBuyStatistics2015Dal(IDataAccess pDataaccess):base(pDataaccess)
		{
		}
		#endregion
        #region  方法实现
        /// <summary>
        /// 获取全部资料
        /// </summary>
        /// <returns></returns>
        public List<StaGovBuyStatistics2015Model> SelectAll()
        {
            // Starts as an empty string so the catch block can still log something if the failure
            // happens before the SQL text is built.
            string tmpSQL = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches produce the same statement, so every database type currently gets
                // identical SQL.
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.SqlServer:
                        tmpSQL = string.Format("select {0} from {1}", ColNames, TableName);
                        break;
                    default:
                        tmpSQL = string.Format("select {0} from {1}", ColNames, TableName);
                        break;
                }
                // Tables[0] is the result of the single select statement.
                dt = this.DataAccess.ExecuteDataset(tmpSQL).Tables[0];
            }
            catch (Exception e)
            {
                // The logged SQL text lets a failing statement be replayed directly against the
                // database before the exception reaches the caller.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyStatistics2015Dal", e.Message, tmpSQL));
                throw e;
            }

            // The list capacity is set to the row count up front. An empty table yields an empty
            // list rather than null.
            List<StaGovBuyStatistics2015Model> tmpList = new List<StaGovBuyStatistics2015Model>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                tmpList.Add(DataRowToModel(dr));
            }
            return tmpList;
        }

        /// <summary>
        /// 按条件获取资料
        /// </summary>
        /// <param name="pCondation">要查询的条件(如:status=='回签' and liberty Like '%a%' and id = @ID)</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>返回查询条件结果集</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a condition and at least one parameter are required. A condition that needs no
            // parameters is therefore rejected even if it is valid SQL.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaGovBuyStatistics2015Dal->SelectByCondation[0]->查询条件不能为空。");
            }
            string tmpSQL = string.Empty;
            DataTable dt = null;
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.SqlServer:
                        // The condition is pasted verbatim after "where". Its placeholders, such
                        // as @ID, must match the names added to pCollection.
                        tmpSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                        break;
                    default:
                        tmpSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                        break;
                }
                // Callers get the DataTable itself rather than models; they can pass each row to
                // DataRowToModel to convert it.
                dt = this.DataAccess.ExecuteDataset(tmpSQL, pCollection).Tables[0];
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyStatistics2015Dal", e.Message, tmpSQL));
                throw e;
            }
            // The table holds only the columns in ColNames, filtered by the caller's condition; no
            // matches gives an empty table.
            return dt;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="pStaGovBuyStatistics2015">数据对象</param>
        /// <returns>有影响行返回true,反之，则返回false</returns>
        public bool Insert(StaGovBuyStatistics2015Model pStaGovBuyStatistics2015)
        { 
            bool tmpResult = false;
            string tmpSQL = string.Empty;
            // The placeholders appear in the same order as ColNames, so position N in the values
            // list fills column N.
            string tmpParameter = "@ID,@PUR_STATISTICS_CODE,@PROJECT_NAME,@PROJECT_TYPE,@STATISTIC_TYPE,@SORT_INFO,@GOODS_FUND,@ENGINEERING_FUND,@SERVE_FUND,@GOODS_COUNT,@ENGINEERING_COUNT,@SERVE_COUNT";
            // The insert writes the same column set that the selects read, so a row written here
            // reads back through DataRowToModel with all fields.
            string tmpColNames = ColNames;
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.SqlServer:
                        tmpSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, tmpColNames, tmpParameter);
                        break;
                    default:
                        tmpSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, tmpColNames, tmpParameter);
                        break;
                }
                //序列化对象
                QueryParameterCollection pCollection = new QueryParameterCollection();
				    // An empty string is turned into null before binding. This change is made on
				    // the caller's model object, so after the call Id reads null instead of "".
				    if(pStaGovBuyStatistics2015.Id !=null && pStaGovBuyStatistics2015.Id.Length ==0)
            	    {
                	    pStaGovBuyStatistics2015.Id = null;
            	    }
            	    pCollection.Add("@ID", pStaGovBuyStatistics2015.Id);
				    // Same empty-to-null normalization as Id, again written back into the caller's
				    // model.
				    if(pStaGovBuyStatistics2015.PurStatisticsCode !=null && pStaGovBuyStatistics2015.PurStatisticsCode.Length ==0)
            	    {
                	    pStaGovBuyStatistics2015.PurStatisticsCode = null;
            	    }
            	    pCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyStatistics2015.PurStatisticsCode);
				    // Same empty-to-null normalization, applied to ProjectName.
				    if(pStaGovBuyStatistics2015.ProjectName !=null && pStaGovBuyStatistics2015.ProjectName.Length ==0)
            	    {
                	    pStaGovBuyStatistics2015.ProjectName = null;
            	    }
            	    pCollection.Add("@PROJECT_NAME", pStaGovBuyStatistics2015.ProjectName);
				    // ProjectType is bound as it stands. Only the four string properties (Id,
				    // PurStatisticsCode, ProjectName, StatisticType) get empty-string
				    // normalization.
				    pCollection.Add("@PROJECT_TYPE", pStaGovBuyStatistics2015.ProjectType);
				    // StatisticType is the last string property and gets the same normalization as
				    // the three before it.
				    if(pStaGovBuyStatistics2015.StatisticType !=null && pStaGovBuyStatistics2015.StatisticType.Length ==0)
            	    {
                	    pStaGovBuyStatistics2015.StatisticType = null;
            	    }
            	    pCollection.Add("@STATISTIC_TYPE", pStaGovBuyStatistics2015.StatisticType);
				    // SortInfo and the six fund and count values are bound without any conversion
				    // or range check.
				    pCollection.Add("@SORT_INFO", pStaGovBuyStatistics2015.SortInfo);
				    pCollection.Add("@GOODS_FUND", pStaGovBuyStatistics2015.GoodsFund);
				    pCollection.Add("@ENGINEERING_FUND", pStaGovBuyStatistics2015.EngineeringFund);
				    pCollection.Add("@SERVE_FUND", pStaGovBuyStatistics2015.ServeFund);
				    pCollection.Add("@GOODS_COUNT", pStaGovBuyStatistics2015.GoodsCount);
				    pCollection.Add("@ENGINEERING_COUNT", pStaGovBuyStatistics2015.EngineeringCount);
				    pCollection.Add("@SERVE_COUNT", pStaGovBuyStatistics2015.ServeCount);

                // True when at least one row was inserted. A zero count returns false, while a
                // database error is logged and rethrown instead.
                tmpResult = this.DataAccess.ExecuteNonQuery(tmpSQL, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyStatistics2015Dal", e.Message, tmpSQL));
                throw e;
            }
            return tmpResult;
         }
        
         /// <summary>
        /// 修改
        /// </summary>
        /// <param name="pStaGovBuyStatistics2015">数据对象</param>
        /// <returns>有影响行返回true,反之，则返回false</returns>
        public bool Update(StaGovBuyStatistics2015Model pStaGovBuyStatistics2015)
        { 
            bool tmpResult = false;
            string tmpSQL = string.Empty;
            // [ID] appears in the SET list and in the WHERE condition with the same @ID value. The
            // matched row is therefore located by its ID and keeps it, while every other column is
            // overwritten from the model.
            string tmpColNames = "[ID]=@ID,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[PROJECT_NAME]=@PROJECT_NAME,[PROJECT_TYPE]=@PROJECT_TYPE,[STATISTIC_TYPE]=@STATISTIC_TYPE,[SORT_INFO]=@SORT_INFO,[GOODS_FUND]=@GOODS_FUND,[ENGINEERING_FUND]=@ENGINEERING_FUND,[SERVE_FUND]=@SERVE_FUND,[GOODS_COUNT]=@GOODS_COUNT,[ENGINEERING_COUNT]=@ENGINEERING_COUNT,[SERVE_COUNT]=@SERVE_COUNT";
            // Rows are matched only by ID, so every row sharing that ID receives the same values.
            string tmpCondition = "[ID]=@ID";
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.SqlServer:
                        tmpSQL = string.Format("update {0} set {1} where {2}", TableName, tmpColNames, tmpCondition);
                        break;
                    default:
                        tmpSQL = string.Format("update {0} set {1} where {2}", TableName, tmpColNames, tmpCondition);
                        break;
                }
                //序列化对象
                QueryParameterCollection pCollection = new QueryParameterCollection();
				   // Same empty-to-null normalization as Insert, so Update changes the caller's
				   // model in the same way.
				   if(pStaGovBuyStatistics2015.Id !=null && pStaGovBuyStatistics2015.Id.Length ==0)
            	   {
                       pStaGovBuyStatistics2015.Id = null;
            	   }
            	   pCollection.Add("@ID", pStaGovBuyStatistics2015.Id);
				   // PurStatisticsCode gets the same normalization before binding.
				   if(pStaGovBuyStatistics2015.PurStatisticsCode !=null && pStaGovBuyStatistics2015.PurStatisticsCode.Length ==0)
            	   {
                       pStaGovBuyStatistics2015.PurStatisticsCode = null;
            	   }
            	   pCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyStatistics2015.PurStatisticsCode);
				   // ProjectName gets the same normalization before binding.
				   if(pStaGovBuyStatistics2015.ProjectName !=null && pStaGovBuyStatistics2015.ProjectName.Length ==0)
            	   {
                       pStaGovBuyStatistics2015.ProjectName = null;
            	   }
            	   pCollection.Add("@PROJECT_NAME", pStaGovBuyStatistics2015.ProjectName);
				   // Non-string properties are bound unchanged, exactly as in Insert.
				   pCollection.Add("@PROJECT_TYPE", pStaGovBuyStatistics2015.ProjectType);
				   // StatisticType gets the same normalization before binding.
				   if(pStaGovBuyStatistics2015.StatisticType !=null && pStaGovBuyStatistics2015.StatisticType.Length ==0)
            	   {
                       pStaGovBuyStatistics2015.StatisticType = null;
            	   }
            	   pCollection.Add("@STATISTIC_TYPE", pStaGovBuyStatistics2015.StatisticType);
				   pCollection.Add("@SORT_INFO", pStaGovBuyStatistics2015.SortInfo);
				   pCollection.Add("@GOODS_FUND", pStaGovBuyStatistics2015.GoodsFund);
				   pCollection.Add("@ENGINEERING_FUND", pStaGovBuyStatistics2015.EngineeringFund);
				   pCollection.Add("@SERVE_FUND", pStaGovBuyStatistics2015.ServeFund);
				   pCollection.Add("@GOODS_COUNT", pStaGovBuyStatistics2015.GoodsCount);
				   pCollection.Add("@ENGINEERING_COUNT", pStaGovBuyStatistics2015.EngineeringCount);
				   pCollection.Add("@SERVE_COUNT", pStaGovBuyStatistics2015.ServeCount);

                // Returns false when no row has the given ID, so the caller can tell "not found"
                // apart from a thrown error.
                tmpResult = this.DataAccess.ExecuteNonQuery(tmpSQL, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyStatistics2015Dal", e.Message, tmpSQL));
                throw e;
            }
            return tmpResult;
        }

         /// <summary>
        /// 按条件删除
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>有影响行返回true,反之，则返回false</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        { 
            bool tmpResult = false;
            // As in SelectByCondation, both a condition and at least one parameter are required.
            // This method therefore cannot issue a delete without a where clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("StaGovBuyStatistics2015Dal->SelectByCondation[0]->删除条件不能为空。");
            }
            
            string tmpSQL = string.Empty;
      
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.SqlServer:
                        // Deletes every row matching the caller's condition; the condition text is
                        // inserted verbatim.
                        tmpSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                        break;
                    default:
                        tmpSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                        break;
                }

                // True when at least one row was removed; a condition matching nothing gives
                // false.
                tmpResult = this.DataAccess.ExecuteNonQuery(tmpSQL, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyStatistics2015Dal", e.Message, tmpSQL));
                throw e;
            }
            return tmpResult;
        }
     #endregion
     #region 对象转换
     /// <summary>
        /// DataRow转换为StaGovBuyStatistics2015Model
        /// </summary>
        /// <param name="dr">数据源</param>
        /// <returns>StaGovBuyStatistics2015Model实体</returns>
        public  StaGovBuyStatistics2015Model DataRowToModel(DataRow dr)
        {
            // Any property whose column is missing, null, DBNull or unparsable keeps the default
            // it has on a newly constructed model.
            StaGovBuyStatistics2015Model pStaGovBuyStatistics2015 = new StaGovBuyStatistics2015Model();
			    // The Columns.Contains check lets this method accept rows from queries that select
			    // only some of the columns, such as a caller-built query.
			    if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
                {
                    // String columns are trimmed, so a fixed-width value like "A01  " becomes
                    // "A01".
                    pStaGovBuyStatistics2015.Id = dr["ID"].ToString().Trim();
                }
			    if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
                {
                    pStaGovBuyStatistics2015.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
                }
			    if (dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"]))
                {
                    pStaGovBuyStatistics2015.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
                }
			    // tempValue is reused as the trimmed text of each numeric column in turn.
			    string tempValue;
                // tempValue2 receives the int.TryParse result for PROJECT_TYPE.
                int tempValue2;
			    if (dr.Table.Columns.Contains("PROJECT_TYPE") && dr["PROJECT_TYPE"] != null && !Convert.IsDBNull(dr["PROJECT_TYPE"]))
                {
				    // PROJECT_TYPE is read through its string form. For example, " 3 " trims to
				    // "3" and sets ProjectType to 3, while "3.5" fails int.TryParse and leaves
				    // ProjectType unchanged.
				    tempValue = dr["PROJECT_TYPE"].ToString().Trim();
				    if (!string.IsNullOrEmpty(tempValue))
				    {
					    if (int.TryParse(tempValue, out tempValue2))
					    {
                            pStaGovBuyStatistics2015.ProjectType = tempValue2;
					    }
				    }
                }
			    // STATISTIC_TYPE is kept as trimmed text, like the other string columns.
			    if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
                {
                    pStaGovBuyStatistics2015.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
                }
			    // tempValue3 receives each double.TryParse result for SORT_INFO and all six fund
			    // and count columns.
			    double tempValue3;
			    // double.TryParse uses the current culture. Under a culture with a '.' decimal
			    // separator, "12.5" becomes 12.5; text that fails to parse leaves SortInfo
			    // unchanged.
			    if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
                {
				    tempValue = dr["SORT_INFO"].ToString().Trim();
				    if (!string.IsNullOrEmpty(tempValue))
				    {
					    if (double.TryParse(tempValue, out tempValue3))
					    {
                            pStaGovBuyStatistics2015.SortInfo = tempValue3;
					    }
				    }
                }
			    // The fund columns follow the same pattern: trim, skip if empty, assign only when
			    // the parse succeeds.
			    if (dr.Table.Columns.Contains("GOODS_FUND") && dr["GOODS_FUND"] != null && !Convert.IsDBNull(dr["GOODS_FUND"]))
                {
				    tempValue = dr["GOODS_FUND"].ToString().Trim();
				    if (!string.IsNullOrEmpty(tempValue))
				    {
					    if (double.TryParse(tempValue, out tempValue3))
					    {
                            pStaGovBuyStatistics2015.GoodsFund = tempValue3;
					    }
				    }
                }
			    if (dr.Table.Columns.Contains("ENGINEERING_FUND") && dr["ENGINEERING_FUND"] != null && !Convert.IsDBNull(dr["ENGINEERING_FUND"]))
                {
				    tempValue = dr["ENGINEERING_FUND"].ToString().Trim();
				    if (!string.IsNullOrEmpty(tempValue))
				    {
					    if (double.TryParse(tempValue, out tempValue3))
					    {
                            pStaGovBuyStatistics2015.EngineeringFund = tempValue3;
					    }
				    }
                }
			    if (dr.Table.Columns.Contains("SERVE_FUND") && dr["SERVE_FUND"] != null && !Convert.IsDBNull(dr["SERVE_FUND"]))
                {
				    tempValue = dr["SERVE_FUND"].ToString().Trim();
				    if (!string.IsNullOrEmpty(tempValue))
				    {
					    if (double.TryParse(tempValue, out tempValue3))
					    {
                            pStaGovBuyStatistics2015.ServeFund = tempValue3;
					    }
				    }
                }
			    // The count columns are parsed as double too, so "7" becomes 7.0.
			    if (dr.Table.Columns.Contains("GOODS_COUNT") && dr["GOODS_COUNT"] != null && !Convert.IsDBNull(dr["GOODS_COUNT"]))
                {
				    tempValue = dr["GOODS_COUNT"].ToString().Trim();
				    if (!string.IsNullOrEmpty(tempValue))
				    {
					    if (double.TryParse(tempValue, out tempValue3))
					    {
                            pStaGovBuyStatistics2015.GoodsCount = tempValue3;
					    }
				    }
                }
			    if (dr.Table.Columns.Contains("ENGINEERING_COUNT") && dr["ENGINEERING_COUNT"] != null && !Convert.IsDBNull(dr["ENGINEERING_COUNT"]))
                {
				    tempValue = dr["ENGINEERING_COUNT"].ToString().Trim();
				    if (!string.IsNullOrEmpty(tempValue))
				    {
					    if (double.TryParse(tempValue, out tempValue3))
					    {
                            pStaGovBuyStatistics2015.EngineeringCount = tempValue3;
					    }
				    }
                }
			    // SERVE_COUNT is the last column and follows the same parse-or-keep-default
			    // pattern.
			    if (dr.Table.Columns.Contains("SERVE_COUNT") && dr["SERVE_COUNT"] != null && !Convert.IsDBNull(dr["SERVE_COUNT"]))
                {
				    tempValue = dr["SERVE_COUNT"].ToString().Trim();
				    if (!string.IsNullOrEmpty(tempValue))
				    {
					    if (double.TryParse(tempValue, out tempValue3))
					    {
                            pStaGovBuyStatistics2015.ServeCount = tempValue3;
					    }
				    }
                }
            // The model is always returned, even when no column matched, so callers never receive
            // null from this method.
            return pStaGovBuyStatistics2015;
        }
        #endregion
    }
}
