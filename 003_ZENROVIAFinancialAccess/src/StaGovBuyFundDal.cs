/*
 * Reads and writes rows of the STA_GOV_BUY_FUND table and maps them to StaGovBuyFundModel objects
 * with fifteen columns. Each statement is built as SQL text from the shared column list and table
 * name, then run through the DataAccess object inherited from DalBase. Named parameters carry all
 * values except the WHERE text that callers pass in. SelectAll feeds every result row through
 * DataRowToModel, while SelectByCondation returns the raw DataTable so callers can map rows
 * themselves. Each query method logs the statement text through Log before rethrowing, and Insert
 * and Update turn empty strings on the model into nulls before binding them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// All statements run through this.DataAccess, which comes from DalBase and is set by whichever
    /// constructor is used.
    /// </summary>
    public class StaGovBuyFundDal : DalBase
    {
        #region Const Variable          
        private const string ColNames = "[PUR_STATISTICS_CODE],[LINE_NUMBER],[BUDGET_TOTAL_FUND],[BUDGET_FINANCIAL_FUND],[BUDGET_OTHER_FUND],[BUY_TOTAL_FUND],[BUY_FINANCIAL_FUND],[BUY_OTHER_FUND],[SPARE_TOTAL_FUND],[SPARE_FINANCIAL_FUND],[SPARE_OTHER_FUND],[ECONOMIZE_PERCENTAGE],[CENTRALIZED_PAYMENT],[PROJECT_NAME],[STATISTIC_TYPE]";

        private const string TableName = "STA_GOV_BUY_FUND";
        #endregion

        #region constructor
        /// <summary>
        /// Leaves the choice of data access object to the DalBase parameterless constructor.
        /// </summary>
        public StaGovBuyFundDal()
            : base()
        { }

        /// <summary>
        /// Passes the given IDataAccess to DalBase, so every statement in this instance runs
        /// through it.
        /// </summary>
        public StaGovBuyFundDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }
        #endregion

        #region SelectAll()

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>List对象</returns>
        public List<StaGovBuyFundModel> SelectAll()
        {
            // Declared outside the try so that the catch block can put the statement text into the
            // log line.
            string sql = string.Empty;
            DataTable table = null;
            try
            {
                // Both branches build the same text, so the database type does not change this
                // query.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                else
                    sql = string.Format("select {0} from {1}", ColNames, TableName);

                // Only the first table of the returned DataSet is read. An error here goes through
                // the catch block below before it reaches the caller.
                table = this.DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // The log line holds the class name, the method name and the exception message,
                // with the SQL on a new line. The exception is then rethrown, so the caller still
                // sees the failure.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyFundDal", ex.Message, sql));
                throw ex;
            }

            // The capacity is preset to the row count. An empty table gives an empty list, not
            // null.
            List<StaGovBuyFundModel> result = new List<StaGovBuyFundModel>(table.Rows.Count);
            foreach (DataRow row in table.Rows)
            {
                // Each row is mapped on its own. A row with a null or unparsable column still
                // yields a model, and that field keeps its default.
                result.Add(DataRowToModel(row));
            }
            return result;
        }
        #endregion

        #region SelectByCondation()

        /// <summary>
        /// 通过指定的条件返回相应的记录集
        /// </summary>
        /// <param name="condation">DAL层查询的条件</param>
        /// <returns>DataTable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A condition is required, so this method cannot select the whole table. Because of
            // short-circuit evaluation, a null collection with a non-empty condition gets past the
            // first test and raises NullReferenceException on Count.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
                throw new Exception("StaGovBuyFundDal->SelectByCondation[0]->查询条件不能为空。");

            string sql = string.Empty;
            DataTable table = null;

            try
            {
                // The condition is appended verbatim after WHERE. Its placeholders must match the
                // names in pCollection; for example, the condition "[LINE_NUMBER]=@LINE_NUMBER"
                // needs @LINE_NUMBER in the collection.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                else
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);

                // The table is returned unmapped, so callers that want models must pass each row
                // to DataRowToModel.
                table = this.DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyFundDal", e.Message, sql));
                throw e;
            }

            return table;
        }

        #endregion

        #region Insert()

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="pStaGovBuyFund">DB Entity</param>
        /// <returns>bool</returns>
        public bool Insert(StaGovBuyFundModel pStaGovBuyFund)
        {
            bool result = false;
            string sqlStr = string.Empty;
            // These names follow the order of ColNames one for one, because the VALUES list is
            // matched to the column list by position.
            string queryParamName = "@PUR_STATISTICS_CODE,@LINE_NUMBER,@BUDGET_TOTAL_FUND,@BUDGET_FINANCIAL_FUND,@BUDGET_OTHER_FUND,@BUY_TOTAL_FUND,@BUY_FINANCIAL_FUND,@BUY_OTHER_FUND,@SPARE_TOTAL_FUND,@SPARE_FINANCIAL_FUND,@SPARE_OTHER_FUND,@ECONOMIZE_PERCENTAGE,@CENTRALIZED_PAYMENT,@PROJECT_NAME,@STATISTIC_TYPE";
            string columns = ColNames;

            try
            {
                // Both branches build the same statement, so the database type does not change the
                // insert.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                    sqlStr = string.Format("insert into {0}({1}) values({2}) ", TableName, columns, queryParamName);
                else
                    sqlStr = string.Format("insert into {0}({1}) values({2}) ", TableName, columns, queryParamName);

                QueryParameterCollection pCollection = new QueryParameterCollection();
				// An empty code is stored as null rather than empty text. This writes back into
				// the caller's model, so after the call the model shows null.
				if(pStaGovBuyFund.PurStatisticsCode != null && pStaGovBuyFund.PurStatisticsCode.Length == 0)
					pStaGovBuyFund.PurStatisticsCode = null;
				pCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyFund.PurStatisticsCode);
                // Numeric fields are bound as they stand, with no null mapping. Whatever value the
                // model holds, including zero, is written.
                pCollection.Add("@LINE_NUMBER", pStaGovBuyFund.LineNumber);
                pCollection.Add("@BUDGET_TOTAL_FUND", pStaGovBuyFund.BudgetTotalFund);
                pCollection.Add("@BUDGET_FINANCIAL_FUND", pStaGovBuyFund.BudgetFinancialFund);
                pCollection.Add("@BUDGET_OTHER_FUND", pStaGovBuyFund.BudgetOtherFund);
                pCollection.Add("@BUY_TOTAL_FUND", pStaGovBuyFund.BuyTotalFund);
                pCollection.Add("@BUY_FINANCIAL_FUND", pStaGovBuyFund.BuyFinancialFund);
                pCollection.Add("@BUY_OTHER_FUND", pStaGovBuyFund.BuyOtherFund);
                pCollection.Add("@SPARE_TOTAL_FUND", pStaGovBuyFund.SpareTotalFund);
                pCollection.Add("@SPARE_FINANCIAL_FUND", pStaGovBuyFund.SpareFinancialFund);
                pCollection.Add("@SPARE_OTHER_FUND", pStaGovBuyFund.SpareOtherFund);
                pCollection.Add("@ECONOMIZE_PERCENTAGE", pStaGovBuyFund.EconomizePercentage);
                pCollection.Add("@CENTRALIZED_PAYMENT", pStaGovBuyFund.CentralizedPayment);
				// The same empty-to-null rule applies to ProjectName and StatisticType. It also
				// changes the caller's model.
				if(pStaGovBuyFund.ProjectName != null && pStaGovBuyFund.ProjectName.Length == 0)
					pStaGovBuyFund.ProjectName = null;
				pCollection.Add("@PROJECT_NAME", pStaGovBuyFund.ProjectName);
				if(pStaGovBuyFund.StatisticType != null && pStaGovBuyFund.StatisticType.Length == 0)
					pStaGovBuyFund.StatisticType = null;
				pCollection.Add("@STATISTIC_TYPE", pStaGovBuyFund.StatisticType);

                // 执行sql语句
                result = this.DataAccess.ExecuteNonQuery(sqlStr, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyFundDal", e.Message, sqlStr));
                throw e;
            }
            // Returns true when at least one row was inserted. An exception is rethrown rather
            // than turned into false.
            return result;
        }
        #endregion

        #region Update()

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="pStaGovBuyFund">DB Entity</param>
        /// <returns>bool</returns>
        public bool Update(StaGovBuyFundModel pStaGovBuyFund)
        {
            bool result = false;
            string sqlStr = string.Empty;
            // The SET list writes all fifteen columns, including the three that the WHERE clause
            // uses as the key.
            string columnsAndCondation = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[LINE_NUMBER]=@LINE_NUMBER,[BUDGET_TOTAL_FUND]=@BUDGET_TOTAL_FUND,[BUDGET_FINANCIAL_FUND]=@BUDGET_FINANCIAL_FUND,[BUDGET_OTHER_FUND]=@BUDGET_OTHER_FUND,[BUY_TOTAL_FUND]=@BUY_TOTAL_FUND,[BUY_FINANCIAL_FUND]=@BUY_FINANCIAL_FUND,[BUY_OTHER_FUND]=@BUY_OTHER_FUND,[SPARE_TOTAL_FUND]=@SPARE_TOTAL_FUND,[SPARE_FINANCIAL_FUND]=@SPARE_FINANCIAL_FUND,[SPARE_OTHER_FUND]=@SPARE_OTHER_FUND,[ECONOMIZE_PERCENTAGE]=@ECONOMIZE_PERCENTAGE,[CENTRALIZED_PAYMENT]=@CENTRALIZED_PAYMENT,[PROJECT_NAME]=@PROJECT_NAME,[STATISTIC_TYPE]=@STATISTIC_TYPE";
            // Rows are matched on code, type and line number. The key columns in the SET list
            // share these parameters, so each is rewritten with its own value and an update never
            // changes a row's key.
            string condation = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE and [STATISTIC_TYPE]=@STATISTIC_TYPE and [LINE_NUMBER]=@LINE_NUMBER";

            try
            {
                // Both branches build the same statement, so the database type does not change the
                // update.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                    sqlStr = string.Format("update {0} set {1} where {2}", TableName, columnsAndCondation, condation);
                else
                    sqlStr = string.Format("update {0} set {1} where {2}", TableName, columnsAndCondation, condation);

                QueryParameterCollection pCollection = new QueryParameterCollection();
				// The nulled value is bound once and used both in the SET list and in the WHERE
				// clause. An empty code on the model is therefore compared as null when rows are
				// matched.
				if(pStaGovBuyFund.PurStatisticsCode != null && pStaGovBuyFund.PurStatisticsCode.Length == 0)
					pStaGovBuyFund.PurStatisticsCode = null;
				pCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyFund.PurStatisticsCode);
                pCollection.Add("@LINE_NUMBER", pStaGovBuyFund.LineNumber);
                pCollection.Add("@BUDGET_TOTAL_FUND", pStaGovBuyFund.BudgetTotalFund);
                pCollection.Add("@BUDGET_FINANCIAL_FUND", pStaGovBuyFund.BudgetFinancialFund);
                pCollection.Add("@BUDGET_OTHER_FUND", pStaGovBuyFund.BudgetOtherFund);
                pCollection.Add("@BUY_TOTAL_FUND", pStaGovBuyFund.BuyTotalFund);
                pCollection.Add("@BUY_FINANCIAL_FUND", pStaGovBuyFund.BuyFinancialFund);
                pCollection.Add("@BUY_OTHER_FUND", pStaGovBuyFund.BuyOtherFund);
                pCollection.Add("@SPARE_TOTAL_FUND", pStaGovBuyFund.SpareTotalFund);
                pCollection.Add("@SPARE_FINANCIAL_FUND", pStaGovBuyFund.SpareFinancialFund);
                pCollection.Add("@SPARE_OTHER_FUND", pStaGovBuyFund.SpareOtherFund);
                pCollection.Add("@ECONOMIZE_PERCENTAGE", pStaGovBuyFund.EconomizePercentage);
                pCollection.Add("@CENTRALIZED_PAYMENT", pStaGovBuyFund.CentralizedPayment);
				if(pStaGovBuyFund.ProjectName != null && pStaGovBuyFund.ProjectName.Length == 0)
					pStaGovBuyFund.ProjectName = null;
				pCollection.Add("@PROJECT_NAME", pStaGovBuyFund.ProjectName);
				// StatisticType is part of the key, so the same nulling also affects which rows
				// the WHERE clause compares against.
				if(pStaGovBuyFund.StatisticType != null && pStaGovBuyFund.StatisticType.Length == 0)
					pStaGovBuyFund.StatisticType = null;
				pCollection.Add("@STATISTIC_TYPE", pStaGovBuyFund.StatisticType);

                // 执行sql语句
                result = this.DataAccess.ExecuteNonQuery(sqlStr, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyFundDal", e.Message, sqlStr));
                throw e;
            }
            // Returns false when no row matched the key, for example when a model's line number is
            // not in the table. No exception is raised in that case.
            return result;
        }
        #endregion

        #region DeleteByCondation()

        /// <summary>
        /// 通过指定的条件删除记录
        /// </summary>
        /// <param name="condation">DAL层删除的条件</param>
        /// <param name="pCollection">参数对应值</param>
        /// <returns>bool</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // The same guard as the select: a condition and at least one parameter are required,
            // so this method never deletes without a WHERE clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
                throw new Exception("StaGovBuyFundDal->SelectByCondation[0]->删除条件不能为空。");

            string sql = string.Empty;

            try
            {
                // Every row that matches the condition is deleted, not just one.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                else
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);

                // Returns true if the statement removed at least one row. It returns false when
                // nothing matched.
                result = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyFundDal", e.Message, sql));
                throw e;
            }
            return result;
        }

        #endregion

        #region DataRowToModel()

        /// <summary>
        /// 将获得数据集的一行转换到model对象中
        /// </summary>
        /// <param name="dr">表格中的一行数据</param>
        /// <returns>DB Entity</returns>
		public StaGovBuyFundModel DataRowToModel(DataRow dr)
        {

            // Fields whose column is missing, null or unparsable keep whatever the model's
            // constructor set.
            StaGovBuyFundModel result = new StaGovBuyFundModel();
			// Checking Columns.Contains first lets rows from narrower selects be mapped without an
			// error. The DBNull test skips database nulls, and text values are trimmed of
			// surrounding spaces.
			if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
			{
				result.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
			}
			// This scratch string is shared by every numeric column below.
			string strTemp;
			// Numeric columns go through text. For example, a LINE_NUMBER of 12 becomes "12" and
			// then 12. A value such as 12.5 fails int.TryParse, so LineNumber is left unchanged
			// and no exception is thrown.
			if (dr.Table.Columns.Contains("LINE_NUMBER") && dr["LINE_NUMBER"] != null && !Convert.IsDBNull(dr["LINE_NUMBER"]))
			{
				strTemp = dr["LINE_NUMBER"].ToString().Trim();
				if (!string.IsNullOrEmpty(strTemp))
				{
					int iTemp;
					if (int.TryParse(strTemp, out iTemp))
						result.LineNumber = iTemp;
				}
			}
			// The money columns follow the same text-then-TryParse path into double. Both ToString
			// and double.TryParse use the current culture, so a value such as 1500.25 comes back
			// as 1500.25.
			if (dr.Table.Columns.Contains("BUDGET_TOTAL_FUND") && dr["BUDGET_TOTAL_FUND"] != null && !Convert.IsDBNull(dr["BUDGET_TOTAL_FUND"]))
			{
				strTemp = dr["BUDGET_TOTAL_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strTemp))
				{
					double ladTemp;
					if (double.TryParse(strTemp, out ladTemp))
						result.BudgetTotalFund = ladTemp;
				}
			}
			if (dr.Table.Columns.Contains("BUDGET_FINANCIAL_FUND") && dr["BUDGET_FINANCIAL_FUND"] != null && !Convert.IsDBNull(dr["BUDGET_FINANCIAL_FUND"]))
			{
				strTemp = dr["BUDGET_FINANCIAL_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strTemp))
				{
					double ladTemp;
					if (double.TryParse(strTemp, out ladTemp))
						result.BudgetFinancialFund = ladTemp;
				}
			}
			if (dr.Table.Columns.Contains("BUDGET_OTHER_FUND") && dr["BUDGET_OTHER_FUND"] != null && !Convert.IsDBNull(dr["BUDGET_OTHER_FUND"]))
			{
				strTemp = dr["BUDGET_OTHER_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strTemp))
				{
					double ladTemp;
					if (double.TryParse(strTemp, out ladTemp))
						result.BudgetOtherFund = ladTemp;
				}
			}
			if (dr.Table.Columns.Contains("BUY_TOTAL_FUND") && dr["BUY_TOTAL_FUND"] != null && !Convert.IsDBNull(dr["BUY_TOTAL_FUND"]))
			{
				strTemp = dr["BUY_TOTAL_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strTemp))
				{
					double ladTemp;
					if (double.TryParse(strTemp, out ladTemp))
						result.BuyTotalFund = ladTemp;
				}
			}
			if (dr.Table.Columns.Contains("BUY_FINANCIAL_FUND") && dr["BUY_FINANCIAL_FUND"] != null && !Convert.IsDBNull(dr["BUY_FINANCIAL_FUND"]))
			{
				strTemp = dr["BUY_FINANCIAL_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strTemp))
				{
					double ladTemp;
					if (double.TryParse(strTemp, out ladTemp))
						result.BuyFinancialFund = ladTemp;
				}
			}
			if (dr.Table.Columns.Contains("BUY_OTHER_FUND") && dr["BUY_OTHER_FUND"] != null && !Convert.IsDBNull(dr["BUY_OTHER_FUND"]))
			{
				strTemp = dr["BUY_OTHER_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strTemp))
				{
					double ladTemp;
					if (double.TryParse(strTemp, out ladTemp))
						result.BuyOtherFund = ladTemp;
				}
			}
			if (dr.Table.Columns.Contains("SPARE_TOTAL_FUND") && dr["SPARE_TOTAL_FUND"] != null && !Convert.IsDBNull(dr["SPARE_TOTAL_FUND"]))
			{
				strTemp = dr["SPARE_TOTAL_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strTemp))
				{
					double ladTemp;
					if (double.TryParse(strTemp, out ladTemp))
						result.SpareTotalFund = ladTemp;
				}
			}
			if (dr.Table.Columns.Contains("SPARE_FINANCIAL_FUND") && dr["SPARE_FINANCIAL_FUND"] != null && !Convert.IsDBNull(dr["SPARE_FINANCIAL_FUND"]))
			{
				strTemp = dr["SPARE_FINANCIAL_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strTemp))
				{
					double ladTemp;
					if (double.TryParse(strTemp, out ladTemp))
						result.SpareFinancialFund = ladTemp;
				}
			}
			if (dr.Table.Columns.Contains("SPARE_OTHER_FUND") && dr["SPARE_OTHER_FUND"] != null && !Convert.IsDBNull(dr["SPARE_OTHER_FUND"]))
			{
				strTemp = dr["SPARE_OTHER_FUND"].ToString().Trim();
				if (!string.IsNullOrEmpty(strTemp))
				{
					double ladTemp;
					if (double.TryParse(strTemp, out ladTemp))
						result.SpareOtherFund = ladTemp;
				}
			}
			// ECONOMIZE_PERCENTAGE is read as a double like the fund columns, with no scaling
			// applied.
			if (dr.Table.Columns.Contains("ECONOMIZE_PERCENTAGE") && dr["ECONOMIZE_PERCENTAGE"] != null && !Convert.IsDBNull(dr["ECONOMIZE_PERCENTAGE"]))
			{
				strTemp = dr["ECONOMIZE_PERCENTAGE"].ToString().Trim();
				if (!string.IsNullOrEmpty(strTemp))
				{
					double ladTemp;
					if (double.TryParse(strTemp, out ladTemp))
						result.EconomizePercentage = ladTemp;
				}
			}
			// CENTRALIZED_PAYMENT is also parsed as a double.
			if (dr.Table.Columns.Contains("CENTRALIZED_PAYMENT") && dr["CENTRALIZED_PAYMENT"] != null && !Convert.IsDBNull(dr["CENTRALIZED_PAYMENT"]))
			{
				strTemp = dr["CENTRALIZED_PAYMENT"].ToString().Trim();
				if (!string.IsNullOrEmpty(strTemp))
				{
					double ladTemp;
					if (double.TryParse(strTemp, out ladTemp))
						result.CentralizedPayment = ladTemp;
				}
			}
			// Unlike in Insert and Update, empty text is not turned into null here. An empty
			// PROJECT_NAME becomes an empty string on the model.
			if (dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"]))
			{
				result.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
			}
			// STATISTIC_TYPE is trimmed and copied like PROJECT_NAME, so stored trailing spaces
			// are dropped.
			if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
			{
				result.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
			}
            // The model is always returned, even when no column matched.
            return result;
        }
        #endregion

    }
}
