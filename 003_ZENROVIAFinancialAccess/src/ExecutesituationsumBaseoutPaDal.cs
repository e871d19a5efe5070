/*
 * Maps rows of the EXECUTESITUATIONSUM_BASEOUT_PA table to and from
 * ExecutesituationsumBaseoutPaModel objects, using the DataAccess, Log and PersistenceProperty
 * members inherited from DalBase. Reads either load the whole table as a list of models or, given
 * a where-clause text and its parameters, return a raw DataTable. SelectOneByPrimary and
 * DeleteOneByPrimary wrap the conditional select and delete with a single
 * @EXECUTESITSUM_BASEOUT_PART_ID parameter. Insert and Update bind one named parameter per column,
 * first turning empty strings in the string fields into null. DataRowToModel is the shared reader
 * that fills a model from whatever columns a row carries, and each method that runs SQL logs the
 * statement text on failure and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 数据访问类:ExecutesituationsumBaseoutPaDal
	/// </summary>
    public class ExecutesituationsumBaseoutPaDal : DalBase
    {
        /// <summary>
        /// Twenty-two bracketed column names in a fixed order. SelectAll and SelectByCondation use
        /// it as the select list, and Insert uses it as its column list, where it must line up
        /// position by position with the placeholder list built there.
        /// </summary>
        private const string ColNames = "[EXECUTESITSUM_BASEOUT_PART_ID],[EXECUTESIT_SUM_YEAR],[EXECUTESIT_SUM_PERIOD],[EXECUTESIT_SUM_TYPE],[ITEM_ELEMENT_NAME],[SUM_TYPE],[MEASUREMENT_UNIT],[ACT_PURCHASE_NUM],[MONEY_FINANCE],[ACT_PURCHASE_MONEY_OTHER],[ACT_PURCHASE_MONEY_SUM],[PUR_MET1],[PUR_MET2],[PUR_MET3],[PUR_MET4],[PUR_MET5],[PUR_FORM1],[PUR_FORM2],[PUR_FORM3],[ORG_TYPE],[ORG_CODE],[STATISTIC_TYPE]";
        /// <summary>
        /// Table name placed as-is into every statement through the {0} placeholder of
        /// string.Format.
        /// </summary>
        private const string TableName = "EXECUTESITUATIONSUM_BASEOUT_PA";

        #region 构造函数
        /// <summary>
        /// No IDataAccess is passed here, so the DataAccess used by every method is whatever
        /// DalBase's own parameterless constructor provides.
        /// </summary>
        public ExecutesituationsumBaseoutPaDal() { }
        /// <summary>
        /// 访问数据类构造函数
        /// </summary>
        /// <param name="pDataaccess">数据访问参数</param>
        public ExecutesituationsumBaseoutPaDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }
        #endregion

        #region 查询单个实体信息操作

        /// <summary>
        /// 获取所有的实体集合
        /// </summary>
        /// <returns>将查到的原始数据批量赋到实体集合后返回</returns>
        public List<ExecutesituationsumBaseoutPaModel> SelectAll()
        {
            // Declared before the try so the catch block can log it; it is still empty if the
            // failure happens before the statement text is built.
            string strSelSql = string.Empty;
            DataTable dtList = null;
            try
            {
                // Both branches build the same text, so the select is identical for every
                // DatabaseType and has no where clause, reading every row of the table.
                if (PersistenceProperty.DatabaseType == DatabaseType.oracle)
                {
                    strSelSql = string.Format("select {1} from {0}", TableName, ColNames);
                }
                else
                {
                    strSelSql = string.Format("select {1} from {0}", TableName, ColNames);
                }
                // Tables[0] is the first result table of the returned DataSet; the whole result is
                // held in memory before any model is built.
                dtList = DataAccess.ExecuteDataset(strSelSql).Tables[0];
            }
            catch (Exception Ex)
            {
                // Logs a message such as "ExecutesituationsumBaseoutPaDal->SelectAll:<message>"
                // followed by the SQL, then rethrows, so callers get the exception instead of an
                // empty or null list.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ExecutesituationsumBaseoutPaDal", Ex.Message, strSelSql));
                throw Ex;
            }
            // Capacity equals the row count; an empty table gives an empty list, not null.
            List<ExecutesituationsumBaseoutPaModel> loutList = new List<ExecutesituationsumBaseoutPaModel>(dtList.Rows.Count);
            foreach (DataRow drIndex in dtList.Rows)
            {
                // Each row is converted by DataRowToModel, so columns that are DBNull or fail to
                // parse leave the model's default values in place.
                loutList.Add(DataRowToModel(drIndex));
            }

            return loutList;
        }

        /// <summary>
        /// 按条件获取实体集合
        /// </summary>
        /// <param name="pCondation">条件字串</param>
        /// <returns>将查到的原始数据批量赋到实体集合后返回</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a condition and at least one parameter are required before any SQL runs, so a
            // condition without parameters cannot be used here. Because of short-circuiting, a
            // null pCollection with a non-empty condition fails at Count instead of reaching this
            // message.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ExecutesituationsumBaseoutPaDal->SelectByCondation[0]->查询条件不能为空。");
            }
            // Kept outside the try so the catch can include it in the log entry.
            string strSelSql = string.Empty;
            DataTable dtList = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.oracle)
                {
                    // pCondation is appended verbatim after where and must name its parameters
                    // exactly as they appear in pCollection, e.g.
                    // "EXECUTESITSUM_BASEOUT_PART_ID=@EXECUTESITSUM_BASEOUT_PART_ID".
                    strSelSql = string.Format("select {1} from {0} where {2}", TableName, ColNames, pCondation);
                }
                else
                {
                    strSelSql = string.Format("select {1} from {0} where {2}", TableName, ColNames, pCondation);
                }
                // The caller's parameter collection is passed through unchanged to the query.
                dtList = DataAccess.ExecuteDataset(strSelSql, pCollection).Tables[0];
            }
            catch (Exception Ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ExecutesituationsumBaseoutPaDal", Ex.Message, strSelSql));
                throw Ex;
            }
			
            // Returns the raw DataTable rather than models; callers map rows themselves with
            // DataRowToModel, as SelectOneByPrimary does.
            return dtList;
        }
        /// <summary>
        /// 按ID查找一个实体信息
        /// </summary>
        /// <param name="pExecutesitsumBaseoutPartId"></param>
        public ExecutesituationsumBaseoutPaModel SelectOneByPrimary(string pExecutesitsumBaseoutPartId)
        {
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            // Exactly one parameter is added, even when the id is null, so the guard in
            // SelectByCondation on an empty collection never fires from this path.
            parameterCollection.Add("@EXECUTESITSUM_BASEOUT_PART_ID", pExecutesitsumBaseoutPartId);

            DataTable dtList = this.SelectByCondation("EXECUTESITSUM_BASEOUT_PART_ID=@EXECUTESITSUM_BASEOUT_PART_ID", parameterCollection);
            // When several rows share the id, only the first returned row is mapped; no match
            // returns null. SelectByCondation either returns a table or throws, so the null check
            // here is only defensive.
            if (dtList != null && dtList.Rows.Count > 0)
            {
                return this.DataRowToModel(dtList.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        #endregion
        
        #region 新增、修改操作
        /// <summary>
        /// 添加实体到数据库
        /// </summary>
        /// <param name="pExecutesituationsumBaseoutPa"></param>
        /// <returns></returns>
        public bool Insert(ExecutesituationsumBaseoutPaModel pExecutesituationsumBaseoutPa)
        {
            bool result = false;
            string strInsertSql = string.Empty;

            // Placeholders in the same order as ColNames: column i receives placeholder i, so
            // adding, removing or moving a column means editing both lists in step.
            string strValueList = "@EXECUTESITSUM_BASEOUT_PART_ID,@EXECUTESIT_SUM_YEAR,@EXECUTESIT_SUM_PERIOD,@EXECUTESIT_SUM_TYPE,@ITEM_ELEMENT_NAME,@SUM_TYPE,@MEASUREMENT_UNIT,@ACT_PURCHASE_NUM,@MONEY_FINANCE,@ACT_PURCHASE_MONEY_OTHER,@ACT_PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_FORM1,@PUR_FORM2,@PUR_FORM3,@ORG_TYPE,@ORG_CODE,@STATISTIC_TYPE";
            string strColNameList = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.oracle)
                {
                    // Produces "insert into
                    // EXECUTESITUATIONSUM_BASEOUT_PA([EXECUTESITSUM_BASEOUT_PART_ID],...)
                    // values(@EXECUTESITSUM_BASEOUT_PART_ID,...)", the same text for either
                    // database type.
                    strInsertSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strColNameList, strValueList);
                }
                else
                {
                    strInsertSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strColNameList, strValueList);
                }

                QueryParameterCollection parameterCollection = new QueryParameterCollection();

				// An empty-string id is replaced by null on the caller's own model object, not on
				// a copy, so the parameter carries null instead of ""; a null id stays null.
				if (pExecutesituationsumBaseoutPa.ExecutesitsumBaseoutPartId != null && pExecutesituationsumBaseoutPa.ExecutesitsumBaseoutPartId.Length == 0)
				{
				    pExecutesituationsumBaseoutPa.ExecutesitsumBaseoutPartId = null;
				}
parameterCollection.Add("@EXECUTESITSUM_BASEOUT_PART_ID", pExecutesituationsumBaseoutPa.ExecutesitsumBaseoutPartId);
				// The same empty-to-null rule applies to year, period, type and item element name
				// here, and further down to org code and statistic type; each change is also
				// visible on the model the caller passed in.
				if (pExecutesituationsumBaseoutPa.ExecutesitSumYear != null && pExecutesituationsumBaseoutPa.ExecutesitSumYear.Length == 0)
				{
				    pExecutesituationsumBaseoutPa.ExecutesitSumYear = null;
				}
parameterCollection.Add("@EXECUTESIT_SUM_YEAR", pExecutesituationsumBaseoutPa.ExecutesitSumYear);
				if (pExecutesituationsumBaseoutPa.ExecutesitSumPeriod != null && pExecutesituationsumBaseoutPa.ExecutesitSumPeriod.Length == 0)
				{
				    pExecutesituationsumBaseoutPa.ExecutesitSumPeriod = null;
				}
parameterCollection.Add("@EXECUTESIT_SUM_PERIOD", pExecutesituationsumBaseoutPa.ExecutesitSumPeriod);
				if (pExecutesituationsumBaseoutPa.ExecutesitSumType != null && pExecutesituationsumBaseoutPa.ExecutesitSumType.Length == 0)
				{
				    pExecutesituationsumBaseoutPa.ExecutesitSumType = null;
				}
parameterCollection.Add("@EXECUTESIT_SUM_TYPE", pExecutesituationsumBaseoutPa.ExecutesitSumType);
				if (pExecutesituationsumBaseoutPa.ItemElementName != null && pExecutesituationsumBaseoutPa.ItemElementName.Length == 0)
				{
				    pExecutesituationsumBaseoutPa.ItemElementName = null;
				}
parameterCollection.Add("@ITEM_ELEMENT_NAME", pExecutesituationsumBaseoutPa.ItemElementName);
// The numeric fields from SumType through OrgType are bound as they are, with no empty check.
// DataRowToModel fills SumType and OrgType from Int32 values and the others from double values.
parameterCollection.Add("@SUM_TYPE", pExecutesituationsumBaseoutPa.SumType);
parameterCollection.Add("@MEASUREMENT_UNIT", pExecutesituationsumBaseoutPa.MeasurementUnit);
parameterCollection.Add("@ACT_PURCHASE_NUM", pExecutesituationsumBaseoutPa.ActPurchaseNum);
parameterCollection.Add("@MONEY_FINANCE", pExecutesituationsumBaseoutPa.MoneyFinance);
parameterCollection.Add("@ACT_PURCHASE_MONEY_OTHER", pExecutesituationsumBaseoutPa.ActPurchaseMoneyOther);
parameterCollection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationsumBaseoutPa.ActPurchaseMoneySum);
parameterCollection.Add("@PUR_MET1", pExecutesituationsumBaseoutPa.PurMet1);
parameterCollection.Add("@PUR_MET2", pExecutesituationsumBaseoutPa.PurMet2);
parameterCollection.Add("@PUR_MET3", pExecutesituationsumBaseoutPa.PurMet3);
parameterCollection.Add("@PUR_MET4", pExecutesituationsumBaseoutPa.PurMet4);
parameterCollection.Add("@PUR_MET5", pExecutesituationsumBaseoutPa.PurMet5);
parameterCollection.Add("@PUR_FORM1", pExecutesituationsumBaseoutPa.PurForm1);
parameterCollection.Add("@PUR_FORM2", pExecutesituationsumBaseoutPa.PurForm2);
parameterCollection.Add("@PUR_FORM3", pExecutesituationsumBaseoutPa.PurForm3);
parameterCollection.Add("@ORG_TYPE", pExecutesituationsumBaseoutPa.OrgType);
				// Org code and statistic type are normalised only just before they are bound; the
				// order of the Add calls follows ColNames.
				if (pExecutesituationsumBaseoutPa.OrgCode != null && pExecutesituationsumBaseoutPa.OrgCode.Length == 0)
				{
				    pExecutesituationsumBaseoutPa.OrgCode = null;
				}
parameterCollection.Add("@ORG_CODE", pExecutesituationsumBaseoutPa.OrgCode);
				if (pExecutesituationsumBaseoutPa.StatisticType != null && pExecutesituationsumBaseoutPa.StatisticType.Length == 0)
				{
				    pExecutesituationsumBaseoutPa.StatisticType = null;
				}
parameterCollection.Add("@STATISTIC_TYPE", pExecutesituationsumBaseoutPa.StatisticType);

                // True when at least one row is reported as affected; an exception from
                // ExecuteNonQuery goes to the catch, which logs the insert text and rethrows.
                result = DataAccess.ExecuteNonQuery(strInsertSql, parameterCollection) > 0;
                
                
            }
            catch (Exception Ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ExecutesituationsumBaseoutPaDal", Ex.Message, strInsertSql));
                throw Ex;
            }
            return result;
        }

        /// <summary>
        /// 修改一个实体信息
        /// </summary>
        /// <param name="pExecutesituationsumBaseoutPa"></param>
        /// <returns></returns>
        public bool Update(ExecutesituationsumBaseoutPaModel pExecutesituationsumBaseoutPa)
        {
            bool result = false;
            string strUpdateSql = string.Empty;
            
            // Sets every column except the id, which appears only in the where clause; each
            // placeholder name matches a parameter added below.
            string strSetValueList = "[EXECUTESIT_SUM_YEAR]=@EXECUTESIT_SUM_YEAR,[EXECUTESIT_SUM_PERIOD]=@EXECUTESIT_SUM_PERIOD,[EXECUTESIT_SUM_TYPE]=@EXECUTESIT_SUM_TYPE,[ITEM_ELEMENT_NAME]=@ITEM_ELEMENT_NAME,[SUM_TYPE]=@SUM_TYPE,[MEASUREMENT_UNIT]=@MEASUREMENT_UNIT,[ACT_PURCHASE_NUM]=@ACT_PURCHASE_NUM,[MONEY_FINANCE]=@MONEY_FINANCE,[ACT_PURCHASE_MONEY_OTHER]=@ACT_PURCHASE_MONEY_OTHER,[ACT_PURCHASE_MONEY_SUM]=@ACT_PURCHASE_MONEY_SUM,[PUR_MET1]=@PUR_MET1,[PUR_MET2]=@PUR_MET2,[PUR_MET3]=@PUR_MET3,[PUR_MET4]=@PUR_MET4,[PUR_MET5]=@PUR_MET5,[PUR_FORM1]=@PUR_FORM1,[PUR_FORM2]=@PUR_FORM2,[PUR_FORM3]=@PUR_FORM3,[ORG_TYPE]=@ORG_TYPE,[ORG_CODE]=@ORG_CODE,[STATISTIC_TYPE]=@STATISTIC_TYPE";
            string strWhereCondation = "[EXECUTESITSUM_BASEOUT_PART_ID]=@EXECUTESITSUM_BASEOUT_PART_ID";

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.oracle)
                {
                   // Yields "update EXECUTESITUATIONSUM_BASEOUT_PA set
                   // [EXECUTESIT_SUM_YEAR]=@EXECUTESIT_SUM_YEAR,... where
                   // [EXECUTESITSUM_BASEOUT_PART_ID]=@EXECUTESITSUM_BASEOUT_PART_ID" for either
                   // database type.
                   strUpdateSql = string.Format("update {0} set {1} where {2}", TableName, strSetValueList, strWhereCondation);
                }
                else
                {
                    strUpdateSql = string.Format("update {0} set {1} where {2}", TableName, strSetValueList, strWhereCondation);
                }

                // Parameters are added in set-list order, with the id added last to match its
                // place in the where clause.
                QueryParameterCollection parameterCollection = new QueryParameterCollection();
				// The same empty-to-null rule as in Insert, again changing the caller's model
				// before binding.
				if (pExecutesituationsumBaseoutPa.ExecutesitSumYear != null && pExecutesituationsumBaseoutPa.ExecutesitSumYear.Length == 0)
				{
				    pExecutesituationsumBaseoutPa.ExecutesitSumYear = null;
				}
parameterCollection.Add("@EXECUTESIT_SUM_YEAR", pExecutesituationsumBaseoutPa.ExecutesitSumYear);
				if (pExecutesituationsumBaseoutPa.ExecutesitSumPeriod != null && pExecutesituationsumBaseoutPa.ExecutesitSumPeriod.Length == 0)
				{
				    pExecutesituationsumBaseoutPa.ExecutesitSumPeriod = null;
				}
parameterCollection.Add("@EXECUTESIT_SUM_PERIOD", pExecutesituationsumBaseoutPa.ExecutesitSumPeriod);
				if (pExecutesituationsumBaseoutPa.ExecutesitSumType != null && pExecutesituationsumBaseoutPa.ExecutesitSumType.Length == 0)
				{
				    pExecutesituationsumBaseoutPa.ExecutesitSumType = null;
				}
parameterCollection.Add("@EXECUTESIT_SUM_TYPE", pExecutesituationsumBaseoutPa.ExecutesitSumType);
				if (pExecutesituationsumBaseoutPa.ItemElementName != null && pExecutesituationsumBaseoutPa.ItemElementName.Length == 0)
				{
				    pExecutesituationsumBaseoutPa.ItemElementName = null;
				}
parameterCollection.Add("@ITEM_ELEMENT_NAME", pExecutesituationsumBaseoutPa.ItemElementName);
parameterCollection.Add("@SUM_TYPE", pExecutesituationsumBaseoutPa.SumType);
parameterCollection.Add("@MEASUREMENT_UNIT", pExecutesituationsumBaseoutPa.MeasurementUnit);
parameterCollection.Add("@ACT_PURCHASE_NUM", pExecutesituationsumBaseoutPa.ActPurchaseNum);
parameterCollection.Add("@MONEY_FINANCE", pExecutesituationsumBaseoutPa.MoneyFinance);
parameterCollection.Add("@ACT_PURCHASE_MONEY_OTHER", pExecutesituationsumBaseoutPa.ActPurchaseMoneyOther);
parameterCollection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationsumBaseoutPa.ActPurchaseMoneySum);
parameterCollection.Add("@PUR_MET1", pExecutesituationsumBaseoutPa.PurMet1);
parameterCollection.Add("@PUR_MET2", pExecutesituationsumBaseoutPa.PurMet2);
parameterCollection.Add("@PUR_MET3", pExecutesituationsumBaseoutPa.PurMet3);
parameterCollection.Add("@PUR_MET4", pExecutesituationsumBaseoutPa.PurMet4);
parameterCollection.Add("@PUR_MET5", pExecutesituationsumBaseoutPa.PurMet5);
parameterCollection.Add("@PUR_FORM1", pExecutesituationsumBaseoutPa.PurForm1);
parameterCollection.Add("@PUR_FORM2", pExecutesituationsumBaseoutPa.PurForm2);
parameterCollection.Add("@PUR_FORM3", pExecutesituationsumBaseoutPa.PurForm3);
parameterCollection.Add("@ORG_TYPE", pExecutesituationsumBaseoutPa.OrgType);
				if (pExecutesituationsumBaseoutPa.OrgCode != null && pExecutesituationsumBaseoutPa.OrgCode.Length == 0)
				{
				    pExecutesituationsumBaseoutPa.OrgCode = null;
				}
parameterCollection.Add("@ORG_CODE", pExecutesituationsumBaseoutPa.OrgCode);
				if (pExecutesituationsumBaseoutPa.StatisticType != null && pExecutesituationsumBaseoutPa.StatisticType.Length == 0)
				{
				    pExecutesituationsumBaseoutPa.StatisticType = null;
				}
parameterCollection.Add("@STATISTIC_TYPE", pExecutesituationsumBaseoutPa.StatisticType);
// Unlike Insert, the id is bound exactly as given, so an empty id is compared as "" in the where
// clause rather than as null.
parameterCollection.Add("@EXECUTESITSUM_BASEOUT_PART_ID", pExecutesituationsumBaseoutPa.ExecutesitsumBaseoutPartId);

                // False means no row had that id; an update statement never creates a row, so a
                // new record must go through Insert.
                result = DataAccess.ExecuteNonQuery(strUpdateSql, parameterCollection) > 0;
            }
            catch (Exception Ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ExecutesituationsumBaseoutPaDal", Ex.Message, strUpdateSql));
                throw Ex;
            }
            return result;
        }
        #endregion
        
        #region 删除操作
        /// <summary>
        /// 按条件删除记录
        /// </summary>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Requires a non-empty condition and at least one parameter, so every delete built
            // here has a where clause filled from pCollection.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ExecutesituationsumBaseoutPaDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string strDelSql = string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.oracle)
                {
                    // Builds "delete from EXECUTESITUATIONSUM_BASEOUT_PA where <pCondation>", with
                    // the condition appended verbatim and the same text for either database type.
                    strDelSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strDelSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True if any row was removed; deleting an id that does not exist returns false
                // instead of throwing.
                result = DataAccess.ExecuteNonQuery(strDelSql, pCollection) > 0;
                
            }
            catch (Exception Ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ExecutesituationsumBaseoutPaDal", Ex.Message, strDelSql));
                throw Ex;
            }
            return result;
        }
        /// <summary>
        /// 删除一个实体信息
        /// </summary>
        /// <param name="pExecutesitsumBaseoutPartId"></param>
        public bool DeleteOneByPrimary(string pExecutesitsumBaseoutPartId)
        {
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            	// One parameter is always added, so the guard in DeleteByCondation passes even for
            	// a null id.
            	parameterCollection.Add("@EXECUTESITSUM_BASEOUT_PART_ID", pExecutesitsumBaseoutPartId);

            // Uses the same unbracketed condition text as SelectOneByPrimary and returns
            // DeleteByCondation's affected-row result.
            return DeleteByCondation("EXECUTESITSUM_BASEOUT_PART_ID=@EXECUTESITSUM_BASEOUT_PART_ID", parameterCollection);
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// 将原始数据行转为实体
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public ExecutesituationsumBaseoutPaModel DataRowToModel(DataRow dr)
        {
            // Each field is set only when the row's table has the column and the value is neither
            // null nor DBNull; otherwise the model keeps its default. The Columns.Contains test
            // lets rows from a narrower select list be mapped without an exception.
            ExecutesituationsumBaseoutPaModel result = new ExecutesituationsumBaseoutPaModel();
if (dr.Table.Columns.Contains("EXECUTESITSUM_BASEOUT_PART_ID") && dr["EXECUTESITSUM_BASEOUT_PART_ID"] != null && !Convert.IsDBNull(dr["EXECUTESITSUM_BASEOUT_PART_ID"]))
{
// String columns are stored trimmed, e.g. a padded value "AB  " becomes "AB".
result.ExecutesitsumBaseoutPartId=dr["EXECUTESITSUM_BASEOUT_PART_ID"].ToString().Trim();
}
if (dr.Table.Columns.Contains("EXECUTESIT_SUM_YEAR") && dr["EXECUTESIT_SUM_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_YEAR"]))
{
result.ExecutesitSumYear=dr["EXECUTESIT_SUM_YEAR"].ToString().Trim();
}
if (dr.Table.Columns.Contains("EXECUTESIT_SUM_PERIOD") && dr["EXECUTESIT_SUM_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_PERIOD"]))
{
result.ExecutesitSumPeriod=dr["EXECUTESIT_SUM_PERIOD"].ToString().Trim();
}
if (dr.Table.Columns.Contains("EXECUTESIT_SUM_TYPE") && dr["EXECUTESIT_SUM_TYPE"] != null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_TYPE"]))
{
result.ExecutesitSumType=dr["EXECUTESIT_SUM_TYPE"].ToString().Trim();
}
if (dr.Table.Columns.Contains("ITEM_ELEMENT_NAME") && dr["ITEM_ELEMENT_NAME"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_NAME"]))
{
result.ItemElementName=dr["ITEM_ELEMENT_NAME"].ToString().Trim();
}
// Numeric columns are read through their text form: the value is converted with ToString, trimmed
// and parsed. Int32.TryParse accepts only integer text, so "3" sets SumType to 3, while "3.0" or a
// number beyond the Int32 range leaves SumType unset instead of throwing.
string result_SUM_TYPE = string.Empty;
Int32 SUM_TYPE_ToStr = default(Int32);
if (dr.Table.Columns.Contains("SUM_TYPE") && dr["SUM_TYPE"] != null && !Convert.IsDBNull(dr["SUM_TYPE"]))
{
result_SUM_TYPE = dr["SUM_TYPE"].ToString().Trim();
if (!string.IsNullOrEmpty(result_SUM_TYPE))
{
    if (Int32.TryParse(result_SUM_TYPE, out SUM_TYPE_ToStr))
    {
result.SumType= SUM_TYPE_ToStr;
    }
}
}
string result_MEASUREMENT_UNIT = string.Empty;
double MEASUREMENT_UNIT_ToStr = default(double);
// double.TryParse uses the current culture, the same culture ToString used to produce the text, so
// a stored 12.5 reads back as 12.5; text that does not parse leaves MeasurementUnit at its
// default.
if (dr.Table.Columns.Contains("MEASUREMENT_UNIT") && dr["MEASUREMENT_UNIT"] != null && !Convert.IsDBNull(dr["MEASUREMENT_UNIT"]))
{
result_MEASUREMENT_UNIT = dr["MEASUREMENT_UNIT"].ToString().Trim();
if (!string.IsNullOrEmpty(result_MEASUREMENT_UNIT))
{
    if (double.TryParse(result_MEASUREMENT_UNIT, out MEASUREMENT_UNIT_ToStr))
    {
result.MeasurementUnit= MEASUREMENT_UNIT_ToStr;
    }
}
}
string result_ACT_PURCHASE_NUM = string.Empty;
double ACT_PURCHASE_NUM_ToStr = default(double);
// Same pattern for ACT_PURCHASE_NUM: an empty string after trimming is skipped before parsing, so
// it never reaches TryParse.
if (dr.Table.Columns.Contains("ACT_PURCHASE_NUM") && dr["ACT_PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_NUM"]))
{
result_ACT_PURCHASE_NUM = dr["ACT_PURCHASE_NUM"].ToString().Trim();
if (!string.IsNullOrEmpty(result_ACT_PURCHASE_NUM))
{
    if (double.TryParse(result_ACT_PURCHASE_NUM, out ACT_PURCHASE_NUM_ToStr))
    {
result.ActPurchaseNum= ACT_PURCHASE_NUM_ToStr;
    }
}
}
string result_MONEY_FINANCE = string.Empty;
double MONEY_FINANCE_ToStr = default(double);
// MONEY_FINANCE follows the same double pattern; each field has its own text and number locals, so
// one failed parse does not affect the next field.
if (dr.Table.Columns.Contains("MONEY_FINANCE") && dr["MONEY_FINANCE"] != null && !Convert.IsDBNull(dr["MONEY_FINANCE"]))
{
result_MONEY_FINANCE = dr["MONEY_FINANCE"].ToString().Trim();
if (!string.IsNullOrEmpty(result_MONEY_FINANCE))
{
    if (double.TryParse(result_MONEY_FINANCE, out MONEY_FINANCE_ToStr))
    {
result.MoneyFinance= MONEY_FINANCE_ToStr;
    }
}
}
string result_ACT_PURCHASE_MONEY_OTHER = string.Empty;
double ACT_PURCHASE_MONEY_OTHER_ToStr = default(double);
if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_OTHER") && dr["ACT_PURCHASE_MONEY_OTHER"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_OTHER"]))
{
result_ACT_PURCHASE_MONEY_OTHER = dr["ACT_PURCHASE_MONEY_OTHER"].ToString().Trim();
if (!string.IsNullOrEmpty(result_ACT_PURCHASE_MONEY_OTHER))
{
    if (double.TryParse(result_ACT_PURCHASE_MONEY_OTHER, out ACT_PURCHASE_MONEY_OTHER_ToStr))
    {
result.ActPurchaseMoneyOther= ACT_PURCHASE_MONEY_OTHER_ToStr;
    }
}
}
string result_ACT_PURCHASE_MONEY_SUM = string.Empty;
double ACT_PURCHASE_MONEY_SUM_ToStr = default(double);
// ACT_PURCHASE_MONEY_SUM is read as stored; nothing here checks it against MONEY_FINANCE or
// ACT_PURCHASE_MONEY_OTHER.
if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_SUM") && dr["ACT_PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_SUM"]))
{
result_ACT_PURCHASE_MONEY_SUM = dr["ACT_PURCHASE_MONEY_SUM"].ToString().Trim();
if (!string.IsNullOrEmpty(result_ACT_PURCHASE_MONEY_SUM))
{
    if (double.TryParse(result_ACT_PURCHASE_MONEY_SUM, out ACT_PURCHASE_MONEY_SUM_ToStr))
    {
result.ActPurchaseMoneySum= ACT_PURCHASE_MONEY_SUM_ToStr;
    }
}
}
string result_PUR_MET1 = string.Empty;
double PUR_MET1_ToStr = default(double);
// PUR_MET1 through PUR_MET5 repeat the double pattern one column at a time, each skipped
// independently when missing, DBNull, empty or unparsable.
if (dr.Table.Columns.Contains("PUR_MET1") && dr["PUR_MET1"] != null && !Convert.IsDBNull(dr["PUR_MET1"]))
{
result_PUR_MET1 = dr["PUR_MET1"].ToString().Trim();
if (!string.IsNullOrEmpty(result_PUR_MET1))
{
    if (double.TryParse(result_PUR_MET1, out PUR_MET1_ToStr))
    {
result.PurMet1= PUR_MET1_ToStr;
    }
}
}
string result_PUR_MET2 = string.Empty;
double PUR_MET2_ToStr = default(double);
if (dr.Table.Columns.Contains("PUR_MET2") && dr["PUR_MET2"] != null && !Convert.IsDBNull(dr["PUR_MET2"]))
{
result_PUR_MET2 = dr["PUR_MET2"].ToString().Trim();
if (!string.IsNullOrEmpty(result_PUR_MET2))
{
    if (double.TryParse(result_PUR_MET2, out PUR_MET2_ToStr))
    {
result.PurMet2= PUR_MET2_ToStr;
    }
}
}
string result_PUR_MET3 = string.Empty;
double PUR_MET3_ToStr = default(double);
if (dr.Table.Columns.Contains("PUR_MET3") && dr["PUR_MET3"] != null && !Convert.IsDBNull(dr["PUR_MET3"]))
{
result_PUR_MET3 = dr["PUR_MET3"].ToString().Trim();
if (!string.IsNullOrEmpty(result_PUR_MET3))
{
    if (double.TryParse(result_PUR_MET3, out PUR_MET3_ToStr))
    {
result.PurMet3= PUR_MET3_ToStr;
    }
}
}
string result_PUR_MET4 = string.Empty;
double PUR_MET4_ToStr = default(double);
if (dr.Table.Columns.Contains("PUR_MET4") && dr["PUR_MET4"] != null && !Convert.IsDBNull(dr["PUR_MET4"]))
{
result_PUR_MET4 = dr["PUR_MET4"].ToString().Trim();
if (!string.IsNullOrEmpty(result_PUR_MET4))
{
    if (double.TryParse(result_PUR_MET4, out PUR_MET4_ToStr))
    {
result.PurMet4= PUR_MET4_ToStr;
    }
}
}
string result_PUR_MET5 = string.Empty;
double PUR_MET5_ToStr = default(double);
if (dr.Table.Columns.Contains("PUR_MET5") && dr["PUR_MET5"] != null && !Convert.IsDBNull(dr["PUR_MET5"]))
{
result_PUR_MET5 = dr["PUR_MET5"].ToString().Trim();
if (!string.IsNullOrEmpty(result_PUR_MET5))
{
    if (double.TryParse(result_PUR_MET5, out PUR_MET5_ToStr))
    {
result.PurMet5= PUR_MET5_ToStr;
    }
}
}
string result_PUR_FORM1 = string.Empty;
double PUR_FORM1_ToStr = default(double);
// PUR_FORM1 through PUR_FORM3 use the same double pattern as the PUR_MET columns.
if (dr.Table.Columns.Contains("PUR_FORM1") && dr["PUR_FORM1"] != null && !Convert.IsDBNull(dr["PUR_FORM1"]))
{
result_PUR_FORM1 = dr["PUR_FORM1"].ToString().Trim();
if (!string.IsNullOrEmpty(result_PUR_FORM1))
{
    if (double.TryParse(result_PUR_FORM1, out PUR_FORM1_ToStr))
    {
result.PurForm1= PUR_FORM1_ToStr;
    }
}
}
string result_PUR_FORM2 = string.Empty;
double PUR_FORM2_ToStr = default(double);
if (dr.Table.Columns.Contains("PUR_FORM2") && dr["PUR_FORM2"] != null && !Convert.IsDBNull(dr["PUR_FORM2"]))
{
result_PUR_FORM2 = dr["PUR_FORM2"].ToString().Trim();
if (!string.IsNullOrEmpty(result_PUR_FORM2))
{
    if (double.TryParse(result_PUR_FORM2, out PUR_FORM2_ToStr))
    {
result.PurForm2= PUR_FORM2_ToStr;
    }
}
}
string result_PUR_FORM3 = string.Empty;
double PUR_FORM3_ToStr = default(double);
if (dr.Table.Columns.Contains("PUR_FORM3") && dr["PUR_FORM3"] != null && !Convert.IsDBNull(dr["PUR_FORM3"]))
{
result_PUR_FORM3 = dr["PUR_FORM3"].ToString().Trim();
if (!string.IsNullOrEmpty(result_PUR_FORM3))
{
    if (double.TryParse(result_PUR_FORM3, out PUR_FORM3_ToStr))
    {
result.PurForm3= PUR_FORM3_ToStr;
    }
}
}
string result_ORG_TYPE = string.Empty;
Int32 ORG_TYPE_ToStr = default(Int32);
// ORG_TYPE is parsed as Int32, like SUM_TYPE, so fractional or out-of-range text leaves OrgType
// unset.
if (dr.Table.Columns.Contains("ORG_TYPE") && dr["ORG_TYPE"] != null && !Convert.IsDBNull(dr["ORG_TYPE"]))
{
result_ORG_TYPE = dr["ORG_TYPE"].ToString().Trim();
if (!string.IsNullOrEmpty(result_ORG_TYPE))
{
    if (Int32.TryParse(result_ORG_TYPE, out ORG_TYPE_ToStr))
    {
result.OrgType= ORG_TYPE_ToStr;
    }
}
}
// A value made only of spaces becomes an empty string here rather than null; Insert and Update
// would turn that empty string back into null if the model were saved again.
if (dr.Table.Columns.Contains("ORG_CODE") && dr["ORG_CODE"] != null && !Convert.IsDBNull(dr["ORG_CODE"]))
{
result.OrgCode=dr["ORG_CODE"].ToString().Trim();
}
if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
{
result.StatisticType=dr["STATISTIC_TYPE"].ToString().Trim();
}

            // A model is always returned, even when no column matched, so callers cannot tell an
            // empty row from a null result.
            return result;
        }
        #endregion
    }
}
