/*
 * Reads, inserts, updates and deletes rows of the STA_GOV_BUY_CGSSTJ_2016 table and maps them to
 * StaGovBuyCgsstj2016Model objects. Each public query or command builds SQL text from the ColNames
 * and TableName constants and runs it through the DataAccess object inherited from DalBase. Any
 * failure inside the try is logged together with the SQL text and then rethrown. SelectAll turns
 * each returned row into a model through DataRowToModel, while SelectByCondation returns the raw
 * DataTable. Insert and Update fill a named parameter collection from the model's properties, and
 * for conditional select and delete the caller supplies both the where clause and its parameters.
 */
using System;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Each public method picks its SQL by PersistenceProperty.DatabaseType, with one branch for
    /// SqlServer and one for Access.
    /// </summary>
    public class StaGovBuyCgsstj2016Dal : DalBase
    {
         #region 构造方法

		/// <summary>
		/// Leaves the setup of DataAccess to DalBase's parameterless constructor.
		/// </summary>
		public StaGovBuyCgsstj2016Dal()
            : base()
		{
        }

		/// <summary>
		/// Hands the supplied IDataAccess on to DalBase's constructor.
		/// </summary>
		public StaGovBuyCgsstj2016Dal(IDataAccess pDataaccess)
            : base(pDataaccess)
		{
		}
		#endregion

        #region Fields

        /// <summary>
        /// 分配列名
        /// </summary>
        private const string ColNames = "[ID],[PUR_STATISTICS_CODE],[HJ_CENTRALIZED_PUR],[HJ_DEP_CENTRALIZED_PUR],[HW_CENTRALIZED_PUR],[HW_DEP_CENTRALIZED_PUR],[GC_CENTRALIZED_PUR],[GC_DEP_CENTRALIZED_PUR],[FW_CENTRALIZED_PUR],[FW_DEP_CENTRALIZED_PUR],[SORT_INFO],[PROJECT_NAME],[STATISTIC_TYPE],[PROJECT_TYPE]";
        /// <summary>
        /// 数据库表名称
        /// </summary>
        private const string TableName = "STA_GOV_BUY_CGSSTJ_2016";
        #endregion

        #region 公共方法

      
        /// <summary>
        /// 查询列表
        /// </summary>
        /// <returns>List<StaGovBuyCgsstj2016Model></returns>
        public List<StaGovBuyCgsstj2016Model> SelectAll()
		{
			// Declared outside the try so the catch block can log whatever SQL was built before
			// the failure; it is still empty if the failure came earlier.
			string strSql = string.Empty;
		    DataTable dt = null;
			try
			{
                // Both branches build the same statement, so the database type does not change the
                // query today; a dialect-specific change belongs only in its own branch.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    //SqlServer
                    strSql = string.Format("select {0} from {1}", ColNames,TableName);
                }
                else
                {
                    //Access
                    strSql = string.Format("select {0} from {1}", ColNames,TableName);
                }
                // Tables[0] expects the dataset to hold at least one table; any exception here is
                // logged with the SQL text and rethrown.
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
			}
			catch(Exception ex)
			{
			    // The log line names the class and method, the exception message and the SQL text,
			    // so a failing statement can be read straight from the log.
			    Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyCgsstj2016Dal", ex.Message, strSql));
                throw ex;
			}
            // This is reached only when the try succeeded, so dt is set. The list is sized to the
            // row count, and an empty table gives an empty list, not null.
            List<StaGovBuyCgsstj2016Model> list = new List<StaGovBuyCgsstj2016Model>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                // Every row goes through DataRowToModel, so any column missing from the table or
                // null in a row leaves the matching model property at its default.
                list.Add(DataRowToModel(dr));
            }
			return list;
		}

        /// <summary>
        /// 根据条件查询列表
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <returns>DataTable</returns>
        public DataTable SelectByCondation(string pCondation,QueryParameterCollection pCollection)
        {
            // This check runs before the try, so its exception is not logged, and a null
            // pCollection also throws here at Count. For example, the condition "[ID]=@ID" with a
            // collection holding @ID passes, while an empty condition or zero parameters is
            // refused.
            if (string.IsNullOrEmpty(pCondation)||pCollection.Count==0)
            {
                throw new Exception("StaGovBuyCgsstj2016Dal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSql = string.Empty;
            DataTable dt =null;
            try
            {
                // pCondation is placed verbatim after where, so the parameter names it uses must
                // match those in pCollection.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    //SqlServer
                    strSql = string.Format("select {0} from {1} where {2}", ColNames ,TableName ,pCondation);
                }
                else
                {
                    //Access
                    strSql = string.Format("select {0} from {1} where {2}", ColNames ,TableName , pCondation);
                }
                // Unlike SelectAll, this returns the DataTable itself without mapping the rows to
                // models.
                dt= DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyCgsstj2016Dal", ex.Message, strSql));
                throw ex;
            }
            return dt;
        }

        
        /// <summary>
        /// 添加单个实体对象
        /// </summary>
        /// <param name="pStaGovBuyCgsstj2016">要添加的新实体对象</param>
        /// <returns>bool</returns>
        public bool Insert(StaGovBuyCgsstj2016Model pStaGovBuyCgsstj2016)
        {
            bool result = false;
            string strSql = string.Empty;
            // This list must name the same fields in the same order as ColNames, because the
            // values clause pairs with the column list by position; for example, the third column
            // HJ_CENTRALIZED_PUR takes @HJ_CENTRALIZED_PUR.
            string strParam = "@ID,@PUR_STATISTICS_CODE,@HJ_CENTRALIZED_PUR,@HJ_DEP_CENTRALIZED_PUR,@HW_CENTRALIZED_PUR,@HW_DEP_CENTRALIZED_PUR,@GC_CENTRALIZED_PUR,@GC_DEP_CENTRALIZED_PUR,@FW_CENTRALIZED_PUR,@FW_DEP_CENTRALIZED_PUR,@SORT_INFO,@PROJECT_NAME,@STATISTIC_TYPE,@PROJECT_TYPE";
            string strCol = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    //SqlServer
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName,strCol,strParam);
                }
                else
                {
                    //Access
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName,strCol,strParam);
                }
                
                QueryParameterCollection collection = new QueryParameterCollection();
                // An empty string is turned into null on the caller's model itself before it is
                // added, so after Insert the model's Id reads null rather than empty.
                // PurStatisticsCode, ProjectName and StatisticType get the same step.
                if (pStaGovBuyCgsstj2016.Id != null && pStaGovBuyCgsstj2016.Id.Length == 0) { pStaGovBuyCgsstj2016.Id = null; }
                collection.Add("@ID",pStaGovBuyCgsstj2016.Id);
                if (pStaGovBuyCgsstj2016.PurStatisticsCode != null && pStaGovBuyCgsstj2016.PurStatisticsCode.Length == 0) { pStaGovBuyCgsstj2016.PurStatisticsCode = null; }
                collection.Add("@PUR_STATISTICS_CODE",pStaGovBuyCgsstj2016.PurStatisticsCode);
                // Numeric fields are added as they are, with no empty-to-null step.
                collection.Add("@HJ_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.HjCentralizedPur);
                collection.Add("@HJ_DEP_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.HjDepCentralizedPur);
                collection.Add("@HW_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.HwCentralizedPur);
                collection.Add("@HW_DEP_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.HwDepCentralizedPur);
                collection.Add("@GC_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.GcCentralizedPur);
                collection.Add("@GC_DEP_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.GcDepCentralizedPur);
                collection.Add("@FW_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.FwCentralizedPur);
                collection.Add("@FW_DEP_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.FwDepCentralizedPur);
                collection.Add("@SORT_INFO",pStaGovBuyCgsstj2016.SortInfo);
                if (pStaGovBuyCgsstj2016.ProjectName != null && pStaGovBuyCgsstj2016.ProjectName.Length == 0) { pStaGovBuyCgsstj2016.ProjectName = null; }
                collection.Add("@PROJECT_NAME",pStaGovBuyCgsstj2016.ProjectName);
                if (pStaGovBuyCgsstj2016.StatisticType != null && pStaGovBuyCgsstj2016.StatisticType.Length == 0) { pStaGovBuyCgsstj2016.StatisticType = null; }
                collection.Add("@STATISTIC_TYPE",pStaGovBuyCgsstj2016.StatisticType);
                collection.Add("@PROJECT_TYPE",pStaGovBuyCgsstj2016.ProjectType);
                // True when at least one row was inserted; a database error throws instead of
                // returning false.
                result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyCgsstj2016Dal", ex.Message,strSql));
                throw ex;
            }
        return result;
		}

		/// <summary>
		/// 根据编号修改一个实体对象
		/// </summary>
		/// <param name="pStaGovBuyCgsstj2016">要修改的实体对象</param>
		/// <returns>bool</returns>
		public bool Update(StaGovBuyCgsstj2016Model pStaGovBuyCgsstj2016)
		{
			bool result = false;
			string strSql = string.Empty;
            // ID is both set and matched through the single @ID parameter, so the row whose ID
            // equals model.Id keeps its ID and has every other column overwritten.
            string strCol = "[ID]=@ID,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[HJ_CENTRALIZED_PUR]=@HJ_CENTRALIZED_PUR,[HJ_DEP_CENTRALIZED_PUR]=@HJ_DEP_CENTRALIZED_PUR,[HW_CENTRALIZED_PUR]=@HW_CENTRALIZED_PUR,[HW_DEP_CENTRALIZED_PUR]=@HW_DEP_CENTRALIZED_PUR,[GC_CENTRALIZED_PUR]=@GC_CENTRALIZED_PUR,[GC_DEP_CENTRALIZED_PUR]=@GC_DEP_CENTRALIZED_PUR,[FW_CENTRALIZED_PUR]=@FW_CENTRALIZED_PUR,[FW_DEP_CENTRALIZED_PUR]=@FW_DEP_CENTRALIZED_PUR,[SORT_INFO]=@SORT_INFO,[PROJECT_NAME]=@PROJECT_NAME,[STATISTIC_TYPE]=@STATISTIC_TYPE,[PROJECT_TYPE]=@PROJECT_TYPE";
            // The key for the update is model.Id alone, so the rows changed are those whose ID
            // equals it.
            string strWhere = "[ID]=@ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    //SqlServer
                    strSql = string.Format("update {0} set {1} where {2}", TableName,strCol,strWhere);
                }
                else
                {
                    //Access
                    strSql = string.Format("update {0} set {1} where {2}", TableName,strCol,strWhere);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
                // As in Insert, empty strings become null on the caller's model. An empty Id
                // therefore becomes a null @ID, which under standard SQL comparison matches no
                // row, and the method returns false.
                if (pStaGovBuyCgsstj2016.Id != null && pStaGovBuyCgsstj2016.Id.Length == 0) { pStaGovBuyCgsstj2016.Id = null; }
                collection.Add("@ID",pStaGovBuyCgsstj2016.Id);
                if (pStaGovBuyCgsstj2016.PurStatisticsCode != null && pStaGovBuyCgsstj2016.PurStatisticsCode.Length == 0) { pStaGovBuyCgsstj2016.PurStatisticsCode = null; }
                collection.Add("@PUR_STATISTICS_CODE",pStaGovBuyCgsstj2016.PurStatisticsCode);
                collection.Add("@HJ_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.HjCentralizedPur);
                collection.Add("@HJ_DEP_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.HjDepCentralizedPur);
                collection.Add("@HW_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.HwCentralizedPur);
                collection.Add("@HW_DEP_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.HwDepCentralizedPur);
                collection.Add("@GC_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.GcCentralizedPur);
                collection.Add("@GC_DEP_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.GcDepCentralizedPur);
                collection.Add("@FW_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.FwCentralizedPur);
                collection.Add("@FW_DEP_CENTRALIZED_PUR",pStaGovBuyCgsstj2016.FwDepCentralizedPur);
                collection.Add("@SORT_INFO",pStaGovBuyCgsstj2016.SortInfo);
                if (pStaGovBuyCgsstj2016.ProjectName != null && pStaGovBuyCgsstj2016.ProjectName.Length == 0) { pStaGovBuyCgsstj2016.ProjectName = null; }
                collection.Add("@PROJECT_NAME",pStaGovBuyCgsstj2016.ProjectName);
                if (pStaGovBuyCgsstj2016.StatisticType != null && pStaGovBuyCgsstj2016.StatisticType.Length == 0) { pStaGovBuyCgsstj2016.StatisticType = null; }
                collection.Add("@STATISTIC_TYPE",pStaGovBuyCgsstj2016.StatisticType);
                collection.Add("@PROJECT_TYPE",pStaGovBuyCgsstj2016.ProjectType);
                // True when at least one row matched [ID]=@ID and was written.
                result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
			}
			catch(Exception ex)
			{
			    Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyCgsstj2016Dal", ex.Message,strSql));
                throw ex;
			}
			return result;
		}

      
        /// <summary>
        /// 删除(物理删除)
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <returns>bool</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // A delete is refused unless there is both a condition and at least one parameter, so
            // an empty where clause never reaches the database; a null pCollection throws at Count
            // before the try.
            if (string.IsNullOrEmpty(pCondation)|| pCollection.Count <= 0)
            {
                throw new Exception("StaGovBuyCgsstj2016Dal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    //SqlServer
                    strSql = string.Format("delete from {0} where {1}",TableName ,pCondation);
                }
                else
                {
                    //Access
                    strSql = string.Format("delete from {0} where {1}",TableName ,pCondation);
                }
                // pCondation goes verbatim after where and runs with pCollection; the result is
                // true when at least one row was removed and false when none matched.
                result = DataAccess.ExecuteNonQuery(strSql,pCollection)>0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyCgsstj2016Dal", ex.Message,strSql));
                throw ex;
            }
            return result;
        }
		#endregion

        #region 数据转换

        /// <summary>
        /// 数据行转实体模型
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>StaGovBuyCgsstj2016Model</returns>
        public StaGovBuyCgsstj2016Model DataRowToModel(DataRow dr)
        {
           // The model starts with its defaults, and each property below is set only when its
           // column yields a usable value.
           StaGovBuyCgsstj2016Model model= new StaGovBuyCgsstj2016Model();
           			 // Columns.Contains lets the row come from a select with fewer columns; a
           			 // missing column, a null or a DBNull leaves the property untouched.
           			 if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
			{
				// Text values are trimmed, so a padded value read back from the database reaches
				// the model without surrounding spaces.
				model.Id=dr["ID"].ToString().Trim();
			}
			
			 if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
			{
				model.PurStatisticsCode=dr["PUR_STATISTICS_CODE"].ToString().Trim();
			}
			// This scratch string is reused for every numeric column below, not only
			// HJ_CENTRALIZED_PUR.
			string strHJ_CENTRALIZED_PUR;
			 if (dr.Table.Columns.Contains("HJ_CENTRALIZED_PUR") && dr["HJ_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["HJ_CENTRALIZED_PUR"]))
			{
				strHJ_CENTRALIZED_PUR=dr["HJ_CENTRALIZED_PUR"].ToString().Trim();
				// A value that trims to empty is skipped before parsing, so it leaves the property
				// at its default instead of reaching TryParse.
				if (!string.IsNullOrEmpty(strHJ_CENTRALIZED_PUR))
				{
					double resultHJ_CENTRALIZED_PUR;
					// ToString and double.TryParse both use the current culture, so a numeric
					// value read from the row parses back. Text such as "12.5" sets 12.5, while
					// text that does not parse, such as "abc", leaves the property unchanged and
					// raises no error.
					if (double.TryParse(strHJ_CENTRALIZED_PUR, out resultHJ_CENTRALIZED_PUR ))
					{
						model.HjCentralizedPur= resultHJ_CENTRALIZED_PUR;
					}
				}
			}
			 if (dr.Table.Columns.Contains("HJ_DEP_CENTRALIZED_PUR") && dr["HJ_DEP_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["HJ_DEP_CENTRALIZED_PUR"]))
			{
				strHJ_CENTRALIZED_PUR=dr["HJ_DEP_CENTRALIZED_PUR"].ToString().Trim();
				if (!string.IsNullOrEmpty(strHJ_CENTRALIZED_PUR))
				{
					// Each block declares its own result variable inside its if; only the scratch
					// string is shared across blocks.
					double resultHJ_CENTRALIZED_PUR;
					if (double.TryParse(strHJ_CENTRALIZED_PUR, out resultHJ_CENTRALIZED_PUR ))
					{
						model.HjDepCentralizedPur= resultHJ_CENTRALIZED_PUR;
					}
				}
			}
			 if (dr.Table.Columns.Contains("HW_CENTRALIZED_PUR") && dr["HW_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["HW_CENTRALIZED_PUR"]))
			{
				strHJ_CENTRALIZED_PUR=dr["HW_CENTRALIZED_PUR"].ToString().Trim();
				if (!string.IsNullOrEmpty(strHJ_CENTRALIZED_PUR))
				{
					double resultHJ_CENTRALIZED_PUR;
					if (double.TryParse(strHJ_CENTRALIZED_PUR, out resultHJ_CENTRALIZED_PUR ))
					{
						model.HwCentralizedPur= resultHJ_CENTRALIZED_PUR;
					}
				}
			}
			 if (dr.Table.Columns.Contains("HW_DEP_CENTRALIZED_PUR") && dr["HW_DEP_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["HW_DEP_CENTRALIZED_PUR"]))
			{
				strHJ_CENTRALIZED_PUR=dr["HW_DEP_CENTRALIZED_PUR"].ToString().Trim();
				if (!string.IsNullOrEmpty(strHJ_CENTRALIZED_PUR))
				{
					double resultHJ_CENTRALIZED_PUR;
					if (double.TryParse(strHJ_CENTRALIZED_PUR, out resultHJ_CENTRALIZED_PUR ))
					{
						model.HwDepCentralizedPur= resultHJ_CENTRALIZED_PUR;
					}
				}
			}
			 if (dr.Table.Columns.Contains("GC_CENTRALIZED_PUR") && dr["GC_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["GC_CENTRALIZED_PUR"]))
			{
				strHJ_CENTRALIZED_PUR=dr["GC_CENTRALIZED_PUR"].ToString().Trim();
				if (!string.IsNullOrEmpty(strHJ_CENTRALIZED_PUR))
				{
					double resultHJ_CENTRALIZED_PUR;
					if (double.TryParse(strHJ_CENTRALIZED_PUR, out resultHJ_CENTRALIZED_PUR ))
					{
						model.GcCentralizedPur= resultHJ_CENTRALIZED_PUR;
					}
				}
			}
			 if (dr.Table.Columns.Contains("GC_DEP_CENTRALIZED_PUR") && dr["GC_DEP_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["GC_DEP_CENTRALIZED_PUR"]))
			{
				strHJ_CENTRALIZED_PUR=dr["GC_DEP_CENTRALIZED_PUR"].ToString().Trim();
				if (!string.IsNullOrEmpty(strHJ_CENTRALIZED_PUR))
				{
					double resultHJ_CENTRALIZED_PUR;
					if (double.TryParse(strHJ_CENTRALIZED_PUR, out resultHJ_CENTRALIZED_PUR ))
					{
						model.GcDepCentralizedPur= resultHJ_CENTRALIZED_PUR;
					}
				}
			}
			 if (dr.Table.Columns.Contains("FW_CENTRALIZED_PUR") && dr["FW_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["FW_CENTRALIZED_PUR"]))
			{
				strHJ_CENTRALIZED_PUR=dr["FW_CENTRALIZED_PUR"].ToString().Trim();
				if (!string.IsNullOrEmpty(strHJ_CENTRALIZED_PUR))
				{
					double resultHJ_CENTRALIZED_PUR;
					if (double.TryParse(strHJ_CENTRALIZED_PUR, out resultHJ_CENTRALIZED_PUR ))
					{
						model.FwCentralizedPur= resultHJ_CENTRALIZED_PUR;
					}
				}
			}
			 if (dr.Table.Columns.Contains("FW_DEP_CENTRALIZED_PUR") && dr["FW_DEP_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["FW_DEP_CENTRALIZED_PUR"]))
			{
				strHJ_CENTRALIZED_PUR=dr["FW_DEP_CENTRALIZED_PUR"].ToString().Trim();
				if (!string.IsNullOrEmpty(strHJ_CENTRALIZED_PUR))
				{
					double resultHJ_CENTRALIZED_PUR;
					if (double.TryParse(strHJ_CENTRALIZED_PUR, out resultHJ_CENTRALIZED_PUR ))
					{
						model.FwDepCentralizedPur= resultHJ_CENTRALIZED_PUR;
					}
				}
			}
			 // SORT_INFO is parsed as a double in the same way as the amount columns.
			 if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
			{
				strHJ_CENTRALIZED_PUR=dr["SORT_INFO"].ToString().Trim();
				if (!string.IsNullOrEmpty(strHJ_CENTRALIZED_PUR))
				{
					double resultHJ_CENTRALIZED_PUR;
					if (double.TryParse(strHJ_CENTRALIZED_PUR, out resultHJ_CENTRALIZED_PUR ))
					{
						model.SortInfo= resultHJ_CENTRALIZED_PUR;
					}
				}
			}
			 if (dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"]))
			{
				model.ProjectName=dr["PROJECT_NAME"].ToString().Trim();
			}
			 if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
			{
				model.StatisticType=dr["STATISTIC_TYPE"].ToString().Trim();
			}
			// Declared outside the if because int.TryParse needs an out variable; it is read only
			// after a successful parse.
			int resultPROJECT_TYPE;
			 if (dr.Table.Columns.Contains("PROJECT_TYPE") && dr["PROJECT_TYPE"] != null && !Convert.IsDBNull(dr["PROJECT_TYPE"]))
			{
				strHJ_CENTRALIZED_PUR=dr["PROJECT_TYPE"].ToString().Trim();
				if (!string.IsNullOrEmpty(strHJ_CENTRALIZED_PUR))
				{
					// int.TryParse rejects fractional text, so a stored "3.5" leaves ProjectType
					// at its default while "3" sets it to 3.
					if (int.TryParse(strHJ_CENTRALIZED_PUR, out resultPROJECT_TYPE))
					{
						model.ProjectType= resultPROJECT_TYPE;
					}
				}
			}
           // Never null: a row with none of the expected columns still gives a model with all
           // properties at their defaults.
           return model;
        }

        #endregion
    }
}
