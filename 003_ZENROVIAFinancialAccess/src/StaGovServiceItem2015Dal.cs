/*
 * Reads and writes rows of the STA_GOV_SERVICE_ITEM_2015 table through the DataAccess object,
 * using the bracket-quoted column list in ColNames and the table name in TableName. SelectAll and
 * SelectByCondation build select text from those constants and run it with ExecuteDataset.
 * SelectAll maps each row to a StaGovServiceItem2015Model with DataRowToModel, while
 * SelectByCondation hands back the raw DataTable. Insert and Update bind one named parameter per
 * column from a model, after turning empty strings into null, and report success as a positive
 * affected-row count. DeleteByCondation removes rows matching a caller-supplied where clause, and
 * each database call logs the method name and SQL text on failure before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 服务类(2015)
    /// </summary>
    public class StaGovServiceItem2015Dal : DalBase
    {
        #region 构造函数
        
        
        /// <summary>
        /// Does no setup of its own, so DataAccess, Log and PersistenceProperty are whatever the
        /// DalBase side provides.
        /// </summary>
        public StaGovServiceItem2015Dal()
        {
        }

        /// <summary>
        /// Passes the caller's IDataAccess up to DalBase, so this instance runs its SQL through
        /// that object instead of one it gets by itself.
        /// </summary>
        public StaGovServiceItem2015Dal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion
        #region 成员函数
        
        #region SelectAll()

        /// <summary>
        /// 查询全部数据
        /// </summary>
        public List<StaGovServiceItem2015Model> SelectAll()
        {
            // Starts empty so the catch block can still log a value if the failure happens before
            // the statement is formatted.
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches currently build the same statement, so a change meant for only one
                // database type has to go into its own branch.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // Example result: "select [ID],[PUR_STATISTICS_CODE],...,[FIX_POIN_TPUR] from
                    // STA_GOV_SERVICE_ITEM_2015", with the 22 columns in ColNames order.
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                	sql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned DataSet is read; a table with no rows leads
                // to an empty list rather than null.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];

            }
            catch (Exception ex)
            {
                // The error is logged with the failing SQL and then rethrown, so callers still
                // receive the exception and no list is built.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovServiceItem2015Dal", ex.Message, sql));
                throw ex;
            }
            // Capacity is preset to the row count, so the list does not have to grow while rows
            // are added.
            List<StaGovServiceItem2015Model> list =
                    new List<StaGovServiceItem2015Model>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                // Each row goes through DataRowToModel, which skips absent or null columns instead
                // of failing on them.
                list.Add(DataRowToModel(dr));
            }

            return list;
        }
        
        #endregion
        
        #region SelectByCondation()

        /// <summary>
        /// 根据条件字符串和参数获取数据集
        /// </summary>
        /// <param name="pCondation">条件字符串（不含Where关键字）</param>
        /// <param name="pCollection">参数，为了防止SQL注入</param>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            /* 判断查询条件是否为空 */
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                // Precondition: the condition must be non-empty and the collection must hold at
                // least one parameter, so a parameterless condition is refused here; a null
                // pCollection fails earlier on its Count access.
                throw new Exception("StaGovServiceItem2015Dal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation is placed after "where" exactly as given, so values belong in
                    // pCollection; for example "[ID]=@ID" gives "select ... from
                    // STA_GOV_SERVICE_ITEM_2015 where [ID]=@ID".
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The parameter names in pCollection have to match the placeholders written in
                // pCondation for the query to bind.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovServiceItem2015Dal", ex.Message, sql));
                throw ex;
            }
            // Rows come back unmapped; a caller that needs models can pass each row to
            // DataRowToModel.
            return dt;
        }
        
        #endregion
        
        #region Insert()

        /// <summary>
        /// 增加服务类(2015)
        /// </summary>
        /// <param name="pStaGovServiceItem2015">数据模型</param>
        public bool Insert(StaGovServiceItem2015Model pStaGovServiceItem2015)
        {
            // Stays false unless ExecuteNonQuery reports at least one affected row.
            bool result = false;
            string sql = string.Empty;
            // Placeholders are listed in the same order as ColNames, because the insert pairs
            // columns and values by position; adding a column means editing ColNames, this list,
            // the c.Add calls, Update's change string and DataRowToModel together.
            string parameters = "@ID,@PUR_STATISTICS_CODE,@PUR_ITEM_NAME,@TYPE,@STATISTIC_TYPE,@SORT_INFO,@SERV_PROJ_TYPE_NAME,@SERV_PROJ_TYPE_CODE,@PRE_MONEY,@CONTRACT_MONEY,@CENTRALIZED_PUR,@DEP_CENTRALIZED_PUR,@DISPERSION_PUR,@PUB_TENDER,@INVITE_TENDER,@COMPETE_NEGO,@COMPETE_TALK,@SINGLE_SOURCE,@OTHER_PURCHASE,@INQUIRY_PRICE,@AGREE_ONLINE_BIND,@FIX_POIN_TPUR";
            string cols = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // Example: "insert into STA_GOV_SERVICE_ITEM_2015([ID],...,[FIX_POIN_TPUR])
                    // values(@ID,...,@FIX_POIN_TPUR)".
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, parameters);

                }

                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, parameters);
                }

                // Each name added here must match a placeholder in parameters; the binding goes by
                // name, not by position.
                QueryParameterCollection c = new QueryParameterCollection();
                // An empty string is stored as null, and the change is written back onto the
                // caller's model, so after the call its empty string fields read as null.
                if (pStaGovServiceItem2015.Id != null && pStaGovServiceItem2015.Id.Length == 0)
                {
                    pStaGovServiceItem2015.Id = null;
                }

                c.Add("@ID", pStaGovServiceItem2015.Id);
                if (pStaGovServiceItem2015.PurStatisticsCode != null && pStaGovServiceItem2015.PurStatisticsCode.Length == 0)
                {
                    pStaGovServiceItem2015.PurStatisticsCode = null;
                }

                c.Add("@PUR_STATISTICS_CODE", pStaGovServiceItem2015.PurStatisticsCode);
                if (pStaGovServiceItem2015.PurItemName != null && pStaGovServiceItem2015.PurItemName.Length == 0)
                {
                    pStaGovServiceItem2015.PurItemName = null;
                }

                c.Add("@PUR_ITEM_NAME", pStaGovServiceItem2015.PurItemName);
                if (pStaGovServiceItem2015.Type != null && pStaGovServiceItem2015.Type.Length == 0)
                {
                    pStaGovServiceItem2015.Type = null;
                }

                c.Add("@TYPE", pStaGovServiceItem2015.Type);
                if (pStaGovServiceItem2015.StatisticType != null && pStaGovServiceItem2015.StatisticType.Length == 0)
                {
                    pStaGovServiceItem2015.StatisticType = null;
                }

                c.Add("@STATISTIC_TYPE", pStaGovServiceItem2015.StatisticType);
                // SortInfo and the later amount fields are bound exactly as they are on the model,
                // with no empty-to-null step.
                c.Add("@SORT_INFO", pStaGovServiceItem2015.SortInfo);
                if (pStaGovServiceItem2015.ServProjTypeName != null && pStaGovServiceItem2015.ServProjTypeName.Length == 0)
                {
                    pStaGovServiceItem2015.ServProjTypeName = null;
                }

                c.Add("@SERV_PROJ_TYPE_NAME", pStaGovServiceItem2015.ServProjTypeName);
                if (pStaGovServiceItem2015.ServProjTypeCode != null && pStaGovServiceItem2015.ServProjTypeCode.Length == 0)
                {
                    pStaGovServiceItem2015.ServProjTypeCode = null;
                }

                c.Add("@SERV_PROJ_TYPE_CODE", pStaGovServiceItem2015.ServProjTypeCode);
                c.Add("@PRE_MONEY", pStaGovServiceItem2015.PreMoney);
                c.Add("@CONTRACT_MONEY", pStaGovServiceItem2015.ContractMoney);
                c.Add("@CENTRALIZED_PUR", pStaGovServiceItem2015.CentralizedPur);
                c.Add("@DEP_CENTRALIZED_PUR", pStaGovServiceItem2015.DepCentralizedPur);
                c.Add("@DISPERSION_PUR", pStaGovServiceItem2015.DispersionPur);
                c.Add("@PUB_TENDER", pStaGovServiceItem2015.PubTender);
                c.Add("@INVITE_TENDER", pStaGovServiceItem2015.InviteTender);
                c.Add("@COMPETE_NEGO", pStaGovServiceItem2015.CompeteNego);
                c.Add("@COMPETE_TALK", pStaGovServiceItem2015.CompeteTalk);
                c.Add("@SINGLE_SOURCE", pStaGovServiceItem2015.SingleSource);
                c.Add("@OTHER_PURCHASE", pStaGovServiceItem2015.OtherPurchase);
                c.Add("@INQUIRY_PRICE", pStaGovServiceItem2015.InquiryPrice);
                c.Add("@AGREE_ONLINE_BIND", pStaGovServiceItem2015.AgreeOnlineBind);
                c.Add("@FIX_POIN_TPUR", pStaGovServiceItem2015.FixPoinTpur);
// A single-row insert normally affects one row, so a count of 1 gives true.
result = this.DataAccess.ExecuteNonQuery(sql, c) > 0;
            }
            catch (Exception ex)
            {
                // Logs the method name, message and statement, then rethrows, so a failed insert
                // never returns false quietly.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovServiceItem2015Dal", ex.Message, sql));
                throw ex;
            }

            return result;
        }
        
        #endregion
        
        #region Update()

        /// <summary>
        /// 更新服务类(2015)
        /// </summary>
        /// <param name="pStaGovServiceItem2015">数据模型</param>
        public bool Update(StaGovServiceItem2015Model pStaGovServiceItem2015)
        {
            // Stays false unless at least one row is updated.
            bool result = false;

            string sql = string.Empty;
            // Every column in ColNames is set, ID included; the ID is written back with the same
            // value the where clause matched on.
            string change = "[ID]=@ID,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[TYPE]=@TYPE,[STATISTIC_TYPE]=@STATISTIC_TYPE,[SORT_INFO]=@SORT_INFO,[SERV_PROJ_TYPE_NAME]=@SERV_PROJ_TYPE_NAME,[SERV_PROJ_TYPE_CODE]=@SERV_PROJ_TYPE_CODE,[PRE_MONEY]=@PRE_MONEY,[CONTRACT_MONEY]=@CONTRACT_MONEY,[CENTRALIZED_PUR]=@CENTRALIZED_PUR,[DEP_CENTRALIZED_PUR]=@DEP_CENTRALIZED_PUR,[DISPERSION_PUR]=@DISPERSION_PUR,[PUB_TENDER]=@PUB_TENDER,[INVITE_TENDER]=@INVITE_TENDER,[COMPETE_NEGO]=@COMPETE_NEGO,[COMPETE_TALK]=@COMPETE_TALK,[SINGLE_SOURCE]=@SINGLE_SOURCE,[OTHER_PURCHASE]=@OTHER_PURCHASE,[INQUIRY_PRICE]=@INQUIRY_PRICE,[AGREE_ONLINE_BIND]=@AGREE_ONLINE_BIND,[FIX_POIN_TPUR]=@FIX_POIN_TPUR";
            // Rows are matched by ID alone; if no row has the model's ID, ExecuteNonQuery returns
            // 0 and Update returns false rather than throwing.
            string stipulation = "[ID]=@ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // Example: "update STA_GOV_SERVICE_ITEM_2015 set
                    // [ID]=@ID,...,[FIX_POIN_TPUR]=@FIX_POIN_TPUR where [ID]=@ID".
                    sql = string.Format("update {0} set {1} where {2}", TableName, change, stipulation);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, change, stipulation);
                }

                // The single @ID parameter feeds both the set list and the where clause.
                QueryParameterCollection c = new QueryParameterCollection();
                // Same empty-to-null step as Insert, done before binding so @ID carries null for
                // an empty Id; the caller's model is changed as well.
                if (pStaGovServiceItem2015.Id != null && pStaGovServiceItem2015.Id.Length == 0)
                {
                    pStaGovServiceItem2015.Id = null;
                }

                c.Add("@ID", pStaGovServiceItem2015.Id);
                if (pStaGovServiceItem2015.PurStatisticsCode != null && pStaGovServiceItem2015.PurStatisticsCode.Length == 0)
                {
                    pStaGovServiceItem2015.PurStatisticsCode = null;
                }

                c.Add("@PUR_STATISTICS_CODE", pStaGovServiceItem2015.PurStatisticsCode);
                if (pStaGovServiceItem2015.PurItemName != null && pStaGovServiceItem2015.PurItemName.Length == 0)
                {
                    pStaGovServiceItem2015.PurItemName = null;
                }

                c.Add("@PUR_ITEM_NAME", pStaGovServiceItem2015.PurItemName);
                if (pStaGovServiceItem2015.Type != null && pStaGovServiceItem2015.Type.Length == 0)
                {
                    pStaGovServiceItem2015.Type = null;
                }

                c.Add("@TYPE", pStaGovServiceItem2015.Type);
                if (pStaGovServiceItem2015.StatisticType != null && pStaGovServiceItem2015.StatisticType.Length == 0)
                {
                    pStaGovServiceItem2015.StatisticType = null;
                }

                c.Add("@STATISTIC_TYPE", pStaGovServiceItem2015.StatisticType);
                // Numeric fields are bound without normalization, as in Insert.
                c.Add("@SORT_INFO", pStaGovServiceItem2015.SortInfo);
                if (pStaGovServiceItem2015.ServProjTypeName != null && pStaGovServiceItem2015.ServProjTypeName.Length == 0)
                {
                    pStaGovServiceItem2015.ServProjTypeName = null;
                }

                c.Add("@SERV_PROJ_TYPE_NAME", pStaGovServiceItem2015.ServProjTypeName);
                if (pStaGovServiceItem2015.ServProjTypeCode != null && pStaGovServiceItem2015.ServProjTypeCode.Length == 0)
                {
                    pStaGovServiceItem2015.ServProjTypeCode = null;
                }

                c.Add("@SERV_PROJ_TYPE_CODE", pStaGovServiceItem2015.ServProjTypeCode);
                c.Add("@PRE_MONEY", pStaGovServiceItem2015.PreMoney);
                c.Add("@CONTRACT_MONEY", pStaGovServiceItem2015.ContractMoney);
                c.Add("@CENTRALIZED_PUR", pStaGovServiceItem2015.CentralizedPur);
                c.Add("@DEP_CENTRALIZED_PUR", pStaGovServiceItem2015.DepCentralizedPur);
                c.Add("@DISPERSION_PUR", pStaGovServiceItem2015.DispersionPur);
                c.Add("@PUB_TENDER", pStaGovServiceItem2015.PubTender);
                c.Add("@INVITE_TENDER", pStaGovServiceItem2015.InviteTender);
                c.Add("@COMPETE_NEGO", pStaGovServiceItem2015.CompeteNego);
                c.Add("@COMPETE_TALK", pStaGovServiceItem2015.CompeteTalk);
                c.Add("@SINGLE_SOURCE", pStaGovServiceItem2015.SingleSource);
                c.Add("@OTHER_PURCHASE", pStaGovServiceItem2015.OtherPurchase);
                c.Add("@INQUIRY_PRICE", pStaGovServiceItem2015.InquiryPrice);
                c.Add("@AGREE_ONLINE_BIND", pStaGovServiceItem2015.AgreeOnlineBind);
                c.Add("@FIX_POIN_TPUR", pStaGovServiceItem2015.FixPoinTpur);
// True when one or more rows changed.
result = this.DataAccess.ExecuteNonQuery(sql, c) > 0;
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so the caller sees the exception instead of a false result.
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovServiceItem2015Dal", ex.Message, sql));
                throw ex;
            }
            return result;
        }
        
        #endregion
        
        #region DeleteByCondation()

        /// <summary>
        /// 删除操作根据条件
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数</param>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Stays false unless at least one row is removed.
            bool result = false;
            /* 判断查询条件是否为空 */
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                // Same precondition as SelectByCondation: a delete needs both a non-empty
                // condition and at least one parameter, so a condition with no parameters is
                // refused before any SQL runs.
                throw new Exception("StaGovServiceItem2015Dal->SelectByCondation[0]->删除条件不能为空。");
            }
            
            string sql = string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation is placed after "where" exactly as given; for example "[ID]=@ID"
                    // gives "delete from STA_GOV_SERVICE_ITEM_2015 where [ID]=@ID".
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True when at least one row was deleted; a broad condition can remove many rows
                // in this one call.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so a failed delete surfaces as an exception rather than
                // false.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovServiceItem2015Dal", ex.Message, sql));
                throw ex;
            }

            return result;
        }
        
        #endregion
        #endregion
        #region 常量
        
        #region ColumnNames

        /// <summary>
        /// 列名
        /// </summary>
        private const string ColNames = "[ID],[PUR_STATISTICS_CODE],[PUR_ITEM_NAME],[TYPE],[STATISTIC_TYPE],[SORT_INFO],[SERV_PROJ_TYPE_NAME],[SERV_PROJ_TYPE_CODE],[PRE_MONEY],[CONTRACT_MONEY],[CENTRALIZED_PUR],[DEP_CENTRALIZED_PUR],[DISPERSION_PUR],[PUB_TENDER],[INVITE_TENDER],[COMPETE_NEGO],[COMPETE_TALK],[SINGLE_SOURCE],[OTHER_PURCHASE],[INQUIRY_PRICE],[AGREE_ONLINE_BIND],[FIX_POIN_TPUR]";
        
        #endregion
        
        #region TableName
        /// <summary>
        /// 表名:STA_GOV_SERVICE_ITEM_2015
        /// </summary>
        private const string TableName = "STA_GOV_SERVICE_ITEM_2015";
        
        #endregion
        
        #endregion
        #region DataRowToModel()

        /// <summary>
        /// 行转换为模型
        /// </summary>
        /// <param name="dr">行</param>
        /// <returns>模型</returns>
        public StaGovServiceItem2015Model DataRowToModel(DataRow dr)
        {
            // Properties whose column is absent, null or unparseable keep whatever value the new
            // model starts with.
            StaGovServiceItem2015Model model = new StaGovServiceItem2015Model();
			// Three checks guard every column: it exists in the row's table, so a narrower select
			// still maps, its value is not null, and it is not DBNull.
			if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
			{
				// String columns are trimmed, so a stored value of "  A01 " becomes "A01".
				model.Id =  dr["ID"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
			{
				model.PurStatisticsCode =  dr["PUR_STATISTICS_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
			{
				model.PurItemName =  dr["PUR_ITEM_NAME"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"]))
			{
				model.Type =  dr["TYPE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
			{
				model.StatisticType =  dr["STATISTIC_TYPE"].ToString().Trim();
			}
			// Numeric columns are read by turning the value into text and parsing it back, which
			// accepts both numeric and text column types.
			if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
			{
					// For example, a stored value of " 1234.50 " is trimmed to "1234.50", which
					// parses to 1234.5.
					string _SortInfo = dr["SORT_INFO"].ToString().Trim();
					// A value that is empty after trimming is skipped, and the property keeps its
					// default.
					if (!string.IsNullOrEmpty(_SortInfo))
					{
						double _SortInfoResult;
						// double.TryParse uses the current culture, and when parsing fails, for
						// example on "abc", it returns false; the property is left unchanged and
						// no exception is thrown.
						if (double.TryParse(_SortInfo,out _SortInfoResult))
						{
			                model.SortInfo = _SortInfoResult;
						}
					}
			}
			if (dr.Table.Columns.Contains("SERV_PROJ_TYPE_NAME") && dr["SERV_PROJ_TYPE_NAME"] != null && !Convert.IsDBNull(dr["SERV_PROJ_TYPE_NAME"]))
			{
				model.ServProjTypeName =  dr["SERV_PROJ_TYPE_NAME"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("SERV_PROJ_TYPE_CODE") && dr["SERV_PROJ_TYPE_CODE"] != null && !Convert.IsDBNull(dr["SERV_PROJ_TYPE_CODE"]))
			{
				model.ServProjTypeCode =  dr["SERV_PROJ_TYPE_CODE"].ToString().Trim();
			}
			// The amount columns from here down use the same trim-then-parse pattern as SORT_INFO,
			// each assigning a double only when parsing succeeds.
			if (dr.Table.Columns.Contains("PRE_MONEY") && dr["PRE_MONEY"] != null && !Convert.IsDBNull(dr["PRE_MONEY"]))
			{
					string _PreMoney = dr["PRE_MONEY"].ToString().Trim();
					if (!string.IsNullOrEmpty(_PreMoney))
					{
						double _PreMoneyResult;
						if (double.TryParse(_PreMoney,out _PreMoneyResult))
						{
			                model.PreMoney = _PreMoneyResult;
						}
					}
			}
			if (dr.Table.Columns.Contains("CONTRACT_MONEY") && dr["CONTRACT_MONEY"] != null && !Convert.IsDBNull(dr["CONTRACT_MONEY"]))
			{
					string _ContractMoney = dr["CONTRACT_MONEY"].ToString().Trim();
					if (!string.IsNullOrEmpty(_ContractMoney))
					{
						double _ContractMoneyResult;
						if (double.TryParse(_ContractMoney,out _ContractMoneyResult))
						{
			                model.ContractMoney = _ContractMoneyResult;
						}
					}
			}
			if (dr.Table.Columns.Contains("CENTRALIZED_PUR") && dr["CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["CENTRALIZED_PUR"]))
			{
					string _CentralizedPur = dr["CENTRALIZED_PUR"].ToString().Trim();
					if (!string.IsNullOrEmpty(_CentralizedPur))
					{
						double _CentralizedPurResult;
						if (double.TryParse(_CentralizedPur,out _CentralizedPurResult))
						{
			                model.CentralizedPur = _CentralizedPurResult;
						}
					}
			}
			if (dr.Table.Columns.Contains("DEP_CENTRALIZED_PUR") && dr["DEP_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["DEP_CENTRALIZED_PUR"]))
			{
					string _DepCentralizedPur = dr["DEP_CENTRALIZED_PUR"].ToString().Trim();
					if (!string.IsNullOrEmpty(_DepCentralizedPur))
					{
						double _DepCentralizedPurResult;
						if (double.TryParse(_DepCentralizedPur,out _DepCentralizedPurResult))
						{
			                model.DepCentralizedPur = _DepCentralizedPurResult;
						}
					}
			}
			if (dr.Table.Columns.Contains("DISPERSION_PUR") && dr["DISPERSION_PUR"] != null && !Convert.IsDBNull(dr["DISPERSION_PUR"]))
			{
					string _DispersionPur = dr["DISPERSION_PUR"].ToString().Trim();
					if (!string.IsNullOrEmpty(_DispersionPur))
					{
						double _DispersionPurResult;
						if (double.TryParse(_DispersionPur,out _DispersionPurResult))
						{
			                model.DispersionPur = _DispersionPurResult;
						}
					}
			}
			if (dr.Table.Columns.Contains("PUB_TENDER") && dr["PUB_TENDER"] != null && !Convert.IsDBNull(dr["PUB_TENDER"]))
			{
					string _PubTender = dr["PUB_TENDER"].ToString().Trim();
					if (!string.IsNullOrEmpty(_PubTender))
					{
						double _PubTenderResult;
						if (double.TryParse(_PubTender,out _PubTenderResult))
						{
			                model.PubTender = _PubTenderResult;
						}
					}
			}
			if (dr.Table.Columns.Contains("INVITE_TENDER") && dr["INVITE_TENDER"] != null && !Convert.IsDBNull(dr["INVITE_TENDER"]))
			{
					string _InviteTender = dr["INVITE_TENDER"].ToString().Trim();
					if (!string.IsNullOrEmpty(_InviteTender))
					{
						double _InviteTenderResult;
						if (double.TryParse(_InviteTender,out _InviteTenderResult))
						{
			                model.InviteTender = _InviteTenderResult;
						}
					}
			}
			if (dr.Table.Columns.Contains("COMPETE_NEGO") && dr["COMPETE_NEGO"] != null && !Convert.IsDBNull(dr["COMPETE_NEGO"]))
			{
					string _CompeteNego = dr["COMPETE_NEGO"].ToString().Trim();
					if (!string.IsNullOrEmpty(_CompeteNego))
					{
						double _CompeteNegoResult;
						if (double.TryParse(_CompeteNego,out _CompeteNegoResult))
						{
			                model.CompeteNego = _CompeteNegoResult;
						}
					}
			}
			if (dr.Table.Columns.Contains("COMPETE_TALK") && dr["COMPETE_TALK"] != null && !Convert.IsDBNull(dr["COMPETE_TALK"]))
			{
					string _CompeteTalk = dr["COMPETE_TALK"].ToString().Trim();
					if (!string.IsNullOrEmpty(_CompeteTalk))
					{
						double _CompeteTalkResult;
						if (double.TryParse(_CompeteTalk,out _CompeteTalkResult))
						{
			                model.CompeteTalk = _CompeteTalkResult;
						}
					}
			}
			if (dr.Table.Columns.Contains("SINGLE_SOURCE") && dr["SINGLE_SOURCE"] != null && !Convert.IsDBNull(dr["SINGLE_SOURCE"]))
			{
					string _SingleSource = dr["SINGLE_SOURCE"].ToString().Trim();
					if (!string.IsNullOrEmpty(_SingleSource))
					{
						double _SingleSourceResult;
						if (double.TryParse(_SingleSource,out _SingleSourceResult))
						{
			                model.SingleSource = _SingleSourceResult;
						}
					}
			}
			if (dr.Table.Columns.Contains("OTHER_PURCHASE") && dr["OTHER_PURCHASE"] != null && !Convert.IsDBNull(dr["OTHER_PURCHASE"]))
			{
					string _OtherPurchase = dr["OTHER_PURCHASE"].ToString().Trim();
					if (!string.IsNullOrEmpty(_OtherPurchase))
					{
						double _OtherPurchaseResult;
						if (double.TryParse(_OtherPurchase,out _OtherPurchaseResult))
						{
			                model.OtherPurchase = _OtherPurchaseResult;
						}
					}
			}
			if (dr.Table.Columns.Contains("INQUIRY_PRICE") && dr["INQUIRY_PRICE"] != null && !Convert.IsDBNull(dr["INQUIRY_PRICE"]))
			{
					string _InquiryPrice = dr["INQUIRY_PRICE"].ToString().Trim();
					if (!string.IsNullOrEmpty(_InquiryPrice))
					{
						double _InquiryPriceResult;
						if (double.TryParse(_InquiryPrice,out _InquiryPriceResult))
						{
			                model.InquiryPrice = _InquiryPriceResult;
						}
					}
			}
			if (dr.Table.Columns.Contains("AGREE_ONLINE_BIND") && dr["AGREE_ONLINE_BIND"] != null && !Convert.IsDBNull(dr["AGREE_ONLINE_BIND"]))
			{
					string _AgreeOnlineBind = dr["AGREE_ONLINE_BIND"].ToString().Trim();
					if (!string.IsNullOrEmpty(_AgreeOnlineBind))
					{
						double _AgreeOnlineBindResult;
						if (double.TryParse(_AgreeOnlineBind,out _AgreeOnlineBindResult))
						{
			                model.AgreeOnlineBind = _AgreeOnlineBindResult;
						}
					}
			}
			// Last of the 22 columns in ColNames; a new column needs its own block here to be
			// mapped.
			if (dr.Table.Columns.Contains("FIX_POIN_TPUR") && dr["FIX_POIN_TPUR"] != null && !Convert.IsDBNull(dr["FIX_POIN_TPUR"]))
			{
					string _FixPoinTpur = dr["FIX_POIN_TPUR"].ToString().Trim();
					if (!string.IsNullOrEmpty(_FixPoinTpur))
					{
						double _FixPoinTpurResult;
						if (double.TryParse(_FixPoinTpur,out _FixPoinTpurResult))
						{
			                model.FixPoinTpur = _FixPoinTpurResult;
						}
					}
			}

            // The model is returned even if no column matched, in which case every property keeps
            // its default.
            return model;
        }
        #endregion
    }
}
