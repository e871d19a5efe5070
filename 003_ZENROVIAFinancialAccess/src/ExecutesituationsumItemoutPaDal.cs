/*
 * Maps rows of the EXECUTESITUATIONSUM_ITEMOUT_PA table to and from
 * ExecutesituationsumItemoutPaModel objects through the DataAccess object. Each public operation
 * builds a SQL string from the shared column list and table name, binds values through a
 * QueryParameterCollection, and runs it. On any exception it writes the message and the SQL text
 * to Log, then rethrows. Reads end in DataRowToModel, which copies each present, non-null column
 * into a new model. Insert and Update first turn empty strings in the text fields into null. The
 * primary-key helpers build a one-parameter condition and hand it to the condition-based select
 * and delete, so those methods' guards and logging apply to them as well.
 */
using System;
using System.Collections.Generic;

using System.Data;
using ZENROVIA.Financial.DBUtility;

using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Data-access class for one table. ColNames holds the 22 bracketed column names in the order
    /// used by both the select lists and the insert column list, and TableName is spliced into
    /// every statement. Adding a column means editing ColNames, the Insert placeholder list, the
    /// Update set list, both parameter-binding blocks and DataRowToModel together, or the
    /// statements and the mapping fall out of step.
    /// </summary>
    public class ExecutesituationsumItemoutPaDal : DalBase
    {

        #region 构造函数
        /// <summary>
        /// Parameterless constructor relying on the base class's default setup. The overload below
        /// passes a given IDataAccess to the base instead, so a caller can choose which data-access
        /// object the statements run through.
        /// </summary>
        public ExecutesituationsumItemoutPaDal()
            : base()
        {
        }

        /// <param name="pDataaccess"></param>
        public ExecutesituationsumItemoutPaDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {

        }
        #endregion

        #region 筛选字段

        /// <summary>
        /// 筛选字段
        /// </summary>
        private const string ColNames = "[EXECUTESITSUM_ITEMOUT_PART_ID],[EXECUTESIT_SUM_YEAR],[EXECUTESIT_SUM_PERIOD],[EXECUTESIT_SUM_TYPE],[ITEM_ELEMENT_NAME],[SUM_TYPE],[MEASUREMENT_UNIT],[ACT_PURCHASE_NUM],[MONEY_FINANCE],[ACT_PURCHASE_MONEY_OTHER],[ACT_PURCHASE_MONEY_SUM],[PUR_MET1],[PUR_MET2],[PUR_MET3],[PUR_MET4],[PUR_MET5],[PUR_FORM1],[PUR_FORM2],[PUR_FORM3],[ORG_TYPE],[ORG_CODE],[STATISTIC_TYPE]";

        #endregion
        //构建表名
        private const string TableName = "EXECUTESITUATIONSUM_ITEMOUT_PA";

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public List<ExecutesituationsumItemoutPaModel> SelectAll()
        {
            // sql starts empty so the catch block always has a string to log, even if the failure
            // happens before the statement is assigned.
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // The same select text is built in both branches, so the database type does not
                // change the SQL. An edit to one branch must be repeated in the other, here and in
                // every method below, to keep Oracle10G and other databases behaving alike.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle10G)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first result set is read. Any exception from ExecuteDataset or from
                // indexing Tables lands in the catch below.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // The log line records the method name, the exception message and the SQL text.
                // The same exception is then rethrown, so callers never get a partial list or a
                // swallowed failure.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ExecutesituationsumItemoutPaDal", ex.Message, sql));
                throw ex;
            }

            // The list is sized to the row count up front. An empty table gives an empty list,
            // never null.
            List<ExecutesituationsumItemoutPaModel> list = new List<ExecutesituationsumItemoutPaModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                // Every row goes through DataRowToModel, so the column parsing rules live in one
                // place.
                list.Add(this.DataRowToModel(dr));
            }
            return list;
        }
        /// <summary>
        ///  根据条件查询记录
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A non-empty condition and at least one parameter are both required, so this method
            // cannot run an unfiltered select; SelectAll covers that case. A null pCollection with
            // a non-empty condition fails here with a NullReferenceException instead of the
            // message below.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                // This throw sits outside the try, so a rejected condition is not written to Log.
                throw new Exception("ExecutesituationsumItemoutPaDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle10G)
                {
                    // pCondation is inserted verbatim after where. It must be valid SQL for this
                    // table, and its placeholders must match the names added to pCollection, e.g.
                    // "ORG_CODE=@ORG_CODE" with "@ORG_CODE" in the collection.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Unlike SelectAll, the raw DataTable is returned without conversion. Callers can
                // pass its rows to DataRowToModel themselves.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ExecutesituationsumItemoutPaDal", ex.Message, sql));
                throw ex;
            }


            return dt;
        }

        /// <summary>
        /// 根据主键查询记录
        /// </summary>
        /// <param name="pExecutesitsumItemoutPartId">主键</param>
        /// <returns></returns>
        public ExecutesituationsumItemoutPaModel SelectOneByPrimary(string pExecutesitsumItemoutPartId)
        {
            // The one-entry collection satisfies SelectByCondation's guard, so even a null key
            // reaches the database instead of being rejected there.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@EXECUTESITSUM_ITEMOUT_PART_ID", pExecutesitsumItemoutPartId);
            DataTable dt = this.SelectByCondation("EXECUTESITSUM_ITEMOUT_PART_ID=@EXECUTESITSUM_ITEMOUT_PART_ID", collection);
            // If several rows share the key, only the first returned row is converted. No match
            // returns null rather than an empty model.
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="pExecutesituationsumItemoutPa">entity对象</param>
        /// <returns>成功:true;失败:false</returns>
        public bool Insert(ExecutesituationsumItemoutPaModel pExecutesituationsumItemoutPa)
        {
            bool result = false;

            string sqlWhere = string.Empty;

            // The placeholders follow the same 22-column order as ColNames, because the insert
            // pairs columns and values by position. For example, the sixth column [SUM_TYPE]
            // receives the sixth value @SUM_TYPE.
            string parms = "@EXECUTESITSUM_ITEMOUT_PART_ID,@EXECUTESIT_SUM_YEAR,@EXECUTESIT_SUM_PERIOD,@EXECUTESIT_SUM_TYPE,@ITEM_ELEMENT_NAME,@SUM_TYPE,@MEASUREMENT_UNIT,@ACT_PURCHASE_NUM,@MONEY_FINANCE,@ACT_PURCHASE_MONEY_OTHER,@ACT_PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_FORM1,@PUR_FORM2,@PUR_FORM3,@ORG_TYPE,@ORG_CODE,@STATISTIC_TYPE";

            // Reusing ColNames keeps the insert column list identical to the select list.
            string cols = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle10G)
                {
                    sqlWhere = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, parms);
                }
                else
                {
                    sqlWhere = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, parms);
                }

                QueryParameterCollection collection = new QueryParameterCollection();
                // An empty string in a text field is replaced by null on the caller's own model.
                // After Insert returns, the model passed in holds null where it held "", and the
                // database receives NULL rather than an empty string. This check repeats for all
                // seven text fields, including the key, so an empty key is also sent as NULL.
                if (pExecutesituationsumItemoutPa.ExecutesitsumItemoutPartId != null && pExecutesituationsumItemoutPa.ExecutesitsumItemoutPartId.Length == 0)
                {
                    pExecutesituationsumItemoutPa.ExecutesitsumItemoutPartId = null;
                }
                collection.Add("@EXECUTESITSUM_ITEMOUT_PART_ID", pExecutesituationsumItemoutPa.ExecutesitsumItemoutPartId);
                if (pExecutesituationsumItemoutPa.ExecutesitSumYear != null && pExecutesituationsumItemoutPa.ExecutesitSumYear.Length == 0)
                {
                    pExecutesituationsumItemoutPa.ExecutesitSumYear = null;
                }
                collection.Add("@EXECUTESIT_SUM_YEAR", pExecutesituationsumItemoutPa.ExecutesitSumYear);
                if (pExecutesituationsumItemoutPa.ExecutesitSumPeriod != null && pExecutesituationsumItemoutPa.ExecutesitSumPeriod.Length == 0)
                {
                    pExecutesituationsumItemoutPa.ExecutesitSumPeriod = null;
                }
                collection.Add("@EXECUTESIT_SUM_PERIOD", pExecutesituationsumItemoutPa.ExecutesitSumPeriod);
                if (pExecutesituationsumItemoutPa.ExecutesitSumType != null && pExecutesituationsumItemoutPa.ExecutesitSumType.Length == 0)
                {
                    pExecutesituationsumItemoutPa.ExecutesitSumType = null;
                }
                collection.Add("@EXECUTESIT_SUM_TYPE", pExecutesituationsumItemoutPa.ExecutesitSumType);
                if (pExecutesituationsumItemoutPa.ItemElementName != null && pExecutesituationsumItemoutPa.ItemElementName.Length == 0)
                {
                    pExecutesituationsumItemoutPa.ItemElementName = null;
                }
                collection.Add("@ITEM_ELEMENT_NAME", pExecutesituationsumItemoutPa.ItemElementName);
                // The numeric fields from SumType through OrgType are bound as they stand, with no
                // empty-to-null step.
                collection.Add("@SUM_TYPE", pExecutesituationsumItemoutPa.SumType);
                collection.Add("@MEASUREMENT_UNIT", pExecutesituationsumItemoutPa.MeasurementUnit);
                collection.Add("@ACT_PURCHASE_NUM", pExecutesituationsumItemoutPa.ActPurchaseNum);
                collection.Add("@MONEY_FINANCE", pExecutesituationsumItemoutPa.MoneyFinance);
                collection.Add("@ACT_PURCHASE_MONEY_OTHER", pExecutesituationsumItemoutPa.ActPurchaseMoneyOther);
                collection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationsumItemoutPa.ActPurchaseMoneySum);
                collection.Add("@PUR_MET1", pExecutesituationsumItemoutPa.PurMet1);
                collection.Add("@PUR_MET2", pExecutesituationsumItemoutPa.PurMet2);
                collection.Add("@PUR_MET3", pExecutesituationsumItemoutPa.PurMet3);
                collection.Add("@PUR_MET4", pExecutesituationsumItemoutPa.PurMet4);
                collection.Add("@PUR_MET5", pExecutesituationsumItemoutPa.PurMet5);
                collection.Add("@PUR_FORM1", pExecutesituationsumItemoutPa.PurForm1);
                collection.Add("@PUR_FORM2", pExecutesituationsumItemoutPa.PurForm2);
                collection.Add("@PUR_FORM3", pExecutesituationsumItemoutPa.PurForm3);
                collection.Add("@ORG_TYPE", pExecutesituationsumItemoutPa.OrgType);
                // OrgCode and StatisticType get the same empty-to-null treatment as the first five
                // text fields.
                if (pExecutesituationsumItemoutPa.OrgCode != null && pExecutesituationsumItemoutPa.OrgCode.Length == 0)
                {
                    pExecutesituationsumItemoutPa.OrgCode = null;
                }
                collection.Add("@ORG_CODE", pExecutesituationsumItemoutPa.OrgCode);
                if (pExecutesituationsumItemoutPa.StatisticType != null && pExecutesituationsumItemoutPa.StatisticType.Length == 0)
                {
                    pExecutesituationsumItemoutPa.StatisticType = null;
                }
                collection.Add("@STATISTIC_TYPE", pExecutesituationsumItemoutPa.StatisticType);
                // Success means at least one affected row. A statement that raises an error goes
                // to the catch and is rethrown instead of returning false.
                result = DataAccess.ExecuteNonQuery(sqlWhere, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ExecutesituationsumItemoutPaDal", ex.Message, sqlWhere));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="pExecutesituationsumItemoutPa">entity对像</param>
        /// <returns>成功:true;失败:false</returns>
        public bool Update(ExecutesituationsumItemoutPaModel pExecutesituationsumItemoutPa)
        {
            bool result = false;
            string sqlWhere = string.Empty;

            // The set list covers every column except the key, so Update rewrites all 21 other
            // columns from the model, including unchanged ones. A null or default field in the
            // model overwrites the stored value.
            string upCols = "[EXECUTESIT_SUM_YEAR]=@EXECUTESIT_SUM_YEAR,[EXECUTESIT_SUM_PERIOD]=@EXECUTESIT_SUM_PERIOD,[EXECUTESIT_SUM_TYPE]=@EXECUTESIT_SUM_TYPE,[ITEM_ELEMENT_NAME]=@ITEM_ELEMENT_NAME,[SUM_TYPE]=@SUM_TYPE,[MEASUREMENT_UNIT]=@MEASUREMENT_UNIT,[ACT_PURCHASE_NUM]=@ACT_PURCHASE_NUM,[MONEY_FINANCE]=@MONEY_FINANCE,[ACT_PURCHASE_MONEY_OTHER]=@ACT_PURCHASE_MONEY_OTHER,[ACT_PURCHASE_MONEY_SUM]=@ACT_PURCHASE_MONEY_SUM,[PUR_MET1]=@PUR_MET1,[PUR_MET2]=@PUR_MET2,[PUR_MET3]=@PUR_MET3,[PUR_MET4]=@PUR_MET4,[PUR_MET5]=@PUR_MET5,[PUR_FORM1]=@PUR_FORM1,[PUR_FORM2]=@PUR_FORM2,[PUR_FORM3]=@PUR_FORM3,[ORG_TYPE]=@ORG_TYPE,[ORG_CODE]=@ORG_CODE,[STATISTIC_TYPE]=@STATISTIC_TYPE";

            // The key appears only in the where clause, so Update cannot change a row's key.
            string prWhere = "[EXECUTESITSUM_ITEMOUT_PART_ID]=@EXECUTESITSUM_ITEMOUT_PART_ID";

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle10G)
                {

                    sqlWhere = string.Format("update {0} set {1} where {2}", TableName, upCols, prWhere);
                }
                else
                {
                    sqlWhere = string.Format("update {0} set {1} where {2}", TableName, upCols, prWhere);
                }

                QueryParameterCollection collection = new QueryParameterCollection();
                // Applies the same empty-to-null rule as Insert to the six text fields other than
                // the key, again writing the change back into the model passed in.
                if (pExecutesituationsumItemoutPa.ExecutesitSumYear != null && pExecutesituationsumItemoutPa.ExecutesitSumYear.Length == 0)
                {
                    pExecutesituationsumItemoutPa.ExecutesitSumYear = null;
                }
                collection.Add("@EXECUTESIT_SUM_YEAR", pExecutesituationsumItemoutPa.ExecutesitSumYear);
                if (pExecutesituationsumItemoutPa.ExecutesitSumPeriod != null && pExecutesituationsumItemoutPa.ExecutesitSumPeriod.Length == 0)
                {
                    pExecutesituationsumItemoutPa.ExecutesitSumPeriod = null;
                }
                collection.Add("@EXECUTESIT_SUM_PERIOD", pExecutesituationsumItemoutPa.ExecutesitSumPeriod);
                if (pExecutesituationsumItemoutPa.ExecutesitSumType != null && pExecutesituationsumItemoutPa.ExecutesitSumType.Length == 0)
                {
                    pExecutesituationsumItemoutPa.ExecutesitSumType = null;
                }
                collection.Add("@EXECUTESIT_SUM_TYPE", pExecutesituationsumItemoutPa.ExecutesitSumType);
                if (pExecutesituationsumItemoutPa.ItemElementName != null && pExecutesituationsumItemoutPa.ItemElementName.Length == 0)
                {
                    pExecutesituationsumItemoutPa.ItemElementName = null;
                }
                collection.Add("@ITEM_ELEMENT_NAME", pExecutesituationsumItemoutPa.ItemElementName);
                collection.Add("@SUM_TYPE", pExecutesituationsumItemoutPa.SumType);
                collection.Add("@MEASUREMENT_UNIT", pExecutesituationsumItemoutPa.MeasurementUnit);
                collection.Add("@ACT_PURCHASE_NUM", pExecutesituationsumItemoutPa.ActPurchaseNum);
                collection.Add("@MONEY_FINANCE", pExecutesituationsumItemoutPa.MoneyFinance);
                collection.Add("@ACT_PURCHASE_MONEY_OTHER", pExecutesituationsumItemoutPa.ActPurchaseMoneyOther);
                collection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationsumItemoutPa.ActPurchaseMoneySum);
                collection.Add("@PUR_MET1", pExecutesituationsumItemoutPa.PurMet1);
                collection.Add("@PUR_MET2", pExecutesituationsumItemoutPa.PurMet2);
                collection.Add("@PUR_MET3", pExecutesituationsumItemoutPa.PurMet3);
                collection.Add("@PUR_MET4", pExecutesituationsumItemoutPa.PurMet4);
                collection.Add("@PUR_MET5", pExecutesituationsumItemoutPa.PurMet5);
                collection.Add("@PUR_FORM1", pExecutesituationsumItemoutPa.PurForm1);
                collection.Add("@PUR_FORM2", pExecutesituationsumItemoutPa.PurForm2);
                collection.Add("@PUR_FORM3", pExecutesituationsumItemoutPa.PurForm3);
                collection.Add("@ORG_TYPE", pExecutesituationsumItemoutPa.OrgType);
                if (pExecutesituationsumItemoutPa.OrgCode != null && pExecutesituationsumItemoutPa.OrgCode.Length == 0)
                {
                    pExecutesituationsumItemoutPa.OrgCode = null;
                }
                collection.Add("@ORG_CODE", pExecutesituationsumItemoutPa.OrgCode);
                if (pExecutesituationsumItemoutPa.StatisticType != null && pExecutesituationsumItemoutPa.StatisticType.Length == 0)
                {
                    pExecutesituationsumItemoutPa.StatisticType = null;
                }
                collection.Add("@STATISTIC_TYPE", pExecutesituationsumItemoutPa.StatisticType);
                // The key is added last, matching its place after the set list in the statement.
                // It skips the empty-to-null step, so it is sent exactly as the model holds it.
                collection.Add("@EXECUTESITSUM_ITEMOUT_PART_ID", pExecutesituationsumItemoutPa.ExecutesitsumItemoutPartId);
                // Returns false when no row carries the given key, since zero rows are affected.
                // Nothing is inserted in that case.
                result = DataAccess.ExecuteNonQuery(sqlWhere, collection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ExecutesituationsumItemoutPaDal", ex.Message, sqlWhere));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // This is the same guard as SelectByCondation (a parameter count of zero or less
            // fails). A delete without both a condition and a parameter is refused before any SQL
            // is built. Because the throw is outside the try, the refusal is not logged.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ExecutesituationsumItemoutPaDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle10G)
                {
                    // As with the select, pCondation is placed after where unchanged and must
                    // reference the placeholders in pCollection.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True when one or more rows were removed. A condition that matches nothing
                // returns false without an error.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ExecutesituationsumItemoutPaDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="pExecutesitsumItemoutPartId">主键</param>
        /// <returns>成功:true;失败:false</returns>
        public bool DeleteOneByPrimary(string pExecutesitsumItemoutPartId)
        {
            // Builds the key condition and delegates, so the guard, logging and rethrow of
            // DeleteByCondation apply here too. Returns false when the key is not found.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@EXECUTESITSUM_ITEMOUT_PART_ID", pExecutesitsumItemoutPartId);
            return this.DeleteByCondation("EXECUTESITSUM_ITEMOUT_PART_ID=@EXECUTESITSUM_ITEMOUT_PART_ID", collection);
        }

        /// <summary>
        /// 将数据行转化成模型
        /// </summary>
        /// <param name="dr">DataRow对象</param>
        /// <returns>entity对象</returns>
        public ExecutesituationsumItemoutPaModel DataRowToModel(DataRow dr)
        {
            ExecutesituationsumItemoutPaModel model = new ExecutesituationsumItemoutPaModel();
            // Each column is copied only when the row's table has that column and the value is
            // neither null nor DBNull. A DataTable holding only some of the columns, such as one
            // from a narrower select, still converts, with the missing fields left at the model's
            // defaults.
            if (dr.Table.Columns.Contains("EXECUTESITSUM_ITEMOUT_PART_ID") && dr["EXECUTESITSUM_ITEMOUT_PART_ID"] != null && !Convert.IsDBNull(dr["EXECUTESITSUM_ITEMOUT_PART_ID"]))
            {
                // Text columns are converted with ToString and trimmed, so " A01 " becomes "A01".
                model.ExecutesitsumItemoutPartId = dr["EXECUTESITSUM_ITEMOUT_PART_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_SUM_YEAR") && dr["EXECUTESIT_SUM_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_YEAR"]))
            {
                model.ExecutesitSumYear = dr["EXECUTESIT_SUM_YEAR"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_SUM_PERIOD") && dr["EXECUTESIT_SUM_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_PERIOD"]))
            {
                model.ExecutesitSumPeriod = dr["EXECUTESIT_SUM_PERIOD"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_SUM_TYPE") && dr["EXECUTESIT_SUM_TYPE"] != null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_TYPE"]))
            {
                model.ExecutesitSumType = dr["EXECUTESIT_SUM_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ITEM_ELEMENT_NAME") && dr["ITEM_ELEMENT_NAME"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_NAME"]))
            {
                model.ItemElementName = dr["ITEM_ELEMENT_NAME"].ToString().Trim();
            }
            // These three temporaries are reused by every numeric column below, and each column
            // overwrites tryStr before reading it.
            string tryStr; int tryInt; double tryDouble;
            if (dr.Table.Columns.Contains("SUM_TYPE") && dr["SUM_TYPE"] != null && !Convert.IsDBNull(dr["SUM_TYPE"]))
            {
                // Whitespace-only values trim to empty and are skipped. Otherwise int.TryParse
                // decides: "3" sets SumType to 3, while "3.0" or "abc" leaves it at its default
                // without throwing.
                tryStr = dr["SUM_TYPE"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (int.TryParse(tryStr, out tryInt))
                    {
                        model.SumType = tryInt;
                    }
                }
            }
            if (dr.Table.Columns.Contains("MEASUREMENT_UNIT") && dr["MEASUREMENT_UNIT"] != null && !Convert.IsDBNull(dr["MEASUREMENT_UNIT"]))
            {
                tryStr = dr["MEASUREMENT_UNIT"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    // double.TryParse reads the trimmed text using the current culture's number
                    // format. For example, "12.50" gives 12.5 where the decimal separator is a
                    // period. A value that fails to parse is silently left at the model's default.
                    if (double.TryParse(tryStr, out tryDouble))
                    {
                        model.MeasurementUnit = tryDouble;
                    }
                }
            }
            // ACT_PURCHASE_NUM through PUR_FORM3 follow the same trim-then-double.TryParse
            // pattern, and each is assigned only when parsing succeeds.
            if (dr.Table.Columns.Contains("ACT_PURCHASE_NUM") && dr["ACT_PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_NUM"]))
            {
                tryStr = dr["ACT_PURCHASE_NUM"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (double.TryParse(tryStr, out tryDouble))
                    {
                        model.ActPurchaseNum = tryDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("MONEY_FINANCE") && dr["MONEY_FINANCE"] != null && !Convert.IsDBNull(dr["MONEY_FINANCE"]))
            {
                tryStr = dr["MONEY_FINANCE"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (double.TryParse(tryStr, out tryDouble))
                    {
                        model.MoneyFinance = tryDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_OTHER") && dr["ACT_PURCHASE_MONEY_OTHER"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_OTHER"]))
            {
                tryStr = dr["ACT_PURCHASE_MONEY_OTHER"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (double.TryParse(tryStr, out tryDouble))
                    {
                        model.ActPurchaseMoneyOther = tryDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_SUM") && dr["ACT_PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_SUM"]))
            {
                tryStr = dr["ACT_PURCHASE_MONEY_SUM"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (double.TryParse(tryStr, out tryDouble))
                    {
                        model.ActPurchaseMoneySum = tryDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_MET1") && dr["PUR_MET1"] != null && !Convert.IsDBNull(dr["PUR_MET1"]))
            {
                tryStr = dr["PUR_MET1"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (double.TryParse(tryStr, out tryDouble))
                    {
                        model.PurMet1 = tryDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_MET2") && dr["PUR_MET2"] != null && !Convert.IsDBNull(dr["PUR_MET2"]))
            {
                tryStr = dr["PUR_MET2"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (double.TryParse(tryStr, out tryDouble))
                    {
                        model.PurMet2 = tryDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_MET3") && dr["PUR_MET3"] != null && !Convert.IsDBNull(dr["PUR_MET3"]))
            {
                tryStr = dr["PUR_MET3"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (double.TryParse(tryStr, out tryDouble))
                    {
                        model.PurMet3 = tryDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_MET4") && dr["PUR_MET4"] != null && !Convert.IsDBNull(dr["PUR_MET4"]))
            {
                tryStr = dr["PUR_MET4"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (double.TryParse(tryStr, out tryDouble))
                    {
                        model.PurMet4 = tryDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_MET5") && dr["PUR_MET5"] != null && !Convert.IsDBNull(dr["PUR_MET5"]))
            {
                tryStr = dr["PUR_MET5"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (double.TryParse(tryStr, out tryDouble))
                    {
                        model.PurMet5 = tryDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_FORM1") && dr["PUR_FORM1"] != null && !Convert.IsDBNull(dr["PUR_FORM1"]))
            {
                tryStr = dr["PUR_FORM1"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (double.TryParse(tryStr, out tryDouble))
                    {
                        model.PurForm1 = tryDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_FORM2") && dr["PUR_FORM2"] != null && !Convert.IsDBNull(dr["PUR_FORM2"]))
            {
                tryStr = dr["PUR_FORM2"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (double.TryParse(tryStr, out tryDouble))
                    {
                        model.PurForm2 = tryDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_FORM3") && dr["PUR_FORM3"] != null && !Convert.IsDBNull(dr["PUR_FORM3"]))
            {
                tryStr = dr["PUR_FORM3"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (double.TryParse(tryStr, out tryDouble))
                    {
                        model.PurForm3 = tryDouble;
                    }
                }
            }
            // ORG_TYPE is parsed as an int like SUM_TYPE, so a stored "2" becomes 2 and
            // non-integer text is ignored.
            if (dr.Table.Columns.Contains("ORG_TYPE") && dr["ORG_TYPE"] != null && !Convert.IsDBNull(dr["ORG_TYPE"]))
            {
                tryStr = dr["ORG_TYPE"].ToString().Trim(); if (!string.IsNullOrEmpty(tryStr)) {
                    if (int.TryParse(tryStr, out tryInt))
                    {
                        model.OrgType = tryInt;
                    }
                }
            }
            // ORG_CODE and STATISTIC_TYPE go back to the plain trimmed-string copy, with no
            // parsing.
            if (dr.Table.Columns.Contains("ORG_CODE") && dr["ORG_CODE"] != null && !Convert.IsDBNull(dr["ORG_CODE"]))
            {
                model.OrgCode = dr["ORG_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
            {
                model.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
            }
            // The model always comes back non-null. If no column was copied, every field keeps its
            // default.
            return model;
        }
    }
}
