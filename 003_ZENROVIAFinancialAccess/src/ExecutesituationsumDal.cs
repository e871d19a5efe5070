/*
 * Reads and writes rows of the EXECUTESITUATIONSUM table as ExecutesituationsumModel objects,
 * running all SQL through the inherited DataAccess member. Queries combine the ColNames and
 * TableName constants with an optional caller-supplied where clause, run it with a
 * QueryParameterCollection, and turn each returned DataRow into a model through DataRowToModel.
 * Insert and Update copy model properties into named parameters, turning empty strings into null
 * first, and report success as at least one affected row. The by-primary-key helpers build a
 * one-parameter collection and delegate to SelectByCondation or DeleteByCondation, which refuse an
 * empty condition or parameter set. Errors raised while building or running a statement are logged
 * with the method name and SQL text and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// ExecutesituationsumDal
    /// </summary>
    public class ExecutesituationsumDal : DalBase
    {
        #region 构造
        /// <summary>
        /// Parameterless form does nothing of its own; everything the methods below need, including
        /// DataAccess, must come from the DalBase parameterless constructor.
        /// </summary>
        public ExecutesituationsumDal()
        {

        }

        /// <summary>
        /// Passes the given IDataAccess to the DalBase constructor; the methods below run every
        /// statement through the inherited DataAccess member.
        /// </summary>
        public ExecutesituationsumDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }
        #endregion

        #region 变量
        /// <summary>
        /// The 21 bracketed column names, in the same order as the placeholder list in Insert; a
        /// column added here also needs a parameter in Insert, a set clause in Update and a read in
        /// DataRowToModel.
        /// </summary>
        private const string ColNames = "[EXECUTESITSUM_ID],[EXECUTESIT_SUM_YEAR],[EXECUTESIT_SUM_PERIOD],[EXECUTESIT_SUM_TYPE],[ITEM_ELEMENT_NAME],[MEASUREMENT_UNIT],[ACT_PURCHASE_NUM],[ACT_PURCHASE_MONEY_FINANCE],[ACT_PURCHASE_MONEY_OTHER],[ACT_PURCHASE_MONEY_SUM],[PUR_MET1],[PUR_MET2],[PUR_MET3],[PUR_MET4],[PUR_MET5],[PUR_FORM1],[PUR_FORM2],[PUR_FORM3],[ORG_TYPE],[ORG_CODE],[STATISTIC_TYPE]";
        /// <summary>
        /// Table name shared by every statement built in this class.
        /// </summary>
        private const string TableName = "EXECUTESITUATIONSUM";
        #endregion

        #region 数据库操作
        /// <summary>
        /// 获取所有对象
        /// </summary>
        public List<ExecutesituationsumModel> SelectAll()
        {
            // Declared outside the try so the catch can log the SQL being run; it is still empty
            // if the failure happens before formatting.
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same statement text.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is used; a single select fills
                // exactly one.
                dt = this.DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception e)
            {
                // The log entry carries the SQL text but not parameter values.
                Log.Error(string.Format(
                    "{0}->SelectAll:{1}\nSQL:{2}", "ExecutesituationsumDal", e.Message, strSql));
                // Rethrowing means callers never receive a partial list, so dt is only read below
                // after the query succeeded.
                throw e;
            }

            // Capacity is preset to the row count so the list never grows while filling; an empty
            // table gives an empty list, not null.
            List<ExecutesituationsumModel> list = new List<ExecutesituationsumModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                // Each row goes through DataRowToModel, so NULL columns leave the model's defaults
                // in place.
                list.Add(DataRowToModel(dr));
            }
            return list;
        }

        /// <summary>
        /// 通过条件查询数据
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">条件参数</param>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // An empty condition, or a condition with no parameters, throws before any SQL is
            // built, so an unrestricted select cannot run here; even a condition needing no
            // parameters must be given at least one entry.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ExecutesituationsumDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // pCondation is placed verbatim after where, so its placeholder names must
                    // match the keys in pCollection.
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Parameter values travel separately from the text; the returned table holds the
                // ColNames columns, which DataRowToModel can map.
                dt = this.DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception e)
            {
                Log.Error(string.Format(
                    "{0}->SelectByCondation:{1}\nSQL:{2}", "ExecutesituationsumDal", e.Message, strSql));

                throw e;
            }

            // Returns the raw DataTable, not models; callers wanting models run DataRowToModel on
            // each row, as SelectOneByPrimary does.
            return dt;
        }

        /// <summary>
        /// 通过主键查询一条数据
        /// </summary>
        public ExecutesituationsumModel SelectOneByPrimary(string pExecutesitsumId)
        {
            // One key parameter always satisfies SelectByCondation's non-empty check, even when
            // the id itself is null or empty.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@EXECUTESITSUM_ID", pExecutesitsumId);

            // Example: id "A01" produces "select ... from EXECUTESITUATIONSUM where
            // EXECUTESITSUM_ID=@EXECUTESITSUM_ID" with @EXECUTESITSUM_ID bound to "A01".
            DataTable dt = this.SelectByCondation("EXECUTESITSUM_ID=@EXECUTESITSUM_ID", pCollection);

            // If several rows share the key, only the first returned is mapped; no matching row
            // gives null, not an exception.
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 添加对象
        /// </summary>
        public bool Insert(ExecutesituationsumModel pExecutesituationsum)
        {
            // Remains false unless the insert reports at least one affected row.
            bool blnRet = false;
            string strSql = string.Empty;

            // One placeholder per ColNames entry in the same order; each name must get a matching
            // pCollection.Add below.
            string strVals = "@EXECUTESITSUM_ID,@EXECUTESIT_SUM_YEAR,@EXECUTESIT_SUM_PERIOD,@EXECUTESIT_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@ACT_PURCHASE_NUM,@ACT_PURCHASE_MONEY_FINANCE,@ACT_PURCHASE_MONEY_OTHER,@ACT_PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_FORM1,@PUR_FORM2,@PUR_FORM3,@ORG_TYPE,@ORG_CODE,@STATISTIC_TYPE";
            string strCols = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format(
                        "insert into {0}({1}) values({2}) ",
                        TableName, strCols, strVals);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ",
                        TableName, strCols, strVals);
                }
                QueryParameterCollection pCollection = new QueryParameterCollection();
				// Empty strings are rewritten to null on the caller's own model before binding, so
				// the row stores NULL rather than an empty string, and the passed object is
				// changed as a side effect. Only the id, year, period, type, item name, org code
				// and statistic type get this treatment.
				if (pExecutesituationsum.ExecutesitsumId != null && pExecutesituationsum.ExecutesitsumId.Length == 0)
				{
					pExecutesituationsum.ExecutesitsumId = null;
				}

				// Example: an ExecutesitsumId of "" has just been set to null and is bound as null
				// here.
				pCollection.Add("@EXECUTESITSUM_ID", pExecutesituationsum.ExecutesitsumId);
				if (pExecutesituationsum.ExecutesitSumYear != null && pExecutesituationsum.ExecutesitSumYear.Length == 0)
				{
					pExecutesituationsum.ExecutesitSumYear = null;
				}

				pCollection.Add("@EXECUTESIT_SUM_YEAR", pExecutesituationsum.ExecutesitSumYear);
				if (pExecutesituationsum.ExecutesitSumPeriod != null && pExecutesituationsum.ExecutesitSumPeriod.Length == 0)
				{
					pExecutesituationsum.ExecutesitSumPeriod = null;
				}

				pCollection.Add("@EXECUTESIT_SUM_PERIOD", pExecutesituationsum.ExecutesitSumPeriod);
				if (pExecutesituationsum.ExecutesitSumType != null && pExecutesituationsum.ExecutesitSumType.Length == 0)
				{
					pExecutesituationsum.ExecutesitSumType = null;
				}

				pCollection.Add("@EXECUTESIT_SUM_TYPE", pExecutesituationsum.ExecutesitSumType);
				if (pExecutesituationsum.ItemElementName != null && pExecutesituationsum.ItemElementName.Length == 0)
				{
					pExecutesituationsum.ItemElementName = null;
				}

				pCollection.Add("@ITEM_ELEMENT_NAME", pExecutesituationsum.ItemElementName);
				// The numeric values (measurement unit, quantity, the three amounts and the
				// PUR_MET and PUR_FORM figures) are bound exactly as held, with no empty check.
				pCollection.Add("@MEASUREMENT_UNIT", pExecutesituationsum.MeasurementUnit);
				pCollection.Add("@ACT_PURCHASE_NUM", pExecutesituationsum.ActPurchaseNum);
				pCollection.Add("@ACT_PURCHASE_MONEY_FINANCE", pExecutesituationsum.ActPurchaseMoneyFinance);
				pCollection.Add("@ACT_PURCHASE_MONEY_OTHER", pExecutesituationsum.ActPurchaseMoneyOther);
				pCollection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationsum.ActPurchaseMoneySum);
				pCollection.Add("@PUR_MET1", pExecutesituationsum.PurMet1);
				pCollection.Add("@PUR_MET2", pExecutesituationsum.PurMet2);
				pCollection.Add("@PUR_MET3", pExecutesituationsum.PurMet3);
				pCollection.Add("@PUR_MET4", pExecutesituationsum.PurMet4);
				pCollection.Add("@PUR_MET5", pExecutesituationsum.PurMet5);
				pCollection.Add("@PUR_FORM1", pExecutesituationsum.PurForm1);
				pCollection.Add("@PUR_FORM2", pExecutesituationsum.PurForm2);
				pCollection.Add("@PUR_FORM3", pExecutesituationsum.PurForm3);
				// ORG_TYPE is bound directly; DataRowToModel reads it back as an int.
				pCollection.Add("@ORG_TYPE", pExecutesituationsum.OrgType);
				if (pExecutesituationsum.OrgCode != null && pExecutesituationsum.OrgCode.Length == 0)
				{
					pExecutesituationsum.OrgCode = null;
				}

				pCollection.Add("@ORG_CODE", pExecutesituationsum.OrgCode);
				if (pExecutesituationsum.StatisticType != null && pExecutesituationsum.StatisticType.Length == 0)
				{
					pExecutesituationsum.StatisticType = null;
				}

				pCollection.Add("@STATISTIC_TYPE", pExecutesituationsum.StatisticType);

                // Success means ExecuteNonQuery reported more than zero affected rows.
                blnRet = this.DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format(
                    "{0}->Insert:{1}\nSQL:{2}", "ExecutesituationsumDal", e.Message, strSql));

                // Failures are rethrown after logging, so a false result only ever means a zero
                // row count.
                throw e;
            }

            return blnRet;
        }

        /// <summary>
        /// 修改对象
        /// </summary>
        public bool Update(ExecutesituationsumModel pExecutesituationsum)
        {
            // Stays false when no row has the given id; database errors are rethrown instead, so
            // callers can tell the two apart.
            bool blnRet = false;
            string strSql = string.Empty;
            // Sets all 20 columns except EXECUTESITSUM_ID, which only locates the row; every
            // stored value is overwritten, so a model with unset properties writes NULL or
            // defaults over existing data.
            string strSets = "[EXECUTESIT_SUM_YEAR]=@EXECUTESIT_SUM_YEAR,[EXECUTESIT_SUM_PERIOD]=@EXECUTESIT_SUM_PERIOD,[EXECUTESIT_SUM_TYPE]=@EXECUTESIT_SUM_TYPE,[ITEM_ELEMENT_NAME]=@ITEM_ELEMENT_NAME,[MEASUREMENT_UNIT]=@MEASUREMENT_UNIT,[ACT_PURCHASE_NUM]=@ACT_PURCHASE_NUM,[ACT_PURCHASE_MONEY_FINANCE]=@ACT_PURCHASE_MONEY_FINANCE,[ACT_PURCHASE_MONEY_OTHER]=@ACT_PURCHASE_MONEY_OTHER,[ACT_PURCHASE_MONEY_SUM]=@ACT_PURCHASE_MONEY_SUM,[PUR_MET1]=@PUR_MET1,[PUR_MET2]=@PUR_MET2,[PUR_MET3]=@PUR_MET3,[PUR_MET4]=@PUR_MET4,[PUR_MET5]=@PUR_MET5,[PUR_FORM1]=@PUR_FORM1,[PUR_FORM2]=@PUR_FORM2,[PUR_FORM3]=@PUR_FORM3,[ORG_TYPE]=@ORG_TYPE,[ORG_CODE]=@ORG_CODE,[STATISTIC_TYPE]=@STATISTIC_TYPE";
            string strCondation = "[EXECUTESITSUM_ID]=@EXECUTESITSUM_ID";

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format(
                        "update {0} set {1} where {2}",
                        TableName, strSets, strCondation);
                }
                else
                {
                    strSql = string.Format(
                        "update {0} set {1} where {2}",
                        TableName, strSets, strCondation);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();
				// Same empty-string-to-null rule as Insert, again changing the caller's model.
				if (pExecutesituationsum.ExecutesitSumYear != null && pExecutesituationsum.ExecutesitSumYear.Length == 0)
				{
					pExecutesituationsum.ExecutesitSumYear = null;
				}

				pCollection.Add("@EXECUTESIT_SUM_YEAR", pExecutesituationsum.ExecutesitSumYear);
				if (pExecutesituationsum.ExecutesitSumPeriod != null && pExecutesituationsum.ExecutesitSumPeriod.Length == 0)
				{
					pExecutesituationsum.ExecutesitSumPeriod = null;
				}

				pCollection.Add("@EXECUTESIT_SUM_PERIOD", pExecutesituationsum.ExecutesitSumPeriod);
				if (pExecutesituationsum.ExecutesitSumType != null && pExecutesituationsum.ExecutesitSumType.Length == 0)
				{
					pExecutesituationsum.ExecutesitSumType = null;
				}

				pCollection.Add("@EXECUTESIT_SUM_TYPE", pExecutesituationsum.ExecutesitSumType);
				if (pExecutesituationsum.ItemElementName != null && pExecutesituationsum.ItemElementName.Length == 0)
				{
					pExecutesituationsum.ItemElementName = null;
				}

				pCollection.Add("@ITEM_ELEMENT_NAME", pExecutesituationsum.ItemElementName);
				pCollection.Add("@MEASUREMENT_UNIT", pExecutesituationsum.MeasurementUnit);
				pCollection.Add("@ACT_PURCHASE_NUM", pExecutesituationsum.ActPurchaseNum);
				pCollection.Add("@ACT_PURCHASE_MONEY_FINANCE", pExecutesituationsum.ActPurchaseMoneyFinance);
				pCollection.Add("@ACT_PURCHASE_MONEY_OTHER", pExecutesituationsum.ActPurchaseMoneyOther);
				pCollection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationsum.ActPurchaseMoneySum);
				pCollection.Add("@PUR_MET1", pExecutesituationsum.PurMet1);
				pCollection.Add("@PUR_MET2", pExecutesituationsum.PurMet2);
				pCollection.Add("@PUR_MET3", pExecutesituationsum.PurMet3);
				pCollection.Add("@PUR_MET4", pExecutesituationsum.PurMet4);
				pCollection.Add("@PUR_MET5", pExecutesituationsum.PurMet5);
				pCollection.Add("@PUR_FORM1", pExecutesituationsum.PurForm1);
				pCollection.Add("@PUR_FORM2", pExecutesituationsum.PurForm2);
				pCollection.Add("@PUR_FORM3", pExecutesituationsum.PurForm3);
				pCollection.Add("@ORG_TYPE", pExecutesituationsum.OrgType);
				if (pExecutesituationsum.OrgCode != null && pExecutesituationsum.OrgCode.Length == 0)
				{
					pExecutesituationsum.OrgCode = null;
				}

				pCollection.Add("@ORG_CODE", pExecutesituationsum.OrgCode);
				if (pExecutesituationsum.StatisticType != null && pExecutesituationsum.StatisticType.Length == 0)
				{
					pExecutesituationsum.StatisticType = null;
				}

				pCollection.Add("@STATISTIC_TYPE", pExecutesituationsum.StatisticType);
				// The key is added last and is not normalized like the other strings, so it is
				// bound exactly as given.
				pCollection.Add("@EXECUTESITSUM_ID", pExecutesituationsum.ExecutesitsumId);

                // An id that matches no row returns false without an exception.
                blnRet = this.DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format(
                    "{0}->Update:{1}\nSQL:{2}", "ExecutesituationsumDal", e.Message, strSql));

                throw e;
            }

            return blnRet;
        }


        /// <summary>
        /// 删除对象
        /// </summary>
        /// <returns>成功:True；失败：False。</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool blnRet = false;
            // Same guard as SelectByCondation: a missing condition or empty parameter set throws,
            // so it cannot become an unconditional delete.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ExecutesituationsumDal->DeleteByCondation[0]->删除条件不能为空。");
            }

            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // The condition is inserted verbatim after where; its placeholders must match
                    // pCollection keys.
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True when one or more rows were removed; a condition matching several rows
                // deletes all of them.
                blnRet = this.DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format(
                    "{0}->DeleteByCondation:{1}\nSQL:{2}", "ExecutesituationsumDal", e.Message, strSql));
                throw e;
            }

            return blnRet;
        }

        /// <summary>
        /// 通过主键删除一条数据
        /// </summary>
        public bool DeleteOneByPrimary(string pExecutesitsumId)
        {
            // The key parameter makes the collection non-empty, satisfying DeleteByCondation's
            // guard.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@EXECUTESITSUM_ID", pExecutesitsumId);

            // False means no row had that id.
            return this.DeleteByCondation("EXECUTESITSUM_ID=@EXECUTESITSUM_ID", pCollection);
        }
        #endregion

        #region 模型转换
        /// <summary>
        /// DataRowToModel
        /// </summary>
        public ExecutesituationsumModel DataRowToModel(DataRow dr)
        {
            // Starts from a fresh model, so any column that is absent, NULL or unparsable keeps
            // the property's default.
            ExecutesituationsumModel _ExecutesituationsumModel = new ExecutesituationsumModel();

            // Columns.Contains is checked first, so a table that selected only some columns still
            // maps without error; DBNull is skipped and text values are trimmed.
            if (dr.Table.Columns.Contains("EXECUTESITSUM_ID") && dr["EXECUTESITSUM_ID"] != null && !Convert.IsDBNull(dr["EXECUTESITSUM_ID"]))
            {
                _ExecutesituationsumModel.ExecutesitsumId = dr["EXECUTESITSUM_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("EXECUTESIT_SUM_YEAR") && dr["EXECUTESIT_SUM_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_YEAR"]))
            {
                _ExecutesituationsumModel.ExecutesitSumYear = dr["EXECUTESIT_SUM_YEAR"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("EXECUTESIT_SUM_PERIOD") && dr["EXECUTESIT_SUM_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_PERIOD"]))
            {
                _ExecutesituationsumModel.ExecutesitSumPeriod = dr["EXECUTESIT_SUM_PERIOD"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("EXECUTESIT_SUM_TYPE") && dr["EXECUTESIT_SUM_TYPE"] != null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_TYPE"]))
            {
                _ExecutesituationsumModel.ExecutesitSumType = dr["EXECUTESIT_SUM_TYPE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ITEM_ELEMENT_NAME") && dr["ITEM_ELEMENT_NAME"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_NAME"]))
            {
                _ExecutesituationsumModel.ItemElementName = dr["ITEM_ELEMENT_NAME"].ToString().Trim();
            }
			// Scratch values reused by every numeric column below; each block assigns them before
			// reading.
			string tempstr;
			double temp;
            // Numeric columns are read through their text: trimmed, then parsed with
            // double.TryParse under the current culture. Example with '.' as the decimal sign: "
            // 12.50 " becomes "12.50" and then 12.5, while "abc" fails and the property keeps its
            // default instead of throwing.
            if (dr.Table.Columns.Contains("MEASUREMENT_UNIT") && dr["MEASUREMENT_UNIT"] != null && !Convert.IsDBNull(dr["MEASUREMENT_UNIT"]))
            {
				tempstr = dr["MEASUREMENT_UNIT"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					if (double.TryParse(tempstr, out temp))
					{
						_ExecutesituationsumModel.MeasurementUnit = temp;
					}
				}
            }

            if (dr.Table.Columns.Contains("ACT_PURCHASE_NUM") && dr["ACT_PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_NUM"]))
            {
				tempstr = dr["ACT_PURCHASE_NUM"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					if (double.TryParse(tempstr, out temp))
					{
						_ExecutesituationsumModel.ActPurchaseNum = temp;
					}
				}
            }

            if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_FINANCE") && dr["ACT_PURCHASE_MONEY_FINANCE"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_FINANCE"]))
            {
				tempstr = dr["ACT_PURCHASE_MONEY_FINANCE"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					if (double.TryParse(tempstr, out temp))
					{
						_ExecutesituationsumModel.ActPurchaseMoneyFinance = temp;
					}
				}
            }

            if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_OTHER") && dr["ACT_PURCHASE_MONEY_OTHER"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_OTHER"]))
            {
				tempstr = dr["ACT_PURCHASE_MONEY_OTHER"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					if (double.TryParse(tempstr, out temp))
					{
						_ExecutesituationsumModel.ActPurchaseMoneyOther = temp;
					}
				}
            }

            // The sum is read as stored; it is not recomputed from the finance and other amounts.
            if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_SUM") && dr["ACT_PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_SUM"]))
            {
				tempstr = dr["ACT_PURCHASE_MONEY_SUM"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					if (double.TryParse(tempstr, out temp))
					{
						_ExecutesituationsumModel.ActPurchaseMoneySum = temp;
					}
				}
            }

            // PUR_MET1 to PUR_MET5 and PUR_FORM1 to PUR_FORM3 follow the same trim-and-parse
            // pattern, each independent of the others.
            if (dr.Table.Columns.Contains("PUR_MET1") && dr["PUR_MET1"] != null && !Convert.IsDBNull(dr["PUR_MET1"]))
            {
				tempstr = dr["PUR_MET1"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					if (double.TryParse(tempstr, out temp))
					{
						_ExecutesituationsumModel.PurMet1 = temp;
					}
				}
            }

            if (dr.Table.Columns.Contains("PUR_MET2") && dr["PUR_MET2"] != null && !Convert.IsDBNull(dr["PUR_MET2"]))
            {
				tempstr = dr["PUR_MET2"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					if (double.TryParse(tempstr, out temp))
					{
						_ExecutesituationsumModel.PurMet2 = temp;
					}
				}
            }

            if (dr.Table.Columns.Contains("PUR_MET3") && dr["PUR_MET3"] != null && !Convert.IsDBNull(dr["PUR_MET3"]))
            {
				tempstr = dr["PUR_MET3"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					if (double.TryParse(tempstr, out temp))
					{
						_ExecutesituationsumModel.PurMet3 = temp;
					}
				}
            }

            if (dr.Table.Columns.Contains("PUR_MET4") && dr["PUR_MET4"] != null && !Convert.IsDBNull(dr["PUR_MET4"]))
            {
				tempstr = dr["PUR_MET4"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					if (double.TryParse(tempstr, out temp))
					{
						_ExecutesituationsumModel.PurMet4 = temp;
					}
				}
            }

            if (dr.Table.Columns.Contains("PUR_MET5") && dr["PUR_MET5"] != null && !Convert.IsDBNull(dr["PUR_MET5"]))
            {
				tempstr = dr["PUR_MET5"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					if (double.TryParse(tempstr, out temp))
					{
						_ExecutesituationsumModel.PurMet5 = temp;
					}
				}
            }

            if (dr.Table.Columns.Contains("PUR_FORM1") && dr["PUR_FORM1"] != null && !Convert.IsDBNull(dr["PUR_FORM1"]))
            {
				tempstr = dr["PUR_FORM1"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					if (double.TryParse(tempstr, out temp))
					{
						_ExecutesituationsumModel.PurForm1 = temp;
					}
				}
            }

            if (dr.Table.Columns.Contains("PUR_FORM2") && dr["PUR_FORM2"] != null && !Convert.IsDBNull(dr["PUR_FORM2"]))
            {
				tempstr = dr["PUR_FORM2"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					if (double.TryParse(tempstr, out temp))
					{
						_ExecutesituationsumModel.PurForm2 = temp;
					}
				}
            }

            if (dr.Table.Columns.Contains("PUR_FORM3") && dr["PUR_FORM3"] != null && !Convert.IsDBNull(dr["PUR_FORM3"]))
            {
				tempstr = dr["PUR_FORM3"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					if (double.TryParse(tempstr, out temp))
					{
						_ExecutesituationsumModel.PurForm3 = temp;
					}
				}
            }

            // ORG_TYPE is parsed with int.TryParse instead of double: "3" gives 3, but "3.0" or
            // "3.5" fails and leaves the default.
            if (dr.Table.Columns.Contains("ORG_TYPE") && dr["ORG_TYPE"] != null && !Convert.IsDBNull(dr["ORG_TYPE"]))
            {
				tempstr = dr["ORG_TYPE"].ToString().Trim();
				if (!string.IsNullOrEmpty(tempstr))
				{
					int temp1;
					if (int.TryParse(tempstr, out temp1))
					{
						_ExecutesituationsumModel.OrgType = temp1;
					}
				}
            }

            // ORG_CODE and STATISTIC_TYPE are kept as trimmed text, like the key and year columns.
            if (dr.Table.Columns.Contains("ORG_CODE") && dr["ORG_CODE"] != null && !Convert.IsDBNull(dr["ORG_CODE"]))
            {
                _ExecutesituationsumModel.OrgCode = dr["ORG_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
            {
                _ExecutesituationsumModel.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
            }


            // Never null; a row whose columns are all NULL yields a model holding only defaults.
            return _ExecutesituationsumModel;
        }
        #endregion

    }
}
