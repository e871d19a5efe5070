/*
 * Maps rows of the EXECUTESITUATIONSUM_ITEMOUT table to ExecutesituationsumItemoutModel objects
 * and back, offering read, insert, update and delete through the DataAccess object inherited from
 * DalBase. Every statement is assembled as text from the shared ColNames and TableName constants
 * plus @-named placeholders whose values travel in a QueryParameterCollection. Reads return either
 * a raw DataTable from SelectByCondation or models built row by row by DataRowToModel. The
 * primary-key lookup and delete are thin wrappers that fill one parameter and call the
 * condition-based methods. Each method that reaches the database logs the SQL text on failure and
 * rethrows, so callers still receive the exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    ///    数据访问类:EXECUTESITUATIONSUM_ITEMOUT
    /// </summary>
    public class ExecutesituationsumItemoutDal : DalBase
    {
        #region 构造函数

        /// <summary>
        /// Leaves data-access setup to the parameterless DalBase constructor; the other overload
        /// lets a caller supply its own IDataAccess instead.
        /// </summary>
        public ExecutesituationsumItemoutDal()
            : base()
        {
        }

        /// <summary>        /// 指定数据访问对象的构造方法        /// </summary>        /// <param name="pDataaccess">数据访问对象</param>
        public ExecutesituationsumItemoutDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region 表名、字段常量

        /// <summary>
        /// Bracket-quoted column list shared by the selects and the insert. Insert pairs it by
        /// position with its own placeholder list, so adding or moving a column here also needs a
        /// matching placeholder at the same position in Insert, a set clause in Update, a parameter
        /// in both, and a branch in DataRowToModel.
        /// </summary>
        private const string ColNames = "[EXECUTESITSUM_ITEMOUT_ID],[EXECUTESIT_SUM_YEAR],[EXECUTESIT_SUM_PERIOD],[EXECUTESIT_SUM_TYPE],[ITEM_ELEMENT_NAME],[MEASUREMENT_UNIT],[ACT_PURCHASE_NUM],[MONEY_FINANCE],[ACT_PURCHASE_MONEY_OTHER],[ACT_PURCHASE_MONEY_SUM],[ORG_FORM1],[ORG_FORM2],[ORG_FORM3],[PUR_MET1],[PUR_MET2],[PUR_MET3],[PUR_MET4],[PUR_MET5],[PUR_FORM1],[PUR_FORM2],[PUR_FORM3],[ORG_TYPE],[ORG_CODE],[STATISTIC_TYPE]";
        /// <summary>
        /// Target of every statement in this class; no schema prefix is added.
        /// </summary>
        private const string TableName = "EXECUTESITUATIONSUM_ITEMOUT";

        #endregion

        #region 查询数据方法

        /// <summary>
        /// 获得全部实体集合
        /// </summary>
        /// <returns>实体集合</returns>
        public List<ExecutesituationsumItemoutModel> SelectAll()
        {
            // Starts as an empty string so the catch block can always log something, even when the
            // failure happens before the SQL text is built.
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same text, so the resulting statement does not depend on
                // the configured DatabaseType.
                if (PersistenceProperty.DatabaseType == DatabaseType.Orcale)
                {
                    strSql = string.Format("select {0} from {1}",
                       ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}",
                       ColNames, TableName);
                }

                // No where clause and no parameters, so every row of the table is read; only the
                // first table of the returned DataSet is used.
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                // The SQL text is logged alongside the message before rethrowing; dt is left null
                // only on this path, and the rethrow means the loop below never sees it.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ExecutesituationsumItemoutDal", ex.Message, strSql));
                throw ex;
            }

            // Capacity is preset to the row count; an empty table yields an empty list, never
            // null.
            List<ExecutesituationsumItemoutModel> list = new List<ExecutesituationsumItemoutModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                // Each row goes through DataRowToModel, so a null column value simply leaves that
                // property at the model's default.
                list.Add(DataRowToModel(dr));
            }
            return list;
        }

        /// <summary>
        /// 根据SQL查询条件获得All对象表
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数</param>
        /// <returns> DataTable </returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Refuses an empty condition or a parameter collection with no entries, so an
            // unfiltered or unparameterised read must go through SelectAll instead. If pCondation
            // is non-empty and pCollection is null, the Count access throws a
            // NullReferenceException before any SQL is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ExecutesituationsumItemoutDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Orcale)
                {
                    // pCondation is placed verbatim after where; every @-name it contains must
                    // have a matching entry in pCollection for the query to bind.
                    strSql = string.Format("select {0} from {1} where {2}",
                       ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}",
                       ColNames, TableName, pCondation);
                }
                // Unlike SelectAll, this overload passes the parameter collection so the
                // placeholders in the condition receive their values.
                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ExecutesituationsumItemoutDal", ex.Message, strSql));
                throw ex;
            }
            // Returns the raw DataTable rather than models; callers who want models can pass each
            // row to DataRowToModel, as SelectOneByPrimary does.
            return dt;
        }

        /// <summary>
        /// 根据主键获得数据实体
        /// </summary>

		/// <param name="pExecutesitsumItemoutId">EXECUTESITSUM_ITEMOUT_ID</param>
        /// <returns>数据实体</returns>
        public ExecutesituationsumItemoutModel SelectOneByPrimary(System.String pExecutesitsumItemoutId)
        {
            // A single key parameter is enough to satisfy the non-empty guard in
            // SelectByCondation.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@EXECUTESITSUM_ITEMOUT_ID", pExecutesitsumItemoutId);

            // For an id of "A1" this runs select <ColNames> from EXECUTESITUATIONSUM_ITEMOUT where
            // EXECUTESITSUM_ITEMOUT_ID=@EXECUTESITSUM_ITEMOUT_ID with the parameter bound to "A1".
            DataTable dt = SelectByCondation("EXECUTESITSUM_ITEMOUT_ID=@EXECUTESITSUM_ITEMOUT_ID", pCollection);
            // Only the first row is converted; when no row matches, the method returns null
            // instead of throwing.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        #endregion

        #region 修改数据方法

        /// <summary>
        /// 插入对象信息
        /// </summary>
        /// <param name="pExecutesituationsumItemout">对象实体</param>
        /// <returns>成功与否</returns>
        public bool Insert(ExecutesituationsumItemoutModel pExecutesituationsumItemout)
        {
            bool returnValue = false;
            string strSql = string.Empty;
            // Placeholders in the same order as ColNames, because the insert statement matches
            // columns to values by position, not by name.
            string strValuesName = "@EXECUTESITSUM_ITEMOUT_ID,@EXECUTESIT_SUM_YEAR,@EXECUTESIT_SUM_PERIOD,@EXECUTESIT_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@ACT_PURCHASE_NUM,@MONEY_FINANCE,@ACT_PURCHASE_MONEY_OTHER,@ACT_PURCHASE_MONEY_SUM,@ORG_FORM1,@ORG_FORM2,@ORG_FORM3,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_FORM1,@PUR_FORM2,@PUR_FORM3,@ORG_TYPE,@ORG_CODE,@STATISTIC_TYPE";
            // Copied from the constant so the insert always targets exactly the columns the
            // selects read.
            string strColNames = ColNames;

            try
            {
                // As in the selects, both branches produce identical insert text.
                if (PersistenceProperty.DatabaseType == DatabaseType.Orcale)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName,
                       strColNames, strValuesName);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName,
                       strColNames, strValuesName);
                }

                // Parameters are added in column order; each string property that holds "" is set
                // to null first, so the database receives a null rather than empty text.
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // The assignment writes to the caller's model, so after Insert returns, any string
                // property that was empty reads as null.
                if (pExecutesituationsumItemout.ExecutesitsumItemoutId == "")
                {
                    pExecutesituationsumItemout.ExecutesitsumItemoutId = null;
                }
                // The key is included as an ordinary parameter and goes through the same
                // empty-to-null step, so the caller supplies the key value.
                pCollection.Add("@EXECUTESITSUM_ITEMOUT_ID", pExecutesituationsumItemout.ExecutesitsumItemoutId);
                if (pExecutesituationsumItemout.ExecutesitSumYear == "")
                {
                    pExecutesituationsumItemout.ExecutesitSumYear = null;
                }
                pCollection.Add("@EXECUTESIT_SUM_YEAR", pExecutesituationsumItemout.ExecutesitSumYear);
                if (pExecutesituationsumItemout.ExecutesitSumPeriod == "")
                {
                    pExecutesituationsumItemout.ExecutesitSumPeriod = null;
                }
                pCollection.Add("@EXECUTESIT_SUM_PERIOD", pExecutesituationsumItemout.ExecutesitSumPeriod);
                if (pExecutesituationsumItemout.ExecutesitSumType == "")
                {
                    pExecutesituationsumItemout.ExecutesitSumType = null;
                }
                pCollection.Add("@EXECUTESIT_SUM_TYPE", pExecutesituationsumItemout.ExecutesitSumType);
                if (pExecutesituationsumItemout.ItemElementName == "")
                {
                    pExecutesituationsumItemout.ItemElementName = null;
                }
                pCollection.Add("@ITEM_ELEMENT_NAME", pExecutesituationsumItemout.ItemElementName);
                if (pExecutesituationsumItemout.MeasurementUnit == "")
                {
                    pExecutesituationsumItemout.MeasurementUnit = null;
                }
                pCollection.Add("@MEASUREMENT_UNIT", pExecutesituationsumItemout.MeasurementUnit);
                // Numeric properties are bound unchanged, with no empty or zero check, so whatever
                // value the model holds is written.
                pCollection.Add("@ACT_PURCHASE_NUM", pExecutesituationsumItemout.ActPurchaseNum);
                pCollection.Add("@MONEY_FINANCE", pExecutesituationsumItemout.MoneyFinance);
                pCollection.Add("@ACT_PURCHASE_MONEY_OTHER", pExecutesituationsumItemout.ActPurchaseMoneyOther);
                pCollection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationsumItemout.ActPurchaseMoneySum);
                pCollection.Add("@ORG_FORM1", pExecutesituationsumItemout.OrgForm1);
                pCollection.Add("@ORG_FORM2", pExecutesituationsumItemout.OrgForm2);
                pCollection.Add("@ORG_FORM3", pExecutesituationsumItemout.OrgForm3);
                pCollection.Add("@PUR_MET1", pExecutesituationsumItemout.PurMet1);
                pCollection.Add("@PUR_MET2", pExecutesituationsumItemout.PurMet2);
                pCollection.Add("@PUR_MET3", pExecutesituationsumItemout.PurMet3);
                pCollection.Add("@PUR_MET4", pExecutesituationsumItemout.PurMet4);
                pCollection.Add("@PUR_MET5", pExecutesituationsumItemout.PurMet5);
                pCollection.Add("@PUR_FORM1", pExecutesituationsumItemout.PurForm1);
                pCollection.Add("@PUR_FORM2", pExecutesituationsumItemout.PurForm2);
                pCollection.Add("@PUR_FORM3", pExecutesituationsumItemout.PurForm3);
                // ORG_TYPE is bound as the model's integer value with no conversion, unlike the
                // string codes around it.
                pCollection.Add("@ORG_TYPE", pExecutesituationsumItemout.OrgType);
                // ORG_CODE and STATISTIC_TYPE return to the empty-to-null rule because they are
                // string properties.
                if (pExecutesituationsumItemout.OrgCode == "")
                {
                    pExecutesituationsumItemout.OrgCode = null;
                }
                pCollection.Add("@ORG_CODE", pExecutesituationsumItemout.OrgCode);
                if (pExecutesituationsumItemout.StatisticType == "")
                {
                    pExecutesituationsumItemout.StatisticType = null;
                }
                pCollection.Add("@STATISTIC_TYPE", pExecutesituationsumItemout.StatisticType);

                // True when the database reports at least one affected row; a failing statement
                // does not return false but goes to the catch block and rethrows.
                returnValue = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ExecutesituationsumItemoutDal", ex.Message, strSql));
                throw ex;
            }
            return returnValue;
        }

        /// <summary>
        /// 更新对象信息
        /// </summary>
        /// <param name="pExecutesituationsumItemout">对象实体</param>
        /// <returns>成功与否</returns>
        public bool Update(ExecutesituationsumItemoutModel pExecutesituationsumItemout)
        {
            bool returnValue = false;
            string strSql = string.Empty;
            // Every column except the key is rewritten, so Update replaces the whole row and the
            // key itself can never change through this method.
            string strSetValues = "[EXECUTESIT_SUM_YEAR]=@EXECUTESIT_SUM_YEAR,[EXECUTESIT_SUM_PERIOD]=@EXECUTESIT_SUM_PERIOD,[EXECUTESIT_SUM_TYPE]=@EXECUTESIT_SUM_TYPE,[ITEM_ELEMENT_NAME]=@ITEM_ELEMENT_NAME,[MEASUREMENT_UNIT]=@MEASUREMENT_UNIT,[ACT_PURCHASE_NUM]=@ACT_PURCHASE_NUM,[MONEY_FINANCE]=@MONEY_FINANCE,[ACT_PURCHASE_MONEY_OTHER]=@ACT_PURCHASE_MONEY_OTHER,[ACT_PURCHASE_MONEY_SUM]=@ACT_PURCHASE_MONEY_SUM,[ORG_FORM1]=@ORG_FORM1,[ORG_FORM2]=@ORG_FORM2,[ORG_FORM3]=@ORG_FORM3,[PUR_MET1]=@PUR_MET1,[PUR_MET2]=@PUR_MET2,[PUR_MET3]=@PUR_MET3,[PUR_MET4]=@PUR_MET4,[PUR_MET5]=@PUR_MET5,[PUR_FORM1]=@PUR_FORM1,[PUR_FORM2]=@PUR_FORM2,[PUR_FORM3]=@PUR_FORM3,[ORG_TYPE]=@ORG_TYPE,[ORG_CODE]=@ORG_CODE,[STATISTIC_TYPE]=@STATISTIC_TYPE";
            // The row is located only by its key; no other column takes part in matching.
            string strWhere = "[EXECUTESITSUM_ITEMOUT_ID]=@EXECUTESITSUM_ITEMOUT_ID";

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Orcale)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strSetValues, strWhere);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strSetValues, strWhere);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();
                // Same empty-to-null conversion as Insert, again writing back into the caller's
                // model.
                if (pExecutesituationsumItemout.ExecutesitSumYear == "")
                {
                    pExecutesituationsumItemout.ExecutesitSumYear = null;
                }
                pCollection.Add("@EXECUTESIT_SUM_YEAR", pExecutesituationsumItemout.ExecutesitSumYear);
                if (pExecutesituationsumItemout.ExecutesitSumPeriod == "")
                {
                    pExecutesituationsumItemout.ExecutesitSumPeriod = null;
                }
                pCollection.Add("@EXECUTESIT_SUM_PERIOD", pExecutesituationsumItemout.ExecutesitSumPeriod);
                if (pExecutesituationsumItemout.ExecutesitSumType == "")
                {
                    pExecutesituationsumItemout.ExecutesitSumType = null;
                }
                pCollection.Add("@EXECUTESIT_SUM_TYPE", pExecutesituationsumItemout.ExecutesitSumType);
                if (pExecutesituationsumItemout.ItemElementName == "")
                {
                    pExecutesituationsumItemout.ItemElementName = null;
                }
                pCollection.Add("@ITEM_ELEMENT_NAME", pExecutesituationsumItemout.ItemElementName);
                if (pExecutesituationsumItemout.MeasurementUnit == "")
                {
                    pExecutesituationsumItemout.MeasurementUnit = null;
                }
                pCollection.Add("@MEASUREMENT_UNIT", pExecutesituationsumItemout.MeasurementUnit);
                // Numeric values are written as they stand, so an unset numeric property
                // overwrites the stored value with the model's default.
                pCollection.Add("@ACT_PURCHASE_NUM", pExecutesituationsumItemout.ActPurchaseNum);
                pCollection.Add("@MONEY_FINANCE", pExecutesituationsumItemout.MoneyFinance);
                pCollection.Add("@ACT_PURCHASE_MONEY_OTHER", pExecutesituationsumItemout.ActPurchaseMoneyOther);
                pCollection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationsumItemout.ActPurchaseMoneySum);
                pCollection.Add("@ORG_FORM1", pExecutesituationsumItemout.OrgForm1);
                pCollection.Add("@ORG_FORM2", pExecutesituationsumItemout.OrgForm2);
                pCollection.Add("@ORG_FORM3", pExecutesituationsumItemout.OrgForm3);
                pCollection.Add("@PUR_MET1", pExecutesituationsumItemout.PurMet1);
                pCollection.Add("@PUR_MET2", pExecutesituationsumItemout.PurMet2);
                pCollection.Add("@PUR_MET3", pExecutesituationsumItemout.PurMet3);
                pCollection.Add("@PUR_MET4", pExecutesituationsumItemout.PurMet4);
                pCollection.Add("@PUR_MET5", pExecutesituationsumItemout.PurMet5);
                pCollection.Add("@PUR_FORM1", pExecutesituationsumItemout.PurForm1);
                pCollection.Add("@PUR_FORM2", pExecutesituationsumItemout.PurForm2);
                pCollection.Add("@PUR_FORM3", pExecutesituationsumItemout.PurForm3);
                pCollection.Add("@ORG_TYPE", pExecutesituationsumItemout.OrgType);
                if (pExecutesituationsumItemout.OrgCode == "")
                {
                    pExecutesituationsumItemout.OrgCode = null;
                }
                pCollection.Add("@ORG_CODE", pExecutesituationsumItemout.OrgCode);
                if (pExecutesituationsumItemout.StatisticType == "")
                {
                    pExecutesituationsumItemout.StatisticType = null;
                }
                pCollection.Add("@STATISTIC_TYPE", pExecutesituationsumItemout.StatisticType);
                // The key is bound last for the where clause and, unlike in Insert, is not
                // converted from empty to null.
                pCollection.Add("@EXECUTESITSUM_ITEMOUT_ID", pExecutesituationsumItemout.ExecutesitsumItemoutId);

                // False when no row has the given key; a missing row is reported through the
                // return value, not an exception.
                returnValue = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ExecutesituationsumItemoutDal", ex.Message, strSql));
                throw ex;
            }

            return returnValue;
        }
        #endregion

        #region 删除数据方法
        /// <summary>
        /// 条件删除
        /// </summary>      
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">删除条件对应的参数</param>
        /// <returns>成功与否</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool returnValue = false;

            // Same guard as SelectByCondation, so this method cannot delete without a non-empty
            // condition and at least one parameter; Count <= 0 and Count == 0 reject the same
            // collections.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ExecutesituationsumItemoutDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string strSql = string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Orcale)
                {
                    // The condition is inserted verbatim after where; a condition matching many
                    // rows deletes all of them.
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True when at least one row was deleted, including when several rows matched;
                // false when none matched.
                returnValue = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ExecutesituationsumItemoutDal", ex.Message, strSql));
                throw ex;
            }
            return returnValue;
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
		/// <param name="pExecutesitsumItemoutId">EXECUTESITSUM_ITEMOUT_ID</param>
        /// <returns>成功与否</returns>
        public bool DeleteOneByPrimary(System.String pExecutesitsumItemoutId)
        {
            // One key parameter satisfies the guard in DeleteByCondation.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@EXECUTESITSUM_ITEMOUT_ID", pExecutesitsumItemoutId);
            // Returns false when no row has this key, so a caller can tell a missing row from a
            // completed delete.
            return DeleteByCondation("EXECUTESITSUM_ITEMOUT_ID=@EXECUTESITSUM_ITEMOUT_ID", pCollection);
        }
        #endregion

        #region 将数据行转换成实体对象
        /// <summary>
        /// 将数据行转换成实体对象
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>实体对象</returns>
        public ExecutesituationsumItemoutModel DataRowToModel(DataRow dr)
        {
            // Properties whose column is missing, null or not parseable below are never assigned
            // and keep the defaults the model's constructor gives them; the method never returns
            // null.
            ExecutesituationsumItemoutModel pExecutesituationsumItemout = new ExecutesituationsumItemoutModel();

            // Each branch checks that the column exists before indexing, so a DataTable from a
            // condition query that selects fewer columns still converts without an
            // ArgumentException; DBNull is filtered separately from a null reference.
            if (dr.Table.Columns.Contains("EXECUTESITSUM_ITEMOUT_ID") && dr["EXECUTESITSUM_ITEMOUT_ID"] != null && !Convert.IsDBNull(dr["EXECUTESITSUM_ITEMOUT_ID"]))
            {
                // String columns are trimmed, so a padded value such as "A1  " comes back as "A1",
                // and that trimmed key is what Update and DeleteOneByPrimary would later send.
                pExecutesituationsumItemout.ExecutesitsumItemoutId = dr["EXECUTESITSUM_ITEMOUT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_SUM_YEAR") && dr["EXECUTESIT_SUM_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_YEAR"]))
            {
                pExecutesituationsumItemout.ExecutesitSumYear = dr["EXECUTESIT_SUM_YEAR"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_SUM_PERIOD") && dr["EXECUTESIT_SUM_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_PERIOD"]))
            {
                pExecutesituationsumItemout.ExecutesitSumPeriod = dr["EXECUTESIT_SUM_PERIOD"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_SUM_TYPE") && dr["EXECUTESIT_SUM_TYPE"] != null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_TYPE"]))
            {
                pExecutesituationsumItemout.ExecutesitSumType = dr["EXECUTESIT_SUM_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ITEM_ELEMENT_NAME") && dr["ITEM_ELEMENT_NAME"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_NAME"]))
            {
                pExecutesituationsumItemout.ItemElementName = dr["ITEM_ELEMENT_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("MEASUREMENT_UNIT") && dr["MEASUREMENT_UNIT"] != null && !Convert.IsDBNull(dr["MEASUREMENT_UNIT"]))
            {
                pExecutesituationsumItemout.MeasurementUnit = dr["MEASUREMENT_UNIT"].ToString().Trim();
            }
            // Numeric columns are read through their text form: the value is converted with
            // ToString, trimmed, and parsed with double.TryParse, which follows the current
            // culture's decimal separator.
            if (dr.Table.Columns.Contains("ACT_PURCHASE_NUM") && dr["ACT_PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_NUM"]))
            {
                string tmpACT_PURCHASE_NUM = dr["ACT_PURCHASE_NUM"].ToString().Trim();
                // A value that trims to empty is skipped instead of parsed, leaving the property
                // at its default.
                if (!string.IsNullOrEmpty(tmpACT_PURCHASE_NUM))
                {
                    double parseACT_PURCHASE_NUM;
                    // A stored "12.50" parses to 12.5; text that fails to parse is skipped
                    // silently instead of raising an error.
                    if (double.TryParse(tmpACT_PURCHASE_NUM, out parseACT_PURCHASE_NUM))
                    {
                        pExecutesituationsumItemout.ActPurchaseNum = parseACT_PURCHASE_NUM;
                    }
                }
            }
            // Same read, trim and parse sequence as ACT_PURCHASE_NUM; an unparseable value leaves
            // MoneyFinance at its default.
            if (dr.Table.Columns.Contains("MONEY_FINANCE") && dr["MONEY_FINANCE"] != null && !Convert.IsDBNull(dr["MONEY_FINANCE"]))
            {
                string tmpMONEY_FINANCE = dr["MONEY_FINANCE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpMONEY_FINANCE))
                {
                    double parseMONEY_FINANCE;
                    if (double.TryParse(tmpMONEY_FINANCE, out parseMONEY_FINANCE))
                    {
                        pExecutesituationsumItemout.MoneyFinance = parseMONEY_FINANCE;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_OTHER") && dr["ACT_PURCHASE_MONEY_OTHER"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_OTHER"]))
            {
                string tmpACT_PURCHASE_MONEY_OTHER = dr["ACT_PURCHASE_MONEY_OTHER"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpACT_PURCHASE_MONEY_OTHER))
                {
                    double parseACT_PURCHASE_MONEY_OTHER;
                    if (double.TryParse(tmpACT_PURCHASE_MONEY_OTHER, out parseACT_PURCHASE_MONEY_OTHER))
                    {
                        pExecutesituationsumItemout.ActPurchaseMoneyOther = parseACT_PURCHASE_MONEY_OTHER;
                    }
                }
            }
            // ACT_PURCHASE_MONEY_SUM is read as stored; nothing here checks it against the other
            // money columns.
            if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_SUM") && dr["ACT_PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_SUM"]))
            {
                string tmpACT_PURCHASE_MONEY_SUM = dr["ACT_PURCHASE_MONEY_SUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpACT_PURCHASE_MONEY_SUM))
                {
                    double parseACT_PURCHASE_MONEY_SUM;
                    if (double.TryParse(tmpACT_PURCHASE_MONEY_SUM, out parseACT_PURCHASE_MONEY_SUM))
                    {
                        pExecutesituationsumItemout.ActPurchaseMoneySum = parseACT_PURCHASE_MONEY_SUM;
                    }
                }
            }
            // The three ORG_FORM columns are also parsed as double, so an integral value such as
            // "2" loads as 2.0.
            if (dr.Table.Columns.Contains("ORG_FORM1") && dr["ORG_FORM1"] != null && !Convert.IsDBNull(dr["ORG_FORM1"]))
            {
                string tmpORG_FORM1 = dr["ORG_FORM1"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpORG_FORM1))
                {
                    double parseORG_FORM1;
                    if (double.TryParse(tmpORG_FORM1, out parseORG_FORM1))
                    {
                        pExecutesituationsumItemout.OrgForm1 = parseORG_FORM1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ORG_FORM2") && dr["ORG_FORM2"] != null && !Convert.IsDBNull(dr["ORG_FORM2"]))
            {
                string tmpORG_FORM2 = dr["ORG_FORM2"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpORG_FORM2))
                {
                    double parseORG_FORM2;
                    if (double.TryParse(tmpORG_FORM2, out parseORG_FORM2))
                    {
                        pExecutesituationsumItemout.OrgForm2 = parseORG_FORM2;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ORG_FORM3") && dr["ORG_FORM3"] != null && !Convert.IsDBNull(dr["ORG_FORM3"]))
            {
                string tmpORG_FORM3 = dr["ORG_FORM3"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpORG_FORM3))
                {
                    double parseORG_FORM3;
                    if (double.TryParse(tmpORG_FORM3, out parseORG_FORM3))
                    {
                        pExecutesituationsumItemout.OrgForm3 = parseORG_FORM3;
                    }
                }
            }
            // The five PUR_MET columns follow the identical pattern, each independently defaulting
            // when absent, null or unparseable.
            if (dr.Table.Columns.Contains("PUR_MET1") && dr["PUR_MET1"] != null && !Convert.IsDBNull(dr["PUR_MET1"]))
            {
                string tmpPUR_MET1 = dr["PUR_MET1"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpPUR_MET1))
                {
                    double parsePUR_MET1;
                    if (double.TryParse(tmpPUR_MET1, out parsePUR_MET1))
                    {
                        pExecutesituationsumItemout.PurMet1 = parsePUR_MET1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_MET2") && dr["PUR_MET2"] != null && !Convert.IsDBNull(dr["PUR_MET2"]))
            {
                string tmpPUR_MET2 = dr["PUR_MET2"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpPUR_MET2))
                {
                    double parsePUR_MET2;
                    if (double.TryParse(tmpPUR_MET2, out parsePUR_MET2))
                    {
                        pExecutesituationsumItemout.PurMet2 = parsePUR_MET2;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_MET3") && dr["PUR_MET3"] != null && !Convert.IsDBNull(dr["PUR_MET3"]))
            {
                string tmpPUR_MET3 = dr["PUR_MET3"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpPUR_MET3))
                {
                    double parsePUR_MET3;
                    if (double.TryParse(tmpPUR_MET3, out parsePUR_MET3))
                    {
                        pExecutesituationsumItemout.PurMet3 = parsePUR_MET3;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_MET4") && dr["PUR_MET4"] != null && !Convert.IsDBNull(dr["PUR_MET4"]))
            {
                string tmpPUR_MET4 = dr["PUR_MET4"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpPUR_MET4))
                {
                    double parsePUR_MET4;
                    if (double.TryParse(tmpPUR_MET4, out parsePUR_MET4))
                    {
                        pExecutesituationsumItemout.PurMet4 = parsePUR_MET4;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_MET5") && dr["PUR_MET5"] != null && !Convert.IsDBNull(dr["PUR_MET5"]))
            {
                string tmpPUR_MET5 = dr["PUR_MET5"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpPUR_MET5))
                {
                    double parsePUR_MET5;
                    if (double.TryParse(tmpPUR_MET5, out parsePUR_MET5))
                    {
                        pExecutesituationsumItemout.PurMet5 = parsePUR_MET5;
                    }
                }
            }
            // The three PUR_FORM columns are parsed as double in the same way.
            if (dr.Table.Columns.Contains("PUR_FORM1") && dr["PUR_FORM1"] != null && !Convert.IsDBNull(dr["PUR_FORM1"]))
            {
                string tmpPUR_FORM1 = dr["PUR_FORM1"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpPUR_FORM1))
                {
                    double parsePUR_FORM1;
                    if (double.TryParse(tmpPUR_FORM1, out parsePUR_FORM1))
                    {
                        pExecutesituationsumItemout.PurForm1 = parsePUR_FORM1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_FORM2") && dr["PUR_FORM2"] != null && !Convert.IsDBNull(dr["PUR_FORM2"]))
            {
                string tmpPUR_FORM2 = dr["PUR_FORM2"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpPUR_FORM2))
                {
                    double parsePUR_FORM2;
                    if (double.TryParse(tmpPUR_FORM2, out parsePUR_FORM2))
                    {
                        pExecutesituationsumItemout.PurForm2 = parsePUR_FORM2;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_FORM3") && dr["PUR_FORM3"] != null && !Convert.IsDBNull(dr["PUR_FORM3"]))
            {
                string tmpPUR_FORM3 = dr["PUR_FORM3"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpPUR_FORM3))
                {
                    double parsePUR_FORM3;
                    if (double.TryParse(tmpPUR_FORM3, out parsePUR_FORM3))
                    {
                        pExecutesituationsumItemout.PurForm3 = parsePUR_FORM3;
                    }
                }
            }
            // ORG_TYPE is the only column parsed as an integer: "3" becomes 3, but "3.0" fails
            // int.TryParse and leaves OrgType at its default.
            if (dr.Table.Columns.Contains("ORG_TYPE") && dr["ORG_TYPE"] != null && !Convert.IsDBNull(dr["ORG_TYPE"]))
            {
                string tmpORG_TYPE = dr["ORG_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpORG_TYPE))
                {
                    int parseORG_TYPE;
                    if (int.TryParse(tmpORG_TYPE, out parseORG_TYPE))
                    {
                        pExecutesituationsumItemout.OrgType = parseORG_TYPE;
                    }
                }
            }
            // ORG_CODE is read as trimmed text, not parsed, so leading zeros such as "007" are
            // kept.
            if (dr.Table.Columns.Contains("ORG_CODE") && dr["ORG_CODE"] != null && !Convert.IsDBNull(dr["ORG_CODE"]))
            {
                pExecutesituationsumItemout.OrgCode = dr["ORG_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
            {
                pExecutesituationsumItemout.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
            }

            // Always returns a model, even when none of the expected columns were present in the
            // row.
            return pExecutesituationsumItemout;
        }
        #endregion
    }
}
