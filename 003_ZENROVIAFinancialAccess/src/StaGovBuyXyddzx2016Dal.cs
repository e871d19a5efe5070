/*
 * Reads and writes rows of the STA_GOV_BUY_XYDDZX_2016 table and maps them to
 * StaGovBuyXyddzx2016Model objects. Every method builds SQL text from the shared ColNames and
 * TableName constants and runs it through the DataAccess object reached through this. On any
 * exception, each method logs its name, the message and the SQL through Log, then rethrows. Insert
 * and Update bind one named parameter per column and first replace empty strings on the passed
 * model with null. SelectByCondation and DeleteByCondation take a where clause written by the
 * caller together with its parameters, and SelectAll turns each returned row into a model through
 * DataRowToModel.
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
    /// Holds no per-instance fields of its own, so all data goes in and out through method
    /// arguments and the inherited DataAccess member. Adding a column means updating ColNames, the
    /// value list in Insert, the set list in Update, both parameter blocks and DataRowToModel
    /// together.
    /// </summary>
    public class StaGovBuyXyddzx2016Dal : DalBase
    {
        /// <summary>
        /// The order here must match tempColValues in Insert, because the insert statement pairs
        /// the two lists by position. The nth column receives the nth parameter.
        /// </summary>
        private const string ColNames = "[ID],[PUR_STATISTICS_CODE],[SORT_INFO],[PUR_ITEM_NAME],[PUR_ITEM_CODE],[VERSION],[MEASURE_UNIT],[SJCG_PURCHASE_COUNT],[SJCG_PURCHASE_SUM],[XYGH_TOTAL],[XYGH_NLINEBIDDING],[DDCG_SUM],[REMARKS],[PUR_ITEM_VERSION],[EXEC_STATE],[V_START_DATE],[V_END_DATE],[STATISTIC_TYPE]";
        /// <summary>
        /// The table name is inserted into every statement as plain text, so it must stay a valid
        /// identifier for the target database.
        /// </summary>
        private const string TableName = "STA_GOV_BUY_XYDDZX_2016";

        /// <summary>
        /// Leaves the choice of connection to the parameterless DalBase constructor.
        /// </summary>
        public StaGovBuyXyddzx2016Dal()
            : base()
        {

        }

        /// <summary>
        /// Hands the given data access object to DalBase so that every statement issued by this
        /// instance runs through it.
        /// </summary>
        public StaGovBuyXyddzx2016Dal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// Returns every row of the table as models, in the order the database returns them, since
        /// no order by clause is added. An empty table gives an empty list rather than null.
        /// </summary>
        public List<StaGovBuyXyddzx2016Model> SelectAll()
        {
            // Declared outside the try so the catch block can log it. If the failure happens
            // before the statement is built, the logged SQL is empty.
            string tempSql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches currently build the same statement, so the configured database
                // type does not change the SQL issued here.
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    tempSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    tempSql = string.Format("select {0} from {1}", ColNames, TableName); ;
                }
                // Only the first result table is read. The query returns a single result set, so
                // Tables[0] holds all the rows.
                dt = this.DataAccess.ExecuteDataset(tempSql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyXyddzx2016Dal", ex.Message, tempSql));
                // Rethrowing means a failed query never reaches the mapping loop below, so dt is
                // always set there.
                throw ex;
            }
            // The list capacity is preset to the row count, so filling it needs no regrowth. For
            // example, 250 rows give a list of 250 models.
            List<StaGovBuyXyddzx2016Model> modelList = new List<StaGovBuyXyddzx2016Model>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                modelList.Add(DataRowToModel(dr));
            }
            return modelList;
        }

        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty condition and a condition with no parameters, so this method cannot
            // be used to read the whole table. A null pCollection with a non-empty condition
            // throws NullReferenceException on Count.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaGovBuyXyddzx2016Dal->SelectByCondation[0]->查询条件不能为空。");
            }
            string tempSql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    // The condition text is appended verbatim after where. Every parameter it
                    // names must be present in pCollection.
                    tempSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    tempSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation); ;
                }
                dt = this.DataAccess.ExecuteDataset(tempSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyXyddzx2016Dal", ex.Message, tempSql));
                throw ex;
            }
            // Returns the table without mapping it. Callers that want models can pass each row to
            // DataRowToModel.
            return dt;
        }

        /// <summary>
        /// Inserts one row built from the model and returns true when the database reports at least
        /// one affected row. Empty string properties on the passed model are set to null as a side
        /// effect, and callers will see this after the call.
        /// </summary>
        public bool Insert(StaGovBuyXyddzx2016Model pStaGovBuyXyddzx2016)
        {
            bool isSuccess = false;
            string tempSql = string.Empty;
            // The parameter names follow the same order as ColNames. Parameter values are bound by
            // name below, but the values clause relies on this order.
            string tempColValues = "@ID,@PUR_STATISTICS_CODE,@SORT_INFO,@PUR_ITEM_NAME,@PUR_ITEM_CODE,@VERSION,@MEASURE_UNIT,@SJCG_PURCHASE_COUNT,@SJCG_PURCHASE_SUM,@XYGH_TOTAL,@XYGH_NLINEBIDDING,@DDCG_SUM,@REMARKS,@PUR_ITEM_VERSION,@EXEC_STATE,@V_START_DATE,@V_END_DATE,@STATISTIC_TYPE";
            string tempColNames = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    tempSql = string.Format("insert into {0}({1}) values({2}) ", TableName, tempColNames, tempColValues);
                }
                else
                {
                    tempSql = string.Format("insert into {0}({1}) values({2}) ", TableName, tempColNames, tempColValues); ;
                }
                QueryParameterCollection para = new QueryParameterCollection();
                // Each string property follows the same rule: an empty string is stored as NULL,
                // not as an empty value. For example, Remarks "" becomes null on the model and
                // DBNull in the row, while null is passed through unchanged.
                if (pStaGovBuyXyddzx2016.Id != null && pStaGovBuyXyddzx2016.Id.Length == 0)
                {
                    pStaGovBuyXyddzx2016.Id = null;
                }
                para.Add("@ID", pStaGovBuyXyddzx2016.Id);
                if (pStaGovBuyXyddzx2016.PurStatisticsCode != null && pStaGovBuyXyddzx2016.PurStatisticsCode.Length == 0)
                {
                    pStaGovBuyXyddzx2016.PurStatisticsCode = null;
                }
                para.Add("@PUR_STATISTICS_CODE", pStaGovBuyXyddzx2016.PurStatisticsCode);
                // Numeric properties are bound as they are, with no empty-to-null step. The value
                // the model holds is written directly.
                para.Add("@SORT_INFO", pStaGovBuyXyddzx2016.SortInfo);
                if (pStaGovBuyXyddzx2016.PurItemName != null && pStaGovBuyXyddzx2016.PurItemName.Length == 0)
                {
                    pStaGovBuyXyddzx2016.PurItemName = null;
                }
                para.Add("@PUR_ITEM_NAME", pStaGovBuyXyddzx2016.PurItemName);
                if (pStaGovBuyXyddzx2016.PurItemCode != null && pStaGovBuyXyddzx2016.PurItemCode.Length == 0)
                {
                    pStaGovBuyXyddzx2016.PurItemCode = null;
                }
                para.Add("@PUR_ITEM_CODE", pStaGovBuyXyddzx2016.PurItemCode);
                if (pStaGovBuyXyddzx2016.Version != null && pStaGovBuyXyddzx2016.Version.Length == 0)
                {
                    pStaGovBuyXyddzx2016.Version = null;
                }
                para.Add("@VERSION", pStaGovBuyXyddzx2016.Version);
                if (pStaGovBuyXyddzx2016.MeasureUnit != null && pStaGovBuyXyddzx2016.MeasureUnit.Length == 0)
                {
                    pStaGovBuyXyddzx2016.MeasureUnit = null;
                }
                para.Add("@MEASURE_UNIT", pStaGovBuyXyddzx2016.MeasureUnit);
                para.Add("@SJCG_PURCHASE_COUNT", pStaGovBuyXyddzx2016.SjcgPurchaseCount);
                para.Add("@SJCG_PURCHASE_SUM", pStaGovBuyXyddzx2016.SjcgPurchaseSum);
                para.Add("@XYGH_TOTAL", pStaGovBuyXyddzx2016.XyghTotal);
                para.Add("@XYGH_NLINEBIDDING", pStaGovBuyXyddzx2016.XyghNlinebidding);
                para.Add("@DDCG_SUM", pStaGovBuyXyddzx2016.DdcgSum);
                if (pStaGovBuyXyddzx2016.Remarks != null && pStaGovBuyXyddzx2016.Remarks.Length == 0)
                {
                    pStaGovBuyXyddzx2016.Remarks = null;
                }
                para.Add("@REMARKS", pStaGovBuyXyddzx2016.Remarks);
                if (pStaGovBuyXyddzx2016.PurItemVersion != null && pStaGovBuyXyddzx2016.PurItemVersion.Length == 0)
                {
                    pStaGovBuyXyddzx2016.PurItemVersion = null;
                }
                para.Add("@PUR_ITEM_VERSION", pStaGovBuyXyddzx2016.PurItemVersion);
                if (pStaGovBuyXyddzx2016.ExecState != null && pStaGovBuyXyddzx2016.ExecState.Length == 0)
                {
                    pStaGovBuyXyddzx2016.ExecState = null;
                }
                para.Add("@EXEC_STATE", pStaGovBuyXyddzx2016.ExecState);
                if (pStaGovBuyXyddzx2016.VStartDate != null && pStaGovBuyXyddzx2016.VStartDate.Length == 0)
                {
                    pStaGovBuyXyddzx2016.VStartDate = null;
                }
                para.Add("@V_START_DATE", pStaGovBuyXyddzx2016.VStartDate);
                if (pStaGovBuyXyddzx2016.VEndDate != null && pStaGovBuyXyddzx2016.VEndDate.Length == 0)
                {
                    pStaGovBuyXyddzx2016.VEndDate = null;
                }
                para.Add("@V_END_DATE", pStaGovBuyXyddzx2016.VEndDate);
                if (pStaGovBuyXyddzx2016.StatisticType != null && pStaGovBuyXyddzx2016.StatisticType.Length == 0)
                {
                    pStaGovBuyXyddzx2016.StatisticType = null;
                }
                para.Add("@STATISTIC_TYPE", pStaGovBuyXyddzx2016.StatisticType);

                // ExecuteNonQuery returns the affected row count. A single-row insert gives 1, so
                // the method returns true.
                isSuccess = this.DataAccess.ExecuteNonQuery(tempSql, para) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyXyddzx2016Dal", ex.Message, tempSql));
                throw ex;
            }
            return isSuccess;
        }

        /// <summary>
        /// Overwrites every column of the row whose ID equals the model's Id. It returns false when
        /// no row has that ID, and nothing is inserted in that case.
        /// </summary>
        public bool Update(StaGovBuyXyddzx2016Model pStaGovBuyXyddzx2016)
        {
            bool isSuccess = false;
            string tempSql = string.Empty;
            // ID appears in the set list with the same @ID used in the where clause, so the key is
            // written back unchanged. This method cannot change a row's ID.
            string tempColNameValues = "[ID]=@ID,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[SORT_INFO]=@SORT_INFO,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[VERSION]=@VERSION,[MEASURE_UNIT]=@MEASURE_UNIT,[SJCG_PURCHASE_COUNT]=@SJCG_PURCHASE_COUNT,[SJCG_PURCHASE_SUM]=@SJCG_PURCHASE_SUM,[XYGH_TOTAL]=@XYGH_TOTAL,[XYGH_NLINEBIDDING]=@XYGH_NLINEBIDDING,[DDCG_SUM]=@DDCG_SUM,[REMARKS]=@REMARKS,[PUR_ITEM_VERSION]=@PUR_ITEM_VERSION,[EXEC_STATE]=@EXEC_STATE,[V_START_DATE]=@V_START_DATE,[V_END_DATE]=@V_END_DATE,[STATISTIC_TYPE]=@STATISTIC_TYPE";
            // The row is located only by ID. If ID is not unique in the table, every matching row
            // receives the same values.
            string tempCondation = "[ID]=@ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    tempSql = string.Format("update {0} set {1} where {2}", TableName, tempColNameValues, tempCondation);
                }
                else
                {
                    tempSql = string.Format("update {0} set {1} where {2}", TableName, tempColNameValues, tempCondation); ;
                }
                QueryParameterCollection para = new QueryParameterCollection();
                // The same empty-to-null rule as Insert is applied to every string property,
                // including Id, so the row is stored exactly as Insert would store it.
                if (pStaGovBuyXyddzx2016.Id != null && pStaGovBuyXyddzx2016.Id.Length == 0)
                {
                    pStaGovBuyXyddzx2016.Id = null;
                }
                para.Add("@ID", pStaGovBuyXyddzx2016.Id);
                if (pStaGovBuyXyddzx2016.PurStatisticsCode != null && pStaGovBuyXyddzx2016.PurStatisticsCode.Length == 0)
                {
                    pStaGovBuyXyddzx2016.PurStatisticsCode = null;
                }
                para.Add("@PUR_STATISTICS_CODE", pStaGovBuyXyddzx2016.PurStatisticsCode);
                para.Add("@SORT_INFO", pStaGovBuyXyddzx2016.SortInfo);
                if (pStaGovBuyXyddzx2016.PurItemName != null && pStaGovBuyXyddzx2016.PurItemName.Length == 0)
                {
                    pStaGovBuyXyddzx2016.PurItemName = null;
                }
                para.Add("@PUR_ITEM_NAME", pStaGovBuyXyddzx2016.PurItemName);
                if (pStaGovBuyXyddzx2016.PurItemCode != null && pStaGovBuyXyddzx2016.PurItemCode.Length == 0)
                {
                    pStaGovBuyXyddzx2016.PurItemCode = null;
                }
                para.Add("@PUR_ITEM_CODE", pStaGovBuyXyddzx2016.PurItemCode);
                if (pStaGovBuyXyddzx2016.Version != null && pStaGovBuyXyddzx2016.Version.Length == 0)
                {
                    pStaGovBuyXyddzx2016.Version = null;
                }
                para.Add("@VERSION", pStaGovBuyXyddzx2016.Version);
                if (pStaGovBuyXyddzx2016.MeasureUnit != null && pStaGovBuyXyddzx2016.MeasureUnit.Length == 0)
                {
                    pStaGovBuyXyddzx2016.MeasureUnit = null;
                }
                para.Add("@MEASURE_UNIT", pStaGovBuyXyddzx2016.MeasureUnit);
                para.Add("@SJCG_PURCHASE_COUNT", pStaGovBuyXyddzx2016.SjcgPurchaseCount);
                para.Add("@SJCG_PURCHASE_SUM", pStaGovBuyXyddzx2016.SjcgPurchaseSum);
                para.Add("@XYGH_TOTAL", pStaGovBuyXyddzx2016.XyghTotal);
                para.Add("@XYGH_NLINEBIDDING", pStaGovBuyXyddzx2016.XyghNlinebidding);
                para.Add("@DDCG_SUM", pStaGovBuyXyddzx2016.DdcgSum);
                if (pStaGovBuyXyddzx2016.Remarks != null && pStaGovBuyXyddzx2016.Remarks.Length == 0)
                {
                    pStaGovBuyXyddzx2016.Remarks = null;
                }
                para.Add("@REMARKS", pStaGovBuyXyddzx2016.Remarks);
                if (pStaGovBuyXyddzx2016.PurItemVersion != null && pStaGovBuyXyddzx2016.PurItemVersion.Length == 0)
                {
                    pStaGovBuyXyddzx2016.PurItemVersion = null;
                }
                para.Add("@PUR_ITEM_VERSION", pStaGovBuyXyddzx2016.PurItemVersion);
                if (pStaGovBuyXyddzx2016.ExecState != null && pStaGovBuyXyddzx2016.ExecState.Length == 0)
                {
                    pStaGovBuyXyddzx2016.ExecState = null;
                }
                para.Add("@EXEC_STATE", pStaGovBuyXyddzx2016.ExecState);
                if (pStaGovBuyXyddzx2016.VStartDate != null && pStaGovBuyXyddzx2016.VStartDate.Length == 0)
                {
                    pStaGovBuyXyddzx2016.VStartDate = null;
                }
                para.Add("@V_START_DATE", pStaGovBuyXyddzx2016.VStartDate);
                if (pStaGovBuyXyddzx2016.VEndDate != null && pStaGovBuyXyddzx2016.VEndDate.Length == 0)
                {
                    pStaGovBuyXyddzx2016.VEndDate = null;
                }
                para.Add("@V_END_DATE", pStaGovBuyXyddzx2016.VEndDate);
                if (pStaGovBuyXyddzx2016.StatisticType != null && pStaGovBuyXyddzx2016.StatisticType.Length == 0)
                {
                    pStaGovBuyXyddzx2016.StatisticType = null;
                }
                para.Add("@STATISTIC_TYPE", pStaGovBuyXyddzx2016.StatisticType);

                // Returns true if one or more rows matched the ID and were updated.
                isSuccess = this.DataAccess.ExecuteNonQuery(tempSql, para) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyXyddzx2016Dal", ex.Message, tempSql));
                throw ex;
            }
            return isSuccess;
        }

        /// <summary>
        /// Deletes the rows matching a caller-written condition and its parameters. It returns true
        /// when at least one row was removed and false when nothing matched.
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool isSuccess = false;
            // As in SelectByCondation, an empty condition or an empty parameter collection is
            // refused. This prevents a delete with no where clause from clearing the whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("StaGovBuyXyddzx2016Dal->SelectByCondation[0]->删除条件不能为空。");
            }
            string tempSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    // The condition text is placed verbatim after where, so it is the only filter
                    // on which rows are deleted.
                    tempSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    tempSql = string.Format("delete from {0} where {1}", TableName, pCondation); ;
                }
                // The affected row count is reduced to a bool, so callers cannot tell one deleted
                // row from many.
                isSuccess = this.DataAccess.ExecuteNonQuery(tempSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyXyddzx2016Dal", ex.Message, tempSql));
                throw ex;
            }
            return isSuccess;
        }


        /// <summary>
        /// Builds a model from one row, filling only the properties whose columns exist in the
        /// row's table and hold a non-null value. Other properties keep the model's defaults, so
        /// rows from a query with fewer columns still map without error.
        /// </summary>
        public StaGovBuyXyddzx2016Model DataRowToModel(DataRow dr)
        {
            StaGovBuyXyddzx2016Model model = new StaGovBuyXyddzx2016Model();

            // Text columns are converted with ToString and trimmed. For example, an ID stored as
            // "A01  " in a fixed-width column becomes "A01".
            if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
            {
                model.Id = dr["ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
            {
                model.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }

            // Numeric columns go through text and double.TryParse rather than a direct cast, so
            // any column type whose text form parses as a number is accepted. For example, a
            // stored value of 12.50 becomes "12.50" and then 12.5.
            if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
            {
                string tempSORT_INFO = dr["SORT_INFO"].ToString().Trim();
                // A value whose text is blank after trimming is skipped, and SortInfo keeps its
                // default.
                if (!string.IsNullOrEmpty(tempSORT_INFO))
                {
                    double tempSortInfo = 0;
                    // If the text does not parse as a double, the property is left unset rather
                    // than throwing. Parsing uses the current culture, the same culture ToString
                    // used to produce the text.
                    if (double.TryParse(tempSORT_INFO, out tempSortInfo))
                    {
                        model.SortInfo = tempSortInfo;
                    }                    
                }

            }

            if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
            {
                model.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                model.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("VERSION") && dr["VERSION"] != null && !Convert.IsDBNull(dr["VERSION"]))
            {
                model.Version = dr["VERSION"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("MEASURE_UNIT") && dr["MEASURE_UNIT"] != null && !Convert.IsDBNull(dr["MEASURE_UNIT"]))
            {
                model.MeasureUnit = dr["MEASURE_UNIT"].ToString().Trim();
            }

            // Same text-then-parse path as SORT_INFO. A purchase count of 3 is stored in the model
            // as 3.0.
            if (dr.Table.Columns.Contains("SJCG_PURCHASE_COUNT") && dr["SJCG_PURCHASE_COUNT"] != null && !Convert.IsDBNull(dr["SJCG_PURCHASE_COUNT"]))
            {
                string tempSJCG_PURCHASE_COUNT = dr["SJCG_PURCHASE_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempSJCG_PURCHASE_COUNT))
                {
                    double tempSjcgPurchaseCount = 0;
                    if (double.TryParse(tempSJCG_PURCHASE_COUNT, out tempSjcgPurchaseCount))
                    {
                        model.SjcgPurchaseCount = tempSjcgPurchaseCount;
                    }
                }

            }        

            // Parsed the same way as the other numeric columns. Unparseable or blank text leaves
            // SjcgPurchaseSum at its default.
            if (dr.Table.Columns.Contains("SJCG_PURCHASE_SUM") && dr["SJCG_PURCHASE_SUM"] != null && !Convert.IsDBNull(dr["SJCG_PURCHASE_SUM"]))
            {
                string tempSJCG_PURCHASE_SUM = dr["SJCG_PURCHASE_SUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempSJCG_PURCHASE_SUM))
                {
                    double tempSjcgPurchaseSum = 0;
                    if (double.TryParse(tempSJCG_PURCHASE_SUM, out tempSjcgPurchaseSum))
                    {
                        model.SjcgPurchaseSum = tempSjcgPurchaseSum;
                    }
                }

            }

            // Follows the same numeric conversion. Only a successful parse assigns XyghTotal.
            if (dr.Table.Columns.Contains("XYGH_TOTAL") && dr["XYGH_TOTAL"] != null && !Convert.IsDBNull(dr["XYGH_TOTAL"]))
            {
                string tempXYGH_TOTAL = dr["XYGH_TOTAL"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempXYGH_TOTAL))
                {
                    double tempXyghTotal = 0;
                    if (double.TryParse(tempXYGH_TOTAL, out tempXyghTotal))
                    {
                        model.XyghTotal = tempXyghTotal;
                    }      
                }

            }

            // Same numeric conversion path, so XyghNlinebidding stays at its default on blank or
            // unparseable text.
            if (dr.Table.Columns.Contains("XYGH_NLINEBIDDING") && dr["XYGH_NLINEBIDDING"] != null && !Convert.IsDBNull(dr["XYGH_NLINEBIDDING"]))
            {
                string tempXYGH_NLINEBIDDING = dr["XYGH_NLINEBIDDING"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempXYGH_NLINEBIDDING))
                {
                    double tempXyghNlinebidding = 0;
                    if (double.TryParse(tempXYGH_NLINEBIDDING, out tempXyghNlinebidding))
                    {
                        model.XyghNlinebidding = tempXyghNlinebidding;
                    }                    
                }

            }

            // Same numeric conversion. A value such as 1000.25 keeps its fraction because it is
            // parsed as a double.
            if (dr.Table.Columns.Contains("DDCG_SUM") && dr["DDCG_SUM"] != null && !Convert.IsDBNull(dr["DDCG_SUM"]))
            {
                string tempDDCG_SUM = dr["DDCG_SUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempDDCG_SUM))
                {
                    double tempDdcgSum = 0;
                    if (double.TryParse(tempDDCG_SUM, out tempDdcgSum))
                    {
                        model.DdcgSum = tempDdcgSum;
                    }       
                }

            }

            // Remarks are trimmed like the other text columns, so leading and trailing spaces
            // entered by users are not kept in the model.
            if (dr.Table.Columns.Contains("REMARKS") && dr["REMARKS"] != null && !Convert.IsDBNull(dr["REMARKS"]))
            {
                model.Remarks = dr["REMARKS"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_ITEM_VERSION") && dr["PUR_ITEM_VERSION"] != null && !Convert.IsDBNull(dr["PUR_ITEM_VERSION"]))
            {
                model.PurItemVersion = dr["PUR_ITEM_VERSION"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("EXEC_STATE") && dr["EXEC_STATE"] != null && !Convert.IsDBNull(dr["EXEC_STATE"]))
            {
                model.ExecState = dr["EXEC_STATE"].ToString().Trim();
            }

            // The start and end dates are kept as text. Whatever the column type, the model
            // receives its ToString form, so the format depends on how the database value converts
            // to a string.
            if (dr.Table.Columns.Contains("V_START_DATE") && dr["V_START_DATE"] != null && !Convert.IsDBNull(dr["V_START_DATE"]))
            {
                model.VStartDate = dr["V_START_DATE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("V_END_DATE") && dr["V_END_DATE"] != null && !Convert.IsDBNull(dr["V_END_DATE"]))
            {
                model.VEndDate = dr["V_END_DATE"].ToString().Trim();
            }

            // Read with the same trimmed-text rule as the other string columns.
            if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
            {
                model.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
            }

            // Always returns a new model, never null, even if none of the expected columns are
            // present.
            return model;
        }
    }
}
