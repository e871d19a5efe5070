/*
 * Reads and writes rows of the STA_GOV_BUY_FUND_2016 table through DataAccess, building every SQL
 * statement from the shared ColNames and TableName constants. Reads go through either SelectAll,
 * which maps every row with DataRowToModel into a list of models, or SelectByCondation, which
 * returns the raw DataTable for a caller-supplied where clause and its parameters. Insert and
 * Update bind each model property to a named parameter, turning empty strings in the four text
 * fields into null first. Both report success when the statement's returned count is above zero.
 * Every database call logs the error message together with the SQL text and then rethrows.
 */
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 采购统计级次预算执行表Dal
	/// </summary>
	public class StaGovBuyFund2016Dal : DalBase
	{
		/// <summary>
		/// 属性名组
		/// </summary>
		const string ColNames = "[ID],[PROJECT_NAME],[STATISTIC_TYPE],[SORT_INFO],[PUR_STATISTICS_CODE],[BUDGET_FUND_ALL],[BUDGET_COMMON_BUDGET],[BUDGET_OVERNMENT_FUND],[PURCHASE_OTHER_FUND],[PURCHASE_FISCALL_FUND_NOT],[SPARE_OTHER_FUND_ALL],[ECONOMIZE_PERCENTAGE],[CENTRALIZED_PAYMENT],[PRACTICAL_FUND_ALL],[PRACTICAL_COMMON_BUDGET],[PRACTICAL_OVERNMENT_FUND],[PRACTICAL_OTHER_FUND],[PRACTICAL_FISCAL_FUND_NOT],[PURCHASE_PLAN_FUND_ALL],[PRACTICAL_ACHAT_FUND_ALL]";
		/// <summary>
		/// 表名
		/// </summary>
		const string TableName = "STA_GOV_BUY_FUND_2016";
		/// <summary>
		/// 功能：构造函数
		/// </summary>
		public StaGovBuyFund2016Dal()
		{
		}
		/// <summary>
		/// 功能：构造函数
		/// </summary>
		public StaGovBuyFund2016Dal(IDataAccess pDataaccess)
			: base(pDataaccess)
		{
		}
		/// <summary>
		/// 功能：获取全部记录数
		/// </summary>
		/// <returns>List<StaGovBuyFund2016Model></returns>
		public List<StaGovBuyFund2016Model> SelectAll()
		{
			//-->返回值初始化
            List<StaGovBuyFund2016Model> ReturnValue = null;

			//-->SQL指令
			string sqlText = string.Empty;
			//-->查询结果
			DataTable Result = null;
			// sqlText is declared before the try so that the catch block can log the exact
			// statement that failed.
			try
			{
				#region SQL
                // Both branches build the same statement, so the result does not depend on
                // PersistenceProperty.DatabaseType; a dialect-specific change has to go into the
                // matching branch only.
                if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)//SQL SERVER
				{
                    // Columns are listed explicitly from ColNames. DataRowToModel looks them up by
                    // name, so reordering ColNames does not change the mapping.
                    sqlText = string.Format(@"select {0} from {1}", ColNames, TableName);
				}
				else//其他数据库
				{
                    sqlText = string.Format(@"select {0} from {1}", ColNames, TableName);
				}
				#endregion // SQL
				// Only the first table of the returned data set is used, which is the one the
				// single select produces.
				Result = DataAccess.ExecuteDataset(sqlText).Tables[0];
			}
			catch (Exception error)
			{
                // Logs the class and method name, the exception message and the SQL text, then
                // rethrows so the caller still sees the failure. Because of this, Result is never
                // null after the try.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyFund2016Dal", error.Message, sqlText));
				throw error;
			}
			//-->创建查询
			ReturnValue = new List<StaGovBuyFund2016Model>(Result.Rows.Count);
			// The list is pre-sized to the row count, and an empty table gives an empty list
			// rather than null. Example: 3 rows produce 3 models in the same order as the
			// DataTable rows.
			foreach (DataRow dr in Result.Rows)
			{
                ReturnValue.Add(this.DataRowToModel(dr));
			}
			//-->返回值
			return ReturnValue;
		}
		/// <summary>
		/// 功能：根据Where语句返回相关记录
		/// 参数：pCondation查询条件
		/// 参数：pCollection查询参数组合
		/// 返回：所有列
		/// </summary>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			//-->参数验证
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				// Validation runs outside the try, so this exception is not logged. An empty
				// condition, or a collection with no entries, is rejected, so a condition without
				// parameters cannot run here. A null pCollection fails on its Count with a
				// NullReferenceException.
				throw new Exception("StaGovBuyFund2016Dal->SelectByCondation[0]->查询条件不能为空。");
			}
			//-->SQL指令
			string sqlText = string.Empty;
			DataTable Result = null;
			try
			{
				#region SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)//SQL SERVER
				{
					// pCondation is placed into the text after where exactly as given, and the
					// values it names are bound separately from pCollection. Example: "[ID]=@ID"
					// with one @ID entry selects the rows with that ID.
					sqlText = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else//其他数据库
				{
					sqlText = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				#endregion // SQL

				// Returns the DataTable rather than models; a caller that wants models can pass
				// each row to DataRowToModel.
				Result = DataAccess.ExecuteDataset(sqlText, pCollection).Tables[0];
			}
			catch (Exception error)
			{
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyFund2016Dal",error.Message, sqlText));
				throw error;
			}
			return Result;
		}
		/// <summary>
		/// 功能：插入一条记录
		/// 参数：
		/// </summary>
		public bool Insert(StaGovBuyFund2016Model pStaGovBuyFund2016)
		{
			//-->返回值初始化
			bool ReturnValue = false;

			//-->SQL指令
			string sqlText = string.Empty;
			#region ParmValues
			// The placeholders are in the same order as the columns in ColNames, because the
			// insert pairs column i with value i. Adding or removing a column means editing
			// ColNames, this list, the Update set list, the parameter additions below and
			// DataRowToModel together.
			const string ParmValues = "@ID,@PROJECT_NAME,@STATISTIC_TYPE,@SORT_INFO,@PUR_STATISTICS_CODE,@BUDGET_FUND_ALL,@BUDGET_COMMON_BUDGET,@BUDGET_OVERNMENT_FUND,@PURCHASE_OTHER_FUND,@PURCHASE_FISCALL_FUND_NOT,@SPARE_OTHER_FUND_ALL,@ECONOMIZE_PERCENTAGE,@CENTRALIZED_PAYMENT,@PRACTICAL_FUND_ALL,@PRACTICAL_COMMON_BUDGET,@PRACTICAL_OVERNMENT_FUND,@PRACTICAL_OTHER_FUND,@PRACTICAL_FISCAL_FUND_NOT,@PURCHASE_PLAN_FUND_ALL,@PRACTICAL_ACHAT_FUND_ALL";
			#endregion // ParmValues  
			// The insert column list reuses ColNames, so ID is written too, and its value comes
			// from the caller's model.
			string ParmNames = ColNames;
			try
			{
				#region SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)//SQL SERVER
				{
                    // Example result: insert into STA_GOV_BUY_FUND_2016([ID],[PROJECT_NAME],...)
                    // values(@ID,@PROJECT_NAME,...), with twenty columns and twenty placeholders.
                    sqlText = string.Format(@"insert into {0}({1}) values({2}) ", TableName, ParmNames, ParmValues);
				}
				else//其他数据库
				{
                    sqlText = string.Format(@"insert into {0}({1}) values({2}) ", TableName, ParmNames, ParmValues);
				}
				#endregion // SQL     
				// A new collection is built for each call, and twenty entries are added, one for
				// each placeholder in ParmValues.
				QueryParameterCollection collection = new QueryParameterCollection();
					// Empty strings are set to null on the caller's model itself. After Insert
					// returns, a model that held "" in Id, ProjectName, StatisticType or
					// PurStatisticsCode holds null. Only these four text fields get this
					// treatment.
					if(pStaGovBuyFund2016.Id!=null&&pStaGovBuyFund2016.Id.Length==0)
					{
						pStaGovBuyFund2016.Id= null;
					}
					collection.Add("@ID", pStaGovBuyFund2016.Id);
					if(pStaGovBuyFund2016.ProjectName!=null&&pStaGovBuyFund2016.ProjectName.Length==0)
					{
						pStaGovBuyFund2016.ProjectName= null;
					}
					collection.Add("@PROJECT_NAME", pStaGovBuyFund2016.ProjectName);
					if(pStaGovBuyFund2016.StatisticType!=null&&pStaGovBuyFund2016.StatisticType.Length==0)
					{
						pStaGovBuyFund2016.StatisticType= null;
					}
					collection.Add("@STATISTIC_TYPE", pStaGovBuyFund2016.StatisticType);
					// SortInfo receives an int in DataRowToModel, so it gets no empty-string
					// check.
					collection.Add("@SORT_INFO", pStaGovBuyFund2016.SortInfo);
					if(pStaGovBuyFund2016.PurStatisticsCode!=null&&pStaGovBuyFund2016.PurStatisticsCode.Length==0)
					{
						pStaGovBuyFund2016.PurStatisticsCode= null;
					}
					collection.Add("@PUR_STATISTICS_CODE", pStaGovBuyFund2016.PurStatisticsCode);
					// The amounts and the percentage receive doubles in DataRowToModel and are
					// bound unchanged, zero included.
					collection.Add("@BUDGET_FUND_ALL", pStaGovBuyFund2016.BudgetFundAll);
					collection.Add("@BUDGET_COMMON_BUDGET", pStaGovBuyFund2016.BudgetCommonBudget);
					collection.Add("@BUDGET_OVERNMENT_FUND", pStaGovBuyFund2016.BudgetOvernmentFund);
					collection.Add("@PURCHASE_OTHER_FUND", pStaGovBuyFund2016.PurchaseOtherFund);
					collection.Add("@PURCHASE_FISCALL_FUND_NOT", pStaGovBuyFund2016.PurchaseFiscallFundNot);
					collection.Add("@SPARE_OTHER_FUND_ALL", pStaGovBuyFund2016.SpareOtherFundAll);
					collection.Add("@ECONOMIZE_PERCENTAGE", pStaGovBuyFund2016.EconomizePercentage);
					collection.Add("@CENTRALIZED_PAYMENT", pStaGovBuyFund2016.CentralizedPayment);
					collection.Add("@PRACTICAL_FUND_ALL", pStaGovBuyFund2016.PracticalFundAll);
					collection.Add("@PRACTICAL_COMMON_BUDGET", pStaGovBuyFund2016.PracticalCommonBudget);
					collection.Add("@PRACTICAL_OVERNMENT_FUND", pStaGovBuyFund2016.PracticalOvernmentFund);
					collection.Add("@PRACTICAL_OTHER_FUND", pStaGovBuyFund2016.PracticalOtherFund);
					collection.Add("@PRACTICAL_FISCAL_FUND_NOT", pStaGovBuyFund2016.PracticalFiscalFundNot);
					collection.Add("@PURCHASE_PLAN_FUND_ALL", pStaGovBuyFund2016.PurchasePlanFundAll);
					collection.Add("@PRACTICAL_ACHAT_FUND_ALL", pStaGovBuyFund2016.PracticalAchatFundAll);
				// True when the returned count is above zero. A failure inside the call is logged
				// and rethrown rather than turned into false.
				ReturnValue = DataAccess.ExecuteNonQuery(sqlText, collection) > 0;
			}
			catch (Exception error)
			{
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyFund2016Dal",error.Message, sqlText));
				throw error;
			}
			return ReturnValue;
		}
		/// <summary>
		/// 功能：更新数据表
		/// 参数：
		/// </summary>
		public bool Update(StaGovBuyFund2016Model pStaGovBuyFund2016)
		{
			//-->返回值初始化
			bool ReturnValue = false;

			//-->SQL指令
			string sqlText = string.Empty;
			#region ParmValues
			// Every column, ID included, is assigned from its parameter, so Update overwrites the
			// whole row with the model's values. Properties left at their defaults are written as
			// those defaults, not skipped.
			const string ParmValues = "[ID]=@ID,[PROJECT_NAME]=@PROJECT_NAME,[STATISTIC_TYPE]=@STATISTIC_TYPE,[SORT_INFO]=@SORT_INFO,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[BUDGET_FUND_ALL]=@BUDGET_FUND_ALL,[BUDGET_COMMON_BUDGET]=@BUDGET_COMMON_BUDGET,[BUDGET_OVERNMENT_FUND]=@BUDGET_OVERNMENT_FUND,[PURCHASE_OTHER_FUND]=@PURCHASE_OTHER_FUND,[PURCHASE_FISCALL_FUND_NOT]=@PURCHASE_FISCALL_FUND_NOT,[SPARE_OTHER_FUND_ALL]=@SPARE_OTHER_FUND_ALL,[ECONOMIZE_PERCENTAGE]=@ECONOMIZE_PERCENTAGE,[CENTRALIZED_PAYMENT]=@CENTRALIZED_PAYMENT,[PRACTICAL_FUND_ALL]=@PRACTICAL_FUND_ALL,[PRACTICAL_COMMON_BUDGET]=@PRACTICAL_COMMON_BUDGET,[PRACTICAL_OVERNMENT_FUND]=@PRACTICAL_OVERNMENT_FUND,[PRACTICAL_OTHER_FUND]=@PRACTICAL_OTHER_FUND,[PRACTICAL_FISCAL_FUND_NOT]=@PRACTICAL_FISCAL_FUND_NOT,[PURCHASE_PLAN_FUND_ALL]=@PURCHASE_PLAN_FUND_ALL,[PRACTICAL_ACHAT_FUND_ALL]=@PRACTICAL_ACHAT_FUND_ALL";
			#endregion // ParmValues
			#region Condation
			// The row is found by the same @ID parameter that the set list uses. ID is therefore
			// written back unchanged, and Update cannot change a row's key.
			const string Condation = "[ID]=@ID";//where 
			#endregion // Condation
			try
			{
				#region SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)//SQL SERVER
				{
					sqlText = string.Format(@"update {0} set {1} where {2}", TableName, ParmValues, Condation);
				}
				else//其他数据库
				{
					sqlText = string.Format(@"update {0} set {1} where {2}", TableName, ParmValues, Condation);
				}
				#endregion // SQL

				QueryParameterCollection collection = new QueryParameterCollection();
					// As in Insert, an empty Id becomes null. Under standard SQL null comparison,
					// where [ID]=@ID then matches no row, and Update returns false.
					if(pStaGovBuyFund2016.Id!=null&&pStaGovBuyFund2016.Id.Length==0)
					{
						pStaGovBuyFund2016.Id= null;
					}
					collection.Add("@ID", pStaGovBuyFund2016.Id);
					if(pStaGovBuyFund2016.ProjectName!=null&&pStaGovBuyFund2016.ProjectName.Length==0)
					{
						pStaGovBuyFund2016.ProjectName= null;
					}
					collection.Add("@PROJECT_NAME", pStaGovBuyFund2016.ProjectName);
					if(pStaGovBuyFund2016.StatisticType!=null&&pStaGovBuyFund2016.StatisticType.Length==0)
					{
						pStaGovBuyFund2016.StatisticType= null;
					}
					collection.Add("@STATISTIC_TYPE", pStaGovBuyFund2016.StatisticType);
					collection.Add("@SORT_INFO", pStaGovBuyFund2016.SortInfo);
					if(pStaGovBuyFund2016.PurStatisticsCode!=null&&pStaGovBuyFund2016.PurStatisticsCode.Length==0)
					{
						pStaGovBuyFund2016.PurStatisticsCode= null;
					}
					collection.Add("@PUR_STATISTICS_CODE", pStaGovBuyFund2016.PurStatisticsCode);
					collection.Add("@BUDGET_FUND_ALL", pStaGovBuyFund2016.BudgetFundAll);
					collection.Add("@BUDGET_COMMON_BUDGET", pStaGovBuyFund2016.BudgetCommonBudget);
					collection.Add("@BUDGET_OVERNMENT_FUND", pStaGovBuyFund2016.BudgetOvernmentFund);
					collection.Add("@PURCHASE_OTHER_FUND", pStaGovBuyFund2016.PurchaseOtherFund);
					collection.Add("@PURCHASE_FISCALL_FUND_NOT", pStaGovBuyFund2016.PurchaseFiscallFundNot);
					collection.Add("@SPARE_OTHER_FUND_ALL", pStaGovBuyFund2016.SpareOtherFundAll);
					collection.Add("@ECONOMIZE_PERCENTAGE", pStaGovBuyFund2016.EconomizePercentage);
					collection.Add("@CENTRALIZED_PAYMENT", pStaGovBuyFund2016.CentralizedPayment);
					collection.Add("@PRACTICAL_FUND_ALL", pStaGovBuyFund2016.PracticalFundAll);
					collection.Add("@PRACTICAL_COMMON_BUDGET", pStaGovBuyFund2016.PracticalCommonBudget);
					collection.Add("@PRACTICAL_OVERNMENT_FUND", pStaGovBuyFund2016.PracticalOvernmentFund);
					collection.Add("@PRACTICAL_OTHER_FUND", pStaGovBuyFund2016.PracticalOtherFund);
					collection.Add("@PRACTICAL_FISCAL_FUND_NOT", pStaGovBuyFund2016.PracticalFiscalFundNot);
					collection.Add("@PURCHASE_PLAN_FUND_ALL", pStaGovBuyFund2016.PurchasePlanFundAll);
					collection.Add("@PRACTICAL_ACHAT_FUND_ALL", pStaGovBuyFund2016.PracticalAchatFundAll);
				// Returns false when no row has the given ID, because zero rows are affected; no
				// row is inserted in that case.
				ReturnValue = DataAccess.ExecuteNonQuery(sqlText, collection) > 0;
			}
			catch (Exception error)
			{
                // Same log format as the other methods, carrying the update text, followed by a
                // rethrow.
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyFund2016Dal",error.Message, sqlText));
				throw error;
			}
			return ReturnValue;
		}

        /// <summary>
        /// Deletes every row matching pCondation, with its values bound from pCollection, and
        /// returns true when at least one row was removed.
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool ReturnValue = false;

            //-->参数验证
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                // Checked before the try, so a rejected call is not logged. Requiring at least one
                // parameter means a delete without a parameterized condition cannot run through
                // this method.
                throw new Exception("StaGovBuyFund2016Dal->SelectByCondation[0]->删除条件不能为空。");
            }

            //-->SQL指令
            string sqlText = string.Empty;
            try
            {
                #region SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)//SQL SERVER
                {
                    // There is no column list here: pCondation alone decides which rows are
                    // removed, and it is placed into the text as given. Example: "[ID]=@ID" with
                    // one @ID entry removes that row.
                    sqlText = string.Format(@"delete from {0} where {1}", TableName, pCondation);
                }
                else//其他数据库
                {
                    sqlText = string.Format(@"delete from {0} where {1}", TableName, pCondation);
                }
                #endregion // SQL

                // A condition that matches nothing affects zero rows and gives false rather than
                // an exception.
                ReturnValue = DataAccess.ExecuteNonQuery(sqlText, pCollection) > 0;
            }
            catch (Exception error)
            {
                // The logged SQL is the full delete statement, so the condition that was used
                // appears in the log.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyFund2016Dal",error.Message, sqlText));
                throw error;
            }
            return ReturnValue;
        }

		/// <summary>
		/// 功能：DataRow转换成实体类
        /// 参数：DataRow dr
        /// 返回：实体
		/// </summary>
        public StaGovBuyFund2016Model DataRowToModel(DataRow dr)
        {
            //-->返回值初始化
            StaGovBuyFund2016Model model = new StaGovBuyFund2016Model();

             // Each field is set only when its column exists in the row's table and holds a value
             // that is not DBNull. Rows from queries with fewer columns still map, and missing or
             // null columns leave the model's default.
             if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
             {
                 // Leading and trailing spaces are removed; a value made only of spaces becomes an
                 // empty string, not null.
                 model.Id=dr["ID"].ToString().Trim();
             }
             if (dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"]))
             {
                 model.ProjectName=dr["PROJECT_NAME"].ToString().Trim();
             }
             if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
             {
                 model.StatisticType=dr["STATISTIC_TYPE"].ToString().Trim();
             }
		    // tmpInt and intValue serve the one integer field, and intValue is read only after
		    // TryParse has set it.
		    string tmpInt = string.Empty;
		    int intValue = 0;
            if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
            {
                // The value is read through its text form, so any numeric column type can be
                // parsed. Example: a stored 12 gives "12" and SortInfo 12, while "12.5" fails
                // int.TryParse and SortInfo keeps its default without an error.
                tmpInt = dr["SORT_INFO"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpInt))
                {
                    if (int.TryParse(tmpInt, out intValue))
                    {
                        model.SortInfo = intValue;
                    }
                }
            }
             if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
             {
                 model.PurStatisticsCode=dr["PUR_STATISTICS_CODE"].ToString().Trim();
             }
		    // tmpFloat and doubleValue are reused by every numeric field below. This is harmless,
		    // since each assignment happens only inside a successful TryParse that has just
		    // overwritten doubleValue.
		    string tmpFloat = string.Empty;
		    double doubleValue = 0;
            if (dr.Table.Columns.Contains("BUDGET_FUND_ALL") && dr["BUDGET_FUND_ALL"] != null && !Convert.IsDBNull(dr["BUDGET_FUND_ALL"]))
            {
                // Both ToString and double.TryParse use the current culture, so the text
                // round-trips within one culture. Example: 1500.25 gives "1500.25" and
                // BudgetFundAll 1500.25; text that fails to parse leaves the property at its
                // default.
                tmpFloat = dr["BUDGET_FUND_ALL"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.BudgetFundAll = doubleValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("BUDGET_COMMON_BUDGET") && dr["BUDGET_COMMON_BUDGET"] != null && !Convert.IsDBNull(dr["BUDGET_COMMON_BUDGET"]))
            {
                tmpFloat = dr["BUDGET_COMMON_BUDGET"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.BudgetCommonBudget = doubleValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("BUDGET_OVERNMENT_FUND") && dr["BUDGET_OVERNMENT_FUND"] != null && !Convert.IsDBNull(dr["BUDGET_OVERNMENT_FUND"]))
            {
                tmpFloat = dr["BUDGET_OVERNMENT_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.BudgetOvernmentFund = doubleValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PURCHASE_OTHER_FUND") && dr["PURCHASE_OTHER_FUND"] != null && !Convert.IsDBNull(dr["PURCHASE_OTHER_FUND"]))
            {
                tmpFloat = dr["PURCHASE_OTHER_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.PurchaseOtherFund = doubleValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PURCHASE_FISCALL_FUND_NOT") && dr["PURCHASE_FISCALL_FUND_NOT"] != null && !Convert.IsDBNull(dr["PURCHASE_FISCALL_FUND_NOT"]))
            {
                tmpFloat = dr["PURCHASE_FISCALL_FUND_NOT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.PurchaseFiscallFundNot = doubleValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("SPARE_OTHER_FUND_ALL") && dr["SPARE_OTHER_FUND_ALL"] != null && !Convert.IsDBNull(dr["SPARE_OTHER_FUND_ALL"]))
            {
                tmpFloat = dr["SPARE_OTHER_FUND_ALL"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.SpareOtherFundAll = doubleValue;
                    }
                }
            }
            // The percentage is read exactly like the amounts with no scaling, so a stored 12.5
            // reaches EconomizePercentage as 12.5.
            if (dr.Table.Columns.Contains("ECONOMIZE_PERCENTAGE") && dr["ECONOMIZE_PERCENTAGE"] != null && !Convert.IsDBNull(dr["ECONOMIZE_PERCENTAGE"]))
            {
                tmpFloat = dr["ECONOMIZE_PERCENTAGE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.EconomizePercentage = doubleValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("CENTRALIZED_PAYMENT") && dr["CENTRALIZED_PAYMENT"] != null && !Convert.IsDBNull(dr["CENTRALIZED_PAYMENT"]))
            {
                tmpFloat = dr["CENTRALIZED_PAYMENT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.CentralizedPayment = doubleValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PRACTICAL_FUND_ALL") && dr["PRACTICAL_FUND_ALL"] != null && !Convert.IsDBNull(dr["PRACTICAL_FUND_ALL"]))
            {
                tmpFloat = dr["PRACTICAL_FUND_ALL"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.PracticalFundAll = doubleValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PRACTICAL_COMMON_BUDGET") && dr["PRACTICAL_COMMON_BUDGET"] != null && !Convert.IsDBNull(dr["PRACTICAL_COMMON_BUDGET"]))
            {
                tmpFloat = dr["PRACTICAL_COMMON_BUDGET"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.PracticalCommonBudget = doubleValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PRACTICAL_OVERNMENT_FUND") && dr["PRACTICAL_OVERNMENT_FUND"] != null && !Convert.IsDBNull(dr["PRACTICAL_OVERNMENT_FUND"]))
            {
                tmpFloat = dr["PRACTICAL_OVERNMENT_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.PracticalOvernmentFund = doubleValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PRACTICAL_OTHER_FUND") && dr["PRACTICAL_OTHER_FUND"] != null && !Convert.IsDBNull(dr["PRACTICAL_OTHER_FUND"]))
            {
                tmpFloat = dr["PRACTICAL_OTHER_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.PracticalOtherFund = doubleValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PRACTICAL_FISCAL_FUND_NOT") && dr["PRACTICAL_FISCAL_FUND_NOT"] != null && !Convert.IsDBNull(dr["PRACTICAL_FISCAL_FUND_NOT"]))
            {
                tmpFloat = dr["PRACTICAL_FISCAL_FUND_NOT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.PracticalFiscalFundNot = doubleValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_FUND_ALL") && dr["PURCHASE_PLAN_FUND_ALL"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_FUND_ALL"]))
            {
                tmpFloat = dr["PURCHASE_PLAN_FUND_ALL"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.PurchasePlanFundAll = doubleValue;
                    }
                }
            }
            // Last of the twenty mapped columns. ColNames, the Insert and Update parameter lists
            // and this method all cover the same twenty.
            if (dr.Table.Columns.Contains("PRACTICAL_ACHAT_FUND_ALL") && dr["PRACTICAL_ACHAT_FUND_ALL"] != null && !Convert.IsDBNull(dr["PRACTICAL_ACHAT_FUND_ALL"]))
            {
                tmpFloat = dr["PRACTICAL_ACHAT_FUND_ALL"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpFloat))
                {
                    if (double.TryParse(tmpFloat, out doubleValue))
                    {
                        model.PracticalAchatFundAll = doubleValue;
                    }
                }
            }
            // The model is returned even when no column matched, in which case it holds only its
            // default values.
            return model;
        }
	}
}
