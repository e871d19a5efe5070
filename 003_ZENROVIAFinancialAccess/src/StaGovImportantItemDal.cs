/*
 * Reads and writes rows of table STA_GOV_IMPORTANT_ITEM and maps each row to a
 * StaGovImportantItemModel of 22 columns. Every method builds its SQL text from the shared
 * constants ColNames and TableName, runs it through DataAccess with named @ parameters, and on
 * failure logs the message together with the SQL and rethrows. Insert and Update bind each model
 * property to the parameter named after its column, and first turn empty strings into null.
 * SelectAll turns each fetched row into a model through DataRowToModel. SelectByCondation and
 * DeleteByCondation take a where clause written by the caller plus the matching parameter
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 政府采购统计表-重要商品信息（ZS13）数据访问基础类
    /// </summary>
    public class StaGovImportantItemDal : DalBase
    {
        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public StaGovImportantItemDal()
            : base()
        {
        }

        /// <summary>
        /// Passes pDataaccess on to the DalBase constructor, for callers that supply their own
        /// IDataAccess instead of using the parameterless constructor above.
        /// </summary>
        public StaGovImportantItemDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }
        #endregion

        #region 查询操作
        #region 公共变量
        /// <summary>
        /// 要操作的字段
        /// </summary>
        private const string ColNames = "[PUR_STATISTICS_CODE],[LINE_NUMBER],[PUR_ITEM_CODE],[PUR_ITEM_NAME],[MEASURE_UNIT],[BUY_COUNT],[BUY_MONEY],[STATISTIC_TYPE],[SORT_INFO],[CENTRALIZED_PUR],[DEP_CENTRALIZED_PUR],[DISPERSION_PUR],[PUB_TENDER],[INVITE_TENDER],[COMPETE_NEGO],[SINGLE_SOURCE],[INQUIRY_PRICE],[FIX_POIN_TPUR],[AGREE_ONLINE_BIND],[DOMESTIC],[IMPORT],[COMPETE_CONSULT]";
        /// <summary>
        /// 要操作的表名
        /// </summary>
        private const string TableName = "STA_GOV_IMPORTANT_ITEM";
        #endregion

        #region SelectAll
        /// <summary>
        /// 查询所有 STA_GOV_IMPORTANT_ITEM 数据，并返回List
        /// </summary>
        public List<StaGovImportantItemModel> SelectAll()
        {
            // Declared outside the try so the catch block can write the failing statement into the
            // log; it stays empty if the failure comes before the SQL is built.
            string vSql = string.Empty;
            // Assigned only inside the try, and the catch always rethrows, so the code after the
            // block only runs once the table has been read.
            DataTable vDataTable = null;
            try
            {
                // The two branches produce identical text, so the statement is the same for SQL
                // Server and for any other database type.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // Yields "select [PUR_STATISTICS_CODE],[LINE_NUMBER],...,[COMPETE_CONSULT]
                    // from STA_GOV_IMPORTANT_ITEM" with no where clause and no order by, so every
                    // row comes back in whatever order the database returns them.
                    vSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    vSql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                /********AUTO_UPDATE_OTHER_FIELD_BEGIN********/
                /********AUTO_UPDATE_OTHER_FIELD_END********/

                vDataTable = DataAccess.ExecuteDataset(vSql).Tables[0];
            }
            catch (Exception ex)
            {
                // Records the class name, method, exception message and SQL text before the
                // exception goes back to the caller, so a failed query never yields a partial
                // list.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovImportantItemDal", ex.Message, vSql));
                throw ex;
            }

            // Capacity is set to the row count up front; an empty table gives an empty list rather
            // than null.
            List<StaGovImportantItemModel> vList = new List<StaGovImportantItemModel>(vDataTable.Rows.Count);
            foreach (DataRow vDataRow in vDataTable.Rows)
            {
                // Each row goes through DataRowToModel, which leaves a property at its default
                // when its column is missing, DBNull or not parseable.
                vList.Add(DataRowToModel(vDataRow));
            }
            return vList;
        }
        #endregion // SelectAll    

        #region SelectByCondation
        /// <summary>
        /// 根据查询条件查询 STA_GOV_IMPORTANT_ITEM 数据，并返回List
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        //"Id = @Id AND Name = 'abc'"
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Refuses an empty condition and also an empty parameter collection. A condition made
            // only of literals, such as "Name = 'abc'" with no parameters, is therefore rejected
            // even though it is valid SQL, so at least one parameter is required. If the condition
            // is non-empty and pCollection is null, reading Count throws a NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                // Thrown before the try, so this rejection is not written to the log.
                throw new Exception("StaGovImportantItemDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string vSql = string.Empty;
            DataTable vDataTable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation is placed verbatim after where, so its @ names must match the
                    // entries in pCollection; for "PUR_STATISTICS_CODE = @Code" the collection
                    // needs an entry named @Code.
                    vSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    vSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                /********AUTO_UPDATE_OTHER_FIELD_BEGIN********/
                /********AUTO_UPDATE_OTHER_FIELD_END********/

                vDataTable = DataAccess.ExecuteDataset(vSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // The logged SQL includes the caller's condition text, which shows which filter
                // failed.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovImportantItemDal", ex.Message, vSql));
                throw ex;
            }

            // Unlike SelectAll, this returns the raw DataTable; rows can be turned into models
            // with the public DataRowToModel, which accepts tables holding only some of the
            // columns.
            return vDataTable;
        }
        #endregion // SelectByCondation
        #endregion

        #region 插入操作
        #region Insert
        /// <summary>
        /// 插入一条 STA_GOV_IMPORTANT_ITEM 数据，并返回bool
        /// </summary>
        /// <param name="pStaGovImportantItem">StaGovImportantItem实体</param>
        public bool Insert(StaGovImportantItemModel pStaGovImportantItem)
        {
            // Stays false unless ExecuteNonQuery reports at least one affected row.
            bool vResult = false;

            string vSql = string.Empty;
            /*******AUTO_UPDATE_INSERT_COLUMN_BEGIN********/
            string vColumnParameter = "@PUR_STATISTICS_CODE,@LINE_NUMBER,@PUR_ITEM_CODE,@PUR_ITEM_NAME,@MEASURE_UNIT,@BUY_COUNT,@BUY_MONEY,@STATISTIC_TYPE,@SORT_INFO,@CENTRALIZED_PUR,@DEP_CENTRALIZED_PUR,@DISPERSION_PUR,@PUB_TENDER,@INVITE_TENDER,@COMPETE_NEGO,@SINGLE_SOURCE,@INQUIRY_PRICE,@FIX_POIN_TPUR,@AGREE_ONLINE_BIND,@DOMESTIC,@IMPORT,@COMPETE_CONSULT";
            // vColumnParameter lists one @ placeholder for each name in ColNames, in the same
            // order, 22 of each. Adding or removing a column means changing both strings and the
            // bindings below together, or the values line up with the wrong columns or the
            // statement fails.
            string vColumn = ColNames;
            /*******AUTO_UPDATE_INSERT_COLUMN_END********/

            try
            {
                // As in SelectAll, both branches give the same statement.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // Produces "insert into STA_GOV_IMPORTANT_ITEM([PUR_STATISTICS_CODE],...)
                    // values(@PUR_STATISTICS_CODE,...)", with every value supplied through
                    // vPCollection rather than written into the text.
                    vSql = string.Format("insert into {0}({1}) values({2}) ", TableName, vColumn, vColumnParameter);
                }
                else
                {
                    vSql = string.Format("insert into {0}({1}) values({2}) ", TableName, vColumn, vColumnParameter);
                }
                // A new collection is built on each call and filled with one entry per
                // placeholder, keyed by the same @ name.
                QueryParameterCollection vPCollection = new QueryParameterCollection();

                /*******AUTO_UPDATE_INSERT_LOGIC_BEGIN********/
                if (pStaGovImportantItem.PurStatisticsCode != null && pStaGovImportantItem.PurStatisticsCode.Length == 0)
                    pStaGovImportantItem.PurStatisticsCode = null;
                // The check just above replaces an empty PurStatisticsCode with null on the
                // caller's model itself, so the caller sees the changed value after the call.
                // PurItemCode, PurItemName, MeasureUnit and StatisticType get the same step. A
                // whitespace-only string such as "  " has length 2, so it is kept as it is.
                vPCollection.Add("@PUR_STATISTICS_CODE", pStaGovImportantItem.PurStatisticsCode);
                // LineNumber is bound unchanged. Together with PurStatisticsCode and StatisticType
                // it forms the key that Update matches on.
                vPCollection.Add("@LINE_NUMBER", pStaGovImportantItem.LineNumber);
                if (pStaGovImportantItem.PurItemCode != null && pStaGovImportantItem.PurItemCode.Length == 0)
                    pStaGovImportantItem.PurItemCode = null;
                vPCollection.Add("@PUR_ITEM_CODE", pStaGovImportantItem.PurItemCode);
                if (pStaGovImportantItem.PurItemName != null && pStaGovImportantItem.PurItemName.Length == 0)
                    pStaGovImportantItem.PurItemName = null;
                vPCollection.Add("@PUR_ITEM_NAME", pStaGovImportantItem.PurItemName);
                if (pStaGovImportantItem.MeasureUnit != null && pStaGovImportantItem.MeasureUnit.Length == 0)
                    pStaGovImportantItem.MeasureUnit = null;
                vPCollection.Add("@MEASURE_UNIT", pStaGovImportantItem.MeasureUnit);
                // BuyCount, BuyMoney and the columns from CENTRALIZED_PUR onward are the values
                // DataRowToModel reads back as double; SortInfo and LineNumber are read back as
                // int.
                vPCollection.Add("@BUY_COUNT", pStaGovImportantItem.BuyCount);
                vPCollection.Add("@BUY_MONEY", pStaGovImportantItem.BuyMoney);
                if (pStaGovImportantItem.StatisticType != null && pStaGovImportantItem.StatisticType.Length == 0)
                    pStaGovImportantItem.StatisticType = null;
                // An empty StatisticType becomes null here as well, which matters in Update, where
                // this column is part of the where clause.
                vPCollection.Add("@STATISTIC_TYPE", pStaGovImportantItem.StatisticType);
                vPCollection.Add("@SORT_INFO", pStaGovImportantItem.SortInfo);
                vPCollection.Add("@CENTRALIZED_PUR", pStaGovImportantItem.CentralizedPur);
                vPCollection.Add("@DEP_CENTRALIZED_PUR", pStaGovImportantItem.DepCentralizedPur);
                vPCollection.Add("@DISPERSION_PUR", pStaGovImportantItem.DispersionPur);
                vPCollection.Add("@PUB_TENDER", pStaGovImportantItem.PubTender);
                vPCollection.Add("@INVITE_TENDER", pStaGovImportantItem.InviteTender);
                vPCollection.Add("@COMPETE_NEGO", pStaGovImportantItem.CompeteNego);
                vPCollection.Add("@SINGLE_SOURCE", pStaGovImportantItem.SingleSource);
                vPCollection.Add("@INQUIRY_PRICE", pStaGovImportantItem.InquiryPrice);
                vPCollection.Add("@FIX_POIN_TPUR", pStaGovImportantItem.FixPoinTpur);
                vPCollection.Add("@AGREE_ONLINE_BIND", pStaGovImportantItem.AgreeOnlineBind);
                vPCollection.Add("@DOMESTIC", pStaGovImportantItem.Domestic);
                vPCollection.Add("@IMPORT", pStaGovImportantItem.Import);
                vPCollection.Add("@COMPETE_CONSULT", pStaGovImportantItem.CompeteConsult);
                /*******AUTO_UPDATE_INSERT_LOGIC_END********/

                /********AUTO_UPDATE_OTHER_FIELD_BEGIN********/
                /********AUTO_UPDATE_OTHER_FIELD_END********/

                vResult = DataAccess.ExecuteNonQuery(vSql, vPCollection) > 0;
            }
            catch (Exception ex)
            {
                // A failed insert surfaces as a logged exception, while a statement that runs but
                // affects no rows returns false.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovImportantItemDal", ex.Message, vSql));
                throw ex;
            }

            return vResult;
        }
        #endregion // Insert
        #endregion

        #region 更新操作
        #region Update
        /// <summary>
        /// 更新一条 STA_GOV_IMPORTANT_ITEM 数据，并返回bool
        /// </summary>
        /// <param name="pStaGovImportantItem">StaGovImportantItem实体</param>
        public bool Update(StaGovImportantItemModel pStaGovImportantItem)
        {
            bool vResult = false;

            string vSql = string.Empty;
            /*******AUTO_UPDATE_UPDATE_SET_BEGIN********/
            string vSQLWhere = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[LINE_NUMBER]=@LINE_NUMBER,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[MEASURE_UNIT]=@MEASURE_UNIT,[BUY_COUNT]=@BUY_COUNT,[BUY_MONEY]=@BUY_MONEY,[STATISTIC_TYPE]=@STATISTIC_TYPE,[SORT_INFO]=@SORT_INFO,[CENTRALIZED_PUR]=@CENTRALIZED_PUR,[DEP_CENTRALIZED_PUR]=@DEP_CENTRALIZED_PUR,[DISPERSION_PUR]=@DISPERSION_PUR,[PUB_TENDER]=@PUB_TENDER,[INVITE_TENDER]=@INVITE_TENDER,[COMPETE_NEGO]=@COMPETE_NEGO,[SINGLE_SOURCE]=@SINGLE_SOURCE,[INQUIRY_PRICE]=@INQUIRY_PRICE,[FIX_POIN_TPUR]=@FIX_POIN_TPUR,[AGREE_ONLINE_BIND]=@AGREE_ONLINE_BIND,[DOMESTIC]=@DOMESTIC,[IMPORT]=@IMPORT,[COMPETE_CONSULT]=@COMPETE_CONSULT";
            /*******AUTO_UPDATE_UPDATE_SET_END********/
            string vSqlCondition = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE and [STATISTIC_TYPE]=@STATISTIC_TYPE and [LINE_NUMBER]=@LINE_NUMBER";

            // vSQLWhere above holds the SET list and vSqlCondition holds the where clause. The SET
            // list assigns PUR_STATISTICS_CODE, STATISTIC_TYPE and LINE_NUMBER from the same
            // parameters the where clause matches on. An update therefore rewrites those key
            // columns with their current values and cannot move a row to a different key.
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // For example, a model with PurStatisticsCode "A1", StatisticType "T" and
                    // LineNumber 3 overwrites all 22 columns of the row keyed by those three
                    // values. If no such row exists, nothing is affected and the method returns
                    // false.
                    vSql = string.Format("update {0} set {1} where {2}", TableName, vSQLWhere, vSqlCondition);
                }
                else
                {
                    vSql = string.Format("update {0} set {1} where {2}", TableName, vSQLWhere, vSqlCondition);
                }
                QueryParameterCollection vPCollection = new QueryParameterCollection();

                /*******AUTO_UPDATE_UPDATE_LOGIC_BEGIN********/
                if (pStaGovImportantItem.PurStatisticsCode != null && pStaGovImportantItem.PurStatisticsCode.Length == 0)
                    pStaGovImportantItem.PurStatisticsCode = null;
                // An empty or null PurStatisticsCode is sent as null, and this parameter is also
                // compared in the where clause. Under standard SQL null semantics that comparison
                // is not true, so no row matches and the result is false.
                vPCollection.Add("@PUR_STATISTICS_CODE", pStaGovImportantItem.PurStatisticsCode);
                vPCollection.Add("@LINE_NUMBER", pStaGovImportantItem.LineNumber);
                if (pStaGovImportantItem.PurItemCode != null && pStaGovImportantItem.PurItemCode.Length == 0)
                    pStaGovImportantItem.PurItemCode = null;
                vPCollection.Add("@PUR_ITEM_CODE", pStaGovImportantItem.PurItemCode);
                if (pStaGovImportantItem.PurItemName != null && pStaGovImportantItem.PurItemName.Length == 0)
                    pStaGovImportantItem.PurItemName = null;
                vPCollection.Add("@PUR_ITEM_NAME", pStaGovImportantItem.PurItemName);
                if (pStaGovImportantItem.MeasureUnit != null && pStaGovImportantItem.MeasureUnit.Length == 0)
                    pStaGovImportantItem.MeasureUnit = null;
                vPCollection.Add("@MEASURE_UNIT", pStaGovImportantItem.MeasureUnit);
                vPCollection.Add("@BUY_COUNT", pStaGovImportantItem.BuyCount);
                vPCollection.Add("@BUY_MONEY", pStaGovImportantItem.BuyMoney);
                if (pStaGovImportantItem.StatisticType != null && pStaGovImportantItem.StatisticType.Length == 0)
                    pStaGovImportantItem.StatisticType = null;
                // StatisticType is the second key column in the where clause, so an empty or null
                // value has the same no-match effect.
                vPCollection.Add("@STATISTIC_TYPE", pStaGovImportantItem.StatisticType);
                vPCollection.Add("@SORT_INFO", pStaGovImportantItem.SortInfo);
                vPCollection.Add("@CENTRALIZED_PUR", pStaGovImportantItem.CentralizedPur);
                vPCollection.Add("@DEP_CENTRALIZED_PUR", pStaGovImportantItem.DepCentralizedPur);
                vPCollection.Add("@DISPERSION_PUR", pStaGovImportantItem.DispersionPur);
                vPCollection.Add("@PUB_TENDER", pStaGovImportantItem.PubTender);
                vPCollection.Add("@INVITE_TENDER", pStaGovImportantItem.InviteTender);
                vPCollection.Add("@COMPETE_NEGO", pStaGovImportantItem.CompeteNego);
                vPCollection.Add("@SINGLE_SOURCE", pStaGovImportantItem.SingleSource);
                vPCollection.Add("@INQUIRY_PRICE", pStaGovImportantItem.InquiryPrice);
                vPCollection.Add("@FIX_POIN_TPUR", pStaGovImportantItem.FixPoinTpur);
                vPCollection.Add("@AGREE_ONLINE_BIND", pStaGovImportantItem.AgreeOnlineBind);
                vPCollection.Add("@DOMESTIC", pStaGovImportantItem.Domestic);
                vPCollection.Add("@IMPORT", pStaGovImportantItem.Import);
                vPCollection.Add("@COMPETE_CONSULT", pStaGovImportantItem.CompeteConsult);
                /*******AUTO_UPDATE_UPDATE_LOGIC_END********/

                /********AUTO_UPDATE_OTHER_FIELD_BEGIN********/
                /********AUTO_UPDATE_OTHER_FIELD_END********/

                vResult = DataAccess.ExecuteNonQuery(vSql, vPCollection) > 0;
            }
            catch (Exception ex)
            {
                // Only the statement text is logged, not the values bound to it.
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovImportantItemDal", ex.Message, vSql));
                throw ex;
            }

            return vResult;
        }
        #endregion
        #endregion

        #region 删除操作
        #region DeleteByCondation
        /// <summary>
        /// 根据自定义条件删除 STA_GOV_IMPORTANT_ITEM 数据
        /// </summary>
        /// <param name="pCondation">自定义条件</param>
        //"Id = @Id AND Name = 'abc'"
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // True when at least one row was deleted.
            bool vResult = false;
            // The same guard as SelectByCondation: an empty condition or an empty parameter
            // collection is refused before any SQL is built. An empty condition therefore never
            // produces a delete without a where clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                // Thrown before the try, so this rejection is not logged.
                throw new Exception("StaGovImportantItemDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string vSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition goes in verbatim. For example, "PUR_STATISTICS_CODE=@Code"
                    // with @Code in pCollection removes every row for that code, across all
                    // statistic types and line numbers.
                    vSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    vSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // The caller's collection is used directly, so its names must match the @ names
                // inside pCondation.
                vResult = DataAccess.ExecuteNonQuery(vSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                // The logged SQL includes the caller's condition text.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovImportantItemDal", ex.Message, vSql));
                throw ex;
            }

            return vResult;
        }
        #endregion // DeleteByCondation
        #endregion

        #region 辅助操作
        #region DataRowToModel
        /// <summary>
        /// 得到StaGovImportantItem实体类
        /// </summary>
        public StaGovImportantItemModel DataRowToModel(DataRow dr)
        {
            // Starts from a new model, so a property whose column is absent, DBNull or unparseable
            // keeps the model's default value instead of raising an error.
            StaGovImportantItemModel vStaGovImportantItem = new StaGovImportantItemModel();

            /*******AUTO_UPDATE_ROW_TO_MODEL_BEGIN********/
            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
            {
                // String cells go through ToString and Trim, so 'A1  ' comes back as 'A1'. An
                // empty database string stays empty rather than becoming null, unlike the
                // empty-to-null step in Insert and Update.
                vStaGovImportantItem.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }
            // vTempString, vInt and vDouble are shared by every numeric column below, and each is
            // overwritten before it is read.
            string vTempString;
            int vInt;
            // The Contains check lets this method accept rows from any query, including ones that
            // select only some of these columns; a missing column is skipped instead of throwing.
            if (dr.Table.Columns.Contains("LINE_NUMBER") && dr["LINE_NUMBER"] != null && !Convert.IsDBNull(dr["LINE_NUMBER"]))
            {
                // Numbers are read by formatting the cell as text and parsing it back. A cell
                // holding 7 gives 7, while a cell that prints as 7.00 fails int.TryParse and
                // LineNumber keeps its default.
                vTempString = dr["LINE_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (int.TryParse(vTempString, out vInt))
                    {
                        vStaGovImportantItem.LineNumber = vInt;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                vStaGovImportantItem.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
            {
                vStaGovImportantItem.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("MEASURE_UNIT") && dr["MEASURE_UNIT"] != null && !Convert.IsDBNull(dr["MEASURE_UNIT"]))
            {
                vStaGovImportantItem.MeasureUnit = dr["MEASURE_UNIT"].ToString().Trim();
            }
            // BUY_COUNT, BUY_MONEY and the columns from CENTRALIZED_PUR through COMPETE_CONSULT
            // are parsed with double.TryParse in the current culture, the same culture ToString
            // used to produce the text. For example, 12.50 prints as "12.50" and parses to 12.5.
            double vDouble;
            if (dr.Table.Columns.Contains("BUY_COUNT") && dr["BUY_COUNT"] != null && !Convert.IsDBNull(dr["BUY_COUNT"]))
            {
                vTempString = dr["BUY_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.BuyCount = vDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("BUY_MONEY") && dr["BUY_MONEY"] != null && !Convert.IsDBNull(dr["BUY_MONEY"]))
            {
                vTempString = dr["BUY_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.BuyMoney = vDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
            {
                vStaGovImportantItem.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
            {
                // SORT_INFO is parsed as an int, like LINE_NUMBER, so it keeps its default when
                // the text has a fractional part.
                vTempString = dr["SORT_INFO"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (int.TryParse(vTempString, out vInt))
                    {
                        vStaGovImportantItem.SortInfo = vInt;
                    }
                }
            }
            if (dr.Table.Columns.Contains("CENTRALIZED_PUR") && dr["CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["CENTRALIZED_PUR"]))
            {
                vTempString = dr["CENTRALIZED_PUR"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.CentralizedPur = vDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("DEP_CENTRALIZED_PUR") && dr["DEP_CENTRALIZED_PUR"] != null && !Convert.IsDBNull(dr["DEP_CENTRALIZED_PUR"]))
            {
                vTempString = dr["DEP_CENTRALIZED_PUR"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.DepCentralizedPur = vDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("DISPERSION_PUR") && dr["DISPERSION_PUR"] != null && !Convert.IsDBNull(dr["DISPERSION_PUR"]))
            {
                vTempString = dr["DISPERSION_PUR"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.DispersionPur = vDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUB_TENDER") && dr["PUB_TENDER"] != null && !Convert.IsDBNull(dr["PUB_TENDER"]))
            {
                vTempString = dr["PUB_TENDER"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.PubTender = vDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("INVITE_TENDER") && dr["INVITE_TENDER"] != null && !Convert.IsDBNull(dr["INVITE_TENDER"]))
            {
                vTempString = dr["INVITE_TENDER"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.InviteTender = vDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("COMPETE_NEGO") && dr["COMPETE_NEGO"] != null && !Convert.IsDBNull(dr["COMPETE_NEGO"]))
            {
                vTempString = dr["COMPETE_NEGO"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.CompeteNego = vDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("SINGLE_SOURCE") && dr["SINGLE_SOURCE"] != null && !Convert.IsDBNull(dr["SINGLE_SOURCE"]))
            {
                vTempString = dr["SINGLE_SOURCE"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.SingleSource = vDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("INQUIRY_PRICE") && dr["INQUIRY_PRICE"] != null && !Convert.IsDBNull(dr["INQUIRY_PRICE"]))
            {
                vTempString = dr["INQUIRY_PRICE"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.InquiryPrice = vDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("FIX_POIN_TPUR") && dr["FIX_POIN_TPUR"] != null && !Convert.IsDBNull(dr["FIX_POIN_TPUR"]))
            {
                vTempString = dr["FIX_POIN_TPUR"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.FixPoinTpur = vDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("AGREE_ONLINE_BIND") && dr["AGREE_ONLINE_BIND"] != null && !Convert.IsDBNull(dr["AGREE_ONLINE_BIND"]))
            {
                vTempString = dr["AGREE_ONLINE_BIND"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.AgreeOnlineBind = vDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("DOMESTIC") && dr["DOMESTIC"] != null && !Convert.IsDBNull(dr["DOMESTIC"]))
            {
                vTempString = dr["DOMESTIC"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.Domestic = vDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("IMPORT") && dr["IMPORT"] != null && !Convert.IsDBNull(dr["IMPORT"]))
            {
                vTempString = dr["IMPORT"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.Import = vDouble;
                    }
                }
            }
            // COMPETE_CONSULT is the last of the 22 names in ColNames. A column added to ColNames
            // needs its own block here, or it is selected but never copied into the model.
            if (dr.Table.Columns.Contains("COMPETE_CONSULT") && dr["COMPETE_CONSULT"] != null && !Convert.IsDBNull(dr["COMPETE_CONSULT"]))
            {
                vTempString = dr["COMPETE_CONSULT"].ToString().Trim();
                if (!string.IsNullOrEmpty(vTempString))
                {
                    if (double.TryParse(vTempString, out vDouble))
                    {
                        vStaGovImportantItem.CompeteConsult = vDouble;
                    }
                }
            }
            /*******AUTO_UPDATE_ROW_TO_MODEL_END********/

            /********AUTO_UPDATE_OTHER_FIELD_BEGIN********/
            /********AUTO_UPDATE_OTHER_FIELD_END********/

            return vStaGovImportantItem;
        }
        #endregion // DataRowToModel
        #endregion
    } // StaGovImportantItemDal
}
