/*
 * Reads and writes rows of the STA_GOV_BUY_FUND_2015 table through the inherited DataAccess
 * member, and turns result rows into StaGovBuyFund2015Model objects. SelectAll runs a full-table
 * query and passes each row through DataRowToModel. SelectByCondation returns the raw DataTable,
 * which the caller can convert the same way. Insert and Update bind all thirteen columns from one
 * model as named parameters, while SelectByCondation and DeleteByCondation splice in a WHERE
 * clause written by the caller, whose placeholders must be supplied in the parameter collection.
 * Every method that touches the database logs the class name, method name, message and SQL text
 * through Log, then rethrows.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// StaGovBuyFund2015Dal
    /// </summary>
    public class StaGovBuyFund2015Dal : DalBase
    {

        #region 构造函数
        /// <summary>
        /// Parameterless constructor; any data-access setup is left to DalBase's own parameterless
        /// constructor.
        /// </summary>
        public StaGovBuyFund2015Dal()
        {
        }
        /// <summary>
        /// Hands the supplied data-access object to DalBase; the query methods below then reach it
        /// through the DataAccess member.
        /// </summary>
        public StaGovBuyFund2015Dal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region 表名
        /// <summary>
        /// The single table that every statement in this class targets.
        /// </summary>
        private const string TableName = "STA_GOV_BUY_FUND_2015";

        /// <summary>
        /// Shared by SelectAll and SelectByCondation, and used by Insert as its column list. Insert
        /// pairs these names with its value list by position. A column added here must also be
        /// added at the same position in Insert's placeholders, in Update's SET list and in
        /// DataRowToModel.
        /// </summary>
        private const string ColNames = "[ID],[PROJECT_NAME],[STATISTIC_TYPE],[SORT_INFO],[PUR_STATISTICS_CODE],[BUDGET_FINANCIAL_FUND],[BUDGET_OTHER_FUND],[BUY_FINANCIAL_FUND],[BUY_OTHER_FUND],[SPARE_FINANCIAL_FUND],[SPARE_OTHER_FUND],[ECONOMIZE_PERCENTAGE],[CENTRALIZED_PAYMENT]";
        #endregion

        #region SelectAll
        /// <summary>
        /// 获取所有列表集合
        /// </summary>
        public List<StaGovBuyFund2015Model> SelectAll()
        {
            // Declared outside the try so the catch can log whatever SQL was built; it is still
            // empty if the failure came before the format call.
            string sql = String.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build identical text, so the result is the same for SQL Server and
                // for any other configured database type.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is read.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // The exception is rethrown after logging, so execution never reaches the loop
                // below with dt still null.
                Log.Error(String.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyFund2015Dal", ex.Message, sql));
                throw ex;
            }

            // The list is sized to the row count up front; an empty table yields an empty list,
            // not null.
            var moList = new List<StaGovBuyFund2015Model>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                // Each row is converted on its own; DataRowToModel decides how missing, null or
                // unparseable values are handled.
                moList.Add(DataRowToModel(dr));
            }
            return moList;
        }
        #endregion

        #region SelectByCondation

        /// <summary>
        /// 根据条件查询表数据
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数</param>
        /// <returns>返回DataTable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects a null or empty condition, and also a condition that comes with no
            // parameters, so even a constant filter such as 1=1 must carry at least one parameter.
            // A null pCollection fails on Count here, before any SQL is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaGovBuyFund2015Dal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sql = string.Empty;
            DataTable dt = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition text goes in verbatim after WHERE. Its placeholders, for
                    // example [ID]=@ID, must match names added to pCollection, which carries the
                    // values.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Returns the table rather than models; callers can pass its rows to
                // DataRowToModel.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyFund2015Dal", ex.Message, sql));
                throw ex;
            }
            return dt;
        }
        #endregion

        #region Insert
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="pStaGovBuyFund2015">实体StaGovBuyFund2015Model</param>
        public bool Insert(StaGovBuyFund2015Model pStaGovBuyFund2015)
        {
            bool result = false;

            string sql = string.Empty;
            // Placeholder order must follow ColNames column by column, because INSERT matches
            // values to columns by position, not by name.
            string sqlColValues = @"@ID,@PROJECT_NAME,@STATISTIC_TYPE,@SORT_INFO,@PUR_STATISTICS_CODE,@BUDGET_FINANCIAL_FUND,@BUDGET_OTHER_FUND,@BUY_FINANCIAL_FUND,@BUY_OTHER_FUND,@SPARE_FINANCIAL_FUND,@SPARE_OTHER_FUND,@ECONOMIZE_PERCENTAGE,@CENTRALIZED_PAYMENT";
            string sqlColNames = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, sqlColNames, sqlColValues);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, sqlColNames, sqlColValues);
                }
                QueryParameterCollection parameterCols = new QueryParameterCollection();
                // Empty strings are replaced with null before binding, so "" and null are stored
                // alike. The assignment writes to the passed model. Only the four string fields
                // get this step.
                if (pStaGovBuyFund2015.Id != null && pStaGovBuyFund2015.Id.Length == 0)
                {
                    pStaGovBuyFund2015.Id = null;
                }
                parameterCols.Add("@ID", pStaGovBuyFund2015.Id);

                if (pStaGovBuyFund2015.ProjectName != null && pStaGovBuyFund2015.ProjectName.Length == 0)
                {
                    pStaGovBuyFund2015.ProjectName = null;
                }
                parameterCols.Add("@PROJECT_NAME", pStaGovBuyFund2015.ProjectName);

                if (pStaGovBuyFund2015.StatisticType != null && pStaGovBuyFund2015.StatisticType.Length == 0)
                {
                    pStaGovBuyFund2015.StatisticType = null;
                }
                parameterCols.Add("@STATISTIC_TYPE", pStaGovBuyFund2015.StatisticType);

                // SortInfo and the fund and percentage values are bound as they are, with no
                // empty-to-null step.
                parameterCols.Add("@SORT_INFO", pStaGovBuyFund2015.SortInfo);

                if (pStaGovBuyFund2015.PurStatisticsCode != null && pStaGovBuyFund2015.PurStatisticsCode.Length == 0)
                {
                    pStaGovBuyFund2015.PurStatisticsCode = null;
                }
                parameterCols.Add("@PUR_STATISTICS_CODE", pStaGovBuyFund2015.PurStatisticsCode);

                parameterCols.Add("@BUDGET_FINANCIAL_FUND", pStaGovBuyFund2015.BudgetFinancialFund);

                parameterCols.Add("@BUDGET_OTHER_FUND", pStaGovBuyFund2015.BudgetOtherFund);

                parameterCols.Add("@BUY_FINANCIAL_FUND", pStaGovBuyFund2015.BuyFinancialFund);

                parameterCols.Add("@BUY_OTHER_FUND", pStaGovBuyFund2015.BuyOtherFund);

                parameterCols.Add("@SPARE_FINANCIAL_FUND", pStaGovBuyFund2015.SpareFinancialFund);

                parameterCols.Add("@SPARE_OTHER_FUND", pStaGovBuyFund2015.SpareOtherFund);

                parameterCols.Add("@ECONOMIZE_PERCENTAGE", pStaGovBuyFund2015.EconomizePercentage);

                parameterCols.Add("@CENTRALIZED_PAYMENT", pStaGovBuyFund2015.CentralizedPayment);

                // True when at least one row was inserted; a failing statement raises an exception
                // instead of returning false.
                result = DataAccess.ExecuteNonQuery(sql, parameterCols) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyFund2015Dal", ex.Message, sql));
                throw ex;
            }

            return result;
        }
        #endregion

        #region Update
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="pStaGovBuyFund2015">实体StaGovBuyFund2015Model</param>
        public bool Update(StaGovBuyFund2015Model pStaGovBuyFund2015)
        {
            bool result = false;

            string sql = string.Empty;
            // ID is set from the same @ID value it is matched on, so the key never changes. Every
            // other column is rewritten from the model, so a field the caller did not fill in
            // replaces whatever the row held.
            string sqlColNames = "[ID]=@ID,[PROJECT_NAME]=@PROJECT_NAME,[STATISTIC_TYPE]=@STATISTIC_TYPE,[SORT_INFO]=@SORT_INFO,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[BUDGET_FINANCIAL_FUND]=@BUDGET_FINANCIAL_FUND,[BUDGET_OTHER_FUND]=@BUDGET_OTHER_FUND,[BUY_FINANCIAL_FUND]=@BUY_FINANCIAL_FUND,[BUY_OTHER_FUND]=@BUY_OTHER_FUND,[SPARE_FINANCIAL_FUND]=@SPARE_FINANCIAL_FUND,[SPARE_OTHER_FUND]=@SPARE_OTHER_FUND,[ECONOMIZE_PERCENTAGE]=@ECONOMIZE_PERCENTAGE,[CENTRALIZED_PAYMENT]=@CENTRALIZED_PAYMENT";

            string sqlCondition = "[ID]=@ID";

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, sqlColNames, sqlCondition);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, sqlColNames, sqlCondition);
                }
                QueryParameterCollection parameterCols = new QueryParameterCollection();
                // Same empty-to-null step as Insert, applied to the value that also feeds the
                // WHERE clause.
                if (pStaGovBuyFund2015.Id != null && pStaGovBuyFund2015.Id.Length == 0)
                {
                    pStaGovBuyFund2015.Id = null;
                }
                parameterCols.Add("@ID", pStaGovBuyFund2015.Id);

                if (pStaGovBuyFund2015.ProjectName != null && pStaGovBuyFund2015.ProjectName.Length == 0)
                {
                    pStaGovBuyFund2015.ProjectName = null;
                }
                parameterCols.Add("@PROJECT_NAME", pStaGovBuyFund2015.ProjectName);

                if (pStaGovBuyFund2015.StatisticType != null && pStaGovBuyFund2015.StatisticType.Length == 0)
                {
                    pStaGovBuyFund2015.StatisticType = null;
                }
                parameterCols.Add("@STATISTIC_TYPE", pStaGovBuyFund2015.StatisticType);

                parameterCols.Add("@SORT_INFO", pStaGovBuyFund2015.SortInfo);

                if (pStaGovBuyFund2015.PurStatisticsCode != null && pStaGovBuyFund2015.PurStatisticsCode.Length == 0)
                {
                    pStaGovBuyFund2015.PurStatisticsCode = null;
                }
                parameterCols.Add("@PUR_STATISTICS_CODE", pStaGovBuyFund2015.PurStatisticsCode);

                parameterCols.Add("@BUDGET_FINANCIAL_FUND", pStaGovBuyFund2015.BudgetFinancialFund);

                parameterCols.Add("@BUDGET_OTHER_FUND", pStaGovBuyFund2015.BudgetOtherFund);

                parameterCols.Add("@BUY_FINANCIAL_FUND", pStaGovBuyFund2015.BuyFinancialFund);

                parameterCols.Add("@BUY_OTHER_FUND", pStaGovBuyFund2015.BuyOtherFund);

                parameterCols.Add("@SPARE_FINANCIAL_FUND", pStaGovBuyFund2015.SpareFinancialFund);

                parameterCols.Add("@SPARE_OTHER_FUND", pStaGovBuyFund2015.SpareOtherFund);

                parameterCols.Add("@ECONOMIZE_PERCENTAGE", pStaGovBuyFund2015.EconomizePercentage);

                parameterCols.Add("@CENTRALIZED_PAYMENT", pStaGovBuyFund2015.CentralizedPayment);

                // False when no row carries the given ID, for example a model whose Id was never
                // inserted. Any positive count, including more than one matched row, gives true.
                result = DataAccess.ExecuteNonQuery(sql, parameterCols) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyFund2015Dal", ex.Message, sql));
                throw ex;
            }

            return result;
        }
        #endregion

        #region DeleteByCondation

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数</param>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // An empty condition, or one without parameters, is refused before any statement is
            // built, so no unfiltered delete can be sent. A null pCollection fails here on Count.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("StaGovBuyFund2015Dal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The caller's condition is spliced in after WHERE, as in SelectByCondation.
                    // Every row it matches is removed, with pCollection supplying the values.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True when at least one row was deleted; a condition that matches nothing returns
                // false without error.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyFund2015Dal", ex.Message, sql));
                throw ex;
            }
            return result;
        }
        #endregion

        #region DataRowToModel

        /// <summary>
        /// 构造实体（DataRow）
        /// </summary>
        /// <param name="dr">当前数据行</param>
        /// <returns></returns>
        public StaGovBuyFund2015Model DataRowToModel(DataRow dr)
        {
            // Accepts a row from any DataTable. Each column is read only if the row's table
            // contains it, so a table with fewer columns still yields a model, with the missing
            // fields left as the model initialises them. The result is never null.
            StaGovBuyFund2015Model m = new StaGovBuyFund2015Model();
            // String columns are trimmed, so fixed-width padding such as "A01   " comes back as
            // "A01"; a DBNull value leaves the property unset.
            if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
                m.Id = dr["ID"].ToString().Trim();
            if (dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"]))
                m.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
            if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
                m.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
            string strSortInfo;
            double dblSortInfo;
            // Numeric columns go through their text form and double.TryParse. Both steps use the
            // current culture, so for example a stored 12.50 becomes "12.50" and then 12.5. Blank
            // text, or text that does not parse, leaves the property untouched rather than
            // throwing.
            if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
            {
                strSortInfo = dr["SORT_INFO"].ToString().Trim();
                if (!string.IsNullOrEmpty(strSortInfo))
                {
                    if (double.TryParse(strSortInfo, out dblSortInfo))
                        m.SortInfo = dblSortInfo;
                }
            }
            // Another string column, read and trimmed like ID.
            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
                m.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            string strBudgetFinancialFund;
            double dblBudgetFinancialFund;
            // Same text-and-parse pattern as SORT_INFO, repeated for each fund column below.
            if (dr.Table.Columns.Contains("BUDGET_FINANCIAL_FUND") && dr["BUDGET_FINANCIAL_FUND"] != null && !Convert.IsDBNull(dr["BUDGET_FINANCIAL_FUND"]))
            {
                strBudgetFinancialFund = dr["BUDGET_FINANCIAL_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(strBudgetFinancialFund))
                {
                    if (double.TryParse(strBudgetFinancialFund, out dblBudgetFinancialFund))
                        m.BudgetFinancialFund = dblBudgetFinancialFund;
                }
            }
            string strBudgetOtherFund;
            double dblBudgetOtherFund;
            // The other-fund budget value, read like BUDGET_FINANCIAL_FUND.
            if (dr.Table.Columns.Contains("BUDGET_OTHER_FUND") && dr["BUDGET_OTHER_FUND"] != null && !Convert.IsDBNull(dr["BUDGET_OTHER_FUND"]))
            {
                strBudgetOtherFund = dr["BUDGET_OTHER_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(strBudgetOtherFund))
                {
                    if (double.TryParse(strBudgetOtherFund, out dblBudgetOtherFund))
                        m.BudgetOtherFund = dblBudgetOtherFund;
                }
            }
            string strBuyFinancialFund;
            double dblBuyFinancialFund;
            // Purchase amounts use the same TryParse pattern; failed parses stay silent.
            if (dr.Table.Columns.Contains("BUY_FINANCIAL_FUND") && dr["BUY_FINANCIAL_FUND"] != null && !Convert.IsDBNull(dr["BUY_FINANCIAL_FUND"]))
            {
                strBuyFinancialFund = dr["BUY_FINANCIAL_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(strBuyFinancialFund))
                {
                    if (double.TryParse(strBuyFinancialFund, out dblBuyFinancialFund))
                        m.BuyFinancialFund = dblBuyFinancialFund;
                }
            }
            string strBuyOtherFund;
            double dblBuyOtherFund;
            // Same handling as BUY_FINANCIAL_FUND.
            if (dr.Table.Columns.Contains("BUY_OTHER_FUND") && dr["BUY_OTHER_FUND"] != null && !Convert.IsDBNull(dr["BUY_OTHER_FUND"]))
            {
                strBuyOtherFund = dr["BUY_OTHER_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(strBuyOtherFund))
                {
                    if (double.TryParse(strBuyOtherFund, out dblBuyOtherFund))
                        m.BuyOtherFund = dblBuyOtherFund;
                }
            }
            string strSpareFinancialFund;
            double dblSpareFinancialFund;
            // Spare amounts are read as stored; nothing here derives them from the budget and
            // purchase columns.
            if (dr.Table.Columns.Contains("SPARE_FINANCIAL_FUND") && dr["SPARE_FINANCIAL_FUND"] != null && !Convert.IsDBNull(dr["SPARE_FINANCIAL_FUND"]))
            {
                strSpareFinancialFund = dr["SPARE_FINANCIAL_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(strSpareFinancialFund))
                {
                    if (double.TryParse(strSpareFinancialFund, out dblSpareFinancialFund))
                        m.SpareFinancialFund = dblSpareFinancialFund;
                }
            }
            string strSpareOtherFund;
            double dblSpareOtherFund;
            // Same handling as SPARE_FINANCIAL_FUND.
            if (dr.Table.Columns.Contains("SPARE_OTHER_FUND") && dr["SPARE_OTHER_FUND"] != null && !Convert.IsDBNull(dr["SPARE_OTHER_FUND"]))
            {
                strSpareOtherFund = dr["SPARE_OTHER_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(strSpareOtherFund))
                {
                    if (double.TryParse(strSpareOtherFund, out dblSpareOtherFund))
                        m.SpareOtherFund = dblSpareOtherFund;
                }
            }
            string strEconomizePercentage;
            double dblEconomizePercentage;
            // The percentage is kept as the stored number; no scaling to or from a 0–100 range
            // happens here.
            if (dr.Table.Columns.Contains("ECONOMIZE_PERCENTAGE") && dr["ECONOMIZE_PERCENTAGE"] != null && !Convert.IsDBNull(dr["ECONOMIZE_PERCENTAGE"]))
            {
                strEconomizePercentage = dr["ECONOMIZE_PERCENTAGE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strEconomizePercentage))
                {
                    if (double.TryParse(strEconomizePercentage, out dblEconomizePercentage))
                        m.EconomizePercentage = dblEconomizePercentage;
                }
            }
            string strCentralizedPayment;
            double dblCentralizedPayment;
            // Last mapped column; it is parsed into a double like the fund columns.
            if (dr.Table.Columns.Contains("CENTRALIZED_PAYMENT") && dr["CENTRALIZED_PAYMENT"] != null && !Convert.IsDBNull(dr["CENTRALIZED_PAYMENT"]))
            {
                strCentralizedPayment = dr["CENTRALIZED_PAYMENT"].ToString().Trim();
                if (!string.IsNullOrEmpty(strCentralizedPayment))
                {
                    if (double.TryParse(strCentralizedPayment, out dblCentralizedPayment))
                        m.CentralizedPayment = dblCentralizedPayment;
                }
            }
            // Returns the populated model, which may carry only some of its fields if the row
            // lacked columns or values.
            return m;
        }
        #endregion
    }
}
