/*
 * Maps rows of the STA_GOV_BUY_OTHER_2015 table to and from StaGovBuyOther2015Model through the
 * DataAccess and PersistenceProperty members that the DalBase base class supplies. SelectAll reads
 * every row and turns each one into a model with DataRowToModel. SelectByCondation returns the raw
 * DataTable instead. Insert and Update bind seventeen named parameters that line up one-to-one
 * with ColNames, and DeleteByCondation removes the rows matched by a caller-supplied condition.
 * Every method builds the same SQL text in both branches of its database-type check, and on
 * failure it logs the SQL text and rethrows.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using System.Data;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 数据访问类。
    /// </summary>
    public class StaGovBuyOther2015Dal : DalBase
    {
        #region 变量

        /// <summary>
        /// ColNames 查询的字段列表
        /// </summary>
        private const string ColNames = "[PUR_STATISTICS_CODE],[PUR_MONEY_TOTAL],[CENTRALIZED_PUR],[DEP_CENTRALIZED_PUR],[DISPERSION_PUR],[PUB_TENDER],[INVITE_TENDER],[COMPETE_NEGO],[SINGLE_SOURCE],[INQUIRY_PRICE],[PROJECT_NAME],[STATISTIC_TYPE],[ID],[SORT_INFO],[FIX_POIN_TPUR],[AGREE_ONLINE_BIND],[COMPETE_CONSULT]";

        /// <summary>
        /// TableName 表名
        /// </summary>
        private const string TableName = "STA_GOV_BUY_OTHER_2015";

        #endregion

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public StaGovBuyOther2015Dal()
        {
        }

        /// <summary>
        /// 构造
        /// </summary>
        public StaGovBuyOther2015Dal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #endregion

        #region 公共
        
        /// <summary>
        /// 返回List集合。
        /// </summary>
        /// <returns>List集合。</returns>
        public List<StaGovBuyOther2015Model> SelectAll()
        {
            // Starts empty rather than null so the catch block can always log it, even if the
            // failure happens before the statement is built.
            string strSQL = string.Empty;

            // Stays null only if the query throws, and in that case the catch rethrows, so the
            // conversion below never sees null.
            DataTable dtRet = null;

            #region 查询数据库

            // The try covers both building and running the query, so any exception is logged
            // together with the SQL text at that point.
            try
            {
                //数据库平台
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // Both branches produce the identical statement, so the database type does not
                    // change what is sent.
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned DataSet is used; any further result sets
                // are ignored.
                dtRet = DataAccess.ExecuteDataset(strSQL).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry records the class name, the method name, the exception message and
                // the SQL text that failed.
                StaGovBuyOther2015Dal.Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", typeof(StaGovBuyOther2015Dal).Name, ex.Message, strSQL));

                // Rethrowing means callers see the failure after it is logged; the method does not
                // swallow errors or return an empty list on failure.
                throw ex;
            }

            #endregion

            #region 数据转换

            // The list is sized to the row count up front; a table with no rows gives an empty
            // list, not null.
            List<StaGovBuyOther2015Model> lstRet = new List<StaGovBuyOther2015Model>(dtRet.Rows.Count);

            foreach (DataRow dr in dtRet.Rows)
            {
                // Each row goes through DataRowToModel, so the list keeps the row order the
                // database returned.
                lstRet.Add(DataRowToModel(dr));
            }

            #endregion

            return lstRet;
        }

        /// <summary>
        /// 根据条件查询。
        /// </summary>
        /// <param name="pCondation">查询条件（不包含 Where）。</param>
        /// <param name="pCollection">参数化查询变量集合。</param>
        /// <returns>符合条件的查询结果。</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            #region 参数判断

            // Rejects an empty condition and an empty parameter collection, so a condition with no
            // parameters cannot be run through this method. A null pCollection fails here with a
            // NullReferenceException instead of this message.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaGovBuyOther2015Dal->SelectByCondation[0]->查询条件不能为空。");
            }

            #endregion

            string strSQL = string.Empty;

            DataTable dtRet = null;

            #region 查询数据库

            try
            {
                //数据库平台
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // pCondation is placed verbatim after "where", so any @name it uses must exist
                    // in pCollection; for example, "[ID]=@ID" needs an @ID entry.
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // The caller's collection is passed straight through, and nothing here checks it
                // against the names used in the condition.
                dtRet = DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                StaGovBuyOther2015Dal.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", typeof(StaGovBuyOther2015Dal).Name, ex.Message, strSQL));

                throw ex;
            }

            #endregion

            // Returns the table rather than models; callers can pass each row to DataRowToModel to
            // get the same conversion that SelectAll uses.
            return dtRet;
        }

        /// <summary>
        /// 插入一行数据。
        /// </summary>
        /// <param name="pStaGovBuyOther2015">插入的对象</param>
        /// <returns>1：插入成功；0：插入失败</returns>
        public bool Insert(StaGovBuyOther2015Model pStaGovBuyOther2015)
        {
            // Stays false unless the statement reports at least one affected row.
            bool blnRet = false;

            #region 声明变量
            
            string strSQL = string.Empty;
            // The placeholders follow the same order as ColNames. Adding or removing a column
            // means changing ColNames, this list, and the query.Add calls in both Insert and
            // Update.
            string strQuestStr = "@PUR_STATISTICS_CODE,@PUR_MONEY_TOTAL,@CENTRALIZED_PUR,@DEP_CENTRALIZED_PUR,@DISPERSION_PUR,@PUB_TENDER,@INVITE_TENDER,@COMPETE_NEGO,@SINGLE_SOURCE,@INQUIRY_PRICE,@PROJECT_NAME,@STATISTIC_TYPE,@ID,@SORT_INFO,@FIX_POIN_TPUR,@AGREE_ONLINE_BIND,@COMPETE_CONSULT";
            string strColName = ColNames;
            
            #endregion 声明变量

            #region 组装SQL语句

            try
            {
                //数据库平台
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // Produces "insert into STA_GOV_BUY_OTHER_2015(<17 columns>) values(<17
                    // placeholders>)", with the column list reused from ColNames.
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, strColName, strQuestStr);
                }
                else
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, strColName, strQuestStr);
                }
                #endregion 组装SQL语句

                // Parameters are added by name, so the order of the Add calls need not match the
                // placeholder order. Each name must still appear exactly as it does in the
                // statement.
                QueryParameterCollection query = new QueryParameterCollection();
				// An empty string is turned into null before binding, so the column gets a
				// database null instead of ''. This also changes the caller's model object.
				if(pStaGovBuyOther2015.PurStatisticsCode != null && pStaGovBuyOther2015.PurStatisticsCode.Length == 0)
				{
					pStaGovBuyOther2015.PurStatisticsCode = null;
				}
				query.Add("@PUR_STATISTICS_CODE", pStaGovBuyOther2015.PurStatisticsCode);
				// The numeric values are bound as they are, with no empty-to-null step, so
				// whatever value the model holds is written.
				query.Add("@PUR_MONEY_TOTAL", pStaGovBuyOther2015.PurMoneyTotal);
				query.Add("@CENTRALIZED_PUR", pStaGovBuyOther2015.CentralizedPur);
				query.Add("@DEP_CENTRALIZED_PUR", pStaGovBuyOther2015.DepCentralizedPur);
				query.Add("@DISPERSION_PUR", pStaGovBuyOther2015.DispersionPur);
				query.Add("@PUB_TENDER", pStaGovBuyOther2015.PubTender);
				query.Add("@INVITE_TENDER", pStaGovBuyOther2015.InviteTender);
				query.Add("@COMPETE_NEGO", pStaGovBuyOther2015.CompeteNego);
				query.Add("@SINGLE_SOURCE", pStaGovBuyOther2015.SingleSource);
				query.Add("@INQUIRY_PRICE", pStaGovBuyOther2015.InquiryPrice);
				// ProjectName gets the same empty-to-null step as the other string fields.
				if(pStaGovBuyOther2015.ProjectName != null && pStaGovBuyOther2015.ProjectName.Length == 0)
				{
					pStaGovBuyOther2015.ProjectName = null;
				}
				query.Add("@PROJECT_NAME", pStaGovBuyOther2015.ProjectName);
				if(pStaGovBuyOther2015.StatisticType != null && pStaGovBuyOther2015.StatisticType.Length == 0)
				{
					pStaGovBuyOther2015.StatisticType = null;
				}
				query.Add("@STATISTIC_TYPE", pStaGovBuyOther2015.StatisticType);
				// An empty Id is also bound as null, so an inserted row can end up with a null ID.
				if(pStaGovBuyOther2015.Id != null && pStaGovBuyOther2015.Id.Length == 0)
				{
					pStaGovBuyOther2015.Id = null;
				}
				query.Add("@ID", pStaGovBuyOther2015.Id);
				query.Add("@SORT_INFO", pStaGovBuyOther2015.SortInfo);
				query.Add("@FIX_POIN_TPUR", pStaGovBuyOther2015.FixPoinTpur);
				query.Add("@AGREE_ONLINE_BIND", pStaGovBuyOther2015.AgreeOnlineBind);
				query.Add("@COMPETE_CONSULT", pStaGovBuyOther2015.CompeteConsult);
				
                // ExecuteNonQuery returns the affected row count; one inserted row gives 1, and
                // the method returns true.
                blnRet = DataAccess.ExecuteNonQuery(strSQL, query) > 0;
            }
            catch (Exception ex)
            {
                StaGovBuyOther2015Dal.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", typeof(StaGovBuyOther2015Dal).Name, ex.Message, strSQL));
                throw ex;
            }

            // Reached only when no exception was thrown, so false here means the statement ran but
            // reported zero rows.
            return blnRet;
        }

        /// <summary>
        /// 更新一行数据。
        /// </summary>
        /// <param name="pStaGovBuyOther2015">更新的对象</param>
        /// <returns>1：更新成功；0：更新失败</returns>
        public bool Update(StaGovBuyOther2015Model pStaGovBuyOther2015)
        {

            // Stays false unless the update changes at least one row.
            bool blnRet = false;

            #region 声明变量
            
            string strSQL = string.Empty;
			// The SET list includes [ID]=@ID, so the key column is written back with the same
			// value that the WHERE clause matches on.
			string strColNameValues = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[PUR_MONEY_TOTAL]=@PUR_MONEY_TOTAL,[CENTRALIZED_PUR]=@CENTRALIZED_PUR,[DEP_CENTRALIZED_PUR]=@DEP_CENTRALIZED_PUR,[DISPERSION_PUR]=@DISPERSION_PUR,[PUB_TENDER]=@PUB_TENDER,[INVITE_TENDER]=@INVITE_TENDER,[COMPETE_NEGO]=@COMPETE_NEGO,[SINGLE_SOURCE]=@SINGLE_SOURCE,[INQUIRY_PRICE]=@INQUIRY_PRICE,[PROJECT_NAME]=@PROJECT_NAME,[STATISTIC_TYPE]=@STATISTIC_TYPE,[ID]=@ID,[SORT_INFO]=@SORT_INFO,[FIX_POIN_TPUR]=@FIX_POIN_TPUR,[AGREE_ONLINE_BIND]=@AGREE_ONLINE_BIND,[COMPETE_CONSULT]=@COMPETE_CONSULT";
			// Rows are matched only by ID. The single @ID parameter feeds both the SET list and
			// this condition.
			string strCondation = "[ID]=@ID";
            
            #endregion 声明变量

            #region 组装SQL语句

            try
            {
                //数据库平台
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // The statement becomes "update STA_GOV_BUY_OTHER_2015 set <17 assignments>
                    // where [ID]=@ID".
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, strColNameValues, strCondation);
                }
                else
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, strColNameValues, strCondation);
                }
                #endregion 组装SQL语句

                // The binding below mirrors Insert field for field, including the empty-to-null
                // steps for the four string fields.
                QueryParameterCollection query = new QueryParameterCollection();
				if(pStaGovBuyOther2015.PurStatisticsCode != null && pStaGovBuyOther2015.PurStatisticsCode.Length == 0)
				{
					pStaGovBuyOther2015.PurStatisticsCode = null;
				}
				query.Add("@PUR_STATISTICS_CODE", pStaGovBuyOther2015.PurStatisticsCode);
				query.Add("@PUR_MONEY_TOTAL", pStaGovBuyOther2015.PurMoneyTotal);
				query.Add("@CENTRALIZED_PUR", pStaGovBuyOther2015.CentralizedPur);
				query.Add("@DEP_CENTRALIZED_PUR", pStaGovBuyOther2015.DepCentralizedPur);
				query.Add("@DISPERSION_PUR", pStaGovBuyOther2015.DispersionPur);
				query.Add("@PUB_TENDER", pStaGovBuyOther2015.PubTender);
				query.Add("@INVITE_TENDER", pStaGovBuyOther2015.InviteTender);
				query.Add("@COMPETE_NEGO", pStaGovBuyOther2015.CompeteNego);
				query.Add("@SINGLE_SOURCE", pStaGovBuyOther2015.SingleSource);
				query.Add("@INQUIRY_PRICE", pStaGovBuyOther2015.InquiryPrice);
				if(pStaGovBuyOther2015.ProjectName != null && pStaGovBuyOther2015.ProjectName.Length == 0)
				{
					pStaGovBuyOther2015.ProjectName = null;
				}
				query.Add("@PROJECT_NAME", pStaGovBuyOther2015.ProjectName);
				if(pStaGovBuyOther2015.StatisticType != null && pStaGovBuyOther2015.StatisticType.Length == 0)
				{
					pStaGovBuyOther2015.StatisticType = null;
				}
				query.Add("@STATISTIC_TYPE", pStaGovBuyOther2015.StatisticType);
				// If Id is empty it becomes null, and "[ID]=NULL" matches no row under SQL null
				// comparison. The update then affects nothing and the method returns false.
				if(pStaGovBuyOther2015.Id != null && pStaGovBuyOther2015.Id.Length == 0)
				{
					pStaGovBuyOther2015.Id = null;
				}
				query.Add("@ID", pStaGovBuyOther2015.Id);
				query.Add("@SORT_INFO", pStaGovBuyOther2015.SortInfo);
				query.Add("@FIX_POIN_TPUR", pStaGovBuyOther2015.FixPoinTpur);
				query.Add("@AGREE_ONLINE_BIND", pStaGovBuyOther2015.AgreeOnlineBind);
				query.Add("@COMPETE_CONSULT", pStaGovBuyOther2015.CompeteConsult);
				
                // True when at least one row with the given ID was updated. If several rows share
                // that ID, all of them are overwritten.
                blnRet = DataAccess.ExecuteNonQuery(strSQL, query) > 0;
            }
            catch (Exception ex)
            {
                StaGovBuyOther2015Dal.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", typeof(StaGovBuyOther2015Dal).Name, ex.Message, strSQL));
                throw ex;
            }

            return blnRet;
        }

        /// <summary>
        /// 根据条件查删除数据。
        /// CreateTime：2013年6月25日
        /// </summary>
        /// <param name="pCondation">查询条件（不包含 Where）。</param>
        /// <param name="pCollection">参数化查询变量集合。</param>
        /// <returns>符合条件的查询结果。</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Stays false when the condition matches no rows.
            bool blnRet = false;

            #region 参数判断

            // Applies the same guard as SelectByCondation, so a delete cannot run without both a
            // condition and at least one parameter, which rules out an unconditional delete of the
            // whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("StaGovBuyOther2015Dal->SelectByCondation[0]->删除条件不能为空。");
            }

            #endregion

            string strSQL = string.Empty;

            #region 删除数据

            try
            {
                //数据库平台
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // The condition is placed verbatim after "where", just as in
                    // SelectByCondation.
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // Returns true when at least one row was deleted and false when nothing matched; a
                // failure throws instead.
                blnRet = DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0;
            }
            catch (Exception ex)
            {
                // The log entry uses the DeleteByCondation name along with the SQL text, which
                // helps tell a delete failure apart from a select failure.
                StaGovBuyOther2015Dal.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", typeof(StaGovBuyOther2015Dal).Name, ex.Message, strSQL));
                throw ex;
            }

            #endregion

            return blnRet;
        }

		/// <summary>
		/// 将DataRow转换为Model
		///	CreateTime：2014年1月2日
		/// </summary>
		/// <param name="dr">数据行</param>
		/// <returns>Model</returns>
		public StaGovBuyOther2015Model DataRowToModel(DataRow dr)
		{
            // Any field whose column is missing, null, DBNull or unparseable keeps the model's
            // default value.
            StaGovBuyOther2015Model modelRet = new StaGovBuyOther2015Model();
			
			// The Contains check lets this method accept any DataTable, including one with only
			// some of these columns, without throwing on a missing column name.
			if(dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
            { 
                // String fields are trimmed, so a stored value of "  A1 " comes back as "A1".
                modelRet.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }

            // Scratch variables are shared by every numeric column below and are overwritten for
            // each one.
            string strValue;
            double dblValue;
			// Each numeric column is read as text, trimmed and parsed as a double; for example,
			// "12.50" becomes 12.5.
			if(dr.Table.Columns.Contains("PUR_MONEY_TOTAL") && dr["PUR_MONEY_TOTAL"] != null && !Convert.IsDBNull(dr["PUR_MONEY_TOTAL"]))
            {
                strValue = dr["PUR_MONEY_TOTAL"].ToString().Trim();
                
                // A value that is empty after trimming is skipped, so the property keeps its
                // default.
                if(!string.IsNullOrEmpty(strValue))
                {
				    // double.TryParse without a culture uses the current culture. Text that does
				    // not parse, such as "abc", is skipped silently with no error or log entry.
				    if(double.TryParse(strValue, out dblValue))
                    {
                        modelRet.PurMoneyTotal = dblValue;
                    }
                }
            }

			// Follows the same read, trim and parse steps as PUR_MONEY_TOTAL.
			if(dr.Table.Columns.Contains("CENTRALIZED_PUR") && dr["CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["CENTRALIZED_PUR"]))
            {
                strValue = dr["CENTRALIZED_PUR"].ToString().Trim();
                
                if(!string.IsNullOrEmpty(strValue))
                {
				    if(double.TryParse(strValue, out dblValue))
                    {
                        modelRet.CentralizedPur = dblValue;
                    }
                }
            }

			if(dr.Table.Columns.Contains("DEP_CENTRALIZED_PUR") && dr["DEP_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["DEP_CENTRALIZED_PUR"]))
            {
                strValue = dr["DEP_CENTRALIZED_PUR"].ToString().Trim();
                
                if(!string.IsNullOrEmpty(strValue))
                {
				    if(double.TryParse(strValue, out dblValue))
                    {
                        modelRet.DepCentralizedPur = dblValue;
                    }
                }
            }

			// Like every numeric column here, it relies on the previous column's leftover dblValue
			// never being used, because an assignment happens only when TryParse succeeds.
			if(dr.Table.Columns.Contains("DISPERSION_PUR") && dr["DISPERSION_PUR"] != null && !Convert.IsDBNull(dr["DISPERSION_PUR"]))
            {
                strValue = dr["DISPERSION_PUR"].ToString().Trim();
                
                if(!string.IsNullOrEmpty(strValue))
                {
				    if(double.TryParse(strValue, out dblValue))
                    {
                        modelRet.DispersionPur = dblValue;
                    }
                }
            }

			if(dr.Table.Columns.Contains("PUB_TENDER") && dr["PUB_TENDER"] != null && !Convert.IsDBNull(dr["PUB_TENDER"]))
            {
                strValue = dr["PUB_TENDER"].ToString().Trim();
                
                if(!string.IsNullOrEmpty(strValue))
                {
				    if(double.TryParse(strValue, out dblValue))
                    {
                        modelRet.PubTender = dblValue;
                    }
                }
            }

			if(dr.Table.Columns.Contains("INVITE_TENDER") && dr["INVITE_TENDER"] != null && !Convert.IsDBNull(dr["INVITE_TENDER"]))
            {
                strValue = dr["INVITE_TENDER"].ToString().Trim();
                
                if(!string.IsNullOrEmpty(strValue))
                {
				    if(double.TryParse(strValue, out dblValue))
                    {
                        modelRet.InviteTender = dblValue;
                    }
                }
            }

			if(dr.Table.Columns.Contains("COMPETE_NEGO") && dr["COMPETE_NEGO"] != null && !Convert.IsDBNull(dr["COMPETE_NEGO"]))
            {
                strValue = dr["COMPETE_NEGO"].ToString().Trim();
                
                if(!string.IsNullOrEmpty(strValue))
                {
				    if(double.TryParse(strValue, out dblValue))
                    {
                        modelRet.CompeteNego = dblValue;
                    }
                }
            }

			// Follows the same parse-or-skip rule, so a bad value in one column does not stop the
			// columns after it from being read.
			if(dr.Table.Columns.Contains("SINGLE_SOURCE") && dr["SINGLE_SOURCE"] != null && !Convert.IsDBNull(dr["SINGLE_SOURCE"]))
            {
                strValue = dr["SINGLE_SOURCE"].ToString().Trim();
                
                if(!string.IsNullOrEmpty(strValue))
                {
				    if(double.TryParse(strValue, out dblValue))
                    {
                        modelRet.SingleSource = dblValue;
                    }
                }
            }

			if(dr.Table.Columns.Contains("INQUIRY_PRICE") && dr["INQUIRY_PRICE"] != null && !Convert.IsDBNull(dr["INQUIRY_PRICE"]))
            {
                strValue = dr["INQUIRY_PRICE"].ToString().Trim();
                
                if(!string.IsNullOrEmpty(strValue))
                {
				    if(double.TryParse(strValue, out dblValue))
                    {
                        modelRet.InquiryPrice = dblValue;
                    }
                }
            }

			// Read as a trimmed string with no parsing, like PUR_STATISTICS_CODE.
			if(dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"]))
            { 
                modelRet.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
            }

			// Also read as a trimmed string; an empty value stays "" here, although Insert and
			// Update bind it as null.
			if(dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
            { 
                modelRet.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
            }

			// Id is read as a trimmed string. Update later uses this value as its key, so a model
			// read here and passed back matches its own row.
			if(dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
            { 
                modelRet.Id = dr["ID"].ToString().Trim();
            }

			// SortInfo is parsed as a double like the amount columns, even though it is bound by
			// name with the others in Insert and Update.
			if(dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
            {
                strValue = dr["SORT_INFO"].ToString().Trim();
                
                if(!string.IsNullOrEmpty(strValue))
                {
				    if(double.TryParse(strValue, out dblValue))
                    {
                        modelRet.SortInfo = dblValue;
                    }
                }
            }

			// Follows the same numeric steps; the column name is used exactly as it appears in
			// ColNames.
			if(dr.Table.Columns.Contains("FIX_POIN_TPUR") && dr["FIX_POIN_TPUR"] != null && !Convert.IsDBNull(dr["FIX_POIN_TPUR"]))
            {
                strValue = dr["FIX_POIN_TPUR"].ToString().Trim();
                
                if(!string.IsNullOrEmpty(strValue))
                {
				    if(double.TryParse(strValue, out dblValue))
                    {
                        modelRet.FixPoinTpur = dblValue;
                    }
                }
            }

			if(dr.Table.Columns.Contains("AGREE_ONLINE_BIND") && dr["AGREE_ONLINE_BIND"] != null && !Convert.IsDBNull(dr["AGREE_ONLINE_BIND"]))
            {
                strValue = dr["AGREE_ONLINE_BIND"].ToString().Trim();
                
                if(!string.IsNullOrEmpty(strValue))
                {
				    if(double.TryParse(strValue, out dblValue))
                    {
                        modelRet.AgreeOnlineBind = dblValue;
                    }
                }
            }

			// This is the last column in ColNames, and it is handled like the other numeric
			// columns.
			if(dr.Table.Columns.Contains("COMPETE_CONSULT") && dr["COMPETE_CONSULT"] != null && !Convert.IsDBNull(dr["COMPETE_CONSULT"]))
            {
                strValue = dr["COMPETE_CONSULT"].ToString().Trim();
                
                if(!string.IsNullOrEmpty(strValue))
                {
				    if(double.TryParse(strValue, out dblValue))
                    {
                        modelRet.CompeteConsult = dblValue;
                    }
                }
            }
			
            // Returns a new model for every row, even when no column could be read, so the caller
            // never gets null from this method.
            return modelRet;
		}

        #endregion 公共
    }
}
