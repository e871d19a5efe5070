/*
 * Reads and writes rows of the STA_PUR_BUYERINFO_2015 table as StaPurBuyerinfo2015Model objects,
 * running every statement through the DataAccess object it gets from DalBase. Reads either return
 * every row converted by DataRowToModel, or return a raw DataTable filtered by a caller's where
 * clause and parameters. Insert and Update bind all 30 model properties to named parameters, and
 * Update matches the row on PUR_STATISTICS_CODE. Delete needs a caller condition. Each public
 * method builds its SQL text, runs it, and on any exception logs the method name, message and SQL
 * before throwing again. The only state the methods share is the two constants ColNames and
 * TableName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// STA_PUR_BUYERINFO_2015数据访问类
    /// </summary>
    public class StaPurBuyerinfo2015Dal : DalBase
    {
        #region 基本方法
        /// <summary>
        /// Bracket-quoted list of all 30 columns, used by both selects and by Insert. Insert's
        /// placeholder list is matched to it by position, so adding, removing or reordering a
        /// column here means changing Insert's placeholders, Update's SET list and DataRowToModel
        /// the same way.
        /// </summary>
        private const string ColNames = "[PUR_STATISTICS_CODE],[AREA_CODE],[SETED_NUMBER],[INCODE_NUMBER],[ORGAND_PURCHASER],[INSTITUTION_PURCHASER],[SOCIETYORG_PURCHASER],[PURCHASER_TOTAL],[SETEDNUMBER_CENTRAGENCY],[INDEPENDENT_FINANCIAL_CENTRAGE],[INCODEDNUM_CENTRAGENCY],[SETEDNUM_FOCUSAGENCIES],[INCODE_NUMBER_FOCUSAGENCIES],[AGENCIESNUM1],[GOVPROCOFFICERS1],[AGENCIESNUM4],[GOVPROCOFFICERS4],[AGENCIES_TOTAL],[STATE],[RELATION_GRADE],[EXECUTESIT_PERIOD],[EXECUTESIT_YEAR],[TYPE],[CREATE_USER],[CREATE_DATATIME],[OPERATOR_CODE],[PUR_UNIT_CODE],[PUR_UNIT_ID],[IS_SUM],[IS_RE]";
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public StaPurBuyerinfo2015Dal()
        {
        }
        /// <summary>
        /// Table name placed into every statement this class builds.
        /// </summary>
        private const string TableName = "STA_PUR_BUYERINFO_2015";

        /// <summary>
        /// 构造函数
        /// </summary>
        public StaPurBuyerinfo2015Dal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// 查找所有数据
        /// </summary>
        /// <returns>数据列表</returns>
        public List<StaPurBuyerinfo2015Model> SelectAll()
        {
            // Declared outside the try so the catch block can log the statement text. If the
            // failure comes before the text is built, the log shows an empty SQL part.
            string strSql = string.Empty;
            DataTable dtblData = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // Selects every row with no filter and no ORDER BY, so the list comes back in
                    // whatever order the database returns rows.
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is read.
                dtblData = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception er)
            {
                // The log entry reads "StaPurBuyerinfo2015Dal->SelectAll:<message>" followed by a
                // new line and "SQL:<statement>". The exception is then thrown again, so the
                // conversion below only runs when the query succeeded and dtblData is set.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaPurBuyerinfo2015Dal", er.Message, strSql));
                throw er;
            }

            // The list is sized to the row count up front. An empty table gives an empty list,
            // never null.
            List<StaPurBuyerinfo2015Model> lstReturn = new List<StaPurBuyerinfo2015Model>(dtblData.Rows.Count);
            foreach (DataRow dr in dtblData.Rows)
            {
                // Each row goes through DataRowToModel, so cells that are missing, null or
                // unparsable leave that property at the model's default.
                lstReturn.Add(DataRowToModel(dr));
            }

            return lstReturn;
        }

        /// <summary>
        /// 通过条件查找
        /// </summary>
        /// <param name="pCondation">查询条件,如: user_id=:user_id</param>
        /// <param name="pCollection">查询参数</param>
        /// <returns>数据列表</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a non-empty condition and at least one parameter are required. A condition
            // written without parameters, such as a literal comparison, is rejected before any SQL
            // runs. pCollection itself must not be null, since its Count is read here.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaPurBuyerinfo2015Dal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSql = string.Empty;
            DataTable dtblData = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition is pasted after "where" as given. Any placeholder in it must
                    // match a name in pCollection, for example "PUR_UNIT_CODE=@PUR_UNIT_CODE" with
                    // a parameter added as "@PUR_UNIT_CODE".
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The parameters are passed along with the text, so values are bound by DataAccess
                // and not written into the SQL.
                dtblData = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception er)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaPurBuyerinfo2015Dal", er.Message, strSql));
                throw er;
            }
            // Returns the table unconverted. Callers that want models can pass each row to
            // DataRowToModel, which accepts any subset of the columns.
            return dtblData;
        }

        /// <summary>
        /// 写入一条数据
        /// </summary>
        /// <param name="pStaPurBuyerinfo2015">模型数据</param>
        /// <returns>是否成功</returns>
        public bool Insert(StaPurBuyerinfo2015Model pStaPurBuyerinfo2015)
        {
            // Stays false unless the database reports at least one affected row.
            bool blnReturn = false;
            string strSql = string.Empty;
            // Placeholders listed in the same order as ColNames. Values are matched to columns by
            // position in the VALUES list and to parameters by name.
            string strValue = "@PUR_STATISTICS_CODE,@AREA_CODE,@SETED_NUMBER,@INCODE_NUMBER,@ORGAND_PURCHASER,@INSTITUTION_PURCHASER,@SOCIETYORG_PURCHASER,@PURCHASER_TOTAL,@SETEDNUMBER_CENTRAGENCY,@INDEPENDENT_FINANCIAL_CENTRAGE,@INCODEDNUM_CENTRAGENCY,@SETEDNUM_FOCUSAGENCIES,@INCODE_NUMBER_FOCUSAGENCIES,@AGENCIESNUM1,@GOVPROCOFFICERS1,@AGENCIESNUM4,@GOVPROCOFFICERS4,@AGENCIES_TOTAL,@STATE,@RELATION_GRADE,@EXECUTESIT_PERIOD,@EXECUTESIT_YEAR,@TYPE,@CREATE_USER,@CREATE_DATATIME,@OPERATOR_CODE,@PUR_UNIT_CODE,@PUR_UNIT_ID,@IS_SUM,@IS_RE";
            string strCols = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strCols, strValue);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strCols, strValue);
                }
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // An empty string is turned into null on the caller's own model object before
                // binding, so a code of "" is stored as NULL and the caller's model reads null
                // afterwards. The null check comes first so Length is never read on null. The same
                // rule is applied to each of the 13 text properties.
                if (null != pStaPurBuyerinfo2015.PurStatisticsCode && pStaPurBuyerinfo2015.PurStatisticsCode.Length == 0)
                    pStaPurBuyerinfo2015.PurStatisticsCode = null;
                pCollection.Add("@PUR_STATISTICS_CODE", pStaPurBuyerinfo2015.PurStatisticsCode);
                if (null != pStaPurBuyerinfo2015.AreaCode && pStaPurBuyerinfo2015.AreaCode.Length == 0)
                    pStaPurBuyerinfo2015.AreaCode = null;
                pCollection.Add("@AREA_CODE", pStaPurBuyerinfo2015.AreaCode);
                // The 16 numeric counts are bound as they are, with no empty or zero handling, so
                // a zero count is stored as zero.
                pCollection.Add("@SETED_NUMBER", pStaPurBuyerinfo2015.SetedNumber);
                pCollection.Add("@INCODE_NUMBER", pStaPurBuyerinfo2015.IncodeNumber);
                pCollection.Add("@ORGAND_PURCHASER", pStaPurBuyerinfo2015.OrgandPurchaser);
                pCollection.Add("@INSTITUTION_PURCHASER", pStaPurBuyerinfo2015.InstitutionPurchaser);
                pCollection.Add("@SOCIETYORG_PURCHASER", pStaPurBuyerinfo2015.SocietyorgPurchaser);
                pCollection.Add("@PURCHASER_TOTAL", pStaPurBuyerinfo2015.PurchaserTotal);
                pCollection.Add("@SETEDNUMBER_CENTRAGENCY", pStaPurBuyerinfo2015.SetednumberCentragency);
                pCollection.Add("@INDEPENDENT_FINANCIAL_CENTRAGE", pStaPurBuyerinfo2015.IndependentFinancialCentrage);
                pCollection.Add("@INCODEDNUM_CENTRAGENCY", pStaPurBuyerinfo2015.IncodednumCentragency);
                pCollection.Add("@SETEDNUM_FOCUSAGENCIES", pStaPurBuyerinfo2015.SetednumFocusagencies);
                pCollection.Add("@INCODE_NUMBER_FOCUSAGENCIES", pStaPurBuyerinfo2015.IncodeNumberFocusagencies);
                pCollection.Add("@AGENCIESNUM1", pStaPurBuyerinfo2015.Agenciesnum1);
                pCollection.Add("@GOVPROCOFFICERS1", pStaPurBuyerinfo2015.Govprocofficers1);
                pCollection.Add("@AGENCIESNUM4", pStaPurBuyerinfo2015.Agenciesnum4);
                pCollection.Add("@GOVPROCOFFICERS4", pStaPurBuyerinfo2015.Govprocofficers4);
                pCollection.Add("@AGENCIES_TOTAL", pStaPurBuyerinfo2015.AgenciesTotal);
                if (null != pStaPurBuyerinfo2015.State && pStaPurBuyerinfo2015.State.Length == 0)
                    pStaPurBuyerinfo2015.State = null;
                pCollection.Add("@STATE", pStaPurBuyerinfo2015.State);
                if (null != pStaPurBuyerinfo2015.RelationGrade && pStaPurBuyerinfo2015.RelationGrade.Length == 0)
                    pStaPurBuyerinfo2015.RelationGrade = null;
                pCollection.Add("@RELATION_GRADE", pStaPurBuyerinfo2015.RelationGrade);
                if (null != pStaPurBuyerinfo2015.ExecutesitPeriod && pStaPurBuyerinfo2015.ExecutesitPeriod.Length == 0)
                    pStaPurBuyerinfo2015.ExecutesitPeriod = null;
                pCollection.Add("@EXECUTESIT_PERIOD", pStaPurBuyerinfo2015.ExecutesitPeriod);
                if (null != pStaPurBuyerinfo2015.ExecutesitYear && pStaPurBuyerinfo2015.ExecutesitYear.Length == 0)
                    pStaPurBuyerinfo2015.ExecutesitYear = null;
                pCollection.Add("@EXECUTESIT_YEAR", pStaPurBuyerinfo2015.ExecutesitYear);
                if (null != pStaPurBuyerinfo2015.Type && pStaPurBuyerinfo2015.Type.Length == 0)
                    pStaPurBuyerinfo2015.Type = null;
                pCollection.Add("@TYPE", pStaPurBuyerinfo2015.Type);
                if (null != pStaPurBuyerinfo2015.CreateUser && pStaPurBuyerinfo2015.CreateUser.Length == 0)
                    pStaPurBuyerinfo2015.CreateUser = null;
                pCollection.Add("@CREATE_USER", pStaPurBuyerinfo2015.CreateUser);
                // The creation time is bound as it is, whatever value the model holds.
                pCollection.Add("@CREATE_DATATIME", pStaPurBuyerinfo2015.CreateDatatime);
                if (null != pStaPurBuyerinfo2015.OperatorCode && pStaPurBuyerinfo2015.OperatorCode.Length == 0)
                    pStaPurBuyerinfo2015.OperatorCode = null;
                pCollection.Add("@OPERATOR_CODE", pStaPurBuyerinfo2015.OperatorCode);
                if (null != pStaPurBuyerinfo2015.PurUnitCode && pStaPurBuyerinfo2015.PurUnitCode.Length == 0)
                    pStaPurBuyerinfo2015.PurUnitCode = null;
                pCollection.Add("@PUR_UNIT_CODE", pStaPurBuyerinfo2015.PurUnitCode);
                if (null != pStaPurBuyerinfo2015.PurUnitId && pStaPurBuyerinfo2015.PurUnitId.Length == 0)
                    pStaPurBuyerinfo2015.PurUnitId = null;
                pCollection.Add("@PUR_UNIT_ID", pStaPurBuyerinfo2015.PurUnitId);
                if (null != pStaPurBuyerinfo2015.IsSum && pStaPurBuyerinfo2015.IsSum.Length == 0)
                    pStaPurBuyerinfo2015.IsSum = null;
                pCollection.Add("@IS_SUM", pStaPurBuyerinfo2015.IsSum);
                if (null != pStaPurBuyerinfo2015.IsRe && pStaPurBuyerinfo2015.IsRe.Length == 0)
                    pStaPurBuyerinfo2015.IsRe = null;
                pCollection.Add("@IS_RE", pStaPurBuyerinfo2015.IsRe);
                // True when the reported affected-row count is above zero. Errors from the
                // database are not turned into false; they reach the catch block.
                blnReturn = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception er)
            {
                // Logged in the same "class->method:message" plus SQL format as the other methods,
                // then thrown again to the caller.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaPurBuyerinfo2015Dal", er.Message, strSql));
                throw er;
            }
            return blnReturn;
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="pStaPurBuyerinfo2015">模型数据</param>
        /// <returns>是否成功</returns>
        public bool Update(StaPurBuyerinfo2015Model pStaPurBuyerinfo2015)
        {
            // Stays false unless at least one row matched the key and was updated.
            bool blnReturn = false;
            string strSql = string.Empty;
            // Every column is rewritten, including the key column, which is set from the same
            // parameter used in the WHERE clause. The key therefore stays as it was, and one
            // parameter serves both places.
            string strCols = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[AREA_CODE]=@AREA_CODE,[SETED_NUMBER]=@SETED_NUMBER,[INCODE_NUMBER]=@INCODE_NUMBER,[ORGAND_PURCHASER]=@ORGAND_PURCHASER,[INSTITUTION_PURCHASER]=@INSTITUTION_PURCHASER,[SOCIETYORG_PURCHASER]=@SOCIETYORG_PURCHASER,[PURCHASER_TOTAL]=@PURCHASER_TOTAL,[SETEDNUMBER_CENTRAGENCY]=@SETEDNUMBER_CENTRAGENCY,[INDEPENDENT_FINANCIAL_CENTRAGE]=@INDEPENDENT_FINANCIAL_CENTRAGE,[INCODEDNUM_CENTRAGENCY]=@INCODEDNUM_CENTRAGENCY,[SETEDNUM_FOCUSAGENCIES]=@SETEDNUM_FOCUSAGENCIES,[INCODE_NUMBER_FOCUSAGENCIES]=@INCODE_NUMBER_FOCUSAGENCIES,[AGENCIESNUM1]=@AGENCIESNUM1,[GOVPROCOFFICERS1]=@GOVPROCOFFICERS1,[AGENCIESNUM4]=@AGENCIESNUM4,[GOVPROCOFFICERS4]=@GOVPROCOFFICERS4,[AGENCIES_TOTAL]=@AGENCIES_TOTAL,[STATE]=@STATE,[RELATION_GRADE]=@RELATION_GRADE,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[TYPE]=@TYPE,[CREATE_USER]=@CREATE_USER,[CREATE_DATATIME]=@CREATE_DATATIME,[OPERATOR_CODE]=@OPERATOR_CODE,[PUR_UNIT_CODE]=@PUR_UNIT_CODE,[PUR_UNIT_ID]=@PUR_UNIT_ID,[IS_SUM]=@IS_SUM,[IS_RE]=@IS_RE";
            // Rows are matched on PUR_STATISTICS_CODE alone. Every row holding that code is
            // overwritten with the same values.
            string strWhere = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strCols, strWhere);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strCols, strWhere);
                }
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // The same empty-to-null rule as Insert, applied to the caller's object. Here it
                // also changes the key used in the WHERE clause, so an empty PurStatisticsCode is
                // sent as null for matching too.
                if (null != pStaPurBuyerinfo2015.PurStatisticsCode && pStaPurBuyerinfo2015.PurStatisticsCode.Length == 0)
                    pStaPurBuyerinfo2015.PurStatisticsCode = null;
                pCollection.Add("@PUR_STATISTICS_CODE", pStaPurBuyerinfo2015.PurStatisticsCode);
                if (null != pStaPurBuyerinfo2015.AreaCode && pStaPurBuyerinfo2015.AreaCode.Length == 0)
                    pStaPurBuyerinfo2015.AreaCode = null;
                pCollection.Add("@AREA_CODE", pStaPurBuyerinfo2015.AreaCode);
                // Numeric properties are bound unchanged. A property the caller never set still
                // overwrites the column with the model's default value.
                pCollection.Add("@SETED_NUMBER", pStaPurBuyerinfo2015.SetedNumber);
                pCollection.Add("@INCODE_NUMBER", pStaPurBuyerinfo2015.IncodeNumber);
                pCollection.Add("@ORGAND_PURCHASER", pStaPurBuyerinfo2015.OrgandPurchaser);
                pCollection.Add("@INSTITUTION_PURCHASER", pStaPurBuyerinfo2015.InstitutionPurchaser);
                pCollection.Add("@SOCIETYORG_PURCHASER", pStaPurBuyerinfo2015.SocietyorgPurchaser);
                pCollection.Add("@PURCHASER_TOTAL", pStaPurBuyerinfo2015.PurchaserTotal);
                pCollection.Add("@SETEDNUMBER_CENTRAGENCY", pStaPurBuyerinfo2015.SetednumberCentragency);
                pCollection.Add("@INDEPENDENT_FINANCIAL_CENTRAGE", pStaPurBuyerinfo2015.IndependentFinancialCentrage);
                pCollection.Add("@INCODEDNUM_CENTRAGENCY", pStaPurBuyerinfo2015.IncodednumCentragency);
                pCollection.Add("@SETEDNUM_FOCUSAGENCIES", pStaPurBuyerinfo2015.SetednumFocusagencies);
                pCollection.Add("@INCODE_NUMBER_FOCUSAGENCIES", pStaPurBuyerinfo2015.IncodeNumberFocusagencies);
                pCollection.Add("@AGENCIESNUM1", pStaPurBuyerinfo2015.Agenciesnum1);
                pCollection.Add("@GOVPROCOFFICERS1", pStaPurBuyerinfo2015.Govprocofficers1);
                pCollection.Add("@AGENCIESNUM4", pStaPurBuyerinfo2015.Agenciesnum4);
                pCollection.Add("@GOVPROCOFFICERS4", pStaPurBuyerinfo2015.Govprocofficers4);
                pCollection.Add("@AGENCIES_TOTAL", pStaPurBuyerinfo2015.AgenciesTotal);
                if (null != pStaPurBuyerinfo2015.State && pStaPurBuyerinfo2015.State.Length == 0)
                    pStaPurBuyerinfo2015.State = null;
                pCollection.Add("@STATE", pStaPurBuyerinfo2015.State);
                if (null != pStaPurBuyerinfo2015.RelationGrade && pStaPurBuyerinfo2015.RelationGrade.Length == 0)
                    pStaPurBuyerinfo2015.RelationGrade = null;
                pCollection.Add("@RELATION_GRADE", pStaPurBuyerinfo2015.RelationGrade);
                if (null != pStaPurBuyerinfo2015.ExecutesitPeriod && pStaPurBuyerinfo2015.ExecutesitPeriod.Length == 0)
                    pStaPurBuyerinfo2015.ExecutesitPeriod = null;
                pCollection.Add("@EXECUTESIT_PERIOD", pStaPurBuyerinfo2015.ExecutesitPeriod);
                if (null != pStaPurBuyerinfo2015.ExecutesitYear && pStaPurBuyerinfo2015.ExecutesitYear.Length == 0)
                    pStaPurBuyerinfo2015.ExecutesitYear = null;
                pCollection.Add("@EXECUTESIT_YEAR", pStaPurBuyerinfo2015.ExecutesitYear);
                if (null != pStaPurBuyerinfo2015.Type && pStaPurBuyerinfo2015.Type.Length == 0)
                    pStaPurBuyerinfo2015.Type = null;
                pCollection.Add("@TYPE", pStaPurBuyerinfo2015.Type);
                if (null != pStaPurBuyerinfo2015.CreateUser && pStaPurBuyerinfo2015.CreateUser.Length == 0)
                    pStaPurBuyerinfo2015.CreateUser = null;
                pCollection.Add("@CREATE_USER", pStaPurBuyerinfo2015.CreateUser);
                // The creation time is rewritten too, so an update carries over whatever the model
                // holds and does not keep the stored value.
                pCollection.Add("@CREATE_DATATIME", pStaPurBuyerinfo2015.CreateDatatime);
                if (null != pStaPurBuyerinfo2015.OperatorCode && pStaPurBuyerinfo2015.OperatorCode.Length == 0)
                    pStaPurBuyerinfo2015.OperatorCode = null;
                pCollection.Add("@OPERATOR_CODE", pStaPurBuyerinfo2015.OperatorCode);
                if (null != pStaPurBuyerinfo2015.PurUnitCode && pStaPurBuyerinfo2015.PurUnitCode.Length == 0)
                    pStaPurBuyerinfo2015.PurUnitCode = null;
                pCollection.Add("@PUR_UNIT_CODE", pStaPurBuyerinfo2015.PurUnitCode);
                if (null != pStaPurBuyerinfo2015.PurUnitId && pStaPurBuyerinfo2015.PurUnitId.Length == 0)
                    pStaPurBuyerinfo2015.PurUnitId = null;
                pCollection.Add("@PUR_UNIT_ID", pStaPurBuyerinfo2015.PurUnitId);
                if (null != pStaPurBuyerinfo2015.IsSum && pStaPurBuyerinfo2015.IsSum.Length == 0)
                    pStaPurBuyerinfo2015.IsSum = null;
                pCollection.Add("@IS_SUM", pStaPurBuyerinfo2015.IsSum);
                if (null != pStaPurBuyerinfo2015.IsRe && pStaPurBuyerinfo2015.IsRe.Length == 0)
                    pStaPurBuyerinfo2015.IsRe = null;
                pCollection.Add("@IS_RE", pStaPurBuyerinfo2015.IsRe);
                // False means no row reported as changed, for example when no row has the given
                // PUR_STATISTICS_CODE.
                blnReturn = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception er)
            {
                // Logs the failing statement with its method name, then throws again so the caller
                // still sees the exception.
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaPurBuyerinfo2015Dal", er.Message, strSql));
                throw er;
            }
            return blnReturn;
        }

        /// <summary>
        /// 通过条件删除数据
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数</param>
        /// <returns>是否成功</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Stays false unless at least one row is reported deleted.
            bool blnReturn = false;
            // A non-empty condition and at least one parameter are both required, so this method
            // can never issue an unfiltered delete of the whole table. As in SelectByCondation,
            // pCollection must not be null.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("StaPurBuyerinfo2015Dal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition follows "where" as given. Its placeholders must match the
                    // names in pCollection.
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True when at least one row was removed. A condition that matches nothing returns
                // false and does not throw.
                blnReturn = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception er)
            {
                // Logged under the DeleteByCondation name with the statement text, then thrown
                // again.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurBuyerinfo2015Dal", er.Message, strSql));
                throw er;
            }
            return blnReturn;
        }
        #endregion
        #region ExtendMethod
        /// <summary>
        /// 转换为Model
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>模型数据</returns>
        public StaPurBuyerinfo2015Model DataRowToModel(DataRow dr)
        {
            // Starts from a fresh model, so any column that is absent, null or unparsable leaves
            // that property at the model's own default.
            StaPurBuyerinfo2015Model model = new StaPurBuyerinfo2015Model();
            // Each column passes three checks before it is read. The column must be in the row's
            // table, which lets rows from a partial select be converted. The value must not be
            // null, and it must not be DBNull. Text values are trimmed, so a cell "  A01  "
            // becomes "A01".
            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && null != dr["PUR_STATISTICS_CODE"] && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
            {
                model.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("AREA_CODE") && null != dr["AREA_CODE"] && !Convert.IsDBNull(dr["AREA_CODE"]))
            {
                model.AreaCode = dr["AREA_CODE"].ToString().Trim();
            }
            // Scratch variables reused by every numeric and date block below. Each block
            // overwrites strTemp before reading it, and dcmTemp is assigned by TryParse, so values
            // never carry over from one column to the next.
            string strTemp;
            double dcmTemp;
            if (dr.Table.Columns.Contains("SETED_NUMBER") && null != dr["SETED_NUMBER"] && !Convert.IsDBNull(dr["SETED_NUMBER"]))
            {
                // Numeric cells are turned to text and parsed back as double. This lets the
                // column's stored type vary, for example a decimal 12.50 or a text "12.5" both end
                // as 12.5.
                strTemp = dr["SETED_NUMBER"].ToString().Trim();
                // A cell that trims to an empty string is skipped and the property keeps its
                // default.
                if (!string.IsNullOrEmpty(strTemp))
                {
                    // double.TryParse uses the current culture's number format. A value it cannot
                    // parse, such as "abc", is skipped quietly, with no exception and no logging.
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.SetedNumber = dcmTemp;
                    }
                }
            }
            // Each of the 16 numeric count columns follows the same pattern: presence and null
            // checks, trim, skip if empty, keep only a successful parse.
            if (dr.Table.Columns.Contains("INCODE_NUMBER") && null != dr["INCODE_NUMBER"] && !Convert.IsDBNull(dr["INCODE_NUMBER"]))
            {
                strTemp = dr["INCODE_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.IncodeNumber = dcmTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ORGAND_PURCHASER") && null != dr["ORGAND_PURCHASER"] && !Convert.IsDBNull(dr["ORGAND_PURCHASER"]))
            {
                strTemp = dr["ORGAND_PURCHASER"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.OrgandPurchaser = dcmTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("INSTITUTION_PURCHASER") && null != dr["INSTITUTION_PURCHASER"] && !Convert.IsDBNull(dr["INSTITUTION_PURCHASER"]))
            {
                strTemp = dr["INSTITUTION_PURCHASER"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.InstitutionPurchaser = dcmTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("SOCIETYORG_PURCHASER") && null != dr["SOCIETYORG_PURCHASER"] && !Convert.IsDBNull(dr["SOCIETYORG_PURCHASER"]))
            {
                strTemp = dr["SOCIETYORG_PURCHASER"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.SocietyorgPurchaser = dcmTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PURCHASER_TOTAL") && null != dr["PURCHASER_TOTAL"] && !Convert.IsDBNull(dr["PURCHASER_TOTAL"]))
            {
                strTemp = dr["PURCHASER_TOTAL"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.PurchaserTotal = dcmTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("SETEDNUMBER_CENTRAGENCY") && null != dr["SETEDNUMBER_CENTRAGENCY"] && !Convert.IsDBNull(dr["SETEDNUMBER_CENTRAGENCY"]))
            {
                strTemp = dr["SETEDNUMBER_CENTRAGENCY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.SetednumberCentragency = dcmTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("INDEPENDENT_FINANCIAL_CENTRAGE") && null != dr["INDEPENDENT_FINANCIAL_CENTRAGE"] && !Convert.IsDBNull(dr["INDEPENDENT_FINANCIAL_CENTRAGE"]))
            {
                strTemp = dr["INDEPENDENT_FINANCIAL_CENTRAGE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.IndependentFinancialCentrage = dcmTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("INCODEDNUM_CENTRAGENCY") && null != dr["INCODEDNUM_CENTRAGENCY"] && !Convert.IsDBNull(dr["INCODEDNUM_CENTRAGENCY"]))
            {
                strTemp = dr["INCODEDNUM_CENTRAGENCY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.IncodednumCentragency = dcmTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("SETEDNUM_FOCUSAGENCIES") && null != dr["SETEDNUM_FOCUSAGENCIES"] && !Convert.IsDBNull(dr["SETEDNUM_FOCUSAGENCIES"]))
            {
                strTemp = dr["SETEDNUM_FOCUSAGENCIES"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.SetednumFocusagencies = dcmTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("INCODE_NUMBER_FOCUSAGENCIES") && null != dr["INCODE_NUMBER_FOCUSAGENCIES"] && !Convert.IsDBNull(dr["INCODE_NUMBER_FOCUSAGENCIES"]))
            {
                strTemp = dr["INCODE_NUMBER_FOCUSAGENCIES"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.IncodeNumberFocusagencies = dcmTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("AGENCIESNUM1") && null != dr["AGENCIESNUM1"] && !Convert.IsDBNull(dr["AGENCIESNUM1"]))
            {
                strTemp = dr["AGENCIESNUM1"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.Agenciesnum1 = dcmTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("GOVPROCOFFICERS1") && null != dr["GOVPROCOFFICERS1"] && !Convert.IsDBNull(dr["GOVPROCOFFICERS1"]))
            {
                strTemp = dr["GOVPROCOFFICERS1"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.Govprocofficers1 = dcmTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("AGENCIESNUM4") && null != dr["AGENCIESNUM4"] && !Convert.IsDBNull(dr["AGENCIESNUM4"]))
            {
                strTemp = dr["AGENCIESNUM4"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.Agenciesnum4 = dcmTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("GOVPROCOFFICERS4") && null != dr["GOVPROCOFFICERS4"] && !Convert.IsDBNull(dr["GOVPROCOFFICERS4"]))
            {
                strTemp = dr["GOVPROCOFFICERS4"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.Govprocofficers4 = dcmTemp;
                    }
                }
            }
            // The total is read as stored. It is not recomputed from the other counts here, and
            // Insert and Update do not recompute it either.
            if (dr.Table.Columns.Contains("AGENCIES_TOTAL") && null != dr["AGENCIES_TOTAL"] && !Convert.IsDBNull(dr["AGENCIES_TOTAL"]))
            {
                strTemp = dr["AGENCIES_TOTAL"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dcmTemp))
                    {
                        model.AgenciesTotal = dcmTemp;
                    }
                }
            }
            // The remaining text columns are copied trimmed and are not parsed, so empty strings
            // survive as empty strings. Insert and Update later turn them into null when written
            // back.
            if (dr.Table.Columns.Contains("STATE") && null != dr["STATE"] && !Convert.IsDBNull(dr["STATE"]))
            {
                model.State = dr["STATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("RELATION_GRADE") && null != dr["RELATION_GRADE"] && !Convert.IsDBNull(dr["RELATION_GRADE"]))
            {
                model.RelationGrade = dr["RELATION_GRADE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_PERIOD") && null != dr["EXECUTESIT_PERIOD"] && !Convert.IsDBNull(dr["EXECUTESIT_PERIOD"]))
            {
                model.ExecutesitPeriod = dr["EXECUTESIT_PERIOD"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_YEAR") && null != dr["EXECUTESIT_YEAR"] && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
            {
                model.ExecutesitYear = dr["EXECUTESIT_YEAR"].ToString().Trim();
            }
            // Text columns keep whatever the table holds, after trimming, with no check of allowed
            // values.
            if (dr.Table.Columns.Contains("TYPE") && null != dr["TYPE"] && !Convert.IsDBNull(dr["TYPE"]))
            {
                model.Type = dr["TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CREATE_USER") && null != dr["CREATE_USER"] && !Convert.IsDBNull(dr["CREATE_USER"]))
            {
                model.CreateUser = dr["CREATE_USER"].ToString().Trim();
            }
            // The creation time takes the same text round trip as the numbers. The cell is turned
            // to text and parsed back with DateTime.TryParse in the current culture, and a value
            // that cannot be parsed leaves the model's default in place.
            if (dr.Table.Columns.Contains("CREATE_DATATIME") && null != dr["CREATE_DATATIME"] && !Convert.IsDBNull(dr["CREATE_DATATIME"]))
            {
                strTemp = dr["CREATE_DATATIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    DateTime dtmTemp;
                    if (DateTime.TryParse(strTemp, out dtmTemp))
                    {
                        model.CreateDatatime = dtmTemp;
                    }
                }
            }
            // The three unit and operator code columns are copied trimmed, like the other text
            // columns.
            if (dr.Table.Columns.Contains("OPERATOR_CODE") && null != dr["OPERATOR_CODE"] && !Convert.IsDBNull(dr["OPERATOR_CODE"]))
            {
                model.OperatorCode = dr["OPERATOR_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_CODE") && null != dr["PUR_UNIT_CODE"] && !Convert.IsDBNull(dr["PUR_UNIT_CODE"]))
            {
                model.PurUnitCode = dr["PUR_UNIT_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_ID") && null != dr["PUR_UNIT_ID"] && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                model.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }
            // The two flag columns are kept as trimmed text and are not converted to bool.
            if (dr.Table.Columns.Contains("IS_SUM") && null != dr["IS_SUM"] && !Convert.IsDBNull(dr["IS_SUM"]))
            {
                model.IsSum = dr["IS_SUM"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_RE") && null != dr["IS_RE"] && !Convert.IsDBNull(dr["IS_RE"]))
            {
                model.IsRe = dr["IS_RE"].ToString().Trim();
            }
            // Always returns a model object, never null, even when no expected column is present.
            return model;
        }
        #endregion
    }
}
